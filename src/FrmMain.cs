/*
 * Opens each of the program's screens as an MDI child of the main window. Every menu click builds
 * a new form, sets this window as its MdiParent and shows it, and the tabbed document manager set
 * up in the designer part hosts it. No handler looks for a copy that is already open, so clicking
 * an item twice gives two windows. Several screens take a constructor argument that sets their
 * mode, so one form class serves more than one menu item. A FrmTahsilatListesi window opens by
 * itself at startup.
 */
using BraroRix.Model;
using System;

namespace BraroRix
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is the only child form kept in a field. The forms opened from the menu live only in
        /// a local variable, and the parent keeps them after Show.
        /// </summary>
        private readonly FrmTahsilatListesi frmTahsilatListesi;

        public FrmMain()
        {
            // This call must come first. It sets IsMdiContainer, and WinForms throws if MdiParent
            // is set to a form that is not an MDI container.
            InitializeComponent();
            frmTahsilatListesi = new FrmTahsilatListesi();
            frmTahsilatListesi.MdiParent = this;
            frmTahsilatListesi.Show();
        }

        private void btnOgrenciEkle_Click(object sender, EventArgs e)
        {
            // The FrmOdaEkle, FrmPersonel and FrmGelirGiderEkle handlers below also pass 0 as
            // their first constructor argument.
            FrmOgrenciEkle wind = new FrmOgrenciEkle(0);
            wind.MdiParent = this;
            wind.Show();
        }

        private void katEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmOdaEkle wind = new FrmOdaEkle(0);
            wind.MdiParent = this;
            wind.Show();
        }

        private void odaEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Kat/Oda Listesi item builds FrmOdaEkle with the same argument, 0, as the Kat/Oda
            // Ekle handler above.
            FrmOdaEkle wind = new FrmOdaEkle(0);
            wind.MdiParent = this;
            wind.Show();
        }

        private void btnOgrenciListesi_Click(object sender, EventArgs e)
        {
            FrmOgrenciListesi wind = new FrmOgrenciListesi();
            wind.MdiParent = this;
            wind.Show();
        }

        private void ödemesiGeçenlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler passes true and the next one passes false. That lets FrmOdemesiGecenler
            // serve both the Ödemesi Geçenler and the Bugün Ödemesi Gerekenler items.
            FrmOdemesiGecenler wind = new FrmOdemesiGecenler(true);
            wind.MdiParent = this;
            wind.Show();
        }

        private void bugünÖdemesiGerekenlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmOdemesiGecenler wind = new FrmOdemesiGecenler(false);
            wind.MdiParent = this;
            wind.Show();
        }

        private void bankaHesapİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBankaHesabi wind = new FrmBankaHesabi();
            wind.MdiParent = this;
            wind.Show();
        }

        private void krediKartİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBankaKrediKarti wind = new FrmBankaKrediKarti();
            wind.MdiParent = this;
            wind.Show();
        }

        private void posİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBankaPos wind = new FrmBankaPos();
            wind.MdiParent = this;
            wind.Show();
        }

        private void bankaİşlemRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Para Çek-Yatır item shares FrmParaCekYatir with the Banka-Kasa Transferi item.
            // The two differ only in the EnumBankaIslemTurleri value passed in.
            FrmParaCekYatir wind = new FrmParaCekYatir(EnumBankaIslemTurleri.ParaYatirParaCek);
            wind.MdiParent = this;
            wind.Show();
        }

        private void personelİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPersonel wind = new FrmPersonel(0);
            wind.MdiParent = this;
            wind.Show();
        }

        private void maaşİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPersonelMaasİslemleri wind = new FrmPersonelMaasİslemleri();
            wind.MdiParent = this;
            wind.Show();
        }

        private void personelListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPersonelListesi wind = new FrmPersonelListesi();
            wind.MdiParent = this;
            wind.Show();
        }

        private void gelirKartıTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The EnumKartTuru value lets one FrmGelirGiderKarti serve both card-definition items:
            // GelirKarti here and GiderKarti in the next handler.
            FrmGelirGiderKarti wind = new FrmGelirGiderKarti(EnumKartTuru.GelirKarti);
            wind.MdiParent = this;
            wind.Show();
        }

        private void giderKartıTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmGelirGiderKarti wind = new FrmGelirGiderKarti(EnumKartTuru.GiderKarti);
            wind.MdiParent = this;
            wind.Show();
        }

        private void gelirEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler passes the same EnumKartTuru values as the card screens, GelirKarti
            // here and GiderKarti next, together with 0.
            FrmGelirGiderEkle wind = new FrmGelirGiderEkle(0, EnumKartTuru.GelirKarti);
            wind.MdiParent = this;
            wind.Show();
        }

        private void giderEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmGelirGiderEkle wind = new FrmGelirGiderEkle(0, EnumKartTuru.GiderKarti);
            wind.MdiParent = this;
            wind.Show();
        }

        private void genelKasaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmKasa wind = new FrmKasa();
            wind.MdiParent = this;
            wind.Show();
        }

        private void doluOdalarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDoluOda wind = new FrmDoluOda();
            wind.MdiParent = this;
            wind.Show();
        }

        private void boşOdalarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBosOda wind = new FrmBosOda();
            wind.MdiParent = this;
            wind.Show();
        }

        private void bankaKasaTransferiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler opens the same form as Para Çek-Yatır, switched to ParaTransfer.
            FrmParaCekYatir wind = new FrmParaCekYatir(EnumBankaIslemTurleri.ParaTransfer);
            wind.MdiParent = this;
            wind.Show();
        }
    }
}
