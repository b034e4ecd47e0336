/*
 * Loads student records into a DevExpress grid and offers context-menu actions on them: edit,
 * delete, print preview, refresh and Excel export. The constructor builds the controls, applies
 * shared form setup and fills the grid through getData. Refreshing and a successful delete both
 * reuse getData. Edit and delete read the OgrenciID value of the focused row. Printing wraps the
 * grid in a PrintableComponentLink whose callbacks draw a title, a record count and page numbers.
 */
namespace BraroRix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrintingLinks;

    public class FrmOgrenciListesi : Form
    {
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Bound to field OgrenciID; edit and delete both take their record key from this column's
        /// cell in the focused row.
        /// </summary>
        private GridColumn colStudentID;
        private GridColumn colName;
        private GridColumn colSurname;
        private GridColumn colRelatedName;
        private GridColumn colBalance;
        private GridColumn colRelatedEMail;
        private GridColumn colRelatedTel;
        private GridColumn colTcNo;
        private GridColumn colBirthDate;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deletedSelectedRowToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem editFocusedRowToolStripMenuItem;
        private GridColumn colFatherName;
        private GridColumn colAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private ToolStripMenuItem exportExcelToolStripMenuItem;
        private GridColumn Aciklama;
        private GridColumn ToplamBorc;
        private GridColumn colOda;
        private GridColumn colGelisTarihi;
        private GridColumn colCikisTarihi;
        private GridColumn colZimmet;
        private GridColumn colDepozit;
        /// <summary>
        /// Owns the context menu, so disposing it in Dispose releases that menu too.
        /// </summary>
        private IContainer components = null;

        public FrmOgrenciListesi()
        {
            this.InitializeComponent();
            MyControls.SetForm(this);
            this.Text = "Öğrenci Listesi";
            // Must run after InitializeComponent, because gridControl1 does not exist before it.
            this.getData();
        }

        private void getData()
        {
            // Assigning DataSource rebinds the whole grid. link_CreateReportFooterArea later casts
            // this same value to DataTable to count rows.
            this.gridControl1.DataSource = DataAccess.Get.GetDataOgrenci();
        }

        private void deletedSelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no focused row, for example on an empty grid, the handler does nothing.
            if (this.gridView1.GetFocusedRow() == null) return;
            // Only an explicit Yes answer continues to the delete.
            if (MyMessageBox.MyMboxQuestions("Seçili Öğrenciyi Silmek İstediğinize Emin Misiniz?" + Environment.NewLine + "Taksitlerde Silinecektir. Silinen Taksitler Geri Alınamaz.", "") != DialogResult.Yes) return;
            int ogrID = Utility.ToInt32(this.gridView1.GetFocusedRowCellValue(this.colStudentID));
            // The grid reloads only when DeleteOgrenci returns true; on false the list stays as it
            // was and no message appears.
            if (DataAccess.Delete.DeleteOgrenci(ogrID))
            {
                MyMessageBox.MyMboxInformation("Öğrenci Silindi", "");
                this.getData();
            }
        }

        private void editFocusedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ogrenciID = Utility.ToInt32(this.gridView1.GetFocusedRowCellValue(this.colStudentID));
            // Application.OpenForms finds the main window by name; if no open form is a FrmMain
            // named "FrmMain", MdiParent is null.
            FrmOgrenciEkle frm = new FrmOgrenciEkle(ogrenciID)
            {
                MdiParent = Application.OpenForms["FrmMain"] as FrmMain
            };
            frm.Show();
        }

        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report builds a new PrintingSystem, so the handlers below attach to a fresh
            // link on every click.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(this.link_CreateMarginalHeaderArea);
            link.CreateMarginalFooterArea += new CreateAreaEventHandler(this.link_CreateMarginalFooterArea);
            link.CreateReportFooterArea += new CreateAreaEventHandler(this.link_CreateReportFooterArea);
            // Keeps the grid's summary footer (the TC count) out of the printout; the report
            // footer area prints a record count instead.
            gridView1.OptionsPrint.PrintFooter = false;
            link.Component = this.gridControl1;

            link.Landscape = true;

            link.ShowPreview();
        }

        private void link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            // An 800 by 30 strip at the top of each page, with the company-name title centred in
            // it.
            brick.Rect = new System.Drawing.RectangleF(0F, 0F, 800F, 30F);
            brick.BorderWidth = 0;
            brick.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 13F, System.Drawing.FontStyle.Bold);
            brick.BackColor = System.Drawing.Color.Transparent;
            brick.BorderColor = System.Drawing.Color.Transparent;
            brick.ForeColor = System.Drawing.Color.DarkRed;
            brick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            brick.Format = Sessions.firmaAdi + " - ÖĞRENCİ LİSTESİ";
            e.Graph.DrawBrick(brick);
        }

        private void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            // dt.Rows.Count counts every row of the bound table and ignores the auto filter row:
            // with 40 rows loaded and 5 shown by a filter, the footer prints "Kayıt Sayısı: 40".
            DataTable dt = this.gridControl1.DataSource as DataTable;
            brick.PageInfo = PageInfo.NumberOfTotal;
            brick.Rect = new System.Drawing.RectangleF(0F, 0F, 250F, 20F);
            brick.BorderWidth = 0;
            brick.BorderColor = System.Drawing.Color.Transparent;
            brick.BackColor = System.Drawing.Color.Transparent;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            brick.Format = "Kayıt Sayısı: " + dt.Rows.Count.ToString();
            e.Graph.DrawBrick(brick);
        }

        private void link_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            brick.PageInfo = PageInfo.NumberOfTotal;
            brick.Rect = new System.Drawing.RectangleF(0F, 0F, 300F, 20F);
            brick.BorderWidth = 0;
            brick.BackColor = System.Drawing.Color.Transparent;
            brick.BorderColor = System.Drawing.Color.Transparent;
            // With PageInfo.NumberOfTotal, {0} is the current page and {1} the page count, so page
            // 2 of 5 prints "Sayfa 2 - 5".
            brick.Format = "Sayfa {0} - {1}";
            e.Graph.DrawBrick(brick);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.getData();
        }

        private void exportExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dosyaAdi = "Öğrenci Listesi";
            // InputBox shows the default name and writes the user's edit back through ref. Any
            // result other than OK skips the export.
            if (MyMessageBox.InputBox("Dosya Adı:", "Excel'e Aktar", ref dosyaAdi) == DialogResult.OK)
            {
                // The date part is day.month.year in every culture, so it holds no path separator.
                string dizin = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + dosyaAdi + " - " + DateTime.Now.ToString("dd.MM.yyyy") + ".xlsx";
                // Exporting twice on the same day with the same name targets the same path.
                this.gridView1.ExportToXlsx(dizin);
                if (MyMessageBox.MyMboxQuestions("Aktarılan Dosyayı Açılsın Mı?", "") == DialogResult.Yes)
                {
                    // Process.Start on a file path opens the file with the application registered
                    // for .xlsx.
                    Process.Start(dizin);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when no designer component needed a container, hence the check.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns appear in VisibleIndex order, not in AddRange order. Aciklama is never made
        /// visible, so it stays hidden. ShowFooter shows colTcNo's count summary under the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editFocusedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletedSelectedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStudentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFatherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatedEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatedTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ToplamBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCikisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colDepozit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZimmet = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1224, 521);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFocusedRowToolStripMenuItem,
            this.deletedSelectedRowToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.exportExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(256, 114);
            // 
            // editFocusedRowToolStripMenuItem
            // 
            this.editFocusedRowToolStripMenuItem.Name = "editFocusedRowToolStripMenuItem";
            this.editFocusedRowToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.editFocusedRowToolStripMenuItem.Text = "Seçili Kaydı Güncelle / Tahsilat Yap";
            this.editFocusedRowToolStripMenuItem.Click += new System.EventHandler(this.editFocusedRowToolStripMenuItem_Click);
            // 
            // deletedSelectedRowToolStripMenuItem
            // 
            this.deletedSelectedRowToolStripMenuItem.Name = "deletedSelectedRowToolStripMenuItem";
            this.deletedSelectedRowToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.deletedSelectedRowToolStripMenuItem.Text = "Seçili Öğrenciyi Sil";
            this.deletedSelectedRowToolStripMenuItem.Click += new System.EventHandler(this.deletedSelectedRowToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.reportToolStripMenuItem.Text = "Raporla";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.refreshToolStripMenuItem.Text = "Yenile";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // exportExcelToolStripMenuItem
            // 
            this.exportExcelToolStripMenuItem.Name = "exportExcelToolStripMenuItem";
            this.exportExcelToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.exportExcelToolStripMenuItem.Text = "Excel\'e Aktar";
            this.exportExcelToolStripMenuItem.Click += new System.EventHandler(this.exportExcelToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZimmet,
            this.colDepozit,
            this.colStudentID,
            this.colTcNo,
            this.colName,
            this.colSurname,
            this.colFatherName,
            this.colRelatedName,
            this.colAddress,
            this.colBalance,
            this.colRelatedEMail,
            this.colRelatedTel,
            this.colBirthDate,
            this.ToplamBorc,
            this.Aciklama,
            this.colOda,
            this.colGelisTarihi,
            this.colCikisTarihi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colStudentID
            // 
            this.colStudentID.Caption = "Kayıt No";
            this.colStudentID.FieldName = "OgrenciID";
            this.colStudentID.Name = "colStudentID";
            this.colStudentID.Visible = true;
            this.colStudentID.VisibleIndex = 0;
            // 
            // colTcNo
            // 
            this.colTcNo.Caption = "TC";
            this.colTcNo.FieldName = "TCNo";
            this.colTcNo.Name = "colTcNo";
            this.colTcNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TCNo", "Öğrenci Sayısı={0}")});
            this.colTcNo.Visible = true;
            this.colTcNo.VisibleIndex = 1;
            this.colTcNo.Width = 90;
            // 
            // colName
            // 
            this.colName.Caption = "Ad";
            this.colName.FieldName = "Adi";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 49;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Soyad";
            this.colSurname.FieldName = "Soyadi";
            this.colSurname.Name = "colSurname";
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 3;
            this.colSurname.Width = 49;
            // 
            // colFatherName
            // 
            this.colFatherName.Caption = "Baba Adı";
            this.colFatherName.FieldName = "BabaAdi";
            this.colFatherName.Name = "colFatherName";
            this.colFatherName.Visible = true;
            this.colFatherName.VisibleIndex = 10;
            this.colFatherName.Width = 52;
            // 
            // colRelatedName
            // 
            this.colRelatedName.Caption = "İlgili Kişi";
            this.colRelatedName.FieldName = "IlgiliKisiAdi";
            this.colRelatedName.Name = "colRelatedName";
            this.colRelatedName.Visible = true;
            this.colRelatedName.VisibleIndex = 9;
            this.colRelatedName.Width = 49;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Adres";
            this.colAddress.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colAddress.FieldName = "Adres";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 11;
            this.colAddress.Width = 63;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colBalance
            // 
            this.colBalance.AppearanceCell.BackColor = System.Drawing.Color.Orange;
            this.colBalance.AppearanceCell.Options.UseBackColor = true;
            this.colBalance.Caption = "Bakiye";
            this.colBalance.DisplayFormat.FormatString = "{0:n2} TL";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance.FieldName = "bakiye";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 15;
            this.colBalance.Width = 49;
            // 
            // colRelatedEMail
            // 
            this.colRelatedEMail.Caption = "İlgili E Posta";
            this.colRelatedEMail.FieldName = "IlgiliKisiEPosta";
            this.colRelatedEMail.Name = "colRelatedEMail";
            this.colRelatedEMail.Visible = true;
            this.colRelatedEMail.VisibleIndex = 12;
            this.colRelatedEMail.Width = 67;
            // 
            // colRelatedTel
            // 
            this.colRelatedTel.Caption = "İlgili Tel";
            this.colRelatedTel.FieldName = "IlgiliKisiTel";
            this.colRelatedTel.Name = "colRelatedTel";
            this.colRelatedTel.Visible = true;
            this.colRelatedTel.VisibleIndex = 13;
            this.colRelatedTel.Width = 49;
            // 
            // colBirthDate
            // 
            this.colBirthDate.Caption = "Doğum Tar";
            this.colBirthDate.FieldName = "DogumTar";
            this.colBirthDate.Name = "colBirthDate";
            this.colBirthDate.Visible = true;
            this.colBirthDate.VisibleIndex = 14;
            this.colBirthDate.Width = 62;
            // 
            // ToplamBorc
            // 
            this.ToplamBorc.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ToplamBorc.AppearanceCell.Options.UseBackColor = true;
            this.ToplamBorc.Caption = "Toplam Borç";
            this.ToplamBorc.DisplayFormat.FormatString = "{0:n2} TL";
            this.ToplamBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ToplamBorc.FieldName = "ToplamBorc";
            this.ToplamBorc.Name = "ToplamBorc";
            this.ToplamBorc.Visible = true;
            this.ToplamBorc.VisibleIndex = 16;
            // 
            // Aciklama
            // 
            this.Aciklama.Caption = "Aciklama";
            this.Aciklama.FieldName = "Aciklama";
            this.Aciklama.Name = "Aciklama";
            // 
            // colOda
            // 
            this.colOda.Caption = "Oda";
            this.colOda.FieldName = "OdaAdi";
            this.colOda.Name = "colOda";
            this.colOda.Visible = true;
            this.colOda.VisibleIndex = 5;
            // 
            // colGelisTarihi
            // 
            this.colGelisTarihi.Caption = "Giriş Tarihi";
            this.colGelisTarihi.FieldName = "GirisTarihi";
            this.colGelisTarihi.Name = "colGelisTarihi";
            this.colGelisTarihi.Visible = true;
            this.colGelisTarihi.VisibleIndex = 6;
            // 
            // colCikisTarihi
            // 
            this.colCikisTarihi.Caption = "Çıkış Tarihi";
            this.colCikisTarihi.FieldName = "CikisTarihi";
            this.colCikisTarihi.Name = "colCikisTarihi";
            this.colCikisTarihi.Visible = true;
            this.colCikisTarihi.VisibleIndex = 7;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colDepozit
            // 
            this.colDepozit.Caption = "Depozit";
            this.colDepozit.FieldName = "Depozit";
            this.colDepozit.Name = "colDepozit";
            this.colDepozit.Visible = true;
            this.colDepozit.VisibleIndex = 4;
            // 
            // colZimmet
            // 
            this.colZimmet.Caption = "Zimmet";
            this.colZimmet.FieldName = "Zimmet";
            this.colZimmet.Name = "colZimmet";
            this.colZimmet.Visible = true;
            this.colZimmet.VisibleIndex = 8;
            // 
            // FrmOgrenciListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 521);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmOgrenciListesi";
            this.Text = "Öğrenci Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
