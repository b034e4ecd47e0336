namespace BraroRix {
    partial class FrmOgrenciEkle {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelControlStudent = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTcNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSurname = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lookUpGender = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.dateBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDeposit = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtZimmet = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFatherName = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFatherPhone = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMotherName = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMotherPhone = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRelatedName = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRelatedPhone = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRelatedEMail = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIllnesses = new DevExpress.XtraEditors.MemoEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.lookUpIl = new DevExpress.XtraEditors.LookUpEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.lookUpIlce = new DevExpress.XtraEditors.LookUpEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAddress = new DevExpress.XtraEditors.MemoEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.lookUpBlock = new DevExpress.XtraEditors.LookUpEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.lookUpRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.dateEntry = new DevExpress.XtraEditors.DateEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.dateExit = new DevExpress.XtraEditors.DateEdit();
            this.panelControlCollection = new DevExpress.XtraEditors.PanelControl();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.lookUpPaymentType = new DevExpress.XtraEditors.LookUpEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.dateCollection = new DevExpress.XtraEditors.DateEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCollectionDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddIlce = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollect = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlInstallments = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cancelCollectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteInstallmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstallmentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallmentNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallmentDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallments)).BeginInit();
            this.panelControlStudent.SuspendLayout();
            this.panelControlCollection.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlStudent
            // 
            this.panelControlStudent.Controls.Add(this.label1);
            this.panelControlStudent.Controls.Add(this.txtTcNo);
            this.panelControlStudent.Controls.Add(this.label2);
            this.panelControlStudent.Controls.Add(this.txtCardNo);
            this.panelControlStudent.Controls.Add(this.label3);
            this.panelControlStudent.Controls.Add(this.txtName);
            this.panelControlStudent.Controls.Add(this.label4);
            this.panelControlStudent.Controls.Add(this.txtSurname);
            this.panelControlStudent.Controls.Add(this.label5);
            this.panelControlStudent.Controls.Add(this.lookUpGender);
            this.panelControlStudent.Controls.Add(this.label6);
            this.panelControlStudent.Controls.Add(this.dateBirthDate);
            this.panelControlStudent.Controls.Add(this.label7);
            this.panelControlStudent.Controls.Add(this.txtPhone);
            this.panelControlStudent.Controls.Add(this.label8);
            this.panelControlStudent.Controls.Add(this.txtEMail);
            this.panelControlStudent.Controls.Add(this.label9);
            this.panelControlStudent.Controls.Add(this.txtDeposit);
            this.panelControlStudent.Controls.Add(this.label10);
            this.panelControlStudent.Controls.Add(this.txtZimmet);
            this.panelControlStudent.Controls.Add(this.label11);
            this.panelControlStudent.Controls.Add(this.txtFatherName);
            this.panelControlStudent.Controls.Add(this.label12);
            this.panelControlStudent.Controls.Add(this.txtFatherPhone);
            this.panelControlStudent.Controls.Add(this.label13);
            this.panelControlStudent.Controls.Add(this.txtMotherName);
            this.panelControlStudent.Controls.Add(this.label14);
            this.panelControlStudent.Controls.Add(this.txtMotherPhone);
            this.panelControlStudent.Controls.Add(this.label15);
            this.panelControlStudent.Controls.Add(this.txtRelatedName);
            this.panelControlStudent.Controls.Add(this.label16);
            this.panelControlStudent.Controls.Add(this.txtRelatedPhone);
            this.panelControlStudent.Controls.Add(this.label17);
            this.panelControlStudent.Controls.Add(this.txtRelatedEMail);
            this.panelControlStudent.Controls.Add(this.label18);
            this.panelControlStudent.Controls.Add(this.txtDescription);
            this.panelControlStudent.Controls.Add(this.label19);
            this.panelControlStudent.Controls.Add(this.txtIllnesses);
            this.panelControlStudent.Controls.Add(this.label20);
            this.panelControlStudent.Controls.Add(this.lookUpIl);
            this.panelControlStudent.Controls.Add(this.label21);
            this.panelControlStudent.Controls.Add(this.lookUpIlce);
            this.panelControlStudent.Controls.Add(this.btnAddIlce);
            this.panelControlStudent.Controls.Add(this.label22);
            this.panelControlStudent.Controls.Add(this.txtAddress);
            this.panelControlStudent.Controls.Add(this.label23);
            this.panelControlStudent.Controls.Add(this.lookUpBlock);
            this.panelControlStudent.Controls.Add(this.label24);
            this.panelControlStudent.Controls.Add(this.lookUpRoom);
            this.panelControlStudent.Controls.Add(this.label25);
            this.panelControlStudent.Controls.Add(this.dateEntry);
            this.panelControlStudent.Controls.Add(this.label26);
            this.panelControlStudent.Controls.Add(this.dateExit);
            this.panelControlStudent.Controls.Add(this.btnSave);
            this.panelControlStudent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlStudent.Size = new System.Drawing.Size(870, 300);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Text = "TC No";
            this.txtTcNo.Location = new System.Drawing.Point(100, 8);
            this.txtTcNo.Size = new System.Drawing.Size(170, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Text = "Kart No";
            this.txtCardNo.Location = new System.Drawing.Point(100, 34);
            this.txtCardNo.Size = new System.Drawing.Size(170, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 63);
            this.label3.Text = "Adı";
            this.txtName.Location = new System.Drawing.Point(100, 60);
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 89);
            this.label4.Text = "Soyadı";
            this.txtSurname.Location = new System.Drawing.Point(100, 86);
            this.txtSurname.Size = new System.Drawing.Size(170, 20);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 115);
            this.label5.Text = "Cinsiyet";
            this.lookUpGender.Location = new System.Drawing.Point(100, 112);
            this.lookUpGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpGender.Size = new System.Drawing.Size(170, 20);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 141);
            this.label6.Text = "Doğum Tarihi";
            this.dateBirthDate.Location = new System.Drawing.Point(100, 138);
            this.dateBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate.Size = new System.Drawing.Size(170, 20);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 167);
            this.label7.Text = "Telefon";
            this.txtPhone.Location = new System.Drawing.Point(100, 164);
            this.txtPhone.Size = new System.Drawing.Size(170, 20);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 193);
            this.label8.Text = "E-Posta";
            this.txtEMail.Location = new System.Drawing.Point(100, 190);
            this.txtEMail.Size = new System.Drawing.Size(170, 20);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 219);
            this.label9.Text = "Depozit";
            this.txtDeposit.Location = new System.Drawing.Point(100, 216);
            this.txtDeposit.Size = new System.Drawing.Size(170, 20);
            this.txtDeposit.Properties.Mask.EditMask = "n2";
            this.txtDeposit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 245);
            this.label10.Text = "Zimmet";
            this.txtZimmet.Location = new System.Drawing.Point(100, 242);
            this.txtZimmet.Size = new System.Drawing.Size(170, 20);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 11);
            this.label11.Text = "Baba Adı";
            this.txtFatherName.Location = new System.Drawing.Point(400, 8);
            this.txtFatherName.Size = new System.Drawing.Size(170, 20);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 37);
            this.label12.Text = "Baba Tel";
            this.txtFatherPhone.Location = new System.Drawing.Point(400, 34);
            this.txtFatherPhone.Size = new System.Drawing.Size(170, 20);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(290, 63);
            this.label13.Text = "Anne Adı";
            this.txtMotherName.Location = new System.Drawing.Point(400, 60);
            this.txtMotherName.Size = new System.Drawing.Size(170, 20);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(290, 89);
            this.label14.Text = "Anne Tel";
            this.txtMotherPhone.Location = new System.Drawing.Point(400, 86);
            this.txtMotherPhone.Size = new System.Drawing.Size(170, 20);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 115);
            this.label15.Text = "İlgili Kişi";
            this.txtRelatedName.Location = new System.Drawing.Point(400, 112);
            this.txtRelatedName.Size = new System.Drawing.Size(170, 20);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(290, 141);
            this.label16.Text = "İlgili Kişi Tel";
            this.txtRelatedPhone.Location = new System.Drawing.Point(400, 138);
            this.txtRelatedPhone.Size = new System.Drawing.Size(170, 20);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(290, 167);
            this.label17.Text = "İlgili Kişi E-Posta";
            this.txtRelatedEMail.Location = new System.Drawing.Point(400, 164);
            this.txtRelatedEMail.Size = new System.Drawing.Size(170, 20);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(290, 193);
            this.label18.Text = "Açıklama";
            this.txtDescription.Location = new System.Drawing.Point(400, 190);
            this.txtDescription.Size = new System.Drawing.Size(170, 46);
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(290, 245);
            this.label19.Text = "Rahatsızlıklar";
            this.txtIllnesses.Location = new System.Drawing.Point(400, 242);
            this.txtIllnesses.Size = new System.Drawing.Size(170, 46);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(590, 11);
            this.label20.Text = "İl";
            this.lookUpIl.Location = new System.Drawing.Point(680, 8);
            this.lookUpIl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpIl.Size = new System.Drawing.Size(170, 20);
            this.lookUpIl.EditValueChanged += new System.EventHandler(this.lookUpIl_EditValueChanged);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(590, 37);
            this.label21.Text = "İlçe";
            this.lookUpIlce.Location = new System.Drawing.Point(680, 34);
            this.lookUpIlce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpIlce.Size = new System.Drawing.Size(142, 20);
            this.btnAddIlce.Location = new System.Drawing.Point(824, 33);
            this.btnAddIlce.Size = new System.Drawing.Size(26, 22);
            this.btnAddIlce.Text = "+";
            this.btnAddIlce.Click += new System.EventHandler(this.btnAddIlce_Click);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(590, 63);
            this.label22.Text = "Adres";
            this.txtAddress.Location = new System.Drawing.Point(680, 60);
            this.txtAddress.Size = new System.Drawing.Size(170, 46);
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(590, 115);
            this.label23.Text = "Blok";
            this.lookUpBlock.Location = new System.Drawing.Point(680, 112);
            this.lookUpBlock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBlock.Size = new System.Drawing.Size(170, 20);
            this.lookUpBlock.EditValueChanged += new System.EventHandler(this.lookUpBlock_EditValueChanged);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(590, 141);
            this.label24.Text = "Oda";
            this.lookUpRoom.Location = new System.Drawing.Point(680, 138);
            this.lookUpRoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpRoom.Size = new System.Drawing.Size(170, 20);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(590, 167);
            this.label25.Text = "Giriş Tarihi";
            this.dateEntry.Location = new System.Drawing.Point(680, 164);
            this.dateEntry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEntry.Size = new System.Drawing.Size(170, 20);
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(590, 193);
            this.label26.Text = "Çıkış Tarihi";
            this.dateExit.Location = new System.Drawing.Point(680, 190);
            this.dateExit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExit.Size = new System.Drawing.Size(170, 20);
            // 
            // panelControlCollection
            // 
            this.panelControlCollection.Controls.Add(this.label27);
            this.panelControlCollection.Controls.Add(this.txtAmount);
            this.panelControlCollection.Controls.Add(this.label28);
            this.panelControlCollection.Controls.Add(this.lookUpPaymentType);
            this.panelControlCollection.Controls.Add(this.label29);
            this.panelControlCollection.Controls.Add(this.lookUpBankAccount);
            this.panelControlCollection.Controls.Add(this.label30);
            this.panelControlCollection.Controls.Add(this.dateCollection);
            this.panelControlCollection.Controls.Add(this.label31);
            this.panelControlCollection.Controls.Add(this.txtCollectionDescription);
            this.panelControlCollection.Controls.Add(this.btnCollect);
            this.panelControlCollection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlCollection.Size = new System.Drawing.Size(870, 62);
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 11);
            this.label27.Text = "Tutar";
            this.txtAmount.Location = new System.Drawing.Point(100, 8);
            this.txtAmount.Size = new System.Drawing.Size(170, 20);
            this.txtAmount.Properties.Mask.EditMask = "n2";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(290, 11);
            this.label28.Text = "Ödeme Türü";
            this.lookUpPaymentType.Location = new System.Drawing.Point(400, 8);
            this.lookUpPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPaymentType.Size = new System.Drawing.Size(170, 20);
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(590, 11);
            this.label29.Text = "Banka Hesabı";
            this.lookUpBankAccount.Location = new System.Drawing.Point(680, 8);
            this.lookUpBankAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBankAccount.Size = new System.Drawing.Size(170, 20);
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 37);
            this.label30.Text = "Tarih";
            this.dateCollection.Location = new System.Drawing.Point(100, 34);
            this.dateCollection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCollection.Size = new System.Drawing.Size(170, 20);
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(290, 37);
            this.label31.Text = "Açıklama";
            this.txtCollectionDescription.Location = new System.Drawing.Point(400, 34);
            this.txtCollectionDescription.Size = new System.Drawing.Size(360, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(680, 242);
            this.btnSave.Size = new System.Drawing.Size(170, 40);
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCollect
            // 
            this.btnCollect.Location = new System.Drawing.Point(770, 31);
            this.btnCollect.Size = new System.Drawing.Size(80, 24);
            this.btnCollect.Text = "TAHSİL ET";
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // gridControlInstallments
            // 
            this.gridControlInstallments.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInstallments.MainView = this.gridViewInstallments;
            this.gridControlInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInstallments});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelCollectionToolStripMenuItem,
            this.deleteInstallmentToolStripMenuItem});
            // 
            // cancelCollectionToolStripMenuItem
            // 
            this.cancelCollectionToolStripMenuItem.Text = "Tahsilatı İptal Et";
            this.cancelCollectionToolStripMenuItem.Click += new System.EventHandler(this.cancelCollectionToolStripMenuItem_Click);
            // 
            // deleteInstallmentToolStripMenuItem
            // 
            this.deleteInstallmentToolStripMenuItem.Text = "Taksiti Sil";
            this.deleteInstallmentToolStripMenuItem.Click += new System.EventHandler(this.deleteInstallmentToolStripMenuItem_Click);
            // 
            // gridViewInstallments
            // 
            this.gridViewInstallments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstallmentID,
            this.colInstallmentNo,
            this.colDueDate,
            this.colDebt,
            this.colPaid,
            this.colPaymentType,
            this.colPaymentDate,
            this.colVoucherNo,
            this.colInstallmentDescription});
            this.gridViewInstallments.GridControl = this.gridControlInstallments;
            this.gridViewInstallments.OptionsView.ShowFooter = true;
            this.gridViewInstallments.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewInstallments_RowUpdated);
            // 
            // colInstallmentID
            // 
            this.colInstallmentID.Caption = "TaksitID";
            this.colInstallmentID.FieldName = "TaksitID";
            this.colInstallmentID.OptionsColumn.AllowEdit = false;
            // 
            // colInstallmentNo
            // 
            this.colInstallmentNo.Caption = "Taksit No";
            this.colInstallmentNo.FieldName = "TaksitNo";
            this.colInstallmentNo.Visible = true;
            this.colInstallmentNo.VisibleIndex = 0;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Vade Tar";
            this.colDueDate.FieldName = "VadeTar";
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 1;
            // 
            // colDebt
            // 
            this.colDebt.Caption = "Borç";
            this.colDebt.DisplayFormat.FormatString = "{0:n2} TL";
            this.colDebt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDebt.FieldName = "Borc";
            this.colDebt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "{0:n2}")});
            this.colDebt.Visible = true;
            this.colDebt.VisibleIndex = 2;
            // 
            // colPaid
            // 
            this.colPaid.Caption = "Ödenen";
            this.colPaid.DisplayFormat.FormatString = "{0:n2} TL";
            this.colPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPaid.FieldName = "Alacak";
            this.colPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "{0:n2}")});
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 3;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "Ödeme Türü";
            this.colPaymentType.FieldName = "OdemeTur";
            this.colPaymentType.OptionsColumn.AllowEdit = false;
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
            // colVoucherNo
            // 
            this.colVoucherNo.Caption = "Fiş No";
            this.colVoucherNo.FieldName = "FisNo";
            this.colVoucherNo.Visible = true;
            this.colVoucherNo.VisibleIndex = 6;
            // 
            // colInstallmentDescription
            // 
            this.colInstallmentDescription.Caption = "Açıklama";
            this.colInstallmentDescription.FieldName = "Aciklama";
            this.colInstallmentDescription.Visible = true;
            this.colInstallmentDescription.VisibleIndex = 7;
            // 
            // FrmOgrenciEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 600);
            this.Controls.Add(this.gridControlInstallments);
            this.Controls.Add(this.panelControlCollection);
            this.Controls.Add(this.panelControlStudent);
            this.Name = "FrmOgrenciEkle";
            this.Text = "Öğrenci Ekle / Taksit Tahsil Et";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallments)).EndInit();
            this.panelControlStudent.ResumeLayout(false);
            this.panelControlStudent.PerformLayout();
            this.panelControlCollection.ResumeLayout(false);
            this.panelControlCollection.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlStudent;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtTcNo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit lookUpGender;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.DateEdit dateBirthDate;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtDeposit;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtZimmet;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtFatherName;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtFatherPhone;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtMotherName;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtMotherPhone;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtRelatedName;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtRelatedPhone;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtRelatedEMail;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.MemoEdit txtIllnesses;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LookUpEdit lookUpIl;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.LookUpEdit lookUpIlce;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.MemoEdit txtAddress;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.LookUpEdit lookUpBlock;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.LookUpEdit lookUpRoom;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.DateEdit dateEntry;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.DateEdit dateExit;
        private DevExpress.XtraEditors.PanelControl panelControlCollection;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.LookUpEdit lookUpPaymentType;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.DateEdit dateCollection;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.TextEdit txtCollectionDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAddIlce;
        private DevExpress.XtraEditors.SimpleButton btnCollect;
        private DevExpress.XtraGrid.GridControl gridControlInstallments;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cancelCollectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteInstallmentToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInstallments;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallmentID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallmentNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallmentDescription;
    }
}
