/*
 * Checks the cash box screen and the income and expense card screens against the shared database.
 * Most records are written straight through the Set methods and tagged with s, so each test finds
 * only its own cards, accounts and entries by name. Card saves an income or expense card and
 * returns its ID read back by name; Entry books an amount on a card for the session's firm and
 * user. Deletions go straight to the Delete methods, and each test then checks what a newly opened
 * form lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BraroRix.Model;
using DevExpress.XtraEditors;
using Xunit;
using static BraroRix.DataAccess;
using static BraroRix.Tests.Ui;

namespace BraroRix.Tests
{
    [Collection("Db")]
    public class KasaTests
    {
        /// <summary>
        /// Six characters of a new GUID. xUnit builds a new class instance for each test, so every
        /// test gets its own s.
        /// </summary>
        readonly string s = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// The save result is ignored. If the card was not saved, indexing the missing row throws.
        /// </summary>
        int Card(EnumKartTuru tur, string adi)
        {
            Set.SetGelirGiderKarti(new GelirGiderKartlari { KartAdi = adi, KartTurID = (int)tur, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID });
            return Utility.ToInt32(Row(Get.GetGelirGiderKartlari(tur), "KartAdi", adi)["GelirGiderKartID"]);
        }

        void Entry(int kartID, float tutar, DateTime tarih, string aciklama) =>
            Set.SetGelirGider(new GelirGiderKartIslemleri { KartID = kartID, Tutar = tutar, IslemTar = tarih, Aciklama = aciklama, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID });

        /// <summary>
        /// Books one movement of every kind on a single day and checks how the cash box lists each
        /// one, its balance, and the bank account's balance.
        /// </summary>
        [Fact]
        public void CashBoxShowsEachMovementWithItsSign()
        {
            // A fixed past day keeps the movements other tests save today out of the listed range.
            DateTime day = new DateTime(2011, 11, 11);
            var ogr = new Ogrenci { Adi = "Kasa", Soyadi = s, Adres = new Adres(), OdaDetay = new OdaDetay { GirisTarihi = day, CikisTarihi = day },
                ListTaksit = new List<Taksit> { new Taksit { TaksitNo = 1, Borc = 100, VadeTar = day } } };
            Set.SetOgrenci(ogr);
            // Pays the student's one installment of 100 in cash; the cash box must list this as
            // Nakit Tahsilat coming in.
            Set.SetTaksit(0, ogr.OgrenciID, 100, day, EnumOdemeTur.Nakit, "", "");
            Entry(Card(EnumKartTuru.GelirKarti, "Gelir " + s), 40, day, "");
            Entry(Card(EnumKartTuru.GiderKarti, "Gider " + s), 15, day, "");
            // Each tuple is a type, an Alacak and a Borc amount: type 27 credits 500 and type 28
            // records a payment of 30.
            foreach (var m in new[] { (27, 500f, 0f), (28, 0f, 30f) })
                Set.SetPersonelMaasIslemleri(new PersonelMaasIslemleri { IslemTurID = m.Item1, Alacak = m.Item2, Borc = m.Item3, IslemTar = day, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID });
            Set.SetBankaHesap(new BankaHesap { BankaID = 1, Adi = "Hesap " + s, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID });
            int hesapID = Utility.ToInt32(Row(Get.GetDataBankaHesap(), "Adi", "Hesap " + s)["BankaHesapID"]);
            // Each tuple is a type and an amount for the new account: type 21 for 20 and type 19
            // for 50.
            foreach (var t in new[] { (21, 20f), (19, 50f) })
                Set.SetBankaHesapIslemleri(new BankaHesapIslemleri { BankaHesapID = hesapID, IslemTurID = t.Item1, Tutar = t.Item2, IslemTar = day, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID });

            var f = new FrmKasa();
            // Both ends of the range are the same day, so the list covers just that day.
            Ui.Field<DateEdit>(f, "dateStart").EditValue = Ui.Field<DateEdit>(f, "dateFinish").EditValue = day;
            Ui.Call(f, "btnList_Click");
            DataTable kasa = (DataTable)Grid(f, "gridControlKasa");
            // The accrual (27) owes the employee and moves no cash: six movements show.
            Assert.Equal(6, kasa.Rows.Count);
            foreach (var m in new[] { ("Nakit Tahsilat", 100, 0), ("Gelir " + s, 40, 0), ("Gider " + s, 0, 15), ("Maaş Ödemesi", 0, 30),
                                      ("Bankadan Kasaya Transfer", 20, 0), ("Kasadan Bankaya Transfer", 0, 50) })
            {
                DataRow r = Row(kasa, "Islem", m.Item1);
                Assert.Equal(m.Item2, Convert.ToDouble(r["Giris"]));
                Assert.Equal(m.Item3, Convert.ToDouble(r["Cikis"]));
            }
            // The balance is money in less money out: 100 + 40 + 20 - 15 - 30 - 50 = 65. The 500
            // accrual is not counted.
            Assert.Equal("Kasa Bakiyesi: " + Utility.ToFormatMoney(65) + " ₺", Ui.Field<System.Windows.Forms.Label>(f, "lblBalance").Text);
            // The account gains 50 by type 19 and loses 20 by type 21, which gives 30.
            Assert.Equal(30d, Convert.ToDouble(Row(Grid(f, "gridControlBankAccounts"), "BankaHesapID", hesapID)["Bakiye"]));

            // A chosen user narrows the list to that user's movements.
            Ui.Field<LookUpEdit>(f, "lookUpUser").EditValue = Sessions.kullaniciID + 1000;
            // The user 1000 IDs past the session's is taken to own none of these movements, so
            // both the list and the balance drop to zero.
            Ui.Call(f, "btnList_Click");
            Assert.Equal(0, ((DataTable)Grid(f, "gridControlKasa")).Rows.Count);
            Assert.Equal("Kasa Bakiyesi: " + Utility.ToFormatMoney(0) + " ₺", Ui.Field<System.Windows.Forms.Label>(f, "lblBalance").Text);
        }

        /// <summary>
        /// A card must appear only in the form for its own kind. Deleting it only marks it: the
        /// card and its entry are still read back, both with SilindiMi true.
        /// </summary>
        [Fact]
        public void IncomeAndExpenseCardsAreListedByKindAndDeletedWithTheirEntries()
        {
            var gelir = new FrmGelirGiderKarti(EnumKartTuru.GelirKarti);
            Ui.Field<TextEdit>(gelir, "txtCardName").Text = "Kira " + s;
            Ui.Call(gelir, "btnSave_Click");
            int kartID = Utility.ToInt32(Row(Grid(gelir, "gridControlCards"), "KartAdi", "Kira " + s)["GelirGiderKartID"]);
            var gider = new FrmGelirGiderKarti(EnumKartTuru.GiderKarti);
            // The expense form must not list an income card.
            Assert.Null(Row(Grid(gider, "gridControlCards"), "KartAdi", "Kira " + s));

            // The delete button asks MyMboxConfirm first and then calls this.
            Entry(kartID, 70, DateTime.Today, "Kira girişi " + s);
            Assert.True(Delete.DeleteGelirGiderKarti(kartID, true));
            Assert.True(Utility.ToBoolean(Row(Grid(new FrmGelirGiderKarti(EnumKartTuru.GelirKarti), "gridControlCards"), "GelirGiderKartID", kartID)["SilindiMi"]));
            Assert.True(Utility.ToBoolean(Row(Get.GetDataGelirGiderRaporu(), "Aciklama", "Kira girişi " + s)["SilindiMi"]));
        }

        /// <summary>
        /// Adds an income entry of 250 through the form, with no date set, then changes it to 300
        /// by picking its row, and deletes it through the data layer.
        /// </summary>
        [Fact]
        public void IncomeAndExpenseAreAddedEditedAndDeleted()
        {
            int kartID = Card(EnumKartTuru.GelirKarti, "Aidat " + s);
            var f = new FrmGelirGiderEkle(0, EnumKartTuru.GelirKarti);
            Ui.Field<LookUpEdit>(f, "lookUpCard").EditValue = kartID;
            Ui.Field<TextEdit>(f, "txtAmount").Text = "250";
            Ui.Field<MemoEdit>(f, "txtDescription").Text = "Aidat " + s;
            Ui.Call(f, "btnSave_Click");
            DataRow r = Row(Grid(f, "gridControlTransactions"), "Aciklama", "Aidat " + s);
            Assert.Equal(250d, Convert.ToDouble(r["Tutar"]));
            // No date was entered, so the entry must default to today.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(r["IslemTar"]));
            int islemID = Utility.ToInt32(r["IslemID"]);
            var gider = new FrmGelirGiderEkle(0, EnumKartTuru.GiderKarti);
            // An expense form opened at the same time must not show this income entry.
            Assert.Null(Row(Grid(gider, "gridControlTransactions"), "IslemID", islemID));

            // Picking the row must load its card back into the lookup. Saving then updates the
            // same IslemID instead of adding a row.
            Click(f, "gridViewTransactions", "IslemID", islemID);
            Assert.Equal(kartID, Utility.ToInt32(Ui.Field<LookUpEdit>(f, "lookUpCard").EditValue));
            Ui.Field<TextEdit>(f, "txtAmount").Text = "300";
            Ui.Call(f, "btnSave_Click");
            r = Row(Grid(f, "gridControlTransactions"), "Aciklama", "Aidat " + s);
            Assert.Equal(islemID, Utility.ToInt32(r["IslemID"]));
            Assert.Equal(300d, Convert.ToDouble(r["Tutar"]));

            // The delete button asks MyMboxConfirm first and then calls this.
            Assert.True(Delete.DeleteGelirGider(islemID, true));
            // A new form no longer lists the deleted entry, while a deleted card stays listed and
            // is only flagged.
            Assert.Null(Row(Grid(new FrmGelirGiderEkle(0, EnumKartTuru.GelirKarti), "gridControlTransactions"), "IslemID", islemID));
        }

        /// <summary>
        /// Saving a card with no name, or an entry with no card and an amount of 0, must put error
        /// text on each editor at fault and save nothing.
        /// </summary>
        [Fact]
        public void MissingCardNameCardOrAmountSetsErrorTextAndSavesNothing()
        {
            var kart = new FrmGelirGiderKarti(EnumKartTuru.GiderKarti);
            // Counts are taken before saving and compared after, because the shared database may
            // already hold rows.
            int cards = ((DataTable)Get.GetGelirGiderKartlari(EnumKartTuru.GiderKarti)).Rows.Count;
            Ui.Call(kart, "btnSave_Click");
            Assert.NotEqual("", Ui.Field<TextEdit>(kart, "txtCardName").ErrorText);
            Assert.Equal(cards, ((DataTable)Get.GetGelirGiderKartlari(EnumKartTuru.GiderKarti)).Rows.Count);

            var f = new FrmGelirGiderEkle(0, EnumKartTuru.GiderKarti);
            int entries = ((DataTable)Get.GetDataGelirGiderRaporu()).Rows.Count;
            // An amount of 0 is treated as missing, just like empty text.
            Ui.Field<TextEdit>(f, "txtAmount").Text = "0";
            Ui.Call(f, "btnSave_Click");
            Assert.NotEqual("", Ui.Field<LookUpEdit>(f, "lookUpCard").ErrorText);
            Assert.NotEqual("", Ui.Field<TextEdit>(f, "txtAmount").ErrorText);
            Assert.Equal(entries, ((DataTable)Get.GetDataGelirGiderRaporu()).Rows.Count);
        }
    }
}
