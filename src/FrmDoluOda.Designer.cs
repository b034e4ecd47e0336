namespace BraroRix {
    partial class FrmDoluOda {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.gridControlRooms = new DevExpress.XtraGrid.GridControl();
            this.gridViewRooms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoomID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaying = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRooms)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRooms
            // 
            this.gridControlRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRooms.MainView = this.gridViewRooms;
            this.gridControlRooms.Name = "gridControlRooms";
            this.gridControlRooms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRooms});
            // 
            // gridViewRooms
            // 
            this.gridViewRooms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoomID,
            this.colRoomName,
            this.colCapacity,
            this.colStaying,
            this.colPrice});
            this.gridViewRooms.GridControl = this.gridControlRooms;
            this.gridViewRooms.Name = "gridViewRooms";
            this.gridViewRooms.OptionsView.ShowFooter = true;
            this.colRoomID.Caption = "OdaID";
            this.colRoomID.FieldName = "OdaID";
            this.colRoomName.Caption = "Oda Adı";
            this.colRoomName.FieldName = "Adi";
            this.colRoomName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Adi", "Kayit Sayisi={0}")});
            this.colRoomName.Visible = true;
            this.colRoomName.VisibleIndex = 0;
            this.colCapacity.Caption = "Kapasite";
            this.colCapacity.FieldName = "Kapasite";
            this.colCapacity.Visible = true;
            this.colCapacity.VisibleIndex = 1;
            this.colStaying.Caption = "Kalan Kişi Sayısı";
            this.colStaying.FieldName = "KalanKisiSayisi";
            this.colStaying.Visible = true;
            this.colStaying.VisibleIndex = 2;
            this.colPrice.Caption = "Fiyat";
            this.colPrice.DisplayFormat.FormatString = "{0:n2} TL";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Fiyat";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            // 
            // FrmDoluOda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.gridControlRooms);
            this.Name = "FrmDoluOda";
            this.Text = "Dolu Odalar";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRooms)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlRooms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRooms;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomID;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomName;
        private DevExpress.XtraGrid.Columns.GridColumn colCapacity;
        private DevExpress.XtraGrid.Columns.GridColumn colStaying;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    }
}
