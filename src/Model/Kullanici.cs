/*
 * Plain record of a login user, holding KullaniciAdi and Sifre, the name fields, Gorev, flags,
 * KayitTar and FirmaAdi; Program.Login copies its FirmaID and FirmaAdi into Sessions.
 */
using System;

namespace BraroRix.Model
{
    public class Kullanici : FirmaKullanici
    {
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Gorev { get; set; }
        public bool GirisIzni { get; set; }
        public bool OnlineMi { get; set; }
        public bool SilindiMi { get; set; }
        public DateTime KayitTar { get; set; }
        public string FirmaAdi { get; set; }
    }
}
