/*
 * Address record holding OgrenciID, PersonelID, IlID, IlceID and the address text in Adres1.
 */
namespace BraroRix.Model
{
    public class Adres
    {
        public int AdresID { get; set; }
        public int OgrenciID { get; set; }
        public int PersonelID { get; set; }
        public int IlID { get; set; }
        public int IlceID { get; set; }
        public string Adres1 { get; set; }
    }
}
