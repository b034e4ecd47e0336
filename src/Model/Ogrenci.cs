/*
 * Plain record of one Ogrenci, holding TCNo, KartNo, name and contact strings and status flags,
 * with FirmaID and KullaniciID inherited. CinsiyetID, DogumTar and KayitTar are nullable and stay
 * null when unset, while OdaID and OdaDetayID default to 0. Adres, OdaDetay and ListTaksit hold
 * related objects. Nothing here creates ListTaksit, so it stays null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace BraroRix.Model
{
    public class Ogrenci : FirmaKullanici
    {
        public int OgrenciID { get; set; }
        public string TCNo { get; set; }
        public string KartNo { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public int? CinsiyetID { get; set; }
        public DateTime? DogumTar { get; set; }
        public string Telefon { get; set; }
        public string Eposta { get; set; }
        public string AnneAdi { get; set; }
        public string AnneTel { get; set; }
        public string BabaAdi { get; set; }
        public string BabaTel { get; set; }
        public string IlgiliKisiAdi { get; set; }
        public string IlgiliKisiTel { get; set; }
        public string IlgiliKisiEPosta { get; set; }
        public string Aciklama { get; set; }
        public string Rahatsizliklar { get; set; }
        public string Zimmet { get; set; }
        public bool SilindiMi { get; set; }
        public bool PasifMi { get; set; }
        public DateTime? KayitTar { get; set; }
        public int OdaID { get; set; }
        public int OdaDetayID { get; set; }
        public Adres Adres { get; set; }
        public OdaDetay OdaDetay { get; set; }
        public List<Taksit> ListTaksit { get; set; }
    }
}
