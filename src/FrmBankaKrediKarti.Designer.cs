namespace BraroRix {
    partial class FrmBankaKrediKarti {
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
            this.lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtLastPaymentDay = new DevExpress.XtraEditors.TextEdit();
            this.txtLimit = new DevExpress.XtraEditors.TextEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCreditCards = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreditCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPaymentDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCreditCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditCards)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.lookUpBankAccount);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.txtLastPaymentDay);
            this.panelControl1.Controls.Add(this.txtLimit);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(800, 115);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Banka Hesabı";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Text = "Kart Adı";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Son Ödeme Günü";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 88);
            this.label4.Text = "Kart Limiti";
            this.lookUpBankAccount.Location = new System.Drawing.Point(110, 7);
            this.lookUpBankAccount.Properties.NullText = "";
            this.lookUpBankAccount.Size = new System.Drawing.Size(220, 20);
            this.txtName.Location = new System.Drawing.Point(110, 33);
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtLastPaymentDay.Location = new System.Drawing.Point(110, 59);
            this.txtLastPaymentDay.Properties.Mask.EditMask = "d";
            this.txtLastPaymentDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLastPaymentDay.Size = new System.Drawing.Size(220, 20);
            this.txtLimit.Location = new System.Drawing.Point(110, 85);
            this.txtLimit.Properties.Mask.EditMask = "n2";
            this.txtLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLimit.Size = new System.Drawing.Size(220, 20);
            this.btnNew.Location = new System.Drawing.Point(350, 7);
            this.btnNew.Size = new System.Drawing.Size(97, 30);
            this.btnNew.Text = "YENİ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(350, 42);
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(350, 77);
            this.btnDelete.Size = new System.Drawing.Size(97, 30);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.gridControlCreditCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCreditCards.MainView = this.gridViewCreditCards;
            this.gridControlCreditCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditCards});
            this.gridViewCreditCards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreditCardID,
            this.colBankAccount,
            this.colName,
            this.colLastPaymentDay,
            this.colLimit});
            this.gridViewCreditCards.GridControl = this.gridControlCreditCards;
            this.gridViewCreditCards.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCreditCards_RowClick);
            this.colCreditCardID.Caption = "KrediKartID";
            this.colCreditCardID.FieldName = "KrediKartID";
            this.colBankAccount.Caption = "Banka Hesabı";
            this.colBankAccount.FieldName = "BankaHesap";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 0;
            this.colName.Caption = "Kart Adı";
            this.colName.FieldName = "Adi";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colLastPaymentDay.Caption = "Son Ödeme Günü";
            this.colLastPaymentDay.FieldName = "SonOdemeGunu";
            this.colLastPaymentDay.Visible = true;
            this.colLastPaymentDay.VisibleIndex = 2;
            this.colLimit.Caption = "Kart Limiti";
            this.colLimit.DisplayFormat.FormatString = "{0:n2} TL";
            this.colLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLimit.FieldName = "KartLimiti";
            this.colLimit.Visible = true;
            this.colLimit.VisibleIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridControlCreditCards);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBankaKrediKarti";
            this.Text = "Kredi Kart İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCreditCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditCards)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtLastPaymentDay;
        private DevExpress.XtraEditors.TextEdit txtLimit;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlCreditCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditCards;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaymentDay;
        private DevExpress.XtraGrid.Columns.GridColumn colLimit;
    }
}
