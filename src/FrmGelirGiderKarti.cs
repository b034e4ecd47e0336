/*
 * Lists the income or expense cards of one kind, adds new cards of that kind by name and deletes
 * the focused card after confirmation. Save only ever inserts, and both a successful add and a
 * successful delete read the grid again.
 */
using BraroRix.Model;
using System;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmGelirGiderKarti : Form {

        EnumKartTuru _EnumKartTuru;

        public FrmGelirGiderKarti(EnumKartTuru enumKartTuru) {
            InitializeComponent();
            _EnumKartTuru = enumKartTuru;
            // One form serves both kinds, so the title says which one is defined.
            if (_EnumKartTuru == EnumKartTuru.GiderKarti)
                Text = "Gider Kartı Tanımla";
            MyControls.SetForm(this);
            GetDataInformations();
            MyControls.SetGridView(gridViewCards);
        }

        void GetDataInformations() {
            // Only cards of this form's kind are listed, read again after each successful change.
            gridControlCards.DataSource = DataAccess.Get.GetGelirGiderKartlari(_EnumKartTuru);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // A name of only spaces trims to empty and is rejected like a blank one.
            if (txtCardName.Text.Trim() == "") {
                txtCardName.ErrorText = "Kart Adı Girin!";
                return;
            }
            // No card ID is set, so every successful Save adds a new card.
            GelirGiderKartlari kart = new GelirGiderKartlari {
                KartAdi = txtCardName.Text.Trim(),
                KartTurID = (int)_EnumKartTuru,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            // On failure the typed name stays in the box so it can be retried.
            if (DataAccess.Set.SetGelirGiderKarti(kart)) {
                txtCardName.Text = "";
                GetDataInformations();
            }
        }

        // Deleting a card also marks its income or expense entries as deleted.
        private void btnDelete_Click(object sender, EventArgs e) {
            if (gridViewCards.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            // The ID comes from the GelirGiderKartID column, which the grid does not show.
            if (DataAccess.Delete.DeleteGelirGiderKarti(Utility.ToInt32(gridViewCards.GetFocusedRowCellValue(colCardID)), true))
                GetDataInformations();
        }
    }
}
