namespace BraroRix {
    partial class FrmPersonelListesi {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControlStaff = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editFocusedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewStaff = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStaffID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthlyWage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDay = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStaff)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStaff)).BeginInit();
            this.SuspendLayout();
            this.gridControlStaff.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlStaff.MainView = this.gridViewStaff;
            this.gridControlStaff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStaff});
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFocusedRowToolStripMenuItem,
            this.deleteSelectedRowToolStripMenuItem,
            this.refreshToolStripMenuItem});
            this.editFocusedRowToolStripMenuItem.Text = "Seçili Kaydı Güncelle";
            this.editFocusedRowToolStripMenuItem.Click += new System.EventHandler(this.editFocusedRowToolStripMenuItem_Click);
            this.deleteSelectedRowToolStripMenuItem.Text = "Seçili Personeli Sil";
            this.deleteSelectedRowToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_Click);
            this.refreshToolStripMenuItem.Text = "Yenile";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            this.gridViewStaff.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStaffID,
            this.colTcNo,
            this.colName,
            this.colSurname,
            this.colGroup,
            this.colMonthlyWage,
            this.colSalaryBalance,
            this.colPaymentDay});
            this.gridViewStaff.GridControl = this.gridControlStaff;
            this.gridViewStaff.OptionsView.ShowFooter = true;
            this.colStaffID.Caption = "PersonelID";
            this.colStaffID.FieldName = "PersonelID";
            this.colTcNo.Caption = "TC";
            this.colTcNo.FieldName = "TCNo";
            this.colTcNo.Visible = true;
            this.colTcNo.VisibleIndex = 0;
            this.colName.Caption = "Ad";
            this.colName.FieldName = "Adi";
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Adi", "Personel Sayısı={0}")});
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colSurname.Caption = "Soyad";
            this.colSurname.FieldName = "Soyadi";
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 2;
            this.colGroup.Caption = "Personel Grubu";
            this.colGroup.FieldName = "PersonelGrubu";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 3;
            this.colMonthlyWage.Caption = "Aylık Ücret";
            this.colMonthlyWage.DisplayFormat.FormatString = "{0:n2} TL";
            this.colMonthlyWage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMonthlyWage.FieldName = "AylikUcret";
            this.colMonthlyWage.Visible = true;
            this.colMonthlyWage.VisibleIndex = 4;
            this.colSalaryBalance.AppearanceCell.BackColor = System.Drawing.Color.Orange;
            this.colSalaryBalance.AppearanceCell.Options.UseBackColor = true;
            this.colSalaryBalance.Caption = "Maaş Bakiyesi";
            this.colSalaryBalance.DisplayFormat.FormatString = "{0:n2} TL";
            this.colSalaryBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSalaryBalance.FieldName = "MaasBakiyesi";
            this.colSalaryBalance.Visible = true;
            this.colSalaryBalance.VisibleIndex = 5;
            this.colPaymentDay.Caption = "Ödeme Günü";
            this.colPaymentDay.FieldName = "OdemeGunu";
            this.colPaymentDay.Visible = true;
            this.colPaymentDay.VisibleIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControlStaff);
            this.Name = "FrmPersonelListesi";
            this.Text = "Personel Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStaff)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStaff)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlStaff;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStaff;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editFocusedRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colStaffID;
        private DevExpress.XtraGrid.Columns.GridColumn colTcNo;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthlyWage;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDay;
    }
}
