/*
 * Records a card payment taken through a bank POS account for one student. The constructor shows
 * the amount, fills the student lookup and binds the POS accounts whose SilindiMi is 0. Clicking
 * an account binds its installment plans to the second grid. Picking an installment or a
 * commission kind fills the commission, card and account labels. Save validates, recomputes, asks
 * for confirmation, then builds a BankaPosIslemleri from those labels and the focused rows and
 * passes it to Set.SetBankaPosIslemleri with the student id and both enums.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static BraroRix.DataAccess;
using BraroRix.Model;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BraroRix
{
    public partial class FrmBankaPosTahsilati : Form
    {
        /// <summary>
        /// Constructor arguments kept until save, where they go to Set.SetBankaPosIslemleri.
        /// </summary>
        int _ogrenciID;
        EnumOgrenci _EnumOgrenci;
        EnumOdemeTur _EnumOdemeTur;
        public FrmBankaPosTahsilati(int ogrenciID, float total, EnumOgrenci enumOgrenci, EnumOdemeTur enumOdemeTur, DateTime transactionDate)
        {
            InitializeComponent();
            // The designer disables txtTakenTotal, so the passed total is the amount used in every
            // calculation.
            lblTotal.Text = txtTakenTotal.Text = total.ToString();
            _EnumOgrenci = enumOgrenci;
            _EnumOdemeTur = enumOdemeTur;
            _ogrenciID = ogrenciID;
            SetForm();
            FillLookUpEdits();
            GetDataInformations();
            dateTransactionDate.EditValue = transactionDate;
        }

        private void SetForm()
        {
            MyControls.SetGridView(this.gridViewPosAccounts);
            MyControls.SetGridView(this.gridViewBankPosInstallments);
        }

        void FillLookUpEdits()
        {
            LookUpEdits.FillLookUpOgrenci(lookUpCustomer);
            lookUpCustomer.EditValue = _ogrenciID;
            lblCustomerOrStudent.Text = "Öğrenci";
        }		

        void GetDataInformations()
        {
            try
            {
                // CopyToDataTable throws when the filter matches no rows; the empty catch then
                // leaves the grid without a data source.
                gridControlPosAccounts.DataSource = Get.GetDataBankaPosHesabi().Select("SilindiMi=0").CopyToDataTable();
            }
            catch (Exception){}
        }

        private void CalculateTotals()
        {
            if (txtTakenTotal.Text.Trim() == "" || gridViewPosAccounts.GetFocusedDataRow() == null)
            {
                ClearTotals();
            }
            else
            {
                // Index 0 is "Dahil" (commission taken out of the amount) and index 1 is "Hariç"
                // (commission added on top).
                bool includeCommission = radioGroupCommissionKind.SelectedIndex ==0;
                float takenTotal = Utility.ToSingle(txtTakenTotal.Text);
                float commissionRate = Utility.ToSingle(gridViewBankPosInstallments.GetFocusedRowCellValue(this.colPosMonthlyRate));
                this.lblBankCommission.Text = "% " + commissionRate.ToString();
                float commission = 0;
                float accountTotal = 0;
                // Worked example with amount 1000 and rate 2: commission is 20. With Dahil, the
                // account gets 980 and the card is charged 1000. With Hariç, the account gets 1000
                // and the card is charged 1020.
                commission = takenTotal * commissionRate / 100;
                if (includeCommission)
                    accountTotal = takenTotal - commission;
                else
                {
                    accountTotal = takenTotal;
                    takenTotal = accountTotal + commission;//commission is including taken total
                }
                // The number must come before the first space, because save splits these labels on
                // " " and parses the first piece.
                this.lblBankCommissionTotal.Text = Utility.ToFormatMoney(commission) + " ₺";
                this.lblCardTotal.Text = Utility.ToFormatMoney(takenTotal) + " ₺";
                this.lblAccountTotal.Text = Utility.ToFormatMoney(accountTotal) + " ₺";
            }
        }

        private void ClearTotals()
        {
            this.lblBankCommission.Text = this.lblBankCommissionTotal.Text = this.lblCardTotal.Text = this.lblAccountTotal.Text = "";
        }

        private void gridViewPosAccounts_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridViewPosAccounts.GetFocusedRow() == null) return;
            DataTable dt = gridControlPosAccounts.DataSource as DataTable;
            if (dt == null) return;
            int posID = Utility.ToInt32(gridViewPosAccounts.GetFocusedRowCellValue(colPosID));
            // Installments come from the model list matched by PosID; the DataTable check above
            // only confirms that the grid is bound.
            Model.BankaPosHesap posHesap = Get.GetListBankaPosHesabi().FirstOrDefault(u => u.PosID == posID);
            if (posHesap == null) return;
            gridControlBankPosInstallments.DataSource = posHesap.ListBankaPosTaksit;
        }

        /// <summary>
        /// Totals are recalculated on an installment row click, a commission kind change and a save,
        /// since the rate comes from the focused installment row.
        /// </summary>
        private void gridViewBankPosInstallments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            CalculateTotals();
        }

        private void radioGroupCommissionKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isError = false;
            // Each check only sets a flag, so every invalid field is marked before the single
            // return.
            if (Utility.ToSingle(txtTakenTotal.Text) < 1)
            {
                txtTakenTotal.ErrorText = "Ücret Girin!";
                isError = true;
            }
            // A MailOrder payment needs card details in the description.
            if (_EnumOdemeTur == EnumOdemeTur.MailOrder && Utility.GetNullOrValue(txtDescription.Text) == "")
            {
                txtDescription.ErrorText = "Kart Bilgilerini Girin";
                isError = true;
            }

			// Requires a focused installment row, since the installment count and the rate are
			// read from it.
			if (gridViewBankPosInstallments.GetFocusedRow() == null)
            {
                MyMessageBox.MyMboxWarning("Pos Seçin","");
                isError = true;
            }
            if (isError) return;
            // Recomputed so the labels match the current selections, because the values saved
            // below are parsed from their text.
            CalculateTotals();
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            BankaPosIslemleri bankaPosIslemleri = new BankaPosIslemleri()
            {
                Aciklama = txtDescription.Text,
                IslemTar = Utility.ToDateTime(dateTransactionDate.EditValue),
                Kesinti = Utility.ToSingle(Regex.Split(lblBankCommissionTotal.Text, " ")[0]),                
                KullaniciID = Sessions.kullaniciID,
                PosHesapID = Utility.ToInt32(gridViewPosAccounts.GetFocusedRowCellValue(colPosID)),
                FirmaID=Sessions.firmaID,
                TaksitSayisi=Utility.ToByte(gridViewBankPosInstallments.GetFocusedRowCellValue(colPosIntallmentNumber)),
                ToplamTutar = Utility.ToSingle(Regex.Split(lblCardTotal.Text, " ")[0]),                
            };
            // If saving fails, the form stays open with its inputs intact.
            if (Set.SetBankaPosIslemleri(bankaPosIslemleri, _ogrenciID, _EnumOgrenci, _EnumOdemeTur))
            {
                MyMessageBox.MyMboxInformation("Tahsilat Yapıldı.","");                
                DialogResult = DialogResult.OK;
                Close();
            }           
        }
    }
}
