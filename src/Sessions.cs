/*
 * Holds process-wide static state shared across forms: the connection string, the signed-in firm
 * and user, an installment list, a deposit amount and some flags. Its folder paths sit under the
 * startup directory and end in a backslash, so file names can be appended directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix
{
    public static class Sessions
    {
        /// <summary>
        /// Starts null; nothing in this class assigns it.
        /// </summary>
        public static string ConnectionString;

        public static string ReportPath = Application.StartupPath + @"\Raporlar\";
        public static int firmaID { get; set; }
        public static int kullaniciID { get; set; }
        public static Kullanici kullaniciGiris { get; set; }
        public static string firmaAdi { get; set; }

        public static string StudentImagePath = Application.StartupPath + @"\Resimler\Ogrenciler\";
        public static string DriverImagePath = Application.StartupPath + @"\Resimler\Suruculer\";

        public static bool IsRememberUpdate { get; set; }

        public static List<Taksit> listTaksit { get; set; }
        public static float Depozit { get; set; }
        public static bool SesliSMS { get; internal set; }
    }
}
