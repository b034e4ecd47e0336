/*
 * Plain record of one entry for a PersonelID, with float Alacak and Borc, an IslemTurID, IslemTar
 * with an optional IslemSaat, and Aciklama.
 */
using System;

namespace BraroRix.Model
{
    public class PersonelMaasIslemleri : FirmaKullanici
    {
        public int PersonelID { get; set; }
        public float Alacak { get; set; }
        public float Borc { get; set; }
        public int IslemTurID { get; set; }
        public DateTime IslemTar { get; set; }
        public TimeSpan? IslemSaat { get; set; }
        public string Aciklama { get; set; }
    }
}
