using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;
using DevExpress.XtraEditors;
using Xunit;

namespace BraroRix.Tests
{
    [Collection("Db")]
    public class DistrictTests
    {
        [Fact]
        public void StudentFormAddsADistrictUnderTheChosenIl()
        {
            using (var form = new FrmOgrenciEkle(0))
            {
                Ui.Field<LookUpEdit>(form, "lookUpIl").EditValue = 3;
                StaffTests.Answer(DialogResult.OK, "Ogrenci Ilcesi", () => Ui.Call(form, "btnAddIlce_Click"));
                Ilce ilce = DataAccess.Get.GetListIlce().Single(u => u.Adi == "Ogrenci Ilcesi" && u.IlID == 3);
                LookUpEdit lookUpIlce = Ui.Field<LookUpEdit>(form, "lookUpIlce");
                Assert.Contains(ilce.IlceID, ((List<Ilce>)lookUpIlce.Properties.DataSource).Select(u => u.IlceID));
                Assert.Equal(ilce.IlceID, lookUpIlce.EditValue);
            }
        }
    }
}
