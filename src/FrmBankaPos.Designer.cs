namespace BraroRix {
    partial class FrmBankaPos {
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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtInstallmentNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtMonthlyRate = new DevExpress.XtraEditors.TextEdit();
            this.btnAddInstallment = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveInstallment = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPosAccounts = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlInstallments = new DevExpress.XtraGrid.GridControl();
            this.gridViewInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstallmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthlyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallments)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.lookUpBankAccount);
            this.panelControl1.Controls.Add(this.txtAccountName);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.txtInstallmentNumber);
            this.panelControl1.Controls.Add(this.txtMonthlyRate);
            this.panelControl1.Controls.Add(this.btnAddInstallment);
            this.panelControl1.Controls.Add(this.btnRemoveInstallment);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 115);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Pos Adı";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Text = "Banka Hesabı";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Hesap Adı";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 88);
            this.label4.Text = "Açıklama";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 10);
            this.label5.Text = "Taksit Sayısı";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 36);
            this.label6.Text = "Aylık Oran (%)";
            this.txtName.Location = new System.Drawing.Point(100, 7);
            this.txtName.Size = new System.Drawing.Size(210, 20);
            this.lookUpBankAccount.Location = new System.Drawing.Point(100, 33);
            this.lookUpBankAccount.Properties.NullText = "";
            this.lookUpBankAccount.Size = new System.Drawing.Size(210, 20);
            this.txtAccountName.Location = new System.Drawing.Point(100, 59);
            this.txtAccountName.Size = new System.Drawing.Size(210, 20);
            this.txtDescription.Location = new System.Drawing.Point(100, 85);
            this.txtDescription.Size = new System.Drawing.Size(210, 22);
            this.txtInstallmentNumber.Location = new System.Drawing.Point(420, 7);
            this.txtInstallmentNumber.Properties.Mask.EditMask = "d";
            this.txtInstallmentNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInstallmentNumber.Size = new System.Drawing.Size(100, 20);
            this.txtMonthlyRate.Location = new System.Drawing.Point(420, 33);
            this.txtMonthlyRate.Properties.Mask.EditMask = "n2";
            this.txtMonthlyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonthlyRate.Size = new System.Drawing.Size(100, 20);
            this.btnAddInstallment.Location = new System.Drawing.Point(330, 60);
            this.btnAddInstallment.Size = new System.Drawing.Size(92, 24);
            this.btnAddInstallment.Text = "Oran Ekle";
            this.btnAddInstallment.Click += new System.EventHandler(this.btnAddInstallment_Click);
            this.btnRemoveInstallment.Location = new System.Drawing.Point(428, 60);
            this.btnRemoveInstallment.Size = new System.Drawing.Size(92, 24);
            this.btnRemoveInstallment.Text = "Oranı Çıkar";
            this.btnRemoveInstallment.Click += new System.EventHandler(this.btnRemoveInstallment_Click);
            this.btnNew.Location = new System.Drawing.Point(550, 7);
            this.btnNew.Size = new System.Drawing.Size(97, 30);
            this.btnNew.Text = "YENİ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(550, 42);
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(550, 77);
            this.btnDelete.Size = new System.Drawing.Size(97, 30);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.gridControlPosAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPosAccounts.MainView = this.gridViewPosAccounts;
            this.gridControlPosAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosAccounts});
            this.gridViewPosAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosID,
            this.colPosName,
            this.colBankAccount,
            this.colAccountName,
            this.colDescription});
            this.gridViewPosAccounts.GridControl = this.gridControlPosAccounts;
            this.gridViewPosAccounts.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPosAccounts_RowClick);
            this.colPosID.Caption = "PosID";
            this.colPosID.FieldName = "PosID";
            this.colPosName.Caption = "Pos Adı";
            this.colPosName.FieldName = "Adi";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 0;
            this.colBankAccount.Caption = "Banka Hesabı";
            this.colBankAccount.FieldName = "BankaHesap";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 1;
            this.colAccountName.Caption = "Hesap Adı";
            this.colAccountName.FieldName = "HesapAdi";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 2;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.gridControlInstallments.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlInstallments.MainView = this.gridViewInstallments;
            this.gridControlInstallments.Size = new System.Drawing.Size(260, 335);
            this.gridControlInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInstallments});
            this.gridViewInstallments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstallmentNumber,
            this.colMonthlyRate});
            this.gridViewInstallments.GridControl = this.gridControlInstallments;
            this.colInstallmentNumber.Caption = "Taksit Sayısı";
            this.colInstallmentNumber.FieldName = "TaksitNo";
            this.colInstallmentNumber.Visible = true;
            this.colInstallmentNumber.VisibleIndex = 0;
            this.colMonthlyRate.Caption = "Aylık Oran";
            this.colMonthlyRate.FieldName = "AylikOran";
            this.colMonthlyRate.Visible = true;
            this.colMonthlyRate.VisibleIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.gridControlPosAccounts);
            this.Controls.Add(this.gridControlInstallments);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBankaPos";
            this.Text = "Pos İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallments)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtInstallmentNumber;
        private DevExpress.XtraEditors.TextEdit txtMonthlyRate;
        private DevExpress.XtraEditors.SimpleButton btnAddInstallment;
        private DevExpress.XtraEditors.SimpleButton btnRemoveInstallment;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlPosAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colPosID;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.GridControl gridControlInstallments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInstallments;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthlyRate;
    }
}
