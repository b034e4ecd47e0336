/*
 * Plain record that ties a PosID and a byte TaksitNo to an optional AylikOran.
 */
namespace BraroRix.Model
{
    public class BankaPosTaksit
    {
        public int PosTaksitID { get; set; }
        public int PosID { get; set; }
        public byte TaksitNo { get; set; }
        public float? AylikOran { get; set; }
    }
}
