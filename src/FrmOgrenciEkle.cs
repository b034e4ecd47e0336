/*
 * Creates or edits one student record in a WinForms dialog, assigns the student a room and records
 * collections against the student's installments. The constructor fills the lookups, then loads
 * the student when the id is above zero. The installments grid is rebound from the database after
 * every change that succeeds. _ogrenciID drives the whole form: zero means a new record, and
 * SaveOgrenci replaces it with the saved id and reloads. A collection takes one of three paths by
 * payment type: cash, bank transfer or the POS dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmOgrenciEkle : Form {

        /// <summary>
        /// Zero while the student is new; set by the constructor and replaced after a successful
        /// save.
        /// </summary>
        int _ogrenciID;
        /// <summary>
        /// Starts with an empty Adres and OdaDetay so that SaveOgrenci can write into them for a
        /// new student without null checks; editing replaces it with the loaded object.
        /// </summary>
        Ogrenci _ogrenci = new Ogrenci { Adres = new Adres(), OdaDetay = new OdaDetay() };

        public FrmOgrenciEkle(int ogrenciID) {
            InitializeComponent();
            _ogrenciID = ogrenciID;
            MyControls.SetForm(this);
            // Lookups are filled before the data is loaded so that the stored ids find matching
            // rows in the lists.
            FillLookUpEdits();
            GetDataInformations();
            MyControls.SetGridView(gridViewInstallments);
            gridViewInstallments.OptionsBehavior.Editable = true;
        }

        void FillLookUpEdits() {
            LookUpEdits.FillLookUpEntity(lookUpGender, 1, "Cinsiyet");
            LookUpEdits.FillLookUpEntity(lookUpPaymentType, 2, "Ödeme Türü");
            LookUpEdits.FillLookUpIl(lookUpIl);
            LookUpEdits.FillLookUpBlok(lookUpBlock);
            LookUpEdits.FillLookUpBankaHesaplari(lookUpBankAccount);
            // Both dates default to today; for an existing student the entry date is then
            // overwritten by the stored one.
            dateEntry.EditValue = dateCollection.EditValue = DateTime.Today;
        }

        void GetDataInformations() {
            if (_ogrenciID > 0) {
                // GetOgrenci also puts the student's deposit into Sessions.Depozit.
                _ogrenci = DataAccess.Get.GetOgrenci(_ogrenciID);
                txtTcNo.Text = _ogrenci.TCNo;
                txtCardNo.Text = _ogrenci.KartNo;
                txtName.Text = _ogrenci.Adi;
                txtSurname.Text = _ogrenci.Soyadi;
                lookUpGender.EditValue = _ogrenci.CinsiyetID;
                dateBirthDate.EditValue = _ogrenci.DogumTar;
                txtPhone.Text = _ogrenci.Telefon;
                txtEMail.Text = _ogrenci.Eposta;
                txtDeposit.Text = Sessions.Depozit.ToString();
                txtZimmet.Text = _ogrenci.Zimmet;
                txtFatherName.Text = _ogrenci.BabaAdi;
                txtFatherPhone.Text = _ogrenci.BabaTel;
                txtMotherName.Text = _ogrenci.AnneAdi;
                txtMotherPhone.Text = _ogrenci.AnneTel;
                txtRelatedName.Text = _ogrenci.IlgiliKisiAdi;
                txtRelatedPhone.Text = _ogrenci.IlgiliKisiTel;
                txtRelatedEMail.Text = _ogrenci.IlgiliKisiEPosta;
                txtDescription.Text = _ogrenci.Aciklama;
                txtIllnesses.Text = _ogrenci.Rahatsizliklar;
                // The il and the blok fill the ilçe and the room lists through their EditValueChanged.
                lookUpIl.EditValue = _ogrenci.Adres.IlID;
                // Set after the il so that the ilçe list already holds that il's entries; in the
                // other order the value would have no matching row.
                lookUpIlce.EditValue = _ogrenci.Adres.IlceID;
                txtAddress.Text = _ogrenci.Adres.Adres1;
                lookUpBlock.EditValue = _ogrenci.OdaDetay.BlokID;
                // Same ordering as the ilçe: the room list must be filled by the block first.
                lookUpRoom.EditValue = _ogrenci.OdaDetay.OdaID;
                dateEntry.EditValue = _ogrenci.OdaDetay.GirisTarihi;
                dateExit.EditValue = _ogrenci.OdaDetay.CikisTarihi;
            }
            // Collections need a saved student.
            panelControlCollection.Enabled = _ogrenciID > 0;
            // Also runs for a new student, with id zero.
            GetDataTaksit();
        }

        void GetDataTaksit() {
            gridControlInstallments.DataSource = DataAccess.Get.GetDataOgrenciTaksit(_ogrenciID);
        }

        private void lookUpIl_EditValueChanged(object sender, EventArgs e) {
            LookUpEdits.FillLookUpIlce(lookUpIlce, Utility.ToInt32(lookUpIl.EditValue));
        }

        private void btnAddIlce_Click(object sender, EventArgs e) {
            LookUpEdits.AddIlce(lookUpIlce, Utility.ToInt32(lookUpIl.EditValue));
        }

        private void lookUpBlock_EditValueChanged(object sender, EventArgs e) {
            LookUpEdits.FillLookUpOda(lookUpRoom, Utility.ToInt32(lookUpBlock.EditValue), false);
        }

        // One installment a month from the entry date up to the exit date, each the room's price.
        static List<Taksit> GetTaksitler(int odaID, DateTime giris, DateTime cikis) {
            List<Taksit> list = new List<Taksit>();
            // The price is read once, so every installment gets the same debt.
            float fiyat = (float)Oda.GetOda(odaID).Fiyat;
            // Each due date is computed from giris, so month ends don't drift. Example: entry 15
            // Jan and exit 10 Apr give dues on 15 Jan, 15 Feb and 15 Mar; 15 Apr is not before the
            // exit, so there are three installments.
            for (int i = 0; giris.AddMonths(i) < cikis; i++)
                list.Add(new Taksit { TaksitNo = i + 1, Borc = fiyat, Alacak = 0, VadeTar = giris.AddMonths(i) });
            return list;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            if (!SaveOgrenci()) return;
            MyMessageBox.MyMboxInformation("Kayıt Yapıldı.", "");
        }

        bool SaveOgrenci() {
            bool isError = false;
            if (txtName.Text.Trim() == "") {
                txtName.ErrorText = "Ad Girin!";
                isError = true;
            }
            // Zero here counts as no room chosen.
            int odaID = Utility.ToInt32(lookUpRoom.EditValue);
            if (odaID == 0) {
                lookUpRoom.ErrorText = "Oda Seçin!";
                isError = true;
            }
            DateTime giris = Utility.ToDateTime(dateEntry.EditValue), cikis = Utility.ToDateTime(dateExit.EditValue);
            // Equal dates are rejected too, so GetTaksitler always produces at least one
            // installment.
            if (cikis <= giris) {
                dateExit.ErrorText = "Çıkış Tarihi Girin!";
                isError = true;
            }
            // All checks run before returning, so every invalid field shows its error at the same
            // time.
            if (isError) return false;
            // Captured before OdaDetay.OdaID is overwritten so that the old room can be updated
            // after the save; it is zero for a new student.
            int eskiOdaID = _ogrenci.OdaDetay.OdaID;
            _ogrenci.TCNo = txtTcNo.Text;
            _ogrenci.KartNo = txtCardNo.Text;
            _ogrenci.Adi = txtName.Text.Trim();
            _ogrenci.Soyadi = txtSurname.Text;
            // The as casts give null when nothing is selected or the value is of another type.
            _ogrenci.CinsiyetID = lookUpGender.EditValue as int?;
            _ogrenci.DogumTar = dateBirthDate.EditValue as DateTime?;
            _ogrenci.Telefon = txtPhone.Text;
            _ogrenci.Eposta = txtEMail.Text;
            _ogrenci.Zimmet = txtZimmet.Text;
            _ogrenci.BabaAdi = txtFatherName.Text;
            _ogrenci.BabaTel = txtFatherPhone.Text;
            _ogrenci.AnneAdi = txtMotherName.Text;
            _ogrenci.AnneTel = txtMotherPhone.Text;
            _ogrenci.IlgiliKisiAdi = txtRelatedName.Text;
            _ogrenci.IlgiliKisiTel = txtRelatedPhone.Text;
            _ogrenci.IlgiliKisiEPosta = txtRelatedEMail.Text;
            _ogrenci.Aciklama = txtDescription.Text;
            _ogrenci.Rahatsizliklar = txtIllnesses.Text;
            // The registration time is set only when the record is created.
            if (_ogrenciID == 0) _ogrenci.KayitTar = DateTime.Now;
            _ogrenci.Adres.IlID = Utility.ToInt32(lookUpIl.EditValue);
            _ogrenci.Adres.IlceID = Utility.ToInt32(lookUpIlce.EditValue);
            _ogrenci.Adres.Adres1 = txtAddress.Text;
            _ogrenci.OdaID = _ogrenci.OdaDetay.OdaID = odaID;
            _ogrenci.OdaDetay.BlokID = Utility.ToInt32(lookUpBlock.EditValue);
            _ogrenci.OdaDetay.GirisTarihi = giris;
            _ogrenci.OdaDetay.CikisTarihi = cikis;
            // Only a new student gets installments; an edit leaves them as they are.
            _ogrenci.ListTaksit = _ogrenciID == 0 ? Sessions.listTaksit = GetTaksitler(odaID, giris, cikis) : null;
            // The deposit goes to the save through Sessions, not through the Ogrenci object.
            Sessions.Depozit = Utility.ToSingle(txtDeposit.Text);
            // On failure nothing below runs, so the rooms are not updated and _ogrenciID stays as
            // it was.
            if (!DataAccess.Set.SetOgrenci(_ogrenci)) return false;
            // SetOda sets the full flag from the room's count, so it runs only for the rooms whose count changed.
            if (odaID != eskiOdaID) {
                DataAccess.Set.SetOda(odaID);
                // A new student has no previous room to update.
                if (eskiOdaID > 0) DataAccess.Set.SetOda(eskiOdaID);
            }
            // For a new student the id comes from the save; reloading then enables the collection
            // panel and shows the generated installments.
            _ogrenciID = _ogrenci.OgrenciID;
            GetDataInformations();
            return true;
        }

        private void btnCollect_Click(object sender, EventArgs e) {
            int odemeTurID = Utility.ToInt32(lookUpPaymentType.EditValue);
            // The POS form reports its own result.
            if (Collect(odemeTurID) && odemeTurID <= (int)EnumOdemeTur.Havale)
                MyMessageBox.MyMboxInformation("Tahsilat Yapıldı.", "");
        }

        bool Collect(int odemeTurID) {
            bool isError = false;
            // Amounts below 1 are rejected, which includes zero.
            float tutar = Utility.ToSingle(txtAmount.Text);
            if (tutar < 1) {
                txtAmount.ErrorText = "Tutar Girin!";
                isError = true;
            }
            if (odemeTurID == 0) {
                lookUpPaymentType.ErrorText = "Ödeme Türü Seçin!";
                isError = true;
            }
            // A bank account is required only for a transfer.
            if (odemeTurID == (int)EnumOdemeTur.Havale && lookUpBankAccount.EditValue == null) {
                lookUpBankAccount.ErrorText = "Banka Hesabı Seçin!";
                isError = true;
            }
            if (isError) return false;
            DateTime tarih = Utility.ToDateTime(dateCollection.EditValue);
            bool result;
            // Cash is applied to the installment in the focused grid row.
            if (odemeTurID == (int)EnumOdemeTur.Nakit)
                result = DataAccess.Set.SetTaksit(Utility.ToInt32(gridViewInstallments.GetFocusedRowCellValue(colInstallmentID)), _ogrenciID, tutar, tarih, EnumOdemeTur.Nakit, txtCollectionDescription.Text, "");
            else if (odemeTurID == (int)EnumOdemeTur.Havale)
                result = DataAccess.Set.SetBankaHesapIslemleri(new BankaHesapIslemleri {
                    BankaHesapID = Utility.ToInt32(lookUpBankAccount.EditValue), IslemTar = tarih, IslemTurID = 18, Tutar = tutar,
                    Aciklama = txtCollectionDescription.Text, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID
                }, _ogrenciID, EnumOgrenci.Ogrenci);
            else
                result = new FrmBankaPosTahsilati(_ogrenciID, tutar, EnumOgrenci.Ogrenci, (EnumOdemeTur)odemeTurID, tarih).ShowDialog() == DialogResult.OK;
            // The grid is reloaded only on success, so a failed or cancelled collection leaves it
            // as shown.
            if (result) GetDataTaksit();
            return result;
        }

        private void gridViewInstallments_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            // The grid's rows are DataRowView objects; this cast fails for any other row type.
            System.Data.DataRowView row = (System.Data.DataRowView)e.Row;
            // The whole edited row is written back. OdemeTar and FisNo become null when the cell
            // holds no value of that type. The reload on success replaces the edited cells with
            // the stored values.
            if (DataAccess.Set.SetTaksit(Utility.ToInt32(row["TaksitID"]), Utility.ToInt32(row["TaksitNo"]), Utility.ToSingle(row["Alacak"]), Utility.ToSingle(row["Borc"]),
                row["OdemeTar"] as DateTime?, Utility.ToDateTime(row["VadeTar"]), row["FisNo"] as int?, row["Aciklama"].ToString()))
                GetDataTaksit();
        }

        private void cancelCollectionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only a paid installment has a collection to cancel.
            if (!(gridViewInstallments.GetFocusedRowCellValue(colPaymentDate) is DateTime) || MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // Cancels by installment id and reloads only if the cancel succeeded.
            if (DataAccess.Set.SetIptalTaksit(Utility.ToInt32(gridViewInstallments.GetFocusedRowCellValue(colInstallmentID))))
                GetDataTaksit();
        }

        private void deleteInstallmentToolStripMenuItem_Click(object sender, EventArgs e) {
            // Returns without asking when the grid has no focused row.
            if (gridViewInstallments.GetFocusedRow() == null || MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // The row is removed from the grid only through the reload after a successful delete.
            if (DataAccess.Delete.DeleteTaksit(Utility.ToInt32(gridViewInstallments.GetFocusedRowCellValue(colInstallmentID)), true))
                GetDataTaksit();
        }
    }
}
