/*
 * POS account tied to a bank account. ListBankaPosTaksit stays null until something assigns it,
 * because nothing here initialises it.
 */
using System.Collections.Generic;

namespace BraroRix.Model
{
    public class BankaPosHesap : FirmaKullanici
    {
        public int PosID { get; set; }
        public string Adi { get; set; }
        public int BankaHesapID { get; set; }
        public string HesapAdi { get; set; }
        public string Aciklama { get; set; }
        public List<BankaPosTaksit> ListBankaPosTaksit { get; set; }
    }
}
