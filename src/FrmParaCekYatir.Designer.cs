namespace BraroRix {
    partial class FrmParaCekYatir {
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
            this.label6 = new System.Windows.Forms.Label();
            this.lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpTransactionType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateFinish = new DevExpress.XtraEditors.DateEdit();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBankTransactions = new DevExpress.XtraGrid.GridControl();
            this.gridViewBankTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankTransactions)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.lookUpBankAccount);
            this.panelControl1.Controls.Add(this.lookUpTransactionType);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.dateTransactionDate);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.dateStart);
            this.panelControl1.Controls.Add(this.dateFinish);
            this.panelControl1.Controls.Add(this.btnList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 120);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Banka Hesabı";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Text = "İşlem Türü";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Tutar";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 88);
            this.label4.Text = "İşlem Tarihi";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 10);
            this.label5.Text = "Açıklama";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(560, 88);
            this.label6.Text = "Rapor Tarihleri";
            this.lookUpBankAccount.Location = new System.Drawing.Point(100, 7);
            this.lookUpBankAccount.Properties.NullText = "";
            this.lookUpBankAccount.Size = new System.Drawing.Size(210, 20);
            this.lookUpTransactionType.Location = new System.Drawing.Point(100, 33);
            this.lookUpTransactionType.Properties.NullText = "";
            this.lookUpTransactionType.Size = new System.Drawing.Size(210, 20);
            this.txtAmount.Location = new System.Drawing.Point(100, 59);
            this.txtAmount.Properties.Mask.EditMask = "n2";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(210, 20);
            this.dateTransactionDate.Location = new System.Drawing.Point(100, 85);
            this.dateTransactionDate.Size = new System.Drawing.Size(210, 20);
            this.txtDescription.Location = new System.Drawing.Point(400, 7);
            this.txtDescription.Size = new System.Drawing.Size(260, 72);
            this.btnSave.Location = new System.Drawing.Point(680, 7);
            this.btnSave.Size = new System.Drawing.Size(97, 40);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dateStart.Location = new System.Drawing.Point(650, 85);
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.dateFinish.Location = new System.Drawing.Point(755, 85);
            this.dateFinish.Size = new System.Drawing.Size(100, 20);
            this.btnList.Location = new System.Drawing.Point(860, 83);
            this.btnList.Size = new System.Drawing.Size(70, 24);
            this.btnList.Text = "Listele";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            this.gridControlBankTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBankTransactions.MainView = this.gridViewBankTransactions;
            this.gridControlBankTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBankTransactions});
            this.gridViewBankTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionDate,
            this.colBankAccount,
            this.colTransactionType,
            this.colIn,
            this.colOut,
            this.colDescription});
            this.gridViewBankTransactions.GridControl = this.gridControlBankTransactions;
            this.gridViewBankTransactions.OptionsView.ShowFooter = true;
            this.colTransactionDate.Caption = "İşlem Tarihi";
            this.colTransactionDate.FieldName = "IslemTar";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 0;
            this.colBankAccount.Caption = "Banka Hesabı";
            this.colBankAccount.FieldName = "BankaHesap";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 1;
            this.colTransactionType.Caption = "İşlem Türü";
            this.colTransactionType.FieldName = "IslemTuru";
            this.colTransactionType.Visible = true;
            this.colTransactionType.VisibleIndex = 2;
            this.colIn.Caption = "Giriş";
            this.colIn.DisplayFormat.FormatString = "{0:n2} TL";
            this.colIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIn.FieldName = "Giris";
            this.colIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Giris", "{0:n2}")});
            this.colIn.Visible = true;
            this.colIn.VisibleIndex = 3;
            this.colOut.Caption = "Çıkış";
            this.colOut.DisplayFormat.FormatString = "{0:n2} TL";
            this.colOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOut.FieldName = "Cikis";
            this.colOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cikis", "{0:n2}")});
            this.colOut.Visible = true;
            this.colOut.VisibleIndex = 4;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 500);
            this.Controls.Add(this.gridControlBankTransactions);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmParaCekYatir";
            this.Text = "Para Çek-Yatır";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankTransactions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private DevExpress.XtraEditors.LookUpEdit lookUpTransactionType;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.DateEdit dateTransactionDate;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateFinish;
        private DevExpress.XtraEditors.SimpleButton btnList;
        private DevExpress.XtraGrid.GridControl gridControlBankTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBankTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colIn;
        private DevExpress.XtraGrid.Columns.GridColumn colOut;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
