namespace BraroRix {
    partial class FrmOdaEkle {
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
            this.labelBlockName = new System.Windows.Forms.Label();
            this.labelBlock = new System.Windows.Forms.Label();
            this.labelFloorName = new System.Windows.Forms.Label();
            this.labelFloor = new System.Windows.Forms.Label();
            this.labelRoomName = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.labelCapacity = new System.Windows.Forms.Label();
            this.txtBlockName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpBlock = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFloorName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpFloor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRoomName = new DevExpress.XtraEditors.TextEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtCapacity = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveBlock = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFloor = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewFloor = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFloor = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveRoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewRoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRoom = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlFloors = new DevExpress.XtraGrid.GridControl();
            this.gridViewFloors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFloorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorBlockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlRooms = new DevExpress.XtraGrid.GridControl();
            this.gridViewRooms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoomID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomFloorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaying = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRooms)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelBlockName);
            this.panelControl1.Controls.Add(this.labelBlock);
            this.panelControl1.Controls.Add(this.labelFloorName);
            this.panelControl1.Controls.Add(this.labelFloor);
            this.panelControl1.Controls.Add(this.labelRoomName);
            this.panelControl1.Controls.Add(this.labelPrice);
            this.panelControl1.Controls.Add(this.labelCapacity);
            this.panelControl1.Controls.Add(this.txtBlockName);
            this.panelControl1.Controls.Add(this.lookUpBlock);
            this.panelControl1.Controls.Add(this.txtFloorName);
            this.panelControl1.Controls.Add(this.lookUpFloor);
            this.panelControl1.Controls.Add(this.txtRoomName);
            this.panelControl1.Controls.Add(this.txtPrice);
            this.panelControl1.Controls.Add(this.txtCapacity);
            this.panelControl1.Controls.Add(this.btnSaveBlock);
            this.panelControl1.Controls.Add(this.btnSaveFloor);
            this.panelControl1.Controls.Add(this.btnNewFloor);
            this.panelControl1.Controls.Add(this.btnDeleteFloor);
            this.panelControl1.Controls.Add(this.btnSaveRoom);
            this.panelControl1.Controls.Add(this.btnNewRoom);
            this.panelControl1.Controls.Add(this.btnDeleteRoom);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 134);
            this.labelBlockName.AutoSize = true;
            this.labelBlockName.Location = new System.Drawing.Point(8, 11);
            this.labelBlockName.Text = "Blok Adı";
            this.labelBlock.AutoSize = true;
            this.labelBlock.Location = new System.Drawing.Point(8, 43);
            this.labelBlock.Text = "Blok";
            this.labelFloorName.AutoSize = true;
            this.labelFloorName.Location = new System.Drawing.Point(250, 43);
            this.labelFloorName.Text = "Kat Adı";
            this.labelFloor.AutoSize = true;
            this.labelFloor.Location = new System.Drawing.Point(8, 75);
            this.labelFloor.Text = "Kat";
            this.labelRoomName.AutoSize = true;
            this.labelRoomName.Location = new System.Drawing.Point(250, 75);
            this.labelRoomName.Text = "Oda Adı";
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(8, 107);
            this.labelPrice.Text = "Fiyat";
            this.labelCapacity.AutoSize = true;
            this.labelCapacity.Location = new System.Drawing.Point(250, 107);
            this.labelCapacity.Text = "Kapasite";
            this.txtBlockName.Location = new System.Drawing.Point(80, 8);
            this.txtBlockName.Size = new System.Drawing.Size(150, 20);
            this.lookUpBlock.Location = new System.Drawing.Point(80, 40);
            this.lookUpBlock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBlock.Properties.NullText = "";
            this.lookUpBlock.Size = new System.Drawing.Size(150, 20);
            this.txtFloorName.Location = new System.Drawing.Point(310, 40);
            this.txtFloorName.Size = new System.Drawing.Size(150, 20);
            this.lookUpFloor.Location = new System.Drawing.Point(80, 72);
            this.lookUpFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpFloor.Properties.NullText = "";
            this.lookUpFloor.Size = new System.Drawing.Size(150, 20);
            this.txtRoomName.Location = new System.Drawing.Point(310, 72);
            this.txtRoomName.Size = new System.Drawing.Size(150, 20);
            this.txtPrice.Location = new System.Drawing.Point(80, 104);
            this.txtPrice.Size = new System.Drawing.Size(150, 20);
            this.txtCapacity.Location = new System.Drawing.Point(310, 104);
            this.txtCapacity.Size = new System.Drawing.Size(150, 20);
            this.btnSaveBlock.Location = new System.Drawing.Point(470, 6);
            this.btnSaveBlock.Size = new System.Drawing.Size(95, 24);
            this.btnSaveBlock.Text = "Blok Ekle";
            this.btnSaveBlock.Click += new System.EventHandler(this.btnSaveBlock_Click);
            this.btnSaveFloor.Location = new System.Drawing.Point(470, 38);
            this.btnSaveFloor.Size = new System.Drawing.Size(95, 24);
            this.btnSaveFloor.Text = "Kat Kaydet";
            this.btnSaveFloor.Click += new System.EventHandler(this.btnSaveFloor_Click);
            this.btnNewFloor.Location = new System.Drawing.Point(570, 38);
            this.btnNewFloor.Size = new System.Drawing.Size(95, 24);
            this.btnNewFloor.Text = "Yeni Kat";
            this.btnNewFloor.Click += new System.EventHandler(this.btnNewFloor_Click);
            this.btnDeleteFloor.Location = new System.Drawing.Point(670, 38);
            this.btnDeleteFloor.Size = new System.Drawing.Size(95, 24);
            this.btnDeleteFloor.Text = "Kat Sil";
            this.btnDeleteFloor.Click += new System.EventHandler(this.btnDeleteFloor_Click);
            this.btnSaveRoom.Location = new System.Drawing.Point(470, 70);
            this.btnSaveRoom.Size = new System.Drawing.Size(95, 24);
            this.btnSaveRoom.Text = "Oda Kaydet";
            this.btnSaveRoom.Click += new System.EventHandler(this.btnSaveRoom_Click);
            this.btnNewRoom.Location = new System.Drawing.Point(570, 70);
            this.btnNewRoom.Size = new System.Drawing.Size(95, 24);
            this.btnNewRoom.Text = "Yeni Oda";
            this.btnNewRoom.Click += new System.EventHandler(this.btnNewRoom_Click);
            this.btnDeleteRoom.Location = new System.Drawing.Point(670, 70);
            this.btnDeleteRoom.Size = new System.Drawing.Size(95, 24);
            this.btnDeleteRoom.Text = "Oda Sil";
            this.btnDeleteRoom.Click += new System.EventHandler(this.btnDeleteRoom_Click);
            // 
            // gridControlFloors
            // 
            this.gridControlFloors.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlFloors.MainView = this.gridViewFloors;
            this.gridControlFloors.Name = "gridControlFloors";
            this.gridControlFloors.Size = new System.Drawing.Size(400, 400);
            this.gridControlFloors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFloors});
            // 
            // gridViewFloors
            // 
            this.gridViewFloors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFloorID,
            this.colFloorBlockID,
            this.colFloorName,
            this.colFloorBlock});
            this.gridViewFloors.GridControl = this.gridControlFloors;
            this.gridViewFloors.Name = "gridViewFloors";
            this.gridViewFloors.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFloors_RowClick);
            this.colFloorID.Caption = "KatID";
            this.colFloorID.FieldName = "KatID";
            this.colFloorBlockID.Caption = "BlokID";
            this.colFloorBlockID.FieldName = "BlokID";
            this.colFloorName.Caption = "Kat Adı";
            this.colFloorName.FieldName = "KatAdi";
            this.colFloorName.Visible = true;
            this.colFloorName.VisibleIndex = 0;
            this.colFloorBlock.Caption = "Blok Adı";
            this.colFloorBlock.FieldName = "BlokAdi";
            this.colFloorBlock.Visible = true;
            this.colFloorBlock.VisibleIndex = 1;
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
            this.colRoomFloorID,
            this.colRoomName,
            this.colCapacity,
            this.colStaying,
            this.colPrice});
            this.gridViewRooms.GridControl = this.gridControlRooms;
            this.gridViewRooms.Name = "gridViewRooms";
            this.gridViewRooms.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRooms_RowClick);
            this.colRoomID.Caption = "OdaID";
            this.colRoomID.FieldName = "OdaID";
            this.colRoomFloorID.Caption = "KatID";
            this.colRoomFloorID.FieldName = "KatID";
            this.colRoomName.Caption = "Oda Adı";
            this.colRoomName.FieldName = "Adi";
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
            // FrmOdaEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 534);
            this.Controls.Add(this.gridControlRooms);
            this.Controls.Add(this.gridControlFloors);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOdaEkle";
            this.Text = "Blok / Kat / Oda İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRooms)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelBlockName;
        private System.Windows.Forms.Label labelBlock;
        private System.Windows.Forms.Label labelFloorName;
        private System.Windows.Forms.Label labelFloor;
        private System.Windows.Forms.Label labelRoomName;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.Label labelCapacity;
        private DevExpress.XtraEditors.TextEdit txtBlockName;
        private DevExpress.XtraEditors.LookUpEdit lookUpBlock;
        private DevExpress.XtraEditors.TextEdit txtFloorName;
        private DevExpress.XtraEditors.LookUpEdit lookUpFloor;
        private DevExpress.XtraEditors.TextEdit txtRoomName;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtCapacity;
        private DevExpress.XtraEditors.SimpleButton btnSaveBlock;
        private DevExpress.XtraEditors.SimpleButton btnSaveFloor;
        private DevExpress.XtraEditors.SimpleButton btnNewFloor;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFloor;
        private DevExpress.XtraEditors.SimpleButton btnSaveRoom;
        private DevExpress.XtraEditors.SimpleButton btnNewRoom;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRoom;
        private DevExpress.XtraGrid.GridControl gridControlFloors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFloors;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorID;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorBlockID;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorName;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorBlock;
        private DevExpress.XtraGrid.GridControl gridControlRooms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRooms;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomID;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomFloorID;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomName;
        private DevExpress.XtraGrid.Columns.GridColumn colCapacity;
        private DevExpress.XtraGrid.Columns.GridColumn colStaying;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    }
}
