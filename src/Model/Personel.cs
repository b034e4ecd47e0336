/*
 * Plain record of one Personel, holding identity and contact strings, lookup ids, pay fields and
 * an Adres, plus the inherited FirmaID and KullaniciID. Every id except PersonelID is nullable,
 * and so are the dates, AylikUcret and OdemeGunu, so each of them stays null when unset. OdemeGunu
 * is a byte?, so when it is set it holds a value from 0 to 255.
 */
using System;

namespace BraroRix.Model
{
    public class Personel : FirmaKullanici
    {
        public int PersonelID { get; set; }
        public string TCNo { get; set; }
        public string KartNo { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Telefon { get; set; }
        public string Eposta { get; set; }
        public int? DepartmanID { get; set; }
        public int? GrupID { get; set; }
        public string Ehliyetler { get; set; }
        public string SigortaNo { get; set; }
        public string SicilNo { get; set; }
        public int? EgitimDurumID { get; set; }
        public int? MedeniDurumID { get; set; }
        public int? CinsiyetID { get; set; }
        public int? KanGrupID { get; set; }
        public DateTime? DogumTar { get; set; }
        public string AnneAdi { get; set; }
        public string BabaAdi { get; set; }
        public float? AylikUcret { get; set; }
        public DateTime? IseBaslamaTar { get; set; }
        public byte? OdemeGunu { get; set; }
        public string Aciklama { get; set; }
        public Adres Adres { get; set; }
    }
}
