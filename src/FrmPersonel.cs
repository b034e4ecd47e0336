/*
 * Adds or edits one staff member together with their address. The constructor fills every look-up
 * before any loading, and loading copies a Personel into the controls and keeps its address ID.
 * The group and district buttons add to the look-up lists in place, and a change of city refills
 * the districts. Saving rebuilds a full Personel from the controls and closes the window once the
 * data layer reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmPersonel : Form {

        /// <summary>
        /// Kept from the constructor and sent back as PersonelID on save, so the built Personel
        /// carries the ID that was loaded.
        /// </summary>
        int _personelID;
        /// <summary>
        /// Set only by loading, so it stays 0 for a new staff member; it goes into the saved Adres,
        /// and an edit keeps the loaded address ID.
        /// </summary>
        int _adresID;

        // 0 adds a new staff member; an ID loads that one for editing.
        public FrmPersonel(int personelID) {
            InitializeComponent();
            _personelID = personelID;
            MyControls.SetForm(this);
            // Look-ups are filled first so that each ID assigned while loading finds its row in an
            // already filled list.
            FillLookUpEdits();
            if (_personelID > 0)
                GetDataInformations();
        }

        void FillLookUpEdits() {
            LookUpEdits.FillLookUpPersonelGrubu(lookUpGroup);
            LookUpEdits.FillLookUpEntity(lookUpEducation, 4, "Eğitim Durumu");
            LookUpEdits.FillLookUpEntity(lookUpMaritalStatus, 5, "Medeni Durum");
            LookUpEdits.FillLookUpEntity(lookUpGender, 1, "Cinsiyet");
            LookUpEdits.FillLookUpEntity(lookUpBloodGroup, 7, "Kan Grubu");
            LookUpEdits.FillLookUpIl(lookUpCity);
        }

        void GetDataInformations() {
            Personel personel = DataAccess.Get.GetPersonel(_personelID);
            Text = "Personel: " + personel.Adi + " " + personel.Soyadi;
            txtName.Text = personel.Adi;
            txtSurname.Text = personel.Soyadi;
            txtTcNo.Text = personel.TCNo;
            txtPhone.Text = personel.Telefon;
            txtEmail.Text = personel.Eposta;
            lookUpGroup.EditValue = personel.GrupID;
            txtDrivingLicences.Text = personel.Ehliyetler;
            txtInsuranceNo.Text = personel.SigortaNo;
            txtRegistryNo.Text = personel.SicilNo;
            lookUpEducation.EditValue = personel.EgitimDurumID;
            lookUpMaritalStatus.EditValue = personel.MedeniDurumID;
            lookUpGender.EditValue = personel.CinsiyetID;
            lookUpBloodGroup.EditValue = personel.KanGrupID;
            dateBirthDate.EditValue = personel.DogumTar;
            txtMotherName.Text = personel.AnneAdi;
            txtFatherName.Text = personel.BabaAdi;
            // Wage and payment day may be null; ToString on an empty nullable gives an empty
            // string, so those boxes stay blank.
            txtMonthlyWage.Text = personel.AylikUcret.ToString();
            dateStartDate.EditValue = personel.IseBaslamaTar;
            txtPaymentDay.Text = personel.OdemeGunu.ToString();
            txtDescription.Text = personel.Aciklama;
            _adresID = personel.Adres.AdresID;
            // The city comes first: its change fills the districts the district is picked from.
            lookUpCity.EditValue = personel.Adres.IlID;
            lookUpDistrict.EditValue = personel.Adres.IlceID;
            txtAddress.Text = personel.Adres.Adres1;
        }

        private void lookUpCity_EditValueChanged(object sender, EventArgs e) {
            // Clearing first stops a district of the previous city from staying selected while the
            // list is replaced.
            lookUpDistrict.EditValue = null;
            LookUpEdits.FillLookUpIlce(lookUpDistrict, Utility.ToInt32(lookUpCity.EditValue));
        }

        private void btnAddGroup_Click(object sender, EventArgs e) {
            string grupAdi = "";
            // A cancelled dialog or a name of only spaces ends here, so no empty group is written.
            if (MyMessageBox.InputBox("Personel Grubu", "Grup Adı:", ref grupAdi) != DialogResult.OK || grupAdi.Trim() == "") return;
            if (DataAccess.Set.SetPersonelGrubu(new PersonelGrup() { Adi = grupAdi })) {
                // The group list is fetched again after the insert so the new group appears; if
                // several groups share the name, the one with the largest GrupID is selected.
                List<PersonelGrup> gruplar = (List<PersonelGrup>)LookUpEdits.FillLookUpPersonelGrubu(lookUpGroup).Properties.DataSource;
                lookUpGroup.EditValue = gruplar.Where(u => u.Adi == grupAdi).Max(u => u.GrupID);
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e) {
            // Nothing is deleted without a selected group and a Yes answer; after a deletion the
            // list is reloaded and the selection cleared.
            if (lookUpGroup.EditValue == null || MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            if (DataAccess.Delete.DeletePersonelGrubu(Utility.ToInt32(lookUpGroup.EditValue)))
                LookUpEdits.FillLookUpPersonelGrubu(lookUpGroup).EditValue = null;
        }

        private void btnAddDistrict_Click(object sender, EventArgs e) {
            // The new district is added under the city selected at that moment.
            LookUpEdits.AddIlce(lookUpDistrict, Utility.ToInt32(lookUpCity.EditValue));
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Only the first name is required; every other field may be left empty.
            if (txtName.Text.Trim() == "") {
                txtName.ErrorText = "Adı Girin!";
                return;
            }
            // The "as int?" and "as DateTime?" casts give null when a look-up or date has no
            // value, so those choices are stored as null, and a blank wage or payment day also
            // becomes null instead of 0. City and district go through ToInt32 instead.
            Personel personel = new Personel() {
                PersonelID = _personelID,
                Adi = txtName.Text,
                Soyadi = txtSurname.Text,
                TCNo = txtTcNo.Text,
                Telefon = txtPhone.Text,
                Eposta = txtEmail.Text,
                GrupID = lookUpGroup.EditValue as int?,
                Ehliyetler = txtDrivingLicences.Text,
                SigortaNo = txtInsuranceNo.Text,
                SicilNo = txtRegistryNo.Text,
                EgitimDurumID = lookUpEducation.EditValue as int?,
                MedeniDurumID = lookUpMaritalStatus.EditValue as int?,
                CinsiyetID = lookUpGender.EditValue as int?,
                KanGrupID = lookUpBloodGroup.EditValue as int?,
                DogumTar = dateBirthDate.EditValue as DateTime?,
                AnneAdi = txtMotherName.Text,
                BabaAdi = txtFatherName.Text,
                AylikUcret = txtMonthlyWage.Text.Trim() == "" ? (float?)null : Utility.ToSingle(txtMonthlyWage.Text),
                IseBaslamaTar = dateStartDate.EditValue as DateTime?,
                OdemeGunu = txtPaymentDay.Text.Trim() == "" ? (byte?)null : Utility.ToByte(txtPaymentDay.Text),
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID,
                Adres = new Adres() {
                    AdresID = _adresID,
                    IlID = Utility.ToInt32(lookUpCity.EditValue),
                    IlceID = Utility.ToInt32(lookUpDistrict.EditValue),
                    Adres1 = txtAddress.Text
                }
            };
            // Only a successful save shows the message and closes the form; otherwise the entered
            // data stays for another try.
            if (DataAccess.Set.SetPersonel(personel)) {
                MyMessageBox.MyMboxInformation("Personel Kaydedildi.", "");
                Close();
            }
        }
    }
}
