namespace BraroRix {
    partial class FrmTahsilatListesi {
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
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dateFinish = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lookUpUser = new DevExpress.XtraEditors.LookUpEdit();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCollections = new DevExpress.XtraGrid.GridControl();
            this.gridViewCollections = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCollections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCollections)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.dateStart);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.dateFinish);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.lookUpUser);
            this.panelControl1.Controls.Add(this.btnList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Text = "Başlangıç";
            this.dateStart.Location = new System.Drawing.Point(70, 10);
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Size = new System.Drawing.Size(120, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 13);
            this.label2.Text = "Bitiş";
            this.dateFinish.Location = new System.Drawing.Point(240, 10);
            this.dateFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinish.Size = new System.Drawing.Size(120, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 13);
            this.label3.Text = "Kullanıcı";
            this.lookUpUser.Location = new System.Drawing.Point(430, 10);
            this.lookUpUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpUser.Size = new System.Drawing.Size(120, 20);
            // 
            // btnList
            // 
            this.btnList.Location = new System.Drawing.Point(570, 8);
            this.btnList.Size = new System.Drawing.Size(90, 24);
            this.btnList.Text = "LİSTELE";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // gridControlCollections
            // 
            this.gridControlCollections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCollections.MainView = this.gridViewCollections;
            this.gridControlCollections.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCollections});
            // 
            // gridViewCollections
            // 
            this.gridViewCollections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colStudent,
            this.colTcNo,
            this.colVoucherNo,
            this.colPaymentType,
            this.colPaymentDate,
            this.colPaymentTime,
            this.colUser,
            this.colAmount});
            this.gridViewCollections.GridControl = this.gridControlCollections;
            this.gridViewCollections.OptionsView.ShowFooter = true;
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "No";
            this.colRowNo.FieldName = "SiraNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 0;
            // 
            // colStudent
            // 
            this.colStudent.Caption = "Öğrenci";
            this.colStudent.FieldName = "Ogrenci";
            this.colStudent.Visible = true;
            this.colStudent.VisibleIndex = 1;
            // 
            // colTcNo
            // 
            this.colTcNo.Caption = "TC";
            this.colTcNo.FieldName = "TCNo";
            this.colTcNo.Visible = true;
            this.colTcNo.VisibleIndex = 2;
            // 
            // colVoucherNo
            // 
            this.colVoucherNo.Caption = "Fiş No";
            this.colVoucherNo.FieldName = "FisNo";
            this.colVoucherNo.Visible = true;
            this.colVoucherNo.VisibleIndex = 3;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "Ödeme Türü";
            this.colPaymentType.FieldName = "OdemeTuru";
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 4;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.Caption = "Ödeme Tar";
            this.colPaymentDate.FieldName = "OdemeTar";
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 5;
            // 
            // colPaymentTime
            // 
            this.colPaymentTime.Caption = "Saat";
            this.colPaymentTime.FieldName = "OdemeSaat";
            this.colPaymentTime.Visible = true;
            this.colPaymentTime.VisibleIndex = 6;
            // 
            // colUser
            // 
            this.colUser.Caption = "Tahsilat Yapan";
            this.colUser.FieldName = "TahsilatYapanKullanici";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 7;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Tutar";
            this.colAmount.DisplayFormat.FormatString = "{0:n2} TL";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Alacak";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "Toplam={0:n2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            // 
            // FrmTahsilatListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControlCollections);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTahsilatListesi";
            this.Text = "Tahsilat Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCollections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCollections)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dateFinish;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit lookUpUser;
        private DevExpress.XtraEditors.SimpleButton btnList;
        private DevExpress.XtraGrid.GridControl gridControlCollections;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCollections;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStudent;
        private DevExpress.XtraGrid.Columns.GridColumn colTcNo;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    }
}
