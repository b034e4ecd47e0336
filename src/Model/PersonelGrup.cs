/*
 * Plain record that pairs a GrupID with its Adi.
 */
namespace BraroRix.Model
{
    public class PersonelGrup
    {
        public int GrupID { get; set; }
        public string Adi { get; set; }
    }
}
