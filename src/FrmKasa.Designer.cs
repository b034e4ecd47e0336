namespace BraroRix {
    partial class FrmKasa {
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
            this.labelUser = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.labelFinish = new System.Windows.Forms.Label();
            this.lookUpUser = new DevExpress.XtraEditors.LookUpEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateFinish = new DevExpress.XtraEditors.DateEdit();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.gridControlKasa = new DevExpress.XtraGrid.GridControl();
            this.gridViewKasa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransaction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlBankAccounts = new DevExpress.XtraGrid.GridControl();
            this.gridViewBankAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBankAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelUser);
            this.panelControl1.Controls.Add(this.labelStart);
            this.panelControl1.Controls.Add(this.labelFinish);
            this.panelControl1.Controls.Add(this.lookUpUser);
            this.panelControl1.Controls.Add(this.dateStart);
            this.panelControl1.Controls.Add(this.dateFinish);
            this.panelControl1.Controls.Add(this.btnList);
            this.panelControl1.Controls.Add(this.lblIn);
            this.panelControl1.Controls.Add(this.lblOut);
            this.panelControl1.Controls.Add(this.lblBalance);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 64);
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(8, 11);
            this.labelUser.Text = "Kullanıcı";
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(240, 11);
            this.labelStart.Text = "Başlangıç";
            this.labelFinish.AutoSize = true;
            this.labelFinish.Location = new System.Drawing.Point(440, 11);
            this.labelFinish.Text = "Bitiş";
            this.lookUpUser.Location = new System.Drawing.Point(70, 8);
            this.lookUpUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpUser.Properties.NullText = "";
            this.lookUpUser.Size = new System.Drawing.Size(150, 20);
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(300, 8);
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Size = new System.Drawing.Size(120, 20);
            this.dateFinish.EditValue = null;
            this.dateFinish.Location = new System.Drawing.Point(480, 8);
            this.dateFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinish.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinish.Size = new System.Drawing.Size(120, 20);
            this.btnList.Location = new System.Drawing.Point(620, 6);
            this.btnList.Size = new System.Drawing.Size(95, 24);
            this.btnList.Text = "LİSTELE";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(8, 40);
            this.lblIn.Text = "";
            this.lblOut.AutoSize = true;
            this.lblOut.Location = new System.Drawing.Point(240, 40);
            this.lblOut.Text = "";
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(440, 40);
            this.lblBalance.Text = "";
            // 
            // gridControlKasa
            // 
            this.gridControlKasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKasa.MainView = this.gridViewKasa;
            this.gridControlKasa.Name = "gridControlKasa";
            this.gridControlKasa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKasa});
            // 
            // gridViewKasa
            // 
            this.gridViewKasa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colTransaction,
            this.colDescription,
            this.colIn,
            this.colOut});
            this.gridViewKasa.GridControl = this.gridControlKasa;
            this.gridViewKasa.Name = "gridViewKasa";
            this.gridViewKasa.OptionsView.ShowFooter = true;
            this.colDate.Caption = "Tarih";
            this.colDate.FieldName = "Tarih";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colTransaction.Caption = "İşlem";
            this.colTransaction.FieldName = "Islem";
            this.colTransaction.Visible = true;
            this.colTransaction.VisibleIndex = 1;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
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
            // 
            // gridControlBankAccounts
            // 
            this.gridControlBankAccounts.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlBankAccounts.MainView = this.gridViewBankAccounts;
            this.gridControlBankAccounts.Name = "gridControlBankAccounts";
            this.gridControlBankAccounts.Size = new System.Drawing.Size(350, 400);
            this.gridControlBankAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBankAccounts});
            // 
            // gridViewBankAccounts
            // 
            this.gridViewBankAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBankAccountID,
            this.colBankAccount,
            this.colBalance});
            this.gridViewBankAccounts.GridControl = this.gridControlBankAccounts;
            this.gridViewBankAccounts.Name = "gridViewBankAccounts";
            this.gridViewBankAccounts.OptionsView.ShowFooter = true;
            this.colBankAccountID.Caption = "BankaHesapID";
            this.colBankAccountID.FieldName = "BankaHesapID";
            this.colBankAccount.Caption = "Banka Hesabı";
            this.colBankAccount.FieldName = "Adi";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 0;
            this.colBalance.Caption = "Bakiye";
            this.colBalance.DisplayFormat.FormatString = "{0:n2} TL";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance.FieldName = "Bakiye";
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bakiye", "{0:n2}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 1;
            // 
            // FrmKasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 540);
            this.Controls.Add(this.gridControlKasa);
            this.Controls.Add(this.gridControlBankAccounts);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmKasa";
            this.Text = "Genel Kasa";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankAccounts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelFinish;
        private DevExpress.XtraEditors.LookUpEdit lookUpUser;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateFinish;
        private DevExpress.XtraEditors.SimpleButton btnList;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblBalance;
        private DevExpress.XtraGrid.GridControl gridControlKasa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKasa;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransaction;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIn;
        private DevExpress.XtraGrid.Columns.GridColumn colOut;
        private DevExpress.XtraGrid.GridControl gridControlBankAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBankAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
    }
}
