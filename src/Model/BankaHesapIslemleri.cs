/*
 * One bank-account transaction: account ID, date, type ID, amount as float, and a description.
 */
using System;

namespace BraroRix.Model
{
    public class BankaHesapIslemleri : FirmaKullanici
    {
        public int BankaHesapID { get; set; }
        public DateTime IslemTar { get; set; }
        public int IslemTurID { get; set; }
        public float Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
