/*
 * Checks staff records and their addresses, the districts and groups added from the staff form,
 * and salary movements with the balance they leave on the staff list. NewStaff saves a staff
 * member with a full address straight through SetPersonel and returns the same object, which then
 * carries the new PersonelID. ListRow reads one staff member's row from a newly opened staff list,
 * so each read reflects the database. Salary enters one movement on an open salary form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BraroRix.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace BraroRix.Tests
{
    [Collection("Db")]
    public class StaffTests
    {
        /// <summary>
        /// The blood group, city, district and birth date are fixed so that the form test can check
        /// that each one loads back.
        /// </summary>
        static Personel NewStaff(string adi, string soyadi)
        {
            Personel personel = new Personel
            {
                Adi = adi, Soyadi = soyadi, TCNo = "12345678901", AylikUcret = 17000, OdemeGunu = 5, CinsiyetID = 2, KanGrupID = 24,
                DogumTar = new DateTime(1990, 4, 23), FirmaID = Sessions.firmaID, KullaniciID = Sessions.kullaniciID,
                Adres = new Adres { IlID = 2, IlceID = 4, Adres1 = "Kızılay Mah. 5" }
            };
            // Callers read PersonelID from this object afterwards, so SetPersonel must write the
            // new ID into it.
            Assert.True(DataAccess.Set.SetPersonel(personel));
            return personel;
        }

        /// <summary>
        /// Returns null when the grid has no data source or no row for the ID; SingleOrDefault
        /// throws if the ID appears twice.
        /// </summary>
        static DataRow ListRow(int personelID)
        {
            using (var form = new FrmPersonelListesi())
                return ((DataTable)Ui.Field<GridControl>(form, "gridControlStaff").DataSource)?.Select("PersonelID=" + personelID).SingleOrDefault();
        }

        static void Salary(FrmPersonelMaasİslemleri form, int personelID, int islemTurID, string tutar)
        {
            // A personelID of 0 means no staff member is chosen and is sent as a null EditValue.
            Ui.Field<LookUpEdit>(form, "lookUpStaff").EditValue = personelID == 0 ? (object)null : personelID;
            Ui.Field<LookUpEdit>(form, "lookUpTransactionType").EditValue = islemTurID;
            Ui.Field<TextEdit>(form, "txtAmount").Text = tutar;
            Ui.Call(form, "btnSave_Click");
        }

        /// <summary>
        /// With city 2 chosen, the district named in the dialog must be saved under city 2, added
        /// to lookUpDistrict's list and selected.
        /// </summary>
        [Fact]
        public void DistrictIsAddedUnderTheChosenCity()
        {
            using (var form = new FrmPersonel(0))
            {
                Ui.Field<LookUpEdit>(form, "lookUpCity").EditValue = 2;
                Ui.Modal(() => Ui.Call(form, "btnAddDistrict_Click"), Ui.Type("Personel Ilcesi"));
                Ilce ilce = DataAccess.Get.GetListIlce().Single(u => u.Adi == "Personel Ilcesi" && u.IlID == 2);
                LookUpEdit district = Ui.Field<LookUpEdit>(form, "lookUpDistrict");
                Assert.Contains(ilce.IlceID, ((List<Ilce>)district.Properties.DataSource).Select(u => u.IlceID));
                Assert.Equal(ilce.IlceID, district.EditValue);
            }
        }

        [Fact]
        public void GroupIsDeletedAndLeavesTheLookup()
        {
            using (var form = new FrmPersonel(0))
            {
                LookUpEdit group = Ui.Field<LookUpEdit>(form, "lookUpGroup");
                Ui.Modal(() => Ui.Call(form, "btnAddGroup_Click"), Ui.Type("Silinecek Grup"));
                // The new group is read from the lookup's value, so adding a group must also
                // select it.
                int grupID = (int)group.EditValue;
                // After the yes answer, the group must leave the lookup's value and its list, and
                // no tblPersonelGrup row may remain.
                Ui.Modal(() => Ui.Call(form, "btnDeleteGroup_Click"), Ui.Yes);
                Assert.Null(group.EditValue);
                Assert.DoesNotContain(grupID, ((List<PersonelGrup>)group.Properties.DataSource).Select(u => u.GrupID));
                using (var db = new DataManager.DbManager(Sessions.ConnectionString))
                    Assert.Equal(0, Convert.ToInt32(db.GetExecuteScalar("Select Count(*) From tblPersonelGrup Where GrupID=" + grupID)));
            }
        }

        [Fact]
        public void StaffIsAddedAndEditedWithAddress()
        {
            Personel personel = NewStaff("Ayşe", "Personeltest");
            Assert.True(personel.PersonelID > 0);
            // A student with the same ID and an address of its own must not lend it to the staff member.
            using (var db = new DataManager.DbManager(Sessions.ConnectionString))
                DataAccess.Set.SetAdres(db, new Adres { IlID = 1, IlceID = 1, Adres1 = "Öğrenci adresi" }, personel.PersonelID, null);
            // The form must show the staff member's own address, city 2 and district 4, and not
            // the student address with city 1 saved under the same ID.
            using (var form = new FrmPersonel(personel.PersonelID))
            {
                Assert.Equal("Ayşe", Ui.Field<TextEdit>(form, "txtName").Text);
                Assert.Equal(24, Ui.Field<LookUpEdit>(form, "lookUpBloodGroup").EditValue);
                Assert.Equal(new DateTime(1990, 4, 23), Ui.Field<DateEdit>(form, "dateBirthDate").EditValue);
                Assert.Equal(2, Ui.Field<LookUpEdit>(form, "lookUpCity").EditValue);
                Assert.Equal(4, Ui.Field<LookUpEdit>(form, "lookUpDistrict").EditValue);
                Assert.Equal("Kızılay Mah. 5", Ui.Field<MemoEdit>(form, "txtAddress").Text);
            }

            // The edit goes through the object GetPersonel returns, so its Adres must be loaded
            // rather than null.
            Personel edit = DataAccess.Get.GetPersonel(personel.PersonelID);
            edit.Soyadi = "Yenisoyad";
            edit.Adres.IlID = 3;
            edit.Adres.IlceID = 8;
            edit.Adres.Adres1 = "Bornova Cad. 7";
            Assert.True(DataAccess.Set.SetPersonel(edit));
            Personel saved = DataAccess.Get.GetPersonel(personel.PersonelID);
            // The values are compared as boxed objects, so the IDs must come back as int.
            Assert.Equal(new object[] { "Yenisoyad", 3, 8, "Bornova Cad. 7" }, new object[] { saved.Soyadi, saved.Adres.IlID, saved.Adres.IlceID, saved.Adres.Adres1 });
            // One address row: none left behind under PersonelID 0 by the insert.
            using (var db = new DataManager.DbManager(Sessions.ConnectionString))
                Assert.Equal(1, Convert.ToInt32(db.GetExecuteScalar("Select Count(*) From tblAdres Where PersonelID=0 or PersonelID=" + personel.PersonelID)));
        }

        /// <summary>
        /// A surname alone is not enough: the missing name gets error text and the count from
        /// GetListPersonel(false) does not change.
        /// </summary>
        [Fact]
        public void EmptyNameIsRefusedAndNothingSaved()
        {
            int count = DataAccess.Get.GetListPersonel(false).Count;
            using (var form = new FrmPersonel(0))
            {
                Ui.Field<TextEdit>(form, "txtSurname").Text = "Adsız";
                Ui.Call(form, "btnSave_Click");
                Assert.NotEqual("", Ui.Field<TextEdit>(form, "txtName").ErrorText);
            }
            Assert.Equal(count, DataAccess.Get.GetListPersonel(false).Count);
        }

        /// <summary>
        /// Type 27 for 1000 and type 28 for 400 leave a balance of 1000 - 400 = 600. Deleting the
        /// 400 payment brings it back to 1000.
        /// </summary>
        [Fact]
        public void AccrualAndPaymentMoveTheListBalance()
        {
            Personel personel = NewStaff("Mehmet", "Maastest");
            Assert.Equal(0, Convert.ToDouble(ListRow(personel.PersonelID)["MaasBakiyesi"]));
            using (var form = new FrmPersonelMaasİslemleri())
            {
                Salary(form, personel.PersonelID, 27, "1000");
                Salary(form, personel.PersonelID, 28, "400");
                // The rows are filtered by the full name the grid shows and sorted by MaasIslemID,
                // so rows[1] is the movement saved second, the payment.
                DataRow[] rows = ((DataTable)Ui.Field<GridControl>(form, "gridControlSalary").DataSource).Select("Personel='Mehmet Maastest'", "MaasIslemID");
                Assert.Equal(new[] { "Maaş Tahakkuku 1000 0", "Maaş Ödemesi 0 400" }, rows.Select(r => r["IslemTuru"] + " " + r["Alacak"] + " " + r["Borc"]));
                Assert.Equal(600, Convert.ToDouble(ListRow(personel.PersonelID)["MaasBakiyesi"]));

                Assert.True(DataAccess.Delete.DeletePersonelMaas(Convert.ToInt32(rows[1]["MaasIslemID"]), true));
                Assert.Equal(1000, Convert.ToDouble(ListRow(personel.PersonelID)["MaasBakiyesi"]));
            }
            // Deleting the staff member removes it from the list entirely, so ListRow returns
            // null.
            Assert.True(DataAccess.Delete.DeletePersonel(personel.PersonelID, true));
            Assert.Null(ListRow(personel.PersonelID));
        }

        /// <summary>
        /// Type 29 is entered first with no staff member and then with an empty amount. Each time
        /// the missing field must get error text, and no movement is saved for this staff member.
        /// </summary>
        [Fact]
        public void SalaryWithoutStaffOrAmountIsRefused()
        {
            Personel personel = NewStaff("Ali", "Tutarsiz");
            using (var form = new FrmPersonelMaasİslemleri())
            {
                Salary(form, 0, 29, "300");
                Assert.NotEqual("", Ui.Field<LookUpEdit>(form, "lookUpStaff").ErrorText);
                Salary(form, personel.PersonelID, 29, "");
                Assert.NotEqual("", Ui.Field<TextEdit>(form, "txtAmount").ErrorText);
            }
            Assert.Equal(0, ((DataTable)DataAccess.Get.GetDataPersonelMaas()).Select("Personel='Ali Tutarsiz'").Length);
        }
    }
}
