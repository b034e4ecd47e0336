namespace BraroRix {
    partial class FrmGelirGiderEkle {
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
            this.labelCard = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelRoom = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.lookUpCard = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlTransactions = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelCard);
            this.panelControl1.Controls.Add(this.labelAmount);
            this.panelControl1.Controls.Add(this.labelDate);
            this.panelControl1.Controls.Add(this.labelRoom);
            this.panelControl1.Controls.Add(this.labelDescription);
            this.panelControl1.Controls.Add(this.lookUpCard);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.dateTransactionDate);
            this.panelControl1.Controls.Add(this.lookUpRoom);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 116);
            this.labelCard.AutoSize = true;
            this.labelCard.Location = new System.Drawing.Point(8, 11);
            this.labelCard.Text = "Kart";
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(8, 37);
            this.labelAmount.Text = "Tutar";
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(8, 63);
            this.labelDate.Text = "Tarih";
            this.labelRoom.AutoSize = true;
            this.labelRoom.Location = new System.Drawing.Point(8, 89);
            this.labelRoom.Text = "Oda";
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(320, 11);
            this.labelDescription.Text = "Açıklama";
            this.lookUpCard.Location = new System.Drawing.Point(80, 8);
            this.lookUpCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCard.Properties.NullText = "";
            this.lookUpCard.Size = new System.Drawing.Size(220, 20);
            this.txtAmount.Location = new System.Drawing.Point(80, 34);
            this.txtAmount.Size = new System.Drawing.Size(220, 20);
            this.dateTransactionDate.EditValue = null;
            this.dateTransactionDate.Location = new System.Drawing.Point(80, 60);
            this.dateTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Size = new System.Drawing.Size(220, 20);
            this.lookUpRoom.Location = new System.Drawing.Point(80, 86);
            this.lookUpRoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpRoom.Properties.NullText = "";
            this.lookUpRoom.Size = new System.Drawing.Size(220, 20);
            this.txtDescription.Location = new System.Drawing.Point(380, 8);
            this.txtDescription.Properties.MaxLength = 150;
            this.txtDescription.Size = new System.Drawing.Size(250, 78);
            this.btnSave.Location = new System.Drawing.Point(650, 8);
            this.btnSave.Size = new System.Drawing.Size(95, 24);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnNew.Location = new System.Drawing.Point(650, 36);
            this.btnNew.Size = new System.Drawing.Size(95, 24);
            this.btnNew.Text = "YENİ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnDelete.Location = new System.Drawing.Point(650, 64);
            this.btnDelete.Size = new System.Drawing.Size(95, 24);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControlTransactions
            // 
            this.gridControlTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTransactions.MainView = this.gridViewTransactions;
            this.gridControlTransactions.Name = "gridControlTransactions";
            this.gridControlTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransactions});
            // 
            // gridViewTransactions
            // 
            this.gridViewTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionID,
            this.colCardName,
            this.colAmount,
            this.colDate,
            this.colRoom,
            this.colDescription});
            this.gridViewTransactions.GridControl = this.gridControlTransactions;
            this.gridViewTransactions.Name = "gridViewTransactions";
            this.gridViewTransactions.OptionsView.ShowFooter = true;
            this.gridViewTransactions.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewTransactions_RowClick);
            this.colTransactionID.Caption = "IslemID";
            this.colTransactionID.FieldName = "IslemID";
            this.colCardName.Caption = "Kart";
            this.colCardName.FieldName = "KartAdi";
            this.colCardName.Visible = true;
            this.colCardName.VisibleIndex = 0;
            this.colAmount.Caption = "Tutar";
            this.colAmount.DisplayFormat.FormatString = "{0:n2} TL";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Tutar";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "Top Tutar={0:n2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            this.colDate.Caption = "Tarih";
            this.colDate.FieldName = "IslemTar";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colRoom.Caption = "Oda";
            this.colRoom.FieldName = "Oda";
            this.colRoom.Visible = true;
            this.colRoom.VisibleIndex = 3;
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Aciklama";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            // 
            // FrmGelirGiderEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControlTransactions);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGelirGiderEkle";
            this.Text = "Gelir Ekle";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelCard;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelRoom;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.LookUpEdit lookUpCard;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.DateEdit dateTransactionDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpRoom;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionID;
        private DevExpress.XtraGrid.Columns.GridColumn colCardName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRoom;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
