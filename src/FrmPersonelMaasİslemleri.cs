/*
 * Records salary transactions for staff and shows the ones not marked deleted in a grid whose
 * footer sums the Alacak and Borc columns. The constructor fills the staff and transaction-type
 * pick lists, sets the date to today and the time to the current hour and minute, then loads the
 * grid. Saving checks the inputs and builds a PersonelMaasIslemleri tagged with the session's firm
 * and user. Both saving and deleting reload the grid only on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmPersonelMaasİslemleri : Form {

        // tblVarlik group 8: an accrual is owed to the employee (Alacak); a payment or an advance is paid out (Borc).
        const int MaasTahakkuku = 27;

        public FrmPersonelMaasİslemleri() {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpPersonel(lookUpStaff);
            LookUpEdits.FillLookUpEntity(lookUpTransactionType, 8, "İşlem Türü");
            dateTransactionDate.EditValue = DateTime.Today;
            txtTime.Text = DateTime.Now.ToString("HH:mm");
            GetDataInformations();
            MyControls.SetGridView(gridViewSalary);
        }

        // Deleted transactions stay in the table with SilindiMi set, so only the others are listed.
        void GetDataInformations() {
            gridControlSalary.DataSource = Utility.SelectRows((DataTable)DataAccess.Get.GetDataPersonelMaas(), "SilindiMi=0");
        }

        private void btnSave_Click(object sender, EventArgs e) {
            bool isError = false;
            if (Utility.ToInt32(lookUpStaff.EditValue) == 0) {
                lookUpStaff.ErrorText = "Personel Seçin!";
                isError = true;
            }
            if (Utility.ToInt32(lookUpTransactionType.EditValue) == 0) {
                lookUpTransactionType.ErrorText = "İşlem Türü Seçin!";
                isError = true;
            }
            float tutar = Utility.ToSingle(txtAmount.Text);
            if (tutar <= 0) {
                txtAmount.ErrorText = "Tutar Girin!";
                isError = true;
            }
            // All three checks run before this return, so every missing field shows its error at
            // once.
            if (isError) return;
            int islemTurID = Utility.ToInt32(lookUpTransactionType.EditValue);
            TimeSpan saat;
            // The amount goes into exactly one column: a MaasTahakkuku type with 150 gives Alacak
            // 150 and Borc 0, and any other type gives Borc 150 and Alacak 0. "09:30" parses to 9
            // h 30 min, while text that doesn't parse stores no time instead of stopping the save.
            PersonelMaasIslemleri islem = new PersonelMaasIslemleri() {
                PersonelID = Utility.ToInt32(lookUpStaff.EditValue),
                IslemTurID = islemTurID,
                Alacak = islemTurID == MaasTahakkuku ? tutar : 0,
                Borc = islemTurID == MaasTahakkuku ? 0 : tutar,
                IslemTar = Utility.ToDateTime(dateTransactionDate.EditValue),
                IslemSaat = TimeSpan.TryParse(txtTime.Text, out saat) ? saat : (TimeSpan?)null,
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            if (DataAccess.Set.SetPersonelMaasIslemleri(islem)) {
                // Only the amount and description are cleared, so staff, type, date and time carry
                // over to the next entry.
                txtAmount.Text = txtDescription.Text = "";
                GetDataInformations();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewSalary.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            if (DataAccess.Delete.DeletePersonelMaas(Utility.ToInt32(gridViewSalary.GetFocusedRowCellValue(colSalaryID)), true))
                GetDataInformations();
        }
    }
}
