namespace BraroRix
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.öĞRENCİİŞLEMLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOgrenciEkle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOgrenciListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.ödemesiGeçenlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bugünÖdemesiGerekenlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oDAİŞLEMLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.katEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odaEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doluOdalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boşOdalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bANKAİŞLEMLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaHesapİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.krediKartİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaİşlemRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaKasaTransferiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kASAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genelKasaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gelirKartıTanımlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giderKartıTanımlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gelirEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giderEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pERSONELToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maaşİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öĞRENCİİŞLEMLERİToolStripMenuItem,
            this.oDAİŞLEMLERİToolStripMenuItem,
            this.bANKAİŞLEMLERİToolStripMenuItem,
            this.kASAToolStripMenuItem,
            this.pERSONELToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1289, 58);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // öĞRENCİİŞLEMLERİToolStripMenuItem
            // 
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOgrenciEkle,
            this.btnOgrenciListesi,
            this.ödemesiGeçenlerToolStripMenuItem,
            this.bugünÖdemesiGerekenlerToolStripMenuItem});
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("öĞRENCİİŞLEMLERİToolStripMenuItem.Image")));
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.Name = "öĞRENCİİŞLEMLERİToolStripMenuItem";
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.Size = new System.Drawing.Size(218, 54);
            this.öĞRENCİİŞLEMLERİToolStripMenuItem.Text = "ÖĞRENCİ İŞLEMLERİ";
            // 
            // btnOgrenciEkle
            // 
            this.btnOgrenciEkle.Name = "btnOgrenciEkle";
            this.btnOgrenciEkle.Size = new System.Drawing.Size(279, 26);
            this.btnOgrenciEkle.Text = "Öğrenci Ekle/Taksit Tahsil Et";
            this.btnOgrenciEkle.Click += new System.EventHandler(this.btnOgrenciEkle_Click);
            // 
            // btnOgrenciListesi
            // 
            this.btnOgrenciListesi.Name = "btnOgrenciListesi";
            this.btnOgrenciListesi.Size = new System.Drawing.Size(279, 26);
            this.btnOgrenciListesi.Text = "Öğrenci Listesi";
            this.btnOgrenciListesi.Click += new System.EventHandler(this.btnOgrenciListesi_Click);
            // 
            // ödemesiGeçenlerToolStripMenuItem
            // 
            this.ödemesiGeçenlerToolStripMenuItem.Name = "ödemesiGeçenlerToolStripMenuItem";
            this.ödemesiGeçenlerToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.ödemesiGeçenlerToolStripMenuItem.Text = "Ödemesi Geçenler";
            this.ödemesiGeçenlerToolStripMenuItem.Click += new System.EventHandler(this.ödemesiGeçenlerToolStripMenuItem_Click);
            // 
            // bugünÖdemesiGerekenlerToolStripMenuItem
            // 
            this.bugünÖdemesiGerekenlerToolStripMenuItem.Name = "bugünÖdemesiGerekenlerToolStripMenuItem";
            this.bugünÖdemesiGerekenlerToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.bugünÖdemesiGerekenlerToolStripMenuItem.Text = "Bugün Ödemesi Gerekenler";
            this.bugünÖdemesiGerekenlerToolStripMenuItem.Click += new System.EventHandler(this.bugünÖdemesiGerekenlerToolStripMenuItem_Click);
            // 
            // oDAİŞLEMLERİToolStripMenuItem
            // 
            this.oDAİŞLEMLERİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.katEkleToolStripMenuItem,
            this.odaEkleToolStripMenuItem,
            this.doluOdalarToolStripMenuItem,
            this.boşOdalarToolStripMenuItem});
            this.oDAİŞLEMLERİToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("oDAİŞLEMLERİToolStripMenuItem.Image")));
            this.oDAİŞLEMLERİToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.oDAİŞLEMLERİToolStripMenuItem.Name = "oDAİŞLEMLERİToolStripMenuItem";
            this.oDAİŞLEMLERİToolStripMenuItem.Size = new System.Drawing.Size(186, 54);
            this.oDAİŞLEMLERİToolStripMenuItem.Text = "ODA İŞLEMLERİ";
            // 
            // katEkleToolStripMenuItem
            // 
            this.katEkleToolStripMenuItem.Name = "katEkleToolStripMenuItem";
            this.katEkleToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.katEkleToolStripMenuItem.Text = "Kat/Oda Ekle";
            this.katEkleToolStripMenuItem.Click += new System.EventHandler(this.katEkleToolStripMenuItem_Click);
            // 
            // odaEkleToolStripMenuItem
            // 
            this.odaEkleToolStripMenuItem.Name = "odaEkleToolStripMenuItem";
            this.odaEkleToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.odaEkleToolStripMenuItem.Text = "Kat/Oda Listesi";
            this.odaEkleToolStripMenuItem.Click += new System.EventHandler(this.odaEkleToolStripMenuItem_Click);
            // 
            // doluOdalarToolStripMenuItem
            // 
            this.doluOdalarToolStripMenuItem.Name = "doluOdalarToolStripMenuItem";
            this.doluOdalarToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.doluOdalarToolStripMenuItem.Text = "Dolu Odalar";
            this.doluOdalarToolStripMenuItem.Click += new System.EventHandler(this.doluOdalarToolStripMenuItem_Click);
            // 
            // boşOdalarToolStripMenuItem
            // 
            this.boşOdalarToolStripMenuItem.Name = "boşOdalarToolStripMenuItem";
            this.boşOdalarToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.boşOdalarToolStripMenuItem.Text = "Boş Odalar";
            this.boşOdalarToolStripMenuItem.Click += new System.EventHandler(this.boşOdalarToolStripMenuItem_Click);
            // 
            // bANKAİŞLEMLERİToolStripMenuItem
            // 
            this.bANKAİŞLEMLERİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankaHesapİşlemleriToolStripMenuItem,
            this.posİşlemleriToolStripMenuItem,
            this.krediKartİşlemleriToolStripMenuItem,
            this.bankaİşlemRaporuToolStripMenuItem,
            this.bankaKasaTransferiToolStripMenuItem});
            this.bANKAİŞLEMLERİToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bANKAİŞLEMLERİToolStripMenuItem.Image")));
            this.bANKAİŞLEMLERİToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bANKAİŞLEMLERİToolStripMenuItem.Name = "bANKAİŞLEMLERİToolStripMenuItem";
            this.bANKAİŞLEMLERİToolStripMenuItem.Size = new System.Drawing.Size(206, 54);
            this.bANKAİŞLEMLERİToolStripMenuItem.Text = "BANKA İŞLEMLERİ";
            // 
            // bankaHesapİşlemleriToolStripMenuItem
            // 
            this.bankaHesapİşlemleriToolStripMenuItem.Name = "bankaHesapİşlemleriToolStripMenuItem";
            this.bankaHesapİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.bankaHesapİşlemleriToolStripMenuItem.Text = "Banka Hesap İşlemleri";
            this.bankaHesapİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.bankaHesapİşlemleriToolStripMenuItem_Click);
            // 
            // posİşlemleriToolStripMenuItem
            // 
            this.posİşlemleriToolStripMenuItem.Name = "posİşlemleriToolStripMenuItem";
            this.posİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.posİşlemleriToolStripMenuItem.Text = "Pos İşlemleri";
            this.posİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.posİşlemleriToolStripMenuItem_Click);
            // 
            // krediKartİşlemleriToolStripMenuItem
            // 
            this.krediKartİşlemleriToolStripMenuItem.Name = "krediKartİşlemleriToolStripMenuItem";
            this.krediKartİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.krediKartİşlemleriToolStripMenuItem.Text = "Kredi Kart İşlemleri";
            this.krediKartİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.krediKartİşlemleriToolStripMenuItem_Click);
            // 
            // bankaİşlemRaporuToolStripMenuItem
            // 
            this.bankaİşlemRaporuToolStripMenuItem.Name = "bankaİşlemRaporuToolStripMenuItem";
            this.bankaİşlemRaporuToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.bankaİşlemRaporuToolStripMenuItem.Text = "Para Çek-Yatır";
            this.bankaİşlemRaporuToolStripMenuItem.Click += new System.EventHandler(this.bankaİşlemRaporuToolStripMenuItem_Click);
            // 
            // bankaKasaTransferiToolStripMenuItem
            // 
            this.bankaKasaTransferiToolStripMenuItem.Name = "bankaKasaTransferiToolStripMenuItem";
            this.bankaKasaTransferiToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.bankaKasaTransferiToolStripMenuItem.Text = "Banka-Kasa Transferi";
            this.bankaKasaTransferiToolStripMenuItem.Click += new System.EventHandler(this.bankaKasaTransferiToolStripMenuItem_Click);
            // 
            // kASAToolStripMenuItem
            // 
            this.kASAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.genelKasaToolStripMenuItem,
            this.gelirKartıTanımlaToolStripMenuItem,
            this.giderKartıTanımlaToolStripMenuItem,
            this.gelirEkleToolStripMenuItem,
            this.giderEkleToolStripMenuItem});
            this.kASAToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kASAToolStripMenuItem.Image")));
            this.kASAToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kASAToolStripMenuItem.Name = "kASAToolStripMenuItem";
            this.kASAToolStripMenuItem.Size = new System.Drawing.Size(113, 54);
            this.kASAToolStripMenuItem.Text = "KASA";
            // 
            // genelKasaToolStripMenuItem
            // 
            this.genelKasaToolStripMenuItem.Name = "genelKasaToolStripMenuItem";
            this.genelKasaToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.genelKasaToolStripMenuItem.Text = "Genel Kasa";
            this.genelKasaToolStripMenuItem.Click += new System.EventHandler(this.genelKasaToolStripMenuItem_Click);
            // 
            // gelirKartıTanımlaToolStripMenuItem
            // 
            this.gelirKartıTanımlaToolStripMenuItem.Name = "gelirKartıTanımlaToolStripMenuItem";
            this.gelirKartıTanımlaToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.gelirKartıTanımlaToolStripMenuItem.Text = "Gelir Kartı Tanımla";
            this.gelirKartıTanımlaToolStripMenuItem.Click += new System.EventHandler(this.gelirKartıTanımlaToolStripMenuItem_Click);
            // 
            // giderKartıTanımlaToolStripMenuItem
            // 
            this.giderKartıTanımlaToolStripMenuItem.Name = "giderKartıTanımlaToolStripMenuItem";
            this.giderKartıTanımlaToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.giderKartıTanımlaToolStripMenuItem.Text = "Gider Kartı Tanımla";
            this.giderKartıTanımlaToolStripMenuItem.Click += new System.EventHandler(this.giderKartıTanımlaToolStripMenuItem_Click);
            // 
            // gelirEkleToolStripMenuItem
            // 
            this.gelirEkleToolStripMenuItem.Name = "gelirEkleToolStripMenuItem";
            this.gelirEkleToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.gelirEkleToolStripMenuItem.Text = "Gelir Ekle";
            this.gelirEkleToolStripMenuItem.Click += new System.EventHandler(this.gelirEkleToolStripMenuItem_Click);
            // 
            // giderEkleToolStripMenuItem
            // 
            this.giderEkleToolStripMenuItem.Name = "giderEkleToolStripMenuItem";
            this.giderEkleToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.giderEkleToolStripMenuItem.Text = "Gider Ekle";
            this.giderEkleToolStripMenuItem.Click += new System.EventHandler(this.giderEkleToolStripMenuItem_Click);
            // 
            // pERSONELToolStripMenuItem
            // 
            this.pERSONELToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personelİşlemleriToolStripMenuItem,
            this.maaşİşlemleriToolStripMenuItem,
            this.personelListesiToolStripMenuItem});
            this.pERSONELToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pERSONELToolStripMenuItem.Image")));
            this.pERSONELToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pERSONELToolStripMenuItem.Name = "pERSONELToolStripMenuItem";
            this.pERSONELToolStripMenuItem.Size = new System.Drawing.Size(148, 54);
            this.pERSONELToolStripMenuItem.Text = "PERSONEL";
            // 
            // personelİşlemleriToolStripMenuItem
            // 
            this.personelİşlemleriToolStripMenuItem.Name = "personelİşlemleriToolStripMenuItem";
            this.personelİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.personelİşlemleriToolStripMenuItem.Text = "Personel İşlemleri";
            this.personelİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.personelİşlemleriToolStripMenuItem_Click);
            // 
            // maaşİşlemleriToolStripMenuItem
            // 
            this.maaşİşlemleriToolStripMenuItem.Name = "maaşİşlemleriToolStripMenuItem";
            this.maaşİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.maaşİşlemleriToolStripMenuItem.Text = "Maaş İşlemleri";
            this.maaşİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.maaşİşlemleriToolStripMenuItem_Click);
            // 
            // personelListesiToolStripMenuItem
            // 
            this.personelListesiToolStripMenuItem.Name = "personelListesiToolStripMenuItem";
            this.personelListesiToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.personelListesiToolStripMenuItem.Text = "Personel Listesi";
            this.personelListesiToolStripMenuItem.Click += new System.EventHandler(this.personelListesiToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1289, 620);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraroRix Programı V1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem öĞRENCİİŞLEMLERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnOgrenciEkle;
        private System.Windows.Forms.ToolStripMenuItem btnOgrenciListesi;
        private System.Windows.Forms.ToolStripMenuItem ödemesiGeçenlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bugünÖdemesiGerekenlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oDAİŞLEMLERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem katEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odaEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doluOdalarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boşOdalarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bANKAİŞLEMLERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kASAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pERSONELToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankaHesapİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem posİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krediKartİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankaİşlemRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maaşİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelListesiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genelKasaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gelirKartıTanımlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem giderKartıTanımlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gelirEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem giderEkleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankaKasaTransferiToolStripMenuItem;
    }
}
