namespace BraroRix {
    partial class FrmOdemesiGecenler {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControlPaymentHistory = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editFocusedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPaymentHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallmentTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatedTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromiseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnSendMessage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaymentHistory)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSendMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPaymentHistory
            // 
            this.gridControlPaymentHistory.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlPaymentHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPaymentHistory.Location = new System.Drawing.Point(0, 0);
            this.gridControlPaymentHistory.MainView = this.gridViewPaymentHistory;
            this.gridControlPaymentHistory.Name = "gridControlPaymentHistory";
            this.gridControlPaymentHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBtnSendMessage});
            this.gridControlPaymentHistory.Size = new System.Drawing.Size(1030, 552);
            this.gridControlPaymentHistory.TabIndex = 5;
            this.gridControlPaymentHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPaymentHistory});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFocusedRowToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.exportExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(253, 92);
            // 
            // editFocusedRowToolStripMenuItem
            // 
            this.editFocusedRowToolStripMenuItem.Name = "editFocusedRowToolStripMenuItem";
            this.editFocusedRowToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.editFocusedRowToolStripMenuItem.Text = "Seçili Kaydı Güncelle /Tahsilat Yap";
            this.editFocusedRowToolStripMenuItem.Click += new System.EventHandler(this.editFocusedRowToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.reportToolStripMenuItem.Text = "Raporla";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.refreshToolStripMenuItem.Text = "Yenile";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // exportExcelToolStripMenuItem
            // 
            this.exportExcelToolStripMenuItem.Name = "exportExcelToolStripMenuItem";
            this.exportExcelToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.exportExcelToolStripMenuItem.Text = "Excel\'e Aktar";
            this.exportExcelToolStripMenuItem.Click += new System.EventHandler(this.exportExcelToolStripMenuItem_Click);
            // 
            // gridViewPaymentHistory
            // 
            this.gridViewPaymentHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sira,
            this.colStudentID,
            this.colName,
            this.colSurname,
            this.colSchool,
            this.colInstallmentTotal,
            this.colRelatedTel,
            this.colPromiseDate,
            this.colMessage});
            this.gridViewPaymentHistory.GridControl = this.gridControlPaymentHistory;
            this.gridViewPaymentHistory.Name = "gridViewPaymentHistory";
            this.gridViewPaymentHistory.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPaymentHistory.OptionsView.ShowFooter = true;
            // 
            // Sira
            // 
            this.Sira.Caption = "No";
            this.Sira.FieldName = "Sira";
            this.Sira.Name = "Sira";
            this.Sira.Visible = true;
            this.Sira.VisibleIndex = 0;
            // 
            // colStudentID
            // 
            this.colStudentID.Caption = "StudentID";
            this.colStudentID.FieldName = "OgrenciID";
            this.colStudentID.Name = "colStudentID";
            // 
            // colName
            // 
            this.colName.Caption = "Adı";
            this.colName.FieldName = "Adi";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Adi", "Kayit Sayisi={0}")});
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Soyadı";
            this.colSurname.FieldName = "Soyadi";
            this.colSurname.Name = "colSurname";
            this.colSurname.OptionsColumn.AllowEdit = false;
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 2;
            // 
            // colSchool
            // 
            this.colSchool.Caption = "Oda";
            this.colSchool.FieldName = "Oda";
            this.colSchool.Name = "colSchool";
            this.colSchool.OptionsColumn.AllowEdit = false;
            this.colSchool.Visible = true;
            this.colSchool.VisibleIndex = 3;
            // 
            // colInstallmentTotal
            // 
            this.colInstallmentTotal.Caption = "Taksit Tutarı";
            this.colInstallmentTotal.FieldName = "Borc";
            this.colInstallmentTotal.Name = "colInstallmentTotal";
            this.colInstallmentTotal.OptionsColumn.AllowEdit = false;
            this.colInstallmentTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "Top Tutar={0:0.##}")});
            this.colInstallmentTotal.Visible = true;
            this.colInstallmentTotal.VisibleIndex = 5;
            // 
            // colRelatedTel
            // 
            this.colRelatedTel.Caption = "İlgili Tel";
            this.colRelatedTel.FieldName = "IlgiliKisiTel";
            this.colRelatedTel.Name = "colRelatedTel";
            this.colRelatedTel.OptionsColumn.AllowEdit = false;
            this.colRelatedTel.Visible = true;
            this.colRelatedTel.VisibleIndex = 6;
            // 
            // colPromiseDate
            // 
            this.colPromiseDate.Caption = "Vade Tar";
            this.colPromiseDate.FieldName = "VadeTar";
            this.colPromiseDate.Name = "colPromiseDate";
            this.colPromiseDate.OptionsColumn.AllowEdit = false;
            this.colPromiseDate.Visible = true;
            this.colPromiseDate.VisibleIndex = 4;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Mesaj Gönder";
            this.colMessage.ColumnEdit = this.repositoryItemBtnSendMessage;
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 7;
            // 
            // repositoryItemBtnSendMessage
            // 
            this.repositoryItemBtnSendMessage.AutoHeight = false;
            this.repositoryItemBtnSendMessage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemBtnSendMessage.Name = "repositoryItemBtnSendMessage";
            this.repositoryItemBtnSendMessage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemBtnSendMessage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemBtnSendMessage_ButtonClick);
            // 
            // FrmOdemesiGecenler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 552);
            this.Controls.Add(this.gridControlPaymentHistory);
            this.Name = "FrmOdemesiGecenler";
            this.Text = "Ödemesi Geçen Öğrenciler";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaymentHistory)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSendMessage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPaymentHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaymentHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallmentTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colRelatedTel;
        private DevExpress.XtraGrid.Columns.GridColumn colPromiseDate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSchool;
        private System.Windows.Forms.ToolStripMenuItem exportExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnSendMessage;
        private System.Windows.Forms.ToolStripMenuItem editFocusedRowToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentID;
        private DevExpress.XtraGrid.Columns.GridColumn Sira;
    }
}
