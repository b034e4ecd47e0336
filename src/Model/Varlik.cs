/*
 * Plain data holder of two integer IDs and one string, without logic.
 */
namespace BraroRix.Model
{
    public class Varlik
    {
        public int VarlikID { get; set; }
        public int GrupID { get; set; }
        public string Adi { get; set; }
    }
}
