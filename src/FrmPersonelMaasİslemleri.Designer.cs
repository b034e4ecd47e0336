namespace BraroRix {
    partial class FrmPersonelMaasİslemleri {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lookUpStaff = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpTransactionType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTime = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSalary = new DevExpress.XtraGrid.GridControl();
            this.gridViewSalary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalaryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalary)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.lookUpStaff);
            this.panelControl1.Controls.Add(this.lookUpTransactionType);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.dateTransactionDate);
            this.panelControl1.Controls.Add(this.txtTime);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 115);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Personel";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Text = "İşlem Türü";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Tutar";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 88);
            this.label4.Text = "Tarih / Saat";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 10);
            this.label5.Text = "Açıklama";
            this.lookUpStaff.Location = new System.Drawing.Point(100, 7);
            this.lookUpStaff.Properties.NullText = "";
            this.lookUpStaff.Size = new System.Drawing.Size(210, 20);
            this.lookUpTransactionType.Location = new System.Drawing.Point(100, 33);
            this.lookUpTransactionType.Properties.NullText = "";
            this.lookUpTransactionType.Size = new System.Drawing.Size(210, 20);
            this.txtAmount.Location = new System.Drawing.Point(100, 59);
            this.txtAmount.Properties.Mask.EditMask = "n2";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(210, 20);
            this.dateTransactionDate.Location = new System.Drawing.Point(100, 85);
            this.dateTransactionDate.Size = new System.Drawing.Size(140, 20);
            this.txtTime.Location = new System.Drawing.Point(250, 85);
            this.txtTime.Size = new System.Drawing.Size(60, 20);
            this.txtDescription.Location = new System.Drawing.Point(400, 7);
            this.txtDescription.Size = new System.Drawing.Size(260, 98);
            this.btnSave.Location = new System.Drawing.Point(680, 7);
            this.btnSave.Size = new System.Drawing.Size(97, 40);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(680, 65);
            this.btnDelete.Size = new System.Drawing.Size(97, 40);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.gridControlSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSalary.MainView = this.gridViewSalary;
            this.gridControlSalary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSalary});
            this.gridViewSalary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryID,
            this.colStaff,
            this.colTransactionType,
            this.colReceivable,
            this.colDebt,
            this.colTransactionDate,
            this.colTime,
            this.colDescription});
            this.gridViewSalary.GridControl = this.gridControlSalary;
            this.gridViewSalary.OptionsView.ShowFooter = true;
            this.colSalaryID.Caption = "MaasIslemID";
            this.colSalaryID.FieldName = "MaasIslemID";
            this.colStaff.Caption = "Personel";
            this.colStaff.FieldName = "Personel";
            this.colStaff.Visible = true;
            this.colStaff.VisibleIndex = 0;
            this.colTransactionType.Caption = "İşlem Türü";
            this.colTransactionType.FieldName = "IslemTuru";
            this.colTransactionType.Visible = true;
            this.colTransactionType.VisibleIndex = 1;
            this.colReceivable.Caption = "Alacak";
            this.colReceivable.DisplayFormat.FormatString = "{0:n2} TL";
            this.colReceivable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReceivable.FieldName = "Alacak";
            this.colReceivable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "{0:n2}")});
            this.colReceivable.Visible = true;
            this.colReceivable.VisibleIndex = 2;
            this.colDebt.Caption = "Borç";
            this.colDebt.DisplayFormat.FormatString = "{0:n2} TL";
            this.colDebt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDebt.FieldName = "Borc";
            this.colDebt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "{0:n2}")});
            this.colDebt.Visible = true;
            this.colDebt.VisibleIndex = 3;
            this.colTransactionDate.Caption = "Tarih";
            this.colTransactionDate.FieldName = "IslemTar";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 4;
            this.colTime.Caption = "Saat";
            this.colTime.FieldName = "IslemSaat";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 5;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControlSalary);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPersonelMaasİslemleri";
            this.Text = "Maaş İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalary)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit lookUpStaff;
        private DevExpress.XtraEditors.LookUpEdit lookUpTransactionType;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.DateEdit dateTransactionDate;
        private DevExpress.XtraEditors.TextEdit txtTime;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlSalary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryID;
        private DevExpress.XtraGrid.Columns.GridColumn colStaff;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivable;
        private DevExpress.XtraGrid.Columns.GridColumn colDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
