/*
 * Plain record that pairs an IlID with its Adi.
 */
namespace BraroRix.Model
{
    public class Il
    {
        public int IlID { get; set; }
        public string Adi { get; set; }
    }
}
