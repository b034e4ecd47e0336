namespace BraroRix {
    partial class FrmBankaHesabi {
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
            this.lookUpBank = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.txtBranchNo = new DevExpress.XtraEditors.TextEdit();
            this.txtIban = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBankAccounts = new DevExpress.XtraGrid.GridControl();
            this.gridViewBankAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBankAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankAccounts)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.lookUpBank);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.txtAccountNo);
            this.panelControl1.Controls.Add(this.txtBranchNo);
            this.panelControl1.Controls.Add(this.txtIban);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 110);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Banka";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Text = "Hesap Adı";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Hesap No";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 10);
            this.label4.Text = "Şube No";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 36);
            this.label5.Text = "IBAN";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(300, 62);
            this.label6.Text = "Açıklama";
            this.lookUpBank.Location = new System.Drawing.Point(80, 7);
            this.lookUpBank.Properties.NullText = "";
            this.lookUpBank.Size = new System.Drawing.Size(200, 20);
            this.txtName.Location = new System.Drawing.Point(80, 33);
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtAccountNo.Location = new System.Drawing.Point(80, 59);
            this.txtAccountNo.Size = new System.Drawing.Size(200, 20);
            this.txtBranchNo.Location = new System.Drawing.Point(360, 7);
            this.txtBranchNo.Size = new System.Drawing.Size(220, 20);
            this.txtIban.Location = new System.Drawing.Point(360, 33);
            this.txtIban.Size = new System.Drawing.Size(220, 20);
            this.txtDescription.Location = new System.Drawing.Point(360, 59);
            this.txtDescription.Size = new System.Drawing.Size(220, 44);
            this.btnNew.Location = new System.Drawing.Point(600, 7);
            this.btnNew.Size = new System.Drawing.Size(97, 30);
            this.btnNew.Text = "YENİ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(600, 40);
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(600, 73);
            this.btnDelete.Size = new System.Drawing.Size(97, 30);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.gridControlBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBankAccounts.MainView = this.gridViewBankAccounts;
            this.gridControlBankAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBankAccounts});
            this.gridViewBankAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBankAccountID,
            this.colBank,
            this.colName,
            this.colAccountNo,
            this.colBranchNo,
            this.colIban,
            this.colDescription});
            this.gridViewBankAccounts.GridControl = this.gridControlBankAccounts;
            this.gridViewBankAccounts.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBankAccounts_RowClick);
            this.colBankAccountID.Caption = "BankaHesapID";
            this.colBankAccountID.FieldName = "BankaHesapID";
            this.colBank.Caption = "Banka";
            this.colBank.FieldName = "Banka";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 0;
            this.colName.Caption = "Hesap Adı";
            this.colName.FieldName = "Adi";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colAccountNo.Caption = "Hesap No";
            this.colAccountNo.FieldName = "HesapNo";
            this.colAccountNo.Visible = true;
            this.colAccountNo.VisibleIndex = 2;
            this.colBranchNo.Caption = "Şube No";
            this.colBranchNo.FieldName = "SubeNo";
            this.colBranchNo.Visible = true;
            this.colBranchNo.VisibleIndex = 3;
            this.colIban.Caption = "IBAN";
            this.colIban.FieldName = "IBAN";
            this.colIban.Visible = true;
            this.colIban.VisibleIndex = 4;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControlBankAccounts);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBankaHesabi";
            this.Text = "Banka Hesap İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankAccounts)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit lookUpBank;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.TextEdit txtBranchNo;
        private DevExpress.XtraEditors.TextEdit txtIban;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlBankAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBankAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIban;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
