/*
 * Drives the student entry form, its installment grid, the POS form and the list forms against a
 * live database, reaching their private editors and handlers by name through Ui instead of
 * simulating input. Each test makes its own block, floor and room with a random name. AddStudent
 * saves a student on FrmOgrenciEkle, which creates one installment per month of stay. Collect and
 * CollectByPos then pay installments on that same form. Results are read back through DataAccess,
 * the forms' grid data sources, or raw SQL via Scalar. Ui.Modal is given the call that raises
 * dialogs together with what to do in each one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRix.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BraroRix.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same collection one after another, so the tests sharing this
    /// database never interleave with other classes in "Db".
    /// </summary>
    [Collection("Db")]
    public class StudentTests
    {
        /// <summary>
        /// Static, because xUnit builds a new class instance for every test. The counter keeps
        /// growing across tests and only serves to make student names and addresses distinct.
        /// </summary>
        static int count;
        /// <summary>
        /// Read once when the class is first used, so every date expectation in every test is
        /// measured from the same day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        // A new block, floor and room with the given price and capacity; gives the block and room IDs.
        static (int blokID, int odaID) NewRoom(double fiyat, int kapasite = 5)
        {
            // Eight hex characters from a new GUID make the name unique and free of quotes, so the
            // filter strings below stay well formed. Each lookup matches only this block, floor or
            // room.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(DataAccess.Set.SetBlok(new Blok { BlokAdi = name }));
            // The Set methods report success as a bool and give back no ID, so the new row is
            // found again by its unique name in a DataTable.Select filter.
            int blokID = (int)DataAccess.Get.GetListBlok().Select("BlokAdi='" + name + "'")[0]["BlokID"];
            Assert.True(DataAccess.Set.SetKat(new Kat { BlokID = blokID, KatAdi = name }));
            int katID = (int)DataAccess.Get.GetListKat().Select("KatAdi='" + name + "'")[0]["KatID"];
            Assert.True(DataAccess.Set.SetOda(new Oda { OdaAdi = name, Fiyat = fiyat, Kapasite = kapasite, KatID = katID }));
            // The block is new and has a single floor with a single room, so the first row of the
            // block's room list is the room just made.
            return (blokID, (int)DataAccess.Get.GetListOda(blokID, false).Rows[0]["OdaID"]);
        }

        /// <summary>
        /// Writes the form's private editors directly, found by field name. The block is set before
        /// the room, in the order a user would pick them.
        /// </summary>
        static void Fill(FrmOgrenciEkle f, string name, int blokID, int odaID, DateTime giris, DateTime cikis)
        {
            Ui.Field<TextEdit>(f, "txtName").Text = name;
            Ui.Field<LookUpEdit>(f, "lookUpBlock").EditValue = blokID;
            Ui.Field<LookUpEdit>(f, "lookUpRoom").EditValue = odaID;
            Ui.Field<DateEdit>(f, "dateEntry").EditValue = giris;
            Ui.Field<DateEdit>(f, "dateExit").EditValue = cikis;
        }

        // Adds a student through FrmOgrenciEkle as the save button does (without its closing message box).
        static FrmOgrenciEkle AddStudent(out int ogrenciID, double fiyat = 1000, int kapasite = 5, int months = 3, int fromMonth = 0)
        {
            var (blokID, odaID) = NewRoom(fiyat, kapasite);
            // An ID of 0 opens the form for a new student. The edit test passes an existing ID to
            // load one instead.
            var f = new FrmOgrenciEkle(0);
            // The prefix increment runs before concatenation, so the first student is named
            // Öğrenci1. The stay runs from entry to entry plus months. With the defaults, Today to
            // Today+3 months gives the three installments the edit test expects.
            Fill(f, "Öğrenci" + ++count, blokID, odaID, Today.AddMonths(fromMonth), Today.AddMonths(fromMonth + months));
            // The edit test reads these same two values back from the reopened form.
            Ui.Field<LookUpEdit>(f, "lookUpIl").EditValue = 2;
            Ui.Field<LookUpEdit>(f, "lookUpIlce").EditValue = 4;
            Ui.Field<TextEdit>(f, "txtAddress").Text = "Adres " + count;
            // SaveOgrenci returns whether the student was saved. False means validation failed, as
            // EmptyNameOrNoRoomSavesNothing shows.
            Assert.True((bool)Ui.Call(f, "SaveOgrenci"));
            // After saving, the form keeps the new ID in _ogrenciID. Later Collect calls on the
            // same form therefore act on this student.
            ogrenciID = Ui.Field<int>(f, "_ogrenciID");
            Assert.True(ogrenciID > 0);
            return f;
        }

        /// <summary>
        /// The empty filter takes every row, and the sort on VadeTar puts the earliest due
        /// installment at index 0. Tests rely on that index order.
        /// </summary>
        static DataRow[] Taksitler(int ogrenciID) => DataAccess.Get.GetDataOgrenciTaksit(ogrenciID).Select("", "VadeTar");

        static object Scalar(string sql)
        {
            // Used for tables no DataAccess method exposes. A new manager is opened for each query
            // and disposed by the using block.
            using (var db = new DataManager.DbManager(Sessions.ConnectionString)) return db.GetExecuteScalar(sql);
        }

        // A new bank account, chosen on the form (its list is filled when the form opens, so it is filled again here).
        static void SetBankAccount(FrmOgrenciEkle f, int id)
        {
            // The student ID in the account name keeps it distinct per test, so the Single lookup
            // below finds exactly this account.
            Assert.True(DataAccess.Set.SetBankaHesap(new BankaHesap { BankaID = 1, Adi = "Hesap" + id, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID }));
            var lookUp = LookUpEdits.FillLookUpBankaHesaplari(Ui.Field<LookUpEdit>(f, "lookUpBankAccount"));
            lookUp.EditValue = DataAccess.Get.GetListBankaHesaplari().Single(b => b.Adi == "Hesap" + id).BankaHesapID;
        }

        // A new POS account with the given rate for one installment; gives its PosID.
        static int NewPos(float oran)
        {
            string name = "Pos" + Guid.NewGuid().ToString("N");
            // A single installment row, number 1, carries the rate. On 1000, a rate of 2 leaves
            // 980 and a rate of 4 leaves 960, as the POS tests check.
            Assert.True(DataAccess.Set.SetBankaPosHesabi(new BankaPosHesap { Adi = name, BankaHesapID = 1, FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID, ListBankaPosTaksit = new System.Collections.Generic.List<BankaPosTaksit> { new BankaPosTaksit { TaksitNo = 1, AylikOran = oran } } }));
            return DataAccess.Get.GetListBankaPosHesabi().Single(p => p.Adi == name).PosID;
        }

        // Collects by POS or mail order as the student form does: the POS form it opens gets the account with a 2% rate
        // for one installment, that rate row and the commission kind (0 included, 1 excluded), then saves and confirms.
        static bool CollectByPos(FrmOgrenciEkle f, EnumOdemeTur tur, int kind)
        {
            int posID = NewPos(2);
            bool result = false;
            // Collect opens the POS form modally. The lambda drives that form while it is open,
            // and result receives Collect's answer once the dialogs have closed.
            Ui.Modal(() => result = Collect(f, tur, 1000), pos =>
            {
                // Selects the row of the account grid whose PosID column equals the new account's
                // ID.
                Ui.Click(pos, "gridViewPosAccounts", "PosID", posID);
                Ui.Field<GridView>(pos, "gridViewBankPosInstallments").FocusedRowHandle = 0;
                // The handler is called with null sender and arguments, so the installment row
                // focused on the line before is what it has to go on.
                Ui.Call(pos, "gridViewBankPosInstallments_RowClick", null, null);
                Ui.Field<RadioGroup>(pos, "radioGroupCommissionKind").SelectedIndex = kind;
                Ui.Field<TextEdit>(pos, "txtDescription").Text = "Kart 1234";
                Ui.Modal(() => Ui.Call(pos, "btnSave_Click"), Ui.Yes, Ui.Yes);
            });
            return result;
        }

        static bool Collect(FrmOgrenciEkle f, EnumOdemeTur tur, float tutar)
        {
            // float.ToString uses the current culture. The amounts used here are whole, so no
            // decimal separator appears in the text.
            Ui.Field<TextEdit>(f, "txtAmount").Text = tutar.ToString();
            Ui.Field<LookUpEdit>(f, "lookUpPaymentType").EditValue = (int)tur;
            // The payment kind is both shown in the lookup and passed to Collect, the same value
            // twice.
            return (bool)Ui.Call(f, "Collect", (int)tur);
        }

        [Fact]
        public void AddStudentWithRoomCreatesMonthlyInstallmentsAtRoomPrice()
        {
            // Capacity 1 and four months at 1250 should give four installments, each owing the
            // full room price.
            var f = AddStudent(out int id, 1250, kapasite: 1, months: 4);
            DataRow[] rows = Taksitler(id);
            Assert.Equal(4, rows.Length);
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(i + 1, Convert.ToInt32(rows[i]["TaksitNo"]));
                Assert.Equal(1250, Convert.ToDouble(rows[i]["Borc"]));
                // Due dates step by whole months from the entry date: Today, +1, +2 and +3 months
                // for numbers 1 to 4.
                Assert.Equal(Today.AddMonths(i), Convert.ToDateTime(rows[i]["VadeTar"]));
            }
            Assert.Equal(4, ((DataTable)Ui.Field<GridControl>(f, "gridControlInstallments").DataSource).Rows.Count);
            // The stored exit date is the entry date plus the four months.
            Assert.Equal(Today.AddMonths(4), DataAccess.Get.GetOgrenci(id).OdaDetay.CikisTarihi);
            // The collection panel opens only after a successful save; the failing-save test
            // checks that it stays disabled.
            Assert.True(Ui.Field<Control>(f, "panelControlCollection").Enabled);
        }

        [Fact]
        public void DistrictIsAddedUnderTheChosenIl()
        {
            var f = new FrmOgrenciEkle(0);
            Ui.Field<LookUpEdit>(f, "lookUpIl").EditValue = 3;
            // Ui.Type enters the district name into the dialog the add button opens.
            Ui.Modal(() => Ui.Call(f, "btnAddIlce_Click"), Ui.Type("Ogrenci Ilcesi"));
            Ilce ilce = DataAccess.Get.GetListIlce().Single(u => u.Adi == "Ogrenci Ilcesi" && u.IlID == 3);
            LookUpEdit lookUpIlce = Ui.Field<LookUpEdit>(f, "lookUpIlce");
            // The district lookup's list is reloaded with the new district, and the new entry is
            // selected.
            Assert.Contains(ilce.IlceID, ((System.Collections.Generic.List<Ilce>)lookUpIlce.Properties.DataSource).Select(u => u.IlceID));
            Assert.Equal(ilce.IlceID, lookUpIlce.EditValue);
        }

        [Fact]
        public void EditStudentFillsTheFormAndUpdatesWithoutNewInstallments()
        {
            AddStudent(out int id);
            Ogrenci before = DataAccess.Get.GetOgrenci(id);
            var f = new FrmOgrenciEkle(id);
            Assert.Equal(before.Adi, Ui.Field<TextEdit>(f, "txtName").Text);
            Assert.Equal(before.Adres.Adres1, Ui.Field<MemoEdit>(f, "txtAddress").Text);
            Assert.Equal(2, Ui.Field<LookUpEdit>(f, "lookUpIl").EditValue);
            Assert.Equal(4, Ui.Field<LookUpEdit>(f, "lookUpIlce").EditValue);
            Assert.Equal(before.OdaDetay.OdaID, Ui.Field<LookUpEdit>(f, "lookUpRoom").EditValue);
            Assert.Equal(before.OdaDetay.CikisTarihi, Ui.Field<DateEdit>(f, "dateExit").EditValue);
            Ui.Field<TextEdit>(f, "txtSurname").Text = "Yeni Soyad";
            Ui.Field<TextEdit>(f, "txtDeposit").Text = "300";
            Assert.True((bool)Ui.Call(f, "SaveOgrenci"));
            Ogrenci after = DataAccess.Get.GetOgrenci(id);
            Assert.Equal("Yeni Soyad", after.Soyadi);
            Assert.Equal(300, Sessions.Depozit);
            // The same address and room-detail rows are updated in place rather than replaced with
            // new ones.
            Assert.Equal(before.Adres.AdresID, after.Adres.AdresID);
            Assert.Equal(before.OdaDetay.OdaDetayID, after.OdaDetay.OdaDetayID);
            // Saving an existing student must not add installments, so the three from the original
            // stay remain.
            Assert.Equal(3, Taksitler(id).Length);
            Assert.Single(DataAccess.Get.GetDataOgrenci().Select("OgrenciID=" + id));
        }

        [Fact]
        public void CollectInCashByTransferAndByPos()
        {
            // Four months at the default price of 1000 give four installments and a total debt of
            // 4000. Each successful Collect pays the next unpaid installment.
            var f = AddStudent(out int id, months: 4);
            Assert.True(Collect(f, EnumOdemeTur.Nakit, 1000));
            SetBankAccount(f, id);
            Assert.True(Collect(f, EnumOdemeTur.Havale, 1000));
            // Commission included: the card pays 1000 and 980 is collected; excluded: the card pays 1020 and 1000 is collected.
            Assert.True(CollectByPos(f, EnumOdemeTur.KrediKarti, 0));
            Assert.True(CollectByPos(f, EnumOdemeTur.MailOrder, 1));
            DataRow[] rows = Taksitler(id);
            // The stored payment kinds come back as display text, in due-date order.
            Assert.Equal(new[] { "Nakit", "Havale/EFT", "Kredi Kartı", "Mail Order" }, rows.Select(r => r["OdemeTur"].ToString()));
            Assert.Equal(new[] { 1000.0, 1000, 980, 1000 }, rows.Select(r => Convert.ToDouble(r["Alacak"])));
            // For the excluded case the card is charged 1020, 1000 plus 2%, while the installment
            // records 1000.
            Assert.Equal(1020, Convert.ToDouble(Scalar("select ToplamTutar from tblBankaPosIslemleri where PosIslemID=" + rows[3]["PosIslemID"])));
            Assert.All(rows, r => Assert.Equal(Today, Convert.ToDateTime(r["OdemeTar"])));
            // A card payment is linked to its POS transaction row.
            Assert.False(rows[2]["PosIslemID"] is DBNull);
            // bakiye here is the sum collected: 1000 + 1000 + 980 + 1000 = 3980.
            Assert.Equal(3980, Convert.ToDouble(DataAccess.Get.GetDataOgrenci().Select("OgrenciID=" + id)[0]["bakiye"]));
        }

        [Fact]
        public void PosSaveNeedsAnInstallmentAndTakesTheRateOfTheAccountPickedLast()
        {
            var f = AddStudent(out int id);
            int first = NewPos(2), second = NewPos(4);
            Ui.Modal(() => Collect(f, EnumOdemeTur.KrediKarti, 1000), pos =>
            {
                // Saving before any account is chosen raises a message answered once, and nothing
                // is paid.
                Ui.Modal(() => Ui.Call(pos, "btnSave_Click"), Ui.Yes);   // "Pos Seçin"
                Assert.All(Taksitler(id), r => Assert.True(r["OdemeTar"] is DBNull));
                Ui.Click(pos, "gridViewPosAccounts", "PosID", first);
                Ui.Call(pos, "gridViewBankPosInstallments_RowClick", null, null);
                // The installment row of the first account was clicked, but the second account is
                // chosen last without a click on its own row.
                Ui.Click(pos, "gridViewPosAccounts", "PosID", second);
                Ui.Modal(() => Ui.Call(pos, "btnSave_Click"), Ui.Yes, Ui.Yes);
            });
            DataRow row = Taksitler(id)[0];
            // 1000 less the second account's 4% gives 960, so the rate follows the account picked
            // last.
            Assert.Equal(960, Convert.ToDouble(row["Alacak"]));
            Assert.Equal(second, Convert.ToInt32(Scalar("select PosHesapID from tblBankaPosIslemleri where PosIslemID=" + row["PosIslemID"])));
        }

        [Fact]
        public void CashAboveTheFocusedInstallmentPaysTheNextOneWithTheRest()
        {
            var f = AddStudent(out int id);
            // 1500 against installments of 1000: the first is paid in full and the remaining 500
            // goes to the second, leaving the third at 0.
            Assert.True(Collect(f, EnumOdemeTur.Nakit, 1500));
            DataRow[] rows = Taksitler(id);
            Assert.Equal(new[] { 1000.0, 500, 0 }, rows.Select(r => Utility.ToDouble(r["Alacak"])));
        }

        [Fact]
        public void TwoPartPaymentsOnOneInstallmentAddUp()
        {
            // At a price of 1800, payments of 1000 and then 800 both land on the first installment
            // and fill it exactly.
            var f = AddStudent(out int id, 1800);
            Assert.True(Collect(f, EnumOdemeTur.Nakit, 1000));
            Assert.True(Collect(f, EnumOdemeTur.Nakit, 800));
            Assert.Equal(new[] { 1800.0, 0, 0 }, Taksitler(id).Select(r => Utility.ToDouble(r["Alacak"])));
        }

        [Fact]
        public void CancelCollectionMakesTheInstallmentUnpaidAndRecordsIt()
        {
            var f = AddStudent(out int id);
            Collect(f, EnumOdemeTur.Nakit, 1000);
            int taksitID = Convert.ToInt32(Taksitler(id)[0]["TaksitID"]);
            Assert.True(DataAccess.Set.SetIptalTaksit(taksitID));
            DataRow row = Taksitler(id)[0];
            Assert.Equal(0, Convert.ToDouble(row["Alacak"]));
            Assert.True(row["OdemeTar"] is DBNull);
            Assert.Equal(1000, Convert.ToDouble(Scalar("select Alacak from tblIptalTahsilat where TaksitID=" + taksitID)));
        }

        [Fact]
        public void CancelOfATransferAlsoRemovesTheBankTransaction()
        {
            var f = AddStudent(out int id);
            SetBankAccount(f, id);
            Assert.True(Collect(f, EnumOdemeTur.Havale, 1000));
            int taksitID = Convert.ToInt32(Taksitler(id)[0]["TaksitID"]);
            // A transfer payment links the installment to a bank account transaction through
            // HesapIslemID.
            object hesapIslemID = Scalar("select HesapIslemID from tblTaksit where TaksitID=" + taksitID);
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from tblBankaHesapIslemleri where HesapIslemID=" + hesapIslemID)));
            Assert.True(DataAccess.Set.SetIptalTaksit(taksitID));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from tblBankaHesapIslemleri where HesapIslemID=" + hesapIslemID)));
        }

        // Changes cells of the installments grid's row and leaves it, as the grid then raises RowUpdated.
        static void EditRow(FrmOgrenciEkle f, int handle, params (string field, object value)[] cells)
        {
            // The row handle is used as the index into the table's default view, and the cells are
            // changed on that view row.
            DataRowView row = ((DataTable)Ui.Field<GridControl>(f, "gridControlInstallments").DataSource).DefaultView[handle];
            foreach (var c in cells) row[c.field] = c.value;
            // The handler is raised directly with the handle and row, as the grid would raise it
            // when the row is left.
            Ui.Call(f, "gridViewInstallments_RowUpdated", null, new DevExpress.XtraGrid.Views.Base.RowObjectEventArgs(handle, row));
        }

        [Fact]
        public void EditedUnpaidInstallmentKeepsItsNewDueDateAndNote()
        {
            var f = AddStudent(out int id);
            // Handle 1 is the second installment, due a month from today. Today+40 days still
            // falls between Today+1 month (at most 31 days) and Today+2 months (at least 59 days),
            // so after sorting it is still at index 1.
            EditRow(f, 1, ("VadeTar", Today.AddDays(40)), ("Aciklama", "Ertelendi"));
            DataRow row = Taksitler(id)[1];
            Assert.Equal(Today.AddDays(40), Convert.ToDateTime(row["VadeTar"]));
            Assert.Equal("Ertelendi", row["Aciklama"]);
        }

        [Fact]
        public void EditedTransferPaidInstallmentChangesItsBankTransactionToo()
        {
            // A price of 1500 lets a single transfer pay the first installment in full before its
            // amount is edited down to 1200.
            var f = AddStudent(out int id, 1500);
            SetBankAccount(f, id);
            Assert.True(Collect(f, EnumOdemeTur.Havale, 1500));
            EditRow(f, 0, ("Alacak", 1200.0));
            object taksitID = Taksitler(id)[0]["TaksitID"];
            Assert.Equal(1200, Convert.ToDouble(Scalar("select Alacak from tblTaksit where TaksitID=" + taksitID)));
            // The join reaches the bank transaction through the installment's HesapIslemID. Its
            // amount must follow the edit to 1200.
            Assert.Equal(1200, Convert.ToDouble(Scalar("select h.Tutar from tblBankaHesapIslemleri h inner join tblTaksit t on t.HesapIslemID = h.HesapIslemID where t.TaksitID=" + taksitID)));
        }

        [Fact]
        public void StudentListShowsTotalsAndLosesADeletedStudent()
        {
            var f = AddStudent(out int id);
            Collect(f, EnumOdemeTur.Nakit, 400);
            var list = new FrmOgrenciListesi();
            DataRow row = ((DataTable)Ui.Field<GridControl>(list, "gridControl1").DataSource).Select("OgrenciID=" + id).Single();
            // Three months at 1000 give a total debt of 3000. bakiye holds the 400 collected.
            Assert.Equal(3000, Convert.ToDouble(row["ToplamBorc"]));
            Assert.Equal(400, Convert.ToDouble(row["bakiye"]));
            Assert.Equal(Today, Convert.ToDateTime(row["GirisTarihi"]));
            Assert.True(DataAccess.Delete.DeleteOgrenci(id));
            // The list is not reloaded by itself after the delete, so the refresh handler is
            // called first.
            Ui.Call(list, "refreshToolStripMenuItem_Click");
            Assert.Empty(((DataTable)Ui.Field<GridControl>(list, "gridControl1").DataSource).Select("OgrenciID=" + id));
            // Deleting the student also removes the student's installments.
            Assert.Empty(Taksitler(id));
        }

        [Fact]
        public void ExcelExportsWriteOneFileOnTheDesktopInACultureWithSlashDates()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US formats dates as month/day/year with slashes. The previous culture is restored
            // in finally, so later tests keep theirs.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                foreach (var (form, menu) in new (Form, string)[] { (new FrmOgrenciListesi(), "exportExcelToolStripMenuItem_Click"), (new FrmOdemesiGecenler(true), "exportExcelToolStripMenuItem_Click") })
                {
                    string name = "Liste" + Guid.NewGuid().ToString("N");
                    // The typed name becomes the start of the file name. The following message box
                    // is answered No.
                    Ui.Modal(() => Ui.Call(form, menu), Ui.Type(name), box => box.DialogResult = DialogResult.No);
                    // The export appends " - " and more to the name. Assert.Single fails unless
                    // exactly one such file was written, and that file is then deleted.
                    System.IO.File.Delete(Assert.Single(System.IO.Directory.GetFiles(desktop, name + " - *.xlsx")));
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        // Shows the form and opens the editor of the column's cell in the row, as a click on the focused cell does.
        static DataGridView OpenEditor(Form form, GridView view, string column, int row)
        {
            // The form must be shown so the grid's controls exist and a cell can enter edit mode.
            form.Show();
            DataGridView g = view.GridControl.Controls.OfType<DataGridView>().Single();
            // Each DataGridView column carries its GridColumn in Tag, so the column is found by
            // that column's FieldName.
            g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == column).Index, row];
            // BeginEdit returns false if editing could not start, which fails the test at the
            // point where the editor should open.
            Assert.True(g.BeginEdit(true));
            return g;
        }

        [Fact]
        public void DeletingFromAGridWithAnOpenCellEditorLeavesTheProgramOpen()
        {
            var f = AddStudent(out int id);
            OpenEditor(f, Ui.Field<GridView>(f, "gridViewInstallments"), "Aciklama", 2);
            // Deletes the focused third installment while the note editor is still open in it; one
            // Yes confirms.
            Ui.Modal(() => Ui.Call(f, "deleteInstallmentToolStripMenuItem_Click"), Ui.Yes);
            // Only the third installment is gone, so numbers 1 and 2 remain.
            Assert.Equal(new[] { 1, 2 }, Taksitler(id).Select(r => Convert.ToInt32(r["TaksitNo"])));
            var list = new FrmOgrenciListesi();
            // The editor is opened on the row holding this student, located by its OgrenciID.
            OpenEditor(list, Ui.Field<GridView>(list, "gridView1"), "Adi", Ui.Grid(list, "gridControl1").Rows.IndexOf(Ui.Row(Ui.Grid(list, "gridControl1"), "OgrenciID", id)));
            // Two confirmations are answered before the student's row is deleted.
            Ui.Modal(() => Ui.Call(list, "deletedSelectedRowToolStripMenuItem_Click"), Ui.Yes, Ui.Yes);
            Assert.Empty(Ui.Grid(list, "gridControl1").Select("OgrenciID=" + id));
        }

        [Fact]
        public void NoteTypedInOneInstallmentIsSavedAndTheNextClickedOneIsDeleted()
        {
            var f = AddStudent(out int id);
            DataGridView g = OpenEditor(f, Ui.Field<GridView>(f, "gridViewInstallments"), "Aciklama", 1);
            g.EditingControl.Text = "Gecikecek";
            // Moving the current cell ends the edit in the second row, which commits the typed
            // note before the third row becomes current.
            g.CurrentCell = g[g.CurrentCell.ColumnIndex, 2];   // as a right click on the third installment does
            // Lets the pending window messages from the cell change run before the delete.
            Application.DoEvents();
            Ui.Modal(() => Ui.Call(f, "deleteInstallmentToolStripMenuItem_Click"), Ui.Yes);
            // The note stays on installment 2, and the third installment, the one last made
            // current, is the one deleted.
            Assert.Equal(new[] { "1:", "2:Gecikecek" }, Taksitler(id).Select(r => r["TaksitNo"] + ":" + r["Aciklama"]));
        }

        [Fact]
        public void OverdueAndDueTodayListsOpenFromTheMenu()
        {
            // Starting two months back with three months of stay gives due dates Today-2, Today-1
            // and Today months.
            AddStudent(out int id, months: 3, fromMonth: -2);
            var main = new FrmMain();
            Ui.Call(main, "ödemesiGeçenlerToolStripMenuItem_Click");
            Ui.Call(main, "bugünÖdemesiGerekenlerToolStripMenuItem_Click");
            // The overdue list is expected first and the due-today list second, in the order they
            // were opened.
            var lists = main.MdiChildren.OfType<FrmOdemesiGecenler>().ToArray();
            Assert.Equal(2, lists.Length);
            DataTable Rows(Form frm) => (DataTable)Ui.Field<GridControl>(frm, "gridControlPaymentHistory").DataSource;
            Assert.Equal(new[] { Today.AddMonths(-2), Today.AddMonths(-1) }, Rows(lists[0]).Select("OgrenciID=" + id).Select(r => Convert.ToDateTime(r["VadeTar"])));
            Assert.Equal(new[] { Today }, Rows(lists[1]).Select("OgrenciID=" + id).Select(r => Convert.ToDateTime(r["VadeTar"])));
            // After "Yenile" a paid installment leaves the list and a part-paid one stays with what is still owed; "Güncelle" opens the focused student.
            DataAccess.Set.SetTaksit(0, id, 1000, Today, EnumOdemeTur.Nakit, "", "");
            // 1000 pays the earliest overdue installment, and 400 goes part way into the next one.
            DataAccess.Set.SetTaksit(0, id, 400, Today, EnumOdemeTur.Nakit, "", "");
            Ui.Call(lists[0], "refreshToolStripMenuItem_Click");
            // After refresh only the part-paid installment is left, showing 1000 - 400 = 600 still
            // owed.
            Assert.Equal(new[] { 600.0 }, Rows(lists[0]).Select("OgrenciID=" + id).Select(r => Convert.ToDouble(r["Borc"])));
            Ui.Field<GridView>(lists[1], "gridViewPaymentHistory").FocusedRowHandle = Rows(lists[1]).Rows.IndexOf(Rows(lists[1]).Select("OgrenciID=" + id)[0]);
            // Editing the focused row opens the student's form as a child of the main window.
            Ui.Call(lists[1], "editFocusedRowToolStripMenuItem_Click");
            Assert.Contains(main.MdiChildren.OfType<FrmOgrenciEkle>(), e => Ui.Field<int>(e, "_ogrenciID") == id);
            // Disposing the main window also disposes its child forms.
            main.Dispose();
        }

        [Fact]
        public void CollectionsListShowsTheDaysCollectionsByUserAndDate()
        {
            var f = AddStudent(out int id);
            Collect(f, EnumOdemeTur.Nakit, 700);
            var list = new FrmTahsilatListesi();
            DataTable Rows() => (DataTable)Ui.Field<GridControl>(list, "gridControlCollections").DataSource;
            string ad = DataAccess.Get.GetOgrenci(id).Adi;
            // Rows are matched on the trimmed student name, since the Ogrenci column holds the
            // name, not the ID.
            DataRow[] Mine() => Rows().Rows.Cast<DataRow>().Where(r => r["Ogrenci"].ToString().Trim() == ad).ToArray();
            Assert.Equal(700, Convert.ToDouble(Mine().Single()["Alacak"]));
            Ui.Field<LookUpEdit>(list, "lookUpUser").EditValue = Sessions.kullaniciID;
            Ui.Call(list, "btnList_Click");
            // Filtering by the current user keeps today's collection, which that user made.
            Assert.Single(Mine());
            Ui.Field<DateEdit>(list, "dateStart").EditValue = Today.AddDays(1);
            Ui.Field<DateEdit>(list, "dateFinish").EditValue = Today.AddDays(5);
            // A range from tomorrow to five days ahead leaves out today's collection.
            Ui.Call(list, "btnList_Click");
            Assert.Empty(Mine());
        }

        [Fact]
        public void EmptyNameOrNoRoomSavesNothing()
        {
            int before = DataAccess.Get.GetListOgrenci(false).Count;
            var f = new FrmOgrenciEkle(0);
            // Only the exit date is set, so the name and room are still empty when saving.
            Ui.Field<DateEdit>(f, "dateExit").EditValue = Today.AddMonths(2);
            Assert.False((bool)Ui.Call(f, "SaveOgrenci"));
            Assert.NotEmpty(Ui.Field<TextEdit>(f, "txtName").ErrorText);
            Assert.NotEmpty(Ui.Field<LookUpEdit>(f, "lookUpRoom").ErrorText);
            Assert.Equal(before, DataAccess.Get.GetListOgrenci(false).Count);
            // A failed save leaves the collection panel disabled.
            Assert.False(Ui.Field<Control>(f, "panelControlCollection").Enabled);
        }

        [Fact]
        public void CollectWithoutAmountOrBankAccountSavesNothing()
        {
            var f = AddStudent(out int id);
            // A zero amount is refused with an error on the amount box.
            Assert.False(Collect(f, EnumOdemeTur.Nakit, 0));
            Assert.NotEmpty(Ui.Field<TextEdit>(f, "txtAmount").ErrorText);
            // A transfer needs a bank account; none was chosen on this form, so the error appears
            // on that lookup.
            Assert.False(Collect(f, EnumOdemeTur.Havale, 500));
            Assert.NotEmpty(Ui.Field<LookUpEdit>(f, "lookUpBankAccount").ErrorText);
            // Neither refused collection paid anything, so every installment still has no payment
            // date.
            Assert.All(Taksitler(id), r => Assert.True(r["OdemeTar"] is DBNull));
        }
    }
}
