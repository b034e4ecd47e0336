/*
 * Checks the form that adds blocks, floors and rooms, and how the stays in a room move it between
 * the empty-room and full-room lists. Names carry s, six characters of a new GUID that xUnit makes
 * for each test instance, so every test finds its own rows by name in the shared database. NewRoom
 * builds a room on its own block and floor straight through the Set methods. Stay adds a student
 * living in that room until a given day and then calls Set.SetOda with the room's ID. FrmBosOda
 * and FrmDoluOda are then opened anew so their grids reflect the stays.
 */
using System;
using System.Data;
using System.Linq;
using BraroRix.Model;
using DevExpress.XtraEditors;
using Xunit;
using static BraroRix.DataAccess;
using static BraroRix.Tests.Ui;

namespace BraroRix.Tests
{
    [Collection("Db")]
    public class RoomTests
    {
        readonly string s = Guid.NewGuid().ToString("N").Substring(0, 6);

        static void Type(object form, string name, string text) => Ui.Field<TextEdit>(form, name).Text = text;

        [Fact]
        public void BlocksFloorsAndRoomsAreAddedEditedListedAndDeleted()
        {
            // One form handles blocks, floors and rooms, each with its own editors and save
            // handler.
            var f = new FrmOdaEkle(0);
            Type(f, "txtBlockName", "Blok " + s);
            Ui.Call(f, "btnSaveBlock_Click");
            // The block's ID is read from the database by name, because the floor needs it in
            // lookUpBlock.
            int blokID = Utility.ToInt32(Row(Get.GetListBlok(), "BlokAdi", "Blok " + s)["BlokID"]);

            Ui.Field<LookUpEdit>(f, "lookUpBlock").EditValue = blokID;
            Type(f, "txtFloorName", "Kat " + s);
            Ui.Call(f, "btnSaveFloor_Click");
            // The floor grid shows the block name, which proves the floor was saved under the
            // chosen block.
            DataRow kat = Row(Grid(f, "gridControlFloors"), "KatAdi", "Kat " + s);
            Assert.Equal("Blok " + s, kat["BlokAdi"]);
            int katID = Utility.ToInt32(kat["KatID"]);

            // Renaming through the picked row must update in place: the old name is gone from the
            // database and the new name keeps the same KatID.
            Click(f, "gridViewFloors", "KatID", katID);
            Type(f, "txtFloorName", "Kat2 " + s);
            Ui.Call(f, "btnSaveFloor_Click");
            Assert.Null(Row(Get.GetListKat(), "KatAdi", "Kat " + s));
            Assert.Equal(katID, Utility.ToInt32(Row(Grid(f, "gridControlFloors"), "KatAdi", "Kat2 " + s)["KatID"]));

            // The room goes under the floor just renamed, with price 1500 and capacity 2.
            Ui.Field<LookUpEdit>(f, "lookUpFloor").EditValue = katID;
            Type(f, "txtRoomName", "Oda " + s);
            Type(f, "txtPrice", "1500");
            Type(f, "txtCapacity", "2");
            Ui.Call(f, "btnSaveRoom_Click");
            DataRow oda = Row(Grid(f, "gridControlRooms"), "Adi", "Oda " + s);
            Assert.Equal(1500d, Convert.ToDouble(oda["Fiyat"]));
            int odaID = Utility.ToInt32(oda["OdaID"]);

            // Picking the room must load its floor back into lookUpFloor. Saving capacity 3 then
            // updates the same OdaID.
            Click(f, "gridViewRooms", "OdaID", odaID);
            Assert.Equal(katID, Utility.ToInt32(Ui.Field<LookUpEdit>(f, "lookUpFloor").EditValue));
            Type(f, "txtCapacity", "3");
            Ui.Call(f, "btnSaveRoom_Click");
            oda = Row(Grid(f, "gridControlRooms"), "Adi", "Oda " + s);
            Assert.Equal(odaID, Utility.ToInt32(oda["OdaID"]));
            Assert.Equal(3, Utility.ToInt32(oda["Kapasite"]));

            // The delete buttons ask MyMboxConfirm first and then call these.
            Assert.True(Delete.DeleteOda(odaID));
            Assert.True(Delete.DeleteKat(katID));
            // A new form is opened so both grids show what is now in the database.
            f = new FrmOdaEkle(0);
            Assert.Null(Row(Grid(f, "gridControlRooms"), "OdaID", odaID));
            Assert.Null(Row(Grid(f, "gridControlFloors"), "KatID", katID));
        }

        /// <summary>
        /// A block name of spaces counts as empty. Saving a floor and a room with nothing entered
        /// must flag every missing editor, both lookups included, and leave the block, floor and
        /// room counts as they were.
        /// </summary>
        [Fact]
        public void EmptyNamesSetErrorTextAndSaveNothing()
        {
            int blocks = Get.GetListBlok().Rows.Count, floors = Get.GetListKat().Rows.Count, rooms = Get.GetListOda(0, false).Rows.Count;
            var f = new FrmOdaEkle(0);
            Type(f, "txtBlockName", "  ");
            Ui.Call(f, "btnSaveBlock_Click");
            Ui.Call(f, "btnSaveFloor_Click");
            Ui.Call(f, "btnSaveRoom_Click");
            foreach (string n in new[] { "txtBlockName", "txtFloorName", "txtRoomName" })
                Assert.NotEqual("", Ui.Field<TextEdit>(f, n).ErrorText);
            foreach (string n in new[] { "lookUpBlock", "lookUpFloor" })
                Assert.NotEqual("", Ui.Field<LookUpEdit>(f, n).ErrorText);
            Assert.Equal(blocks, Get.GetListBlok().Rows.Count);
            Assert.Equal(floors, Get.GetListKat().Rows.Count);
            Assert.Equal(rooms, Get.GetListOda(0, false).Rows.Count);
        }

        /// <summary>A room of the given capacity on a new block and floor; gives its OdaID and BlokID.</summary>
        int NewRoom(int kapasite, out int blokID)
        {
            // Each level is read back by name to get the ID the next level needs.
            Set.SetBlok(new Blok { BlokAdi = "B " + s });
            blokID = Utility.ToInt32(Row(Get.GetListBlok(), "BlokAdi", "B " + s)["BlokID"]);
            Set.SetKat(new Kat { BlokID = blokID, KatAdi = "K " + s });
            int katID = Utility.ToInt32(Row(Get.GetListKat(), "KatAdi", "K " + s)["KatID"]);
            Set.SetOda(new Oda { OdaAdi = "O " + s, Fiyat = 900, Kapasite = kapasite, KatID = katID });
            return Utility.ToInt32(Row(Get.GetListOda(0, false), "Adi", "O " + s)["OdaID"]);
        }

        /// <summary>
        /// The student moved in a month ago and leaves on cikis. The tests pass a day a year ahead
        /// for a current stay and yesterday for a stay that is over.
        /// </summary>
        void Stay(int odaID, int blokID, DateTime cikis)
        {
            Set.SetOgrenci(new Ogrenci { Adi = "Öğrenci", Soyadi = s, OdaID = odaID, Adres = new Adres(),
                OdaDetay = new OdaDetay { OdaID = odaID, BlokID = blokID, GirisTarihi = DateTime.Today.AddMonths(-1), CikisTarihi = cikis } });
            Set.SetOda(odaID);
        }

        /// <summary>
        /// Before any stay, the capacity-1 room shows 0 in KalanKisiSayisi on FrmBosOda, is absent
        /// from FrmDoluOda, and is listed by GetListOda(blokID, true). One current stay must
        /// reverse all three, and KalanKisiSayisi becomes 1.
        /// </summary>
        [Fact]
        public void RoomFilledToCapacityMovesFromEmptyToFullList()
        {
            int odaID = NewRoom(1, out int blokID);
            Assert.Equal(0, Utility.ToInt32(Row(Grid(new FrmBosOda(), "gridControlRooms"), "OdaID", odaID)["KalanKisiSayisi"]));
            Assert.Null(Row(Grid(new FrmDoluOda(), "gridControlRooms"), "OdaID", odaID));
            Assert.NotNull(Row(Get.GetListOda(blokID, true), "OdaID", odaID));

            Stay(odaID, blokID, DateTime.Today.AddYears(1));
            Set.SetOda(odaID);   // a second count of the full room keeps it full
            Assert.Null(Row(Grid(new FrmBosOda(), "gridControlRooms"), "OdaID", odaID));
            Assert.Null(Row(Get.GetListOda(blokID, true), "OdaID", odaID));
            DataRow dolu = Row(Grid(new FrmDoluOda(), "gridControlRooms"), "OdaID", odaID);
            Assert.Equal(1, Utility.ToInt32(dolu["KalanKisiSayisi"]));
            Assert.Equal(1, Utility.ToInt32(dolu["Kapasite"]));
        }

        /// <summary>
        /// With capacity 2, one current stay and one that ended yesterday count as a single
        /// occupant, so KalanKisiSayisi is 1 and the room stays on the empty list.
        /// </summary>
        [Fact]
        public void RoomBelowCapacityOrWithAPastStayStaysEmpty()
        {
            int odaID = NewRoom(2, out int blokID);
            Stay(odaID, blokID, DateTime.Today.AddYears(1));
            Stay(odaID, blokID, DateTime.Today.AddDays(-1));
            Assert.Equal(1, Utility.ToInt32(Row(Grid(new FrmBosOda(), "gridControlRooms"), "OdaID", odaID)["KalanKisiSayisi"]));
            Assert.Null(Row(Grid(new FrmDoluOda(), "gridControlRooms"), "OdaID", odaID));
        }
    }
}
