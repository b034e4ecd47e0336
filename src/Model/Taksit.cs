/*
 * Plain record with float Alacak and Borc and nullable ids, dates and numbers that stay null when
 * unset; unlike many models here, it carries no FirmaID or KullaniciID.
 */
using System;

namespace BraroRix.Model
{
    public class Taksit
    {
        public int? TaksitNo { get; set; }
        public int? PosIslemID { get; set; }
        public int? CekIslemID { get; set; }
        public float Alacak { get; set; }
        public float Borc { get; set; }
        public int? OdemeTurID { get; set; }
        public DateTime? OdemeTar { get; set; }
        public DateTime? VadeTar { get; set; }
        public string FaturaNo { get; set; }
        public int? FisNo { get; set; }
        public string Aciklama { get; set; }
    }
}
