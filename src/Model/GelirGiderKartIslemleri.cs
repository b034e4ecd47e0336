/*
 * Plain record of an IslemID against a KartID, with a float Tutar, IslemTar, an optional TasitID
 * and Aciklama, plus the inherited ids.
 */
using System;

namespace BraroRix.Model
{
    public class GelirGiderKartIslemleri : FirmaKullanici
    {
        public int IslemID { get; set; }
        public int KartID { get; set; }
        public float Tutar { get; set; }
        public DateTime IslemTar { get; set; }
        public int? TasitID { get; set; }
        public string Aciklama { get; set; }
    }
}
