/*
 * Credit card tied to a bank account, with its payment day stored as a byte.
 */
namespace BraroRix.Model
{
    public class BankaKrediKart : FirmaKullanici
    {
        public int KrediKartID { get; set; }
        public int BankaHesapID { get; set; }
        public string Adi { get; set; }
        public byte SonOdemeGunu { get; set; }
        public float KartLimiti { get; set; }
    }
}
