/*
 * Data holder pairing a BlokID with its BlokAdi, extending FirmaKullanici.
 */
namespace BraroRix
{
    public class Blok : Model.FirmaKullanici
    {
        public int BlokID { get; set; }

        public string BlokAdi { get; set; }

    }
}
