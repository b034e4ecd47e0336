/*
 * Lists the collections between two dates, for one user of the current firm or for all users, with
 * a footer total. Both dates start at today, and the list is fetched again only when LİSTELE is
 * pressed.
 */
using System;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmTahsilatListesi : Form {

        public FrmTahsilatListesi() {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpKullanici(lookUpUser, Sessions.firmaID);
            dateStart.EditValue = dateFinish.EditValue = DateTime.Today;
            GetDataInformations();
            MyControls.SetGridView(gridViewCollections);
        }

        // No user chosen gives 0, which lists the collections of every user.
        void GetDataInformations() {
            gridControlCollections.DataSource = DataAccess.Get.GetGunlukTahsilat(Utility.ToInt32(lookUpUser.EditValue), Utility.ToDateTime(dateStart.EditValue), Utility.ToDateTime(dateFinish.EditValue));
        }

        private void btnList_Click(object sender, EventArgs e) {
            GetDataInformations();
        }
    }
}
