/*
 * Bank record with an ID and its name in Adi.
 */
namespace BraroRix.Model
{
    public class Banka
    {
        public int BankaID { get; set; }
        public string Adi { get; set; }
    }
}
