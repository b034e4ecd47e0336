/*
 * Logs in as the user seeded by DbFixture. The right password must fill Sessions with that user
 * and firm 1, and the main window must open with FrmTahsilatListesi as its only MDI child. A wrong
 * password yields user ID 0 and a failed login.
 */
using Xunit;

namespace BraroRix.Tests
{
    [Collection("Db")]
    public class LoginTests
    {
        [Fact]
        public void SeededUserLogsInAndSessionHoldsItsFirm()
        {
            Assert.True(Program.Login(DbFixture.User, DbFixture.Password));
            Assert.True(Sessions.kullaniciID > 0);
            Assert.Equal(1, Sessions.firmaID);
            Assert.Equal("Boğaziçi Öğrenci Yurdu", Sessions.firmaAdi);
            using (FrmMain main = new FrmMain())
                Assert.IsType<FrmTahsilatListesi>(Assert.Single(main.MdiChildren));
        }

        [Fact]
        public void WrongPasswordGivesNoUser()
        {
            Assert.Equal(0, DataAccess.Get.KullaniciGirisi(DbFixture.User, "yanlis"));
            Assert.False(Program.Login(DbFixture.User, "yanlis"));
        }
    }
}
