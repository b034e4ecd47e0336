/*
 * Exercises the bank screens against the shared database: bank accounts, POS accounts with
 * installment rates, credit cards, and deposit, withdrawal and transfer movements. Each test makes
 * its own records under fixed names and finds them again by name, so Single throws if a record
 * with the same name is already in the database. NewAccount gives a fresh account ID to a test.
 * Move enters one movement on an open FrmParaCekYatir, and Types reads the transaction types that
 * form offers, which depend on the mode it was opened with. Balance reads the account's balance
 * back from the cash box bank report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BraroRix.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static BraroRix.Tests.Ui;

namespace BraroRix.Tests
{
    /// <summary>
    /// Tests in the Db collection never run in parallel with each other, which matters because they
    /// share one database and the static Sessions firm and user.
    /// </summary>
    [Collection("Db")]
    public class BankTests
    {
        /// <summary>
        /// Saves an account under bank 1 for the session's firm and user. SetBankaHesap gives back
        /// only a success flag, so the new ID is found by looking the account up by name.
        /// </summary>
        static int NewAccount(string name)
        {
            Assert.True(DataAccess.Set.SetBankaHesap(new BankaHesap { BankaID = 1, Adi = name, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID }));
            return DataAccess.Get.GetListBankaHesaplari().Single(u => u.Adi == name).BankaHesapID;
        }

        // The balance the cash box's bank report gives the account today.
        static double Balance(int bankaHesapID)
        {
            // The window runs from yesterday to tomorrow, so movements saved today fall inside it
            // whatever the time of day.
            DataTable dt = (DataTable)DataAccess.Get.GetDataKasaBankaHesapRaporu(0, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            // The first matching row is taken. A row must exist even for an account with no
            // movements, or indexing the empty array throws; the zero-amount test relies on this
            // and expects 0.
            return Convert.ToDouble(dt.Select("BankaHesapID=" + bankaHesapID)[0]["Bakiye"]);
        }

        /// <summary>
        /// The amount goes through float.ToString, so its text follows the current culture, as
        /// typed input would.
        /// </summary>
        static void Move(FrmParaCekYatir form, int bankaHesapID, int islemTurID, float tutar)
        {
            Ui.Field<LookUpEdit>(form, "lookUpBankAccount").EditValue = bankaHesapID;
            Ui.Field<LookUpEdit>(form, "lookUpTransactionType").EditValue = islemTurID;
            Ui.Field<TextEdit>(form, "txtAmount").Text = tutar.ToString();
            Ui.Call(form, "btnSave_Click");
        }

        /// <summary>
        /// Sorted ascending so the asserts can compare against a fixed array whatever order the
        /// data source holds. The cast throws if the lookup's data source is not a
        /// List&lt;Varlik&gt;.
        /// </summary>
        static int[] Types(FrmParaCekYatir form) =>
            ((List<Varlik>)Ui.Field<LookUpEdit>(form, "lookUpTransactionType").Properties.DataSource).Select(u => u.VarlikID).OrderBy(u => u).ToArray();

        /// <summary>
        /// The ID is kept outside the using block because deletion and the final grid check run
        /// after the form is disposed.
        /// </summary>
        [Fact]
        public void BankAccountIsAddedEditedAndDeleted()
        {
            int id;
            using (var form = new FrmBankaHesabi())
            {
                // Bank 2 rather than NewAccount's 1, so the BankaID assert shows that the lookup's
                // value is what got saved.
                Ui.Field<LookUpEdit>(form, "lookUpBank").EditValue = 2;
                Ui.Field<TextEdit>(form, "txtName").Text = "Hesap Test Vadesiz";
                Ui.Field<TextEdit>(form, "txtIban").Text = "TR00 0001";
                Ui.Call(form, "btnSave_Click");
                BankaHesap hesap = DataAccess.Get.GetListBankaHesaplari().Single(u => u.Adi == "Hesap Test Vadesiz");
                id = hesap.BankaHesapID;
                Assert.Equal(2, hesap.BankaID);

                // Picking the grid row must load the saved account into the editors, as the IBAN
                // check shows. The rename then saves over the same ID: the lookup by ID finds one
                // account with the new name.
                Click(form, "gridViewBankAccounts", "BankaHesapID", id);
                Assert.Equal("TR00 0001", Ui.Field<TextEdit>(form, "txtIban").Text);
                Ui.Field<TextEdit>(form, "txtName").Text = "Hesap Test Vadeli";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("Hesap Test Vadeli", DataAccess.Get.GetListBankaHesaplari().Single(u => u.BankaHesapID == id).Adi);
                Assert.Single(Grid(form, "gridControlBankAccounts").Select("BankaHesapID=" + id));
            }
            Assert.True(DataAccess.Delete.DeleteBankaHesabi(id, true));
            Assert.DoesNotContain(DataAccess.Get.GetListBankaHesaplari(), u => u.BankaHesapID == id);
            // A new form is opened so its grid shows what is now in the database, not the edited
            // form's state.
            using (var form = new FrmBankaHesabi())
                Assert.Empty(Grid(form, "gridControlBankAccounts").Select("BankaHesapID=" + id));
        }

        /// <summary>
        /// Adds a POS account with rates entered for 3, 6 and again 3 installments, then edits it
        /// by picking its row and removes one rate.
        /// </summary>
        [Fact]
        public void PosAccountKeepsItsInstallmentRates()
        {
            int hesapID = NewAccount("Pos Test Hesabı");
            using (var form = new FrmBankaPos())
            {
                Ui.Field<TextEdit>(form, "txtName").Text = "Pos Test";
                Ui.Field<LookUpEdit>(form, "lookUpBankAccount").EditValue = hesapID;
                // Each tuple is an installment count and a monthly rate; the third one repeats
                // count 3 with a new rate.
                foreach (var rate in new[] { Tuple.Create("3", 1.25f), Tuple.Create("6", 2f), Tuple.Create("3", 1.5f) })
                {
                    Ui.Field<TextEdit>(form, "txtInstallmentNumber").Text = rate.Item1;
                    // The rate text follows the current culture's decimal separator. The assert
                    // below formats with InvariantCulture so that 1.5 always reads "1.5".
                    Ui.Field<TextEdit>(form, "txtMonthlyRate").Text = rate.Item2.ToString();
                    Ui.Call(form, "btnAddInstallment_Click");
                }
                Ui.Call(form, "btnSave_Click");
                BankaPosHesap pos = DataAccess.Get.GetListBankaPosHesabi().Single(u => u.Adi == "Pos Test");
                Assert.Equal(hesapID, pos.BankaHesapID);
                // Adding 3 installments again replaced its rate.
                Assert.Equal(new[] { "3:1.5", "6:2" }, pos.ListBankaPosTaksit.OrderBy(u => u.TaksitNo).Select(u => u.TaksitNo + ":" + u.AylikOran.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));

                // Editing: the clicked account's rates come back; removing the focused one and saving keeps the rest.
                Click(form, "gridViewPosAccounts", "PosID", pos.PosID);
                // Two rates reload for the picked account, so the repeated count replaced the
                // earlier rate in what was saved and was not appended.
                Assert.Equal(2, ((List<BankaPosTaksit>)Ui.Field<GridControl>(form, "gridControlInstallments").DataSource).Count);
                // Handle 0 is the first row in the grid's current order. The final assert shows
                // that this row holds count 3, leaving only 6.
                Ui.Field<GridView>(form, "gridViewInstallments").FocusedRowHandle = 0;
                Ui.Call(form, "btnRemoveInstallment_Click");
                Ui.Call(form, "btnSave_Click");
                // TaksitNo is compared as a byte sequence, so the expected array is byte[].
                Assert.Equal(new byte[] { 6 }, DataAccess.Get.GetListBankaPosHesabi().Single(u => u.PosID == pos.PosID).ListBankaPosTaksit.Select(u => u.TaksitNo));
            }
        }

        /// <summary>
        /// With a rate but no count, adding must put error text on the count editor and leave the
        /// form's pending list _listTaksit empty.
        /// </summary>
        [Fact]
        public void InstallmentWithoutCountIsNotAdded()
        {
            using (var form = new FrmBankaPos())
            {
                Ui.Field<TextEdit>(form, "txtMonthlyRate").Text = "2";
                Ui.Call(form, "btnAddInstallment_Click");
                Assert.NotEqual("", Ui.Field<TextEdit>(form, "txtInstallmentNumber").ErrorText);
                Assert.Empty(Ui.Field<List<BankaPosTaksit>>(form, "_listTaksit"));
            }
        }

        /// <summary>
        /// Saves a card through the form while another firm's card exists for the same account. The
        /// form's grid must list only the session firm's cards.
        /// </summary>
        [Fact]
        public void CreditCardIsSavedAndDeleted()
        {
            int hesapID = NewAccount("Kart Test Hesabı");
            using (var form = new FrmBankaKrediKarti())
            {
                Ui.Field<LookUpEdit>(form, "lookUpBankAccount").EditValue = hesapID;
                Ui.Field<TextEdit>(form, "txtName").Text = "Kart Test";
                Ui.Field<TextEdit>(form, "txtLastPaymentDay").Text = "15";
                Ui.Field<TextEdit>(form, "txtLimit").Text = "5000";
                // Written straight to the database with the next firm's ID, so it must stay out of
                // this form's grid, which is checked below.
                Assert.True(DataAccess.Set.SetBankaKrediKarti(new BankaKrediKart { BankaHesapID = hesapID, Adi = "Başka Firmanın Kartı", FirmaID = Sessions.firmaID + 1 }));
                Ui.Call(form, "btnSave_Click");
                BankaKrediKart kart = DataAccess.Get.GetListBankaKrediKart().Single(u => u.Adi == "Kart Test");
                // Comparing object arrays checks all three fields in one assert. The expected
                // values are a byte and a float to match SonOdemeGunu and KartLimiti, since boxed
                // values of different types are never equal.
                Assert.Equal(new object[] { hesapID, (byte)15, 5000f }, new object[] { kart.BankaHesapID, kart.SonOdemeGunu, kart.KartLimiti });
                Assert.Single(Grid(form, "gridControlCreditCards").Select("KrediKartID=" + kart.KrediKartID));
                Assert.Empty(Grid(form, "gridControlCreditCards").Select("Adi='Başka Firmanın Kartı'"));
                Assert.True(DataAccess.Delete.DeleteBankaKrediKarti(kart.KrediKartID, true));
                Assert.DoesNotContain(DataAccess.Get.GetListBankaKrediKart(), u => u.KrediKartID == kart.KrediKartID);
            }
        }

        [Fact]
        public void DepositRaisesAndWithdrawalLowersTheBalance()
        {
            int id = NewAccount("Çek Yatır Hesabı");
            // This mode offers types 17 and 20. Type 17 adds 500 and type 20 takes 200, so the
            // balance goes 0, 500, 300.
            using (var form = new FrmParaCekYatir(EnumBankaIslemTurleri.ParaYatirParaCek))
            {
                Assert.Equal(new[] { 17, 20 }, Types(form));
                Move(form, id, 17, 500);
                Assert.Equal(500, Balance(id));
                Move(form, id, 20, 200);
                Assert.Equal(300, Balance(id));
                DataTable grid = Grid(form, "gridControlBankTransactions");
                // Each movement shows as a Giris and a Cikis amount with one of them zero. Select
                // without a sort keeps the grid table's order, so the rows are expected in the
                // order they were saved.
                Assert.Equal(new[] { "500:0", "0:200" }, grid.Select("BankaHesap='Çek Yatır Hesabı'").Select(r => Convert.ToDouble(r["Giris"]) + ":" + Convert.ToDouble(r["Cikis"])));
            }
        }

        [Fact]
        public void TransferMovesMoneyBetweenBankAndCashBox()
        {
            int id = NewAccount("Transfer Hesabı");
            // Transfer mode offers types 19 and 21. Type 19 with 1000 and type 21 with 250 leave
            // the account at 1000 - 250 = 750, so 19 moves money into the account and 21 takes it
            // out.
            using (var form = new FrmParaCekYatir(EnumBankaIslemTurleri.ParaTransfer))
            {
                Assert.Equal(new[] { 19, 21 }, Types(form));
                Move(form, id, 19, 1000);
                Move(form, id, 21, 250);
            }
            Assert.Equal(750, Balance(id));
            // The cash box sees the same transfers the other way round.
            DataRow[] kasa = DataAccess.Get.GetKasaDegerleri(0, DateTime.Today, DateTime.Today).Select("Aciklama='Transfer Hesabı'");
            // The strings are sorted so the cash box's row order does not matter; "0:1000" sorts
            // before "250:0". Cash goes out 1000 and comes in 250, the mirror of the account.
            Assert.Equal(new[] { "0:1000", "250:0" }, kasa.Select(r => Convert.ToDouble(r["Giris"]) + ":" + Convert.ToDouble(r["Cikis"])).OrderBy(s => s));
        }

        /// <summary>
        /// A zero amount must be refused with error text on txtAmount and no grid row. The balance
        /// stays 0, which also needs the report to list an account that has no movements.
        /// </summary>
        [Fact]
        public void ZeroAmountIsRefusedAndNothingSaved()
        {
            int id = NewAccount("Sıfır Tutar Hesabı");
            using (var form = new FrmParaCekYatir(EnumBankaIslemTurleri.ParaYatirParaCek))
            {
                Move(form, id, 17, 0);
                Assert.NotEqual("", Ui.Field<TextEdit>(form, "txtAmount").ErrorText);
                Assert.Empty(Grid(form, "gridControlBankTransactions").Select("BankaHesap='Sıfır Tutar Hesabı'"));
            }
            Assert.Equal(0, Balance(id));
        }
    }
}
