/*
 * Lists, edits, adds and deletes bank accounts for the current session. Clicking a grid row loads
 * that account into the editors and keeps its ID in _bankaHesapID. Save builds a BankaHesap from
 * the editors, that ID and the session's company and user, while New clears both the editors and
 * the ID. After a successful save or delete, the editors are cleared and the grid is reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmBankaHesabi : Form {

        /// <summary>
        /// ID of the account shown in the editors; it is 0 after New, a save or a delete, and is
        /// sent as BankaHesapID on save.
        /// </summary>
        int _bankaHesapID;

        public FrmBankaHesabi() {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpBanka(lookUpBank);
            GetDataInformations();
            MyControls.SetGridView(gridViewBankAccounts);
        }

        // Deleted accounts stay in the table with SilindiMi set, so only the others are listed.
        void GetDataInformations() {
            gridControlBankAccounts.DataSource = Utility.SelectRows(DataAccess.Get.GetDataBankaHesap(), "SilindiMi=0");
        }

        void ClearFields() {
            // Resetting the ID along with the editors keeps the next save from carrying the ID of
            // an account loaded earlier.
            _bankaHesapID = 0;
            lookUpBank.EditValue = null;
            txtName.Text = txtAccountNo.Text = txtBranchNo.Text = txtIban.Text = txtDescription.Text = "";
        }

        private void gridViewBankAccounts_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (gridViewBankAccounts.GetFocusedRow() == null) return;
            int id = Utility.ToInt32(gridViewBankAccounts.GetFocusedRowCellValue(colBankAccountID));
            // The editors are filled from the full account list, matched on the grid row's ID, not
            // from the grid cells; if no account matches, the form is left unchanged.
            BankaHesap hesap = DataAccess.Get.GetListBankaHesaplari().FirstOrDefault(u => u.BankaHesapID == id);
            if (hesap == null) return;
            _bankaHesapID = hesap.BankaHesapID;
            lookUpBank.EditValue = hesap.BankaID;
            txtName.Text = hesap.Adi;
            txtAccountNo.Text = hesap.HesapNo;
            txtBranchNo.Text = hesap.SubeNo;
            txtIban.Text = hesap.IBAN;
            txtDescription.Text = hesap.Aciklama;
        }

        private void btnNew_Click(object sender, EventArgs e) {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            bool isError = false;
            // Both checks run before returning, so every failing editor shows its message at once;
            // a bank selection that converts to 0 counts as no selection.
            if (Utility.ToInt32(lookUpBank.EditValue) == 0) {
                lookUpBank.ErrorText = "Banka Seçin!";
                isError = true;
            }
            if (txtName.Text.Trim() == "") {
                txtName.ErrorText = "Hesap Adı Girin!";
                isError = true;
            }
            if (isError) return;
            BankaHesap hesap = new BankaHesap() {
                BankaHesapID = _bankaHesapID,
                BankaID = Utility.ToInt32(lookUpBank.EditValue),
                Adi = txtName.Text,
                HesapNo = txtAccountNo.Text,
                SubeNo = txtBranchNo.Text,
                IBAN = txtIban.Text,
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            // The editors are cleared only on success, so a failed save keeps the user's input.
            if (DataAccess.Set.SetBankaHesap(hesap)) {
                ClearFields();
                GetDataInformations();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewBankAccounts.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // The ID comes from the focused grid row, not from _bankaHesapID, so the highlighted
            // row is deleted even when the editors show another account.
            if (DataAccess.Delete.DeleteBankaHesabi(Utility.ToInt32(gridViewBankAccounts.GetFocusedRowCellValue(colBankAccountID)), true)) {
                ClearFields();
                GetDataInformations();
            }
        }
    }
}
