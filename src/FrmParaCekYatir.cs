/*
 * Records bank account movements and lists them for a report date range. The constructor stores
 * the mode, fills the look-ups, defaults the dates and loads the grid, in that order. Saving
 * checks account, type and a positive amount, writes one BankaHesapIslemleri stamped with the
 * session's company and user, and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;

namespace BraroRix {
    public partial class FrmParaCekYatir : Form {

        EnumBankaIslemTurleri _enumBankaIslemTurleri;

        public FrmParaCekYatir(EnumBankaIslemTurleri enumBankaIslemTurleri) {
            InitializeComponent();
            _enumBankaIslemTurleri = enumBankaIslemTurleri;
            // The same window serves both menu items; the mode picks the title and the types offered.
            if (_enumBankaIslemTurleri == EnumBankaIslemTurleri.ParaTransfer)
                Text = "Banka-Kasa Transferi";
            MyControls.SetForm(this);
            FillLookUpEdits();
            // The dates are set before the first load because GetDataInformations reads dateStart
            // and dateFinish, so the first list covers one month back up to today.
            dateTransactionDate.EditValue = dateFinish.EditValue = DateTime.Today;
            dateStart.EditValue = DateTime.Today.AddMonths(-1);
            GetDataInformations();
            MyControls.SetGridView(gridViewBankTransactions);
        }

        void FillLookUpEdits() {
            LookUpEdits.FillLookUpBankaHesaplari(lookUpBankAccount);
            // Group 6 holds every bank transaction type; 17/20 are deposit/withdraw, 19/21 the cash box transfers.
            int[] types = _enumBankaIslemTurleri == EnumBankaIslemTurleri.ParaTransfer ? new[] { 19, 21 } : new[] { 17, 20 };
            LookUpEdits.FillLookUpEntity(lookUpTransactionType, 6, "İşlem Türü");
            // Keeps only the types whose VarlikID is in the mode's array; the cast relies on
            // FillLookUpEntity leaving a List<Varlik> as the DataSource.
            lookUpTransactionType.Properties.DataSource = ((List<Varlik>)lookUpTransactionType.Properties.DataSource).Where(u => types.Contains(u.VarlikID)).ToList();
        }

        void GetDataInformations() {
            // The report dates are read at call time, so a reload after a save uses the range
            // currently shown, not the one set at opening.
            gridControlBankTransactions.DataSource = DataAccess.Get.GetDataBankaRaporu(0, Utility.ToDateTime(dateStart.EditValue), Utility.ToDateTime(dateFinish.EditValue));
        }

        private void btnList_Click(object sender, EventArgs e) {
            GetDataInformations();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // All three checks run before returning, so every missing field gets its error text in
            // one pass; a zero or negative amount counts as missing.
            bool isError = false;
            if (Utility.ToInt32(lookUpBankAccount.EditValue) == 0) {
                lookUpBankAccount.ErrorText = "Banka Hesabı Seçin!";
                isError = true;
            }
            if (Utility.ToInt32(lookUpTransactionType.EditValue) == 0) {
                lookUpTransactionType.ErrorText = "İşlem Türü Seçin!";
                isError = true;
            }
            if (Utility.ToSingle(txtAmount.Text) <= 0) {
                txtAmount.ErrorText = "Tutar Girin!";
                isError = true;
            }
            if (isError) return;
            BankaHesapIslemleri islem = new BankaHesapIslemleri() {
                BankaHesapID = Utility.ToInt32(lookUpBankAccount.EditValue),
                IslemTurID = Utility.ToInt32(lookUpTransactionType.EditValue),
                Tutar = Utility.ToSingle(txtAmount.Text),
                IslemTar = Utility.ToDateTime(dateTransactionDate.EditValue),
                Aciklama = txtDescription.Text,
                FirmaID = Sessions.firmaID,
                KullaniciID = Sessions.kullaniciID
            };
            // On success only amount and description are cleared; account, type and date stay for
            // the next entry, and the grid is reloaded.
            if (DataAccess.Set.SetBankaHesapIslemleri(islem)) {
                txtAmount.Text = txtDescription.Text = "";
                GetDataInformations();
            }
        }
    }
}
