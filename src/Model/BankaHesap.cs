/*
 * Bank account tied to a Banka through BankaID, holding account number, branch number, IBAN and
 * description.
 */
namespace BraroRix.Model
{
    public class BankaHesap : FirmaKullanici
    {
        public int BankaHesapID { get; set; }
        public int BankaID { get; set; }
        public string Adi { get; set; }
        public string HesapNo { get; set; }
        public string SubeNo { get; set; }
        public string IBAN { get; set; }
        public string Aciklama { get; set; }
    }
}
