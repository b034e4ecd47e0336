/*
 * Maintains bank POS accounts and their installment rates in a list-and-detail screen. Clicking a
 * grid row loads one account into the edit fields and `_listTaksit`. The add and remove buttons
 * change only that in-memory list. Save sends the fields and the list together through
 * `DataAccess.Set` and then reloads the grid. New and every successful save or delete reset the
 * form through `ClearFields`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmBankaPos : Form {

        /// <summary>
        /// Zero after `ClearFields`, otherwise the ID of the clicked account; Save sends it as the
        /// account's `PosID`.
        /// </summary>
        int _posID;
        /// <summary>
        /// Holds the installments of the account being edited; Save hands this same list to the
        /// saved account.
        /// </summary>
        List<BankaPosTaksit> _listTaksit = new List<BankaPosTaksit>();

        public FrmBankaPos() {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpBankaHesaplari(lookUpBankAccount);
            // The bank account lookup is filled before any row click can set its `EditValue`.
            GetDataInformations();
            MyControls.SetGridView(gridViewPosAccounts);
            MyControls.SetGridView(gridViewInstallments);
        }

        // Deleted POS accounts stay in the table with SilindiMi set, so only the others are listed.
        void GetDataInformations() {
            gridControlPosAccounts.DataSource = Utility.SelectRows(DataAccess.Get.GetDataBankaPosHesabi(), "SilindiMi=0");
        }

        // The grid gets a fresh copy, so it shows the list as it is now.
        void ShowInstallments() {
            gridControlInstallments.DataSource = _listTaksit.OrderBy(u => u.TaksitNo).ToList();
        }

        void ClearFields() {
            _posID = 0;
            lookUpBankAccount.EditValue = null;
            txtName.Text = txtAccountName.Text = txtDescription.Text = txtInstallmentNumber.Text = txtMonthlyRate.Text = "";
            _listTaksit = new List<BankaPosTaksit>();
            ShowInstallments();
        }

        private void gridViewPosAccounts_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (gridViewPosAccounts.GetFocusedRow() == null) return;
            int id = Utility.ToInt32(gridViewPosAccounts.GetFocusedRowCellValue(colPosID));
            // The account is fetched from the object list by ID because that form carries
            // `ListBankaPosTaksit`, which the grid row does not.
            BankaPosHesap pos = DataAccess.Get.GetListBankaPosHesabi().FirstOrDefault(u => u.PosID == id);
            if (pos == null) return;
            _posID = pos.PosID;
            txtName.Text = pos.Adi;
            lookUpBankAccount.EditValue = pos.BankaHesapID;
            txtAccountName.Text = pos.HesapAdi;
            txtDescription.Text = pos.Aciklama;
            // This is the loaded account's own list, not a copy, so add and remove change that
            // object directly.
            _listTaksit = pos.ListBankaPosTaksit;
            ShowInstallments();
        }

        // One rate a number of installments: adding the same number again replaces its rate.
        private void btnAddInstallment_Click(object sender, EventArgs e) {
            byte taksitNo = Utility.ToByte(txtInstallmentNumber.Text);
            if (taksitNo < 1) {
                txtInstallmentNumber.ErrorText = "Taksit Sayısı Girin!";
                return;
            }
            _listTaksit.RemoveAll(u => u.TaksitNo == taksitNo);
            // A new installment takes the current `_posID`, which is 0 while the account is
            // unsaved.
            _listTaksit.Add(new BankaPosTaksit() { PosID = _posID, TaksitNo = taksitNo, AylikOran = Utility.ToSingle(txtMonthlyRate.Text) });
            txtInstallmentNumber.Text = txtMonthlyRate.Text = "";
            ShowInstallments();
        }

        private void btnRemoveInstallment_Click(object sender, EventArgs e) {
            BankaPosTaksit taksit = gridViewInstallments.GetFocusedRow() as BankaPosTaksit;
            if (taksit == null) return;
            // Removal matches by installment number, which the add handler keeps unique, so
            // exactly one entry goes.
            _listTaksit.RemoveAll(u => u.TaksitNo == taksit.TaksitNo);
            ShowInstallments();
        }

        private void btnNew_Click(object sender, EventArgs e) {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            bool isError = false;
            // Both checks run before returning, so a missing name and a missing bank account are
            // flagged together.
            if (txtName.Text.Trim() == "") {
                txtName.ErrorText = "Pos Adı Girin!";
                isError = true;
            }
            if (Utility.ToInt32(lookUpBankAccount.EditValue) == 0) {
                lookUpBankAccount.ErrorText = "Banka Hesabı Seçin!";
                isError = true;
            }
            if (isError) return;
            BankaPosHesap pos = new BankaPosHesap() {
                PosID = _posID,
                Adi = txtName.Text,
                BankaHesapID = Utility.ToInt32(lookUpBankAccount.EditValue),
                HesapAdi = txtAccountName.Text,
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID,
                ListBankaPosTaksit = _listTaksit
            };
            if (DataAccess.Set.SetBankaPosHesabi(pos)) {
                // The fields are cleared only on success; on failure the entered values stay for
                // another try.
                ClearFields();
                GetDataInformations();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewPosAccounts.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // The ID comes from the focused grid row, not from `_posID`, so the row that is
            // deleted is the one highlighted, even if another account is loaded.
            if (DataAccess.Delete.DeleteBankaPosHesabi(Utility.ToInt32(gridViewPosAccounts.GetFocusedRowCellValue(colPosID)), true)) {
                ClearFields();
                GetDataInformations();
            }
        }
    }
}
