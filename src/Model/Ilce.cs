/*
 * Plain record of an IlceID and its Adi, tied to an Il through IlID.
 */
namespace BraroRix.Model
{
    public class Ilce
    {
        public int IlceID { get; set; }
        public int IlID { get; set; }
        public string Adi { get; set; }
    }
}
