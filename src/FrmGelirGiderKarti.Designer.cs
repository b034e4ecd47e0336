namespace BraroRix {
    partial class FrmGelirGiderKarti {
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
            this.labelCardName = new System.Windows.Forms.Label();
            this.txtCardName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCards = new DevExpress.XtraGrid.GridControl();
            this.gridViewCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCards)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelCardName);
            this.panelControl1.Controls.Add(this.txtCardName);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 38);
            this.labelCardName.AutoSize = true;
            this.labelCardName.Location = new System.Drawing.Point(8, 11);
            this.labelCardName.Text = "Kart Adı";
            this.txtCardName.Location = new System.Drawing.Point(80, 8);
            this.txtCardName.Size = new System.Drawing.Size(200, 20);
            this.btnSave.Location = new System.Drawing.Point(290, 6);
            this.btnSave.Size = new System.Drawing.Size(95, 24);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(390, 6);
            this.btnDelete.Size = new System.Drawing.Size(95, 24);
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControlCards
            // 
            this.gridControlCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCards.MainView = this.gridViewCards;
            this.gridControlCards.Name = "gridControlCards";
            this.gridControlCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCards});
            // 
            // gridViewCards
            // 
            this.gridViewCards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCardID,
            this.colCardName,
            this.colDeleted});
            this.gridViewCards.GridControl = this.gridControlCards;
            this.gridViewCards.Name = "gridViewCards";
            this.colCardID.Caption = "GelirGiderKartID";
            this.colCardID.FieldName = "GelirGiderKartID";
            this.colCardName.Caption = "Kart Adı";
            this.colCardName.FieldName = "KartAdi";
            this.colCardName.Visible = true;
            this.colCardName.VisibleIndex = 0;
            this.colDeleted.Caption = "Silindi";
            this.colDeleted.FieldName = "SilindiMi";
            this.colDeleted.Visible = true;
            this.colDeleted.VisibleIndex = 1;
            // 
            // FrmGelirGiderKarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.gridControlCards);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGelirGiderKarti";
            this.Text = "Gelir Kartı Tanımla";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCards)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelCardName;
        private DevExpress.XtraEditors.TextEdit txtCardName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCards;
        private DevExpress.XtraGrid.Columns.GridColumn colCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colCardName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
    }
}
