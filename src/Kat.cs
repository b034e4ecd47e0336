/*
 * Data holder with its own KatID and name, plus a BlokID referencing Blok.
 */
namespace BraroRix
{
    public class Kat : Model.FirmaKullanici
    {
        public int KatID { get; set; }
        public int BlokID { get; set; }

        public string KatAdi { get; set; }
    }
}
