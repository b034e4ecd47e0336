/*
 * Manages the current session's credit cards through a grid of cards, editors for one card, and
 * New, Save and Delete buttons. Clicking a row loads the matching card and keeps its ID in
 * _krediKartID. Save sends a BankaKrediKart built from the editors, that ID and the session's
 * company and user. A successful save or delete clears the editors and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmBankaKrediKarti : Form {

        /// <summary>
        /// ID of the card shown in the editors; it is 0 after New, a save or a delete, and is sent
        /// as KrediKartID on save.
        /// </summary>
        int _krediKartID;

        public FrmBankaKrediKarti() {
            // Must run first, because the lookup fill and grid setup below use the controls it
            // creates.
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpBankaHesaplari(lookUpBankAccount);
            GetDataInformations();
            MyControls.SetGridView(gridViewCreditCards);
        }

        // Deleted cards stay in the table with SilindiMi set, so only the others are listed.
        void GetDataInformations() {
            gridControlCreditCards.DataSource = Utility.SelectRows((DataTable)DataAccess.Get.GetDataBankaKrediKarti(), "SilindiMi=0");
        }

        void ClearFields() {
            // Resetting the ID along with the editors keeps the next save from carrying a
            // previously loaded card's ID.
            _krediKartID = 0;
            lookUpBankAccount.EditValue = null;
            txtName.Text = txtLastPaymentDay.Text = txtLimit.Text = "";
        }

        private void gridViewCreditCards_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (gridViewCreditCards.GetFocusedRow() == null) return;
            int id = Utility.ToInt32(gridViewCreditCards.GetFocusedRowCellValue(colCreditCardID));
            // The card is found in the full card list by the grid row's ID; if none matches, the
            // editors stay as they were.
            BankaKrediKart kart = DataAccess.Get.GetListBankaKrediKart().FirstOrDefault(u => u.KrediKartID == id);
            if (kart == null) return;
            _krediKartID = kart.KrediKartID;
            lookUpBankAccount.EditValue = kart.BankaHesapID;
            txtName.Text = kart.Adi;
            txtLastPaymentDay.Text = kart.SonOdemeGunu.ToString();
            // The day and limit go back into the editors as text through default ToString, so a
            // limit of 2500 appears as "2500".
            txtLimit.Text = kart.KartLimiti.ToString();
        }

        private void btnNew_Click(object sender, EventArgs e) {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            bool isError = false;
            // Both checks run before returning, so each failing editor shows its message together;
            // a bank account selection that converts to 0 counts as none.
            if (Utility.ToInt32(lookUpBankAccount.EditValue) == 0) {
                lookUpBankAccount.ErrorText = "Banka Hesabı Seçin!";
                isError = true;
            }
            if (txtName.Text.Trim() == "") {
                txtName.ErrorText = "Kart Adı Girin!";
                isError = true;
            }
            if (isError) return;
            BankaKrediKart kart = new BankaKrediKart() {
                KrediKartID = _krediKartID,
                BankaHesapID = Utility.ToInt32(lookUpBankAccount.EditValue),
                Adi = txtName.Text,
                SonOdemeGunu = Utility.ToByte(txtLastPaymentDay.Text),
                KartLimiti = Utility.ToSingle(txtLimit.Text),
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            // Clearing and reloading happen only on success, so a failed save leaves the input in
            // place.
            if (DataAccess.Set.SetBankaKrediKarti(kart)) {
                ClearFields();
                GetDataInformations();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewCreditCards.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // The focused row's ID is used, not _krediKartID, so the highlighted card is deleted
            // even when the editors show a different one.
            if (DataAccess.Delete.DeleteBankaKrediKarti(Utility.ToInt32(gridViewCreditCards.GetFocusedRowCellValue(colCreditCardID)), true)) {
                ClearFields();
                GetDataInformations();
            }
        }
    }
}
