/*
 * Lists the staff records not marked deleted and offers context-menu actions on the focused row:
 * edit, delete after a confirmation, or refresh. Each action that changes data reloads the whole
 * staff table through GetDataInformations.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmPersonelListesi : Form {

        public FrmPersonelListesi() {
            InitializeComponent();
            MyControls.SetForm(this);
            GetDataInformations();
            MyControls.SetGridView(gridViewStaff);
        }

        // Deleted staff stay in the table with SilindiMi set, so only the others are listed.
        void GetDataInformations() {
            gridControlStaff.DataSource = Utility.SelectRows((DataTable)DataAccess.Get.GetDataPersonel(), "SilindiMi=0");
        }

        private void editFocusedRowToolStripMenuItem_Click(object sender, EventArgs e) {
            if (gridViewStaff.GetFocusedRow() == null) return;
            // The ID comes from colStaffID. If no form named FrmMain is open, the as cast gives
            // null and the editor opens as an ordinary window.
            FrmPersonel frm = new FrmPersonel(Utility.ToInt32(gridViewStaff.GetFocusedRowCellValue(colStaffID))) {
                MdiParent = Application.OpenForms["FrmMain"] as FrmMain
            };
            frm.Show();
        }

        private void deleteSelectedRowToolStripMenuItem_Click(object sender, EventArgs e) {
            if (gridViewStaff.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxQuestions("Seçili Personeli Silmek İstediğinize Emin Misiniz?" + Environment.NewLine + "Maaş İşlemleri de Silinecektir.", "") != DialogResult.Yes) return;
            // The grid is reloaded only when the delete reports success.
            if (DataAccess.Delete.DeletePersonel(Utility.ToInt32(gridViewStaff.GetFocusedRowCellValue(colStaffID)), true))
                GetDataInformations();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            GetDataInformations();
        }
    }
}
