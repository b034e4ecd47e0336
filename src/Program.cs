/*
 * Starts the Windows Forms app. It loads the BraroRix connection string into Sessions and asks for
 * a user name and then a password. It opens FrmMain only after Login succeeds, and Login fills the
 * Sessions user and firm fields.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace BraroRix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // If the config has no BraroRix entry, the indexer gives null and this line throws
            // before any prompt is shown.
            Sessions.ConnectionString = ConfigurationManager.ConnectionStrings["BraroRix"].ConnectionString;

            string kullaniciAdi = "", sifre = "";
            // Cancelling either box ends the program without any login attempt.
            if (MyMessageBox.InputBox("Kullanıcı Girişi", "Kullanıcı Adı:", ref kullaniciAdi) != DialogResult.OK) return;
            if (MyMessageBox.InputBox("Kullanıcı Girişi", "Şifre:", ref sifre) != DialogResult.OK) return;
            if (!Login(kullaniciAdi, sifre))
            {
                MyMessageBox.MyMboxWarning("Kullanıcı adı veya şifre hatalı.", "");
                return;
            }
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// Checks the pair and fills Sessions with the user and its firm.
        /// </summary>
        internal static bool Login(string kullaniciAdi, string sifre)
        {
            int kullaniciID = DataAccess.Get.KullaniciGirisi(kullaniciAdi, sifre);
            // An id of 0 means the pair was rejected; Sessions is then left untouched and the
            // caller shows the warning.
            if (kullaniciID == 0) return false;
            Sessions.kullaniciID = kullaniciID;
            Sessions.kullaniciGiris = DataAccess.Get.GetKullanici(kullaniciID);
            Sessions.firmaID = Sessions.kullaniciGiris.FirmaID;
            Sessions.firmaAdi = Sessions.kullaniciGiris.FirmaAdi;
            return true;
        }
    }
}
