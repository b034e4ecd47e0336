/*
 * Enters, edits and deletes income or expense entries for the one card kind chosen at
 * construction, and lists that kind's live entries in the grid. The constructor fills the card and
 * room lookups, binds the grid, sets today's date and, for a positive ID, loads that entry into
 * the fields. _islemID is the shared state: clicking a grid row or loading an entry sets it, and
 * Save then updates that entry, while zero makes Save insert a new one. After a successful save or
 * delete, the fields are cleared, _islemID goes back to zero and the grid is read again.
 */
using BraroRix.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmGelirGiderEkle : Form {

        /// <summary>
        /// ID of the entry in the fields; zero means Save inserts, a positive value means Save
        /// updates that entry.
        /// </summary>
        int _islemID;
        /// <summary>
        /// Fixed for the form's life; it filters both the card lookup and the grid rows.
        /// </summary>
        EnumKartTuru _EnumKartTuru;

        public FrmGelirGiderEkle(int islemID, EnumKartTuru enumKartTuru) {
            InitializeComponent();
            _EnumKartTuru = enumKartTuru;
            // Only the expense kind replaces the title; any other kind keeps the designer's title.
            if (_EnumKartTuru == EnumKartTuru.GiderKarti)
                Text = "Gider Ekle";
            MyControls.SetForm(this);
            // The lookups are filled before any entry is loaded, so the card and room values set
            // by GetGelirGider have lists to match.
            FillLookUpEdits();
            GetDataInformations();
            MyControls.SetGridView(gridViewTransactions);
            // Default date for a new entry; loading an entry below replaces it with that entry's
            // date.
            dateTransactionDate.EditValue = DateTime.Today;
            if (islemID > 0)
                GetGelirGider(islemID);
        }

        void FillLookUpEdits() {
            LookUpEdits.FillLookUpGelirGiderKarti(lookUpCard, _EnumKartTuru);
            LookUpEdits.FillLookUpOda(lookUpRoom, 0, false);
        }

        // The report holds both kinds and deleted rows; only this kind's live rows are listed.
        void GetDataInformations() {
            gridControlTransactions.DataSource = Utility.SelectRows((DataTable)DataAccess.Get.GetDataGelirGiderRaporu(), "SilindiMi=0 AND KartTurID=" + (int)_EnumKartTuru);
        }

        void GetGelirGider(int islemID) {
            GelirGiderKartIslemleri gelirGider = DataAccess.Get.GetGelirGider(islemID);
            // The ID comes from the loaded record rather than the argument, and a later Save
            // updates this record.
            _islemID = gelirGider.IslemID;
            lookUpCard.EditValue = gelirGider.KartID;
            txtAmount.Text = gelirGider.Tutar.ToString();
            dateTransactionDate.EditValue = gelirGider.IslemTar;
            lookUpRoom.EditValue = gelirGider.TasitID;
            txtDescription.Text = gelirGider.Aciklama;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Both checks run before returning, so a missing card and a missing amount are flagged
            // together.
            bool isError = false;
            if (lookUpCard.EditValue == null) {
                lookUpCard.ErrorText = "Kart Seçin!";
                isError = true;
            }
            // The amount must be above zero, so 0 or -5 is rejected along with an empty field.
            if (Utility.ToSingle(txtAmount.Text) <= 0) {
                txtAmount.ErrorText = "Tutar Girin!";
                isError = true;
            }
            if (isError) return;
            GelirGiderKartIslemleri gelirGider = new GelirGiderKartIslemleri {
                IslemID = _islemID,
                KartID = Utility.ToInt32(lookUpCard.EditValue),
                Tutar = Utility.ToSingle(txtAmount.Text),
                IslemTar = Utility.ToDateTime(dateTransactionDate.EditValue),
                TasitID = lookUpRoom.EditValue == null ? (int?)null : Utility.ToInt32(lookUpRoom.EditValue),
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            // The same filled object goes to an update when an entry is loaded and to an insert
            // otherwise.
            bool result = _islemID > 0 ? DataAccess.Set.SetUpdateGelirGider(gelirGider) : DataAccess.Set.SetGelirGider(gelirGider);
            if (result) {
                // Resetting _islemID here makes the next Save insert instead of overwriting the
                // entry just saved.
                btnNew_Click(null, null);
                GetDataInformations();
            }
        }

        private void btnNew_Click(object sender, EventArgs e) {
            _islemID = 0;
            // The cleared card makes Save fail validation until a card is picked again.
            lookUpCard.EditValue = lookUpRoom.EditValue = null;
            txtAmount.Text = txtDescription.Text = "";
            dateTransactionDate.EditValue = DateTime.Today;
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewTransactions.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            if (DataAccess.Delete.DeleteGelirGider(Utility.ToInt32(gridViewTransactions.GetFocusedRowCellValue(colTransactionID)), true)) {
                // Clearing the fields drops the deleted entry's ID, so a later Save cannot update
                // it.
                btnNew_Click(null, null);
                GetDataInformations();
            }
        }

        // The focused entry loads into the fields, and saving then updates it.
        private void gridViewTransactions_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            // A click with no focused row, for example on an empty grid, loads nothing.
            if (gridViewTransactions.GetFocusedRow() == null) return;
            GetGelirGider(Utility.ToInt32(gridViewTransactions.GetFocusedRowCellValue(colTransactionID)));
        }
    }
}
