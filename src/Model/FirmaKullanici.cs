/*
 * Base record that gives FirmaID and KullaniciID to the model classes that derive from it.
 */
namespace BraroRix.Model
{
    public class FirmaKullanici
    {
        public int FirmaID { get; set; }
        public int KullaniciID { get; set; }
    }
}
