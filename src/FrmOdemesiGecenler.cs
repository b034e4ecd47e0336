/*
 * Shows the students returned by DataAccess.Get.GetOdemesiGecenler in a DevExpress grid, with the
 * query filtered by the constructor flag. The grid's context menu can open the focused student,
 * preview a landscape report, reload the data or export the rows to Excel. The constructor must
 * run InitializeComponent before loading data and setting up the view, because both use the
 * designer's grid fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;

namespace BraroRix {
    public partial class FrmOdemesiGecenler : Form {

        /// <summary>
        /// Passed to the data query on every reload; when false, the window title is changed.
        /// </summary>
        bool _isGelen;

        public FrmOdemesiGecenler(bool isGelen) {
            InitializeComponent();
            _isGelen = isGelen;
            if (!_isGelen)
                Text = "Bu Gün Ödemesi Gerekenler";
            GetDataInformations();
            SetForm();
        }

        void GetDataInformations() {
            gridControlPaymentHistory.DataSource = DataAccess.Get.GetOdemesiGecenler(_isGelen);
        }

        void SetForm() {
            MyControls.SetGridView(gridViewPaymentHistory);
            gridViewPaymentHistory.OptionsView.ShowGroupPanel = true;
            gridViewPaymentHistory.ExpandAllGroups();
            gridViewPaymentHistory.OptionsBehavior.Editable = true;
        }

        private void editFocusedRowToolStripMenuItem_Click(object sender, EventArgs e) {
            // colStudentID is hidden but still bound to OgrenciID, so the focused row's id can be
            // read here; the opened form shares this form's MDI parent.
            new FrmOgrenciEkle(Utility.ToInt32(gridViewPaymentHistory.GetFocusedRowCellValue(colStudentID))) { MdiParent = MdiParent }.Show();
        }

        // As in FrmOgrenciListesi: the firm name and the title above, the page numbers below.
        private void reportToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()) { Component = gridControlPaymentHistory, Landscape = true };
            // The header uses the current window title, so it follows the title chosen in the
            // constructor.
            link.CreateMarginalHeaderArea += (s, a) => a.Graph.DrawBrick(new PageInfoBrick { Rect = new RectangleF(0F, 0F, 800F, 30F), BorderWidth = 0, Font = new Font(FontFamily.GenericSansSerif, 13F, FontStyle.Bold), ForeColor = Color.DarkRed, HorzAlignment = DevExpress.Utils.HorzAlignment.Center, Format = Sessions.firmaAdi + " - " + Text.ToUpper() });
            link.CreateMarginalFooterArea += (s, a) => a.Graph.DrawBrick(new PageInfoBrick { PageInfo = PageInfo.NumberOfTotal, Rect = new RectangleF(0F, 0F, 300F, 20F), BorderWidth = 0, Format = "Sayfa {0} - {1}" });
            link.ShowPreview();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            // Reassigns the DataSource with a fresh query result; view settings made in SetForm
            // stay on the view.
            GetDataInformations();
        }

        private void exportExcelToolStripMenuItem_Click(object sender, EventArgs e) {
            string dosyaAdi = Text;
            if (MyMessageBox.InputBox("Dosya Adı:", "Excel'e Aktar", ref dosyaAdi) != DialogResult.OK) return;
            // The file is saved to the desktop as the entered name, then " - ", the day in
            // dd.MM.yyyy format and ".xlsx".
            string dizin = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + dosyaAdi + " - " + DateTime.Now.ToString("dd.MM.yyyy") + ".xlsx";
            gridViewPaymentHistory.ExportToXlsx(dizin);
            if (MyMessageBox.MyMboxQuestions("Aktarılan Dosyayı Açılsın Mı?", "") == DialogResult.Yes) Process.Start(dizin);
        }

        private void repositoryItemBtnSendMessage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            MessageBox.Show("Test");
        }
    }
}
