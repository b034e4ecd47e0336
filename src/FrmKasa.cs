/*
 * Shows cash movements and bank account balances for one user and a date range, with totals for
 * money in, money out and the balance. The data loads when the form opens and again each time List
 * is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmKasa : Form {

        public FrmKasa() {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpKullanici(lookUpUser, Sessions.firmaID);
            // The default range covers a single day, from today to today.
            dateStart.EditValue = dateFinish.EditValue = DateTime.Today;
            GetDataInformations();
            MyControls.SetGridView(gridViewKasa);
            MyControls.SetGridView(gridViewBankAccounts);
        }

        // No user chosen lists the movements of all users.
        void GetDataInformations() {
            int userID = Utility.ToInt32(lookUpUser.EditValue);
            DateTime start = Utility.ToDateTime(dateStart.EditValue), finish = Utility.ToDateTime(dateFinish.EditValue);
            DataTable dt = DataAccess.Get.GetKasaDegerleri(userID, start, finish);
            gridControlKasa.DataSource = dt;
            // Both grids use the same user and dates, so they cover the same period.
            gridControlBankAccounts.DataSource = DataAccess.Get.GetDataKasaBankaHesapRaporu(userID, start, finish);
            // The totals are summed from the movement table itself, not from the grid footers.
            double giris = Utility.ToDouble(dt.Compute("SUM(Giris)", "")), cikis = Utility.ToDouble(dt.Compute("SUM(Cikis)", ""));
            lblIn.Text = "Giriş: " + Utility.ToFormatMoney(giris) + " ₺";
            lblOut.Text = "Çıkış: " + Utility.ToFormatMoney(cikis) + " ₺";
            // The balance is money in minus money out, so 1,500 in and 400 out show 1,100.
            lblBalance.Text = "Kasa Bakiyesi: " + Utility.ToFormatMoney(giris - cikis) + " ₺";
        }

        private void btnList_Click(object sender, EventArgs e) {
            GetDataInformations();
        }
    }
}
