/*
 * Binds DevExpress LookUpEdit controls to lists fetched through DataAccess's Get. Each filler sets
 * the data source and the display and value fields, then replaces the drop-down columns with one
 * captioned column for the display field. Every filler calls ClearLookUpEditsColumns before adding
 * its columns, so refilling the same control never stacks duplicate columns. Each filler returns
 * the control it was given, so calls can be chained. AddIlce builds on this: it saves a new
 * district with Set.SetIlce, refills the control through FillLookUpIlce and selects the saved row
 * by reading the refilled data source back.
 */
using static BraroRix.DataAccess;
using BraroRix.Model;
using System.Collections.Generic;
using System.Linq;

namespace BraroRix
{
    public class LookUpEdits
    {
        /// <summary>
        /// Resets a control before it is refilled. An empty NullText makes an unselected editor
        /// show blank instead of the default placeholder, the close-up shortcut is cleared, and
        /// every existing column is removed.
        /// </summary>
        private static void ClearLookUpEditsColumns(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.NullText = "";
            lookUpEdit.Properties.CloseUpKey = DevExpress.Utils.KeyShortcut.Empty;
            // Walks from the last index down to 0, so RemoveAt never shifts an item still to be
            // visited; with 3 columns it removes indices 2, 1 and then 0.
            for (int i = lookUpEdit.Properties.Columns.Count - 1; i >= 0; i--)
            {
                lookUpEdit.Properties.Columns.RemoveAt(i);
            }
        }
        /// <summary>
        /// Lists the entities of one group, showing "Adi" and storing "VarlikID"; the caller's name
        /// argument becomes the column caption.
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpEntity(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int entityGroupID, string name)
        {
            lookUpEdit.Properties.DataSource = Get.GetListEntity(entityGroupID);
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "VarlikID";
            ClearLookUpEditsColumns(lookUpEdit);
            // A column built from DisplayMember takes that field name, which is why the next line
            // can find the column by the string "Adi"; the two strings must stay equal.
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = name;
            return lookUpEdit;
        }
        /// <summary>
        /// Blocks are shown by "BlokAdi" and keyed by "BlokID", so the caption lookup below uses
        /// "BlokAdi" rather than "Adi".
        /// </summary>
        internal static DevExpress.XtraEditors.LookUpEdit FillLookUpBlok(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListBlok();
            lookUpEdit.Properties.DisplayMember = "BlokAdi";
            lookUpEdit.Properties.ValueMember = "BlokID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BlokAdi"].Caption = "Blok Adı";
            return lookUpEdit;
        }
        /// <summary>
        /// Provinces are shown by "Adi" and keyed by "IlID", the same id that FillLookUpIlce and
        /// AddIlce take to filter districts.
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpIl(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListIl();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "IlID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "İl";
            return lookUpEdit;
        }
        /// <summary>
        /// Filters districts to one province when ilID is positive; 0 or a negative id lists every
        /// district. With ilID 34, only rows whose IlID is 34 remain.
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpIlce(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int ilID)
        {
            List<Ilce> list = Get.GetListIlce();
            // Both branches leave a List<Ilce> as the DataSource (ToList or the fetched list
            // itself), and AddIlce relies on this when it casts the data source back.
            if (ilID > 0)
                lookUpEdit.Properties.DataSource = list.Where(u => u.IlID == ilID).ToList();
            else
                lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "IlceID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "İlçe";
            return lookUpEdit;
        }
        /// <summary>With an il chosen, asks a district's name, saves it under that il, refills the list and chooses it.</summary>
        public static void AddIlce(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int ilID)
        {
            string ilceAdi = "";
            // Stops without saving when no province is chosen (ilID 0), the dialog is not
            // confirmed, or the name is empty or only whitespace. Trim is used only for this test;
            // the name saved below is the untrimmed input.
            if (ilID == 0 || MyMessageBox.InputBox("İlçe", "İlçe Adı:", ref ilceAdi) != System.Windows.Forms.DialogResult.OK || ilceAdi.Trim() == "") return;
            // Only a successful save refills the list. Among the refilled rows whose name exactly
            // equals the input, the largest IlceID becomes the edit value, so one id is chosen
            // even when that province already had a district of the same name.
            if (Set.SetIlce(new Ilce() { Adi = ilceAdi, IlID = ilID }))
                lookUpEdit.EditValue = ((List<Ilce>)FillLookUpIlce(lookUpEdit, ilID).Properties.DataSource).Where(u => u.Adi == ilceAdi).Max(u => u.IlceID);
        }
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpOgrenci(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            // Projects each student into an anonymous row whose "Adi" is first name and surname
            // joined by one space, so "A" and "B" give "A B"; GetListOgrenci is called with false.
            lookUpEdit.Properties.DataSource = Get.GetListOgrenci(false).Select(s => new { Adi = s.Adi + " " + s.Soyadi, OgrenciID = s.OgrenciID });
            
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "OgrenciID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Öğrenci";
            return lookUpEdit;
        }
        /// <summary>
        /// Banks are shown by "Adi" and keyed by "BankaID".
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpBanka(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListBanka();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "BankaID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Banka";
            return lookUpEdit;
        }
        /// <summary>
        /// Bank accounts are keyed by "BankaHesapID" and captioned "Banka Hesabı".
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpBankaHesaplari(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListBankaHesaplari();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "BankaHesapID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Banka Hesabı";
            return lookUpEdit;
        }
        /// <summary>
        /// Credit cards are keyed by "KrediKartID", so EditValue holds that id, not a bank id.
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpBankaKrediKart(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListBankaKrediKart();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "KrediKartID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Kredi Kartı";
            return lookUpEdit;
        }
        /// <summary>
        /// POS accounts are keyed by "PosID".
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpBankaPosHesabi(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListBankaPosHesabi();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "PosID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Pos Hesabı";
            return lookUpEdit;
        }
        /// <summary>
        /// Staff groups are keyed by "GrupID".
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpPersonelGrubu(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListPersonelGrubu();
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "GrupID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Personel Grubu";
            return lookUpEdit;
        }
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpPersonel(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            // GetListPersonel is called with false; rows are shown by "Adi" and keyed by
            // "PersonelID".
            lookUpEdit.Properties.DataSource = Get.GetListPersonel(false);
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "PersonelID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Personel";
            return lookUpEdit;
        }
        /// <summary>
        /// Floors are shown by "KatAdi" and keyed by "KatID".
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpKat(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = Get.GetListKat();
            lookUpEdit.Properties.DisplayMember = "KatAdi";
            lookUpEdit.Properties.ValueMember = "KatID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["KatAdi"].Caption = "Kat Adı";
            return lookUpEdit;
        }
        /// <summary>
        /// Lists the rooms for blokID, passing isBos unchanged to GetListOda, and shows three
        /// columns: name, capacity and remaining person count.
        /// </summary>
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpOda(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int blokID, bool isBos)
        {
            lookUpEdit.Properties.DataSource = Get.GetListOda(blokID, isBos);
            lookUpEdit.Properties.DisplayMember = "Adi";
            lookUpEdit.Properties.ValueMember = "OdaID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            // These columns are bound only by field name, so the room rows must expose "Kapasite"
            // and "KalanKisiSayisi" properties for the cells to show values.
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kapasite"));
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KalanKisiSayisi"));
            lookUpEdit.Properties.Columns["Adi"].Caption = "Oda Adı";
            lookUpEdit.Properties.Columns["KalanKisiSayisi"].Caption = "Kalan Kişi Sayısı";
            lookUpEdit.Properties.Columns["Kapasite"].Caption = "Kapasite";
            return lookUpEdit;
        }
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpKullanici(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int firmaID)
        {
            // Lists the users of firm firmaID, shown by "KullaniciAdi" under the caption "Adi" and
            // keyed by "KullaniciID".
            lookUpEdit.Properties.DataSource = Get.GetListKullanici(firmaID);
            lookUpEdit.Properties.DisplayMember = "KullaniciAdi";
            lookUpEdit.Properties.ValueMember = "KullaniciID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["KullaniciAdi"].Caption = "Adi";
            return lookUpEdit;
        }
        public static DevExpress.XtraEditors.LookUpEdit FillLookUpGelirGiderKarti(DevExpress.XtraEditors.LookUpEdit lookUpEdit, EnumKartTuru enumKartTuru)
        {
            // Lists the income and expense cards of the given EnumKartTuru, shown by "KartAdi" and
            // keyed by "GelirGiderKartID".
            lookUpEdit.Properties.DataSource = Get.GetListGelirGiderKarti(enumKartTuru);
            lookUpEdit.Properties.DisplayMember = "KartAdi";
            lookUpEdit.Properties.ValueMember = "GelirGiderKartID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["KartAdi"].Caption = "Kart";
            return lookUpEdit;
        }
    }
}
