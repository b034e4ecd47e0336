/*
 * Data holder linking an OgrenciID to an OdaID and BlokID, with GirisTarihi and CikisTarihi
 * timestamps.
 */
using System;

namespace BraroRix
{
    public class OdaDetay : Model.FirmaKullanici
    {
        public int OdaDetayID { get; set; }

        public int OdaID { get; set; }

        public int BlokID { get; set; }

        public int OgrenciID { get; set; }

        public DateTime GirisTarihi { get; set; }

        public DateTime CikisTarihi { get; set; }
    }
}
