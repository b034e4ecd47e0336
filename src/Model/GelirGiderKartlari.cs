/*
 * Plain record of a named card whose KartTurID is a plain int.
 */
namespace BraroRix.Model
{
    public class GelirGiderKartlari : FirmaKullanici
    {
        public int GelirGiderKartID { get; set; }
        public string KartAdi { get; set; }
        public int KartTurID { get; set; }
    }
}
