/*
 * Plain data record with PosHesapID, a byte TaksitSayisi, IslemTar, the float amounts ToplamTutar
 * and Kesinti, and Aciklama, plus the inherited FirmaID and KullaniciID.
 */
using System;

namespace BraroRix.Model
{
    public class BankaPosIslemleri : FirmaKullanici
    {
        public int PosHesapID { get; set; }
        public byte TaksitSayisi { get; set; }
        public DateTime IslemTar { get; set; }
        public float ToplamTutar { get; set; }
        public float Kesinti { get; set; }
        public string Aciklama { get; set; }
    }
}
