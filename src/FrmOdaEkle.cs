/*
 * Manages blocks, floors and rooms on one form: a block is added by name, while floors and rooms
 * are created, updated or deleted through the lookups, text boxes and two grids. Grids and lookups
 * are loaded from DataAccess. A grid row click copies that row into the edit fields and records
 * its id, and the save buttons send that id back with the edited values. Every successful save or
 * delete goes through Reload, which refetches all lists and clears both edit areas.
 */
using System;
using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmOdaEkle : Form {

        /// <summary>
        /// Id of the floor being edited and sent as KatID on save: 0 after Yeni Kat or Reload,
        /// otherwise the clicked row's KatID.
        /// </summary>
        int _katID;
        /// <summary>
        /// Works the same way for rooms: 0 after Yeni Oda or Reload, otherwise the clicked room's
        /// OdaID or the id preloaded by the constructor.
        /// </summary>
        int _odaID;

        /// <summary>
        /// odaID picks a room to open for editing; if Oda.GetOda finds none, the fields stay empty
        /// and _odaID stays 0.
        /// </summary>
        public FrmOdaEkle(int odaID) {
            InitializeComponent();
            MyControls.SetForm(this);
            // The lookups are filled before lookUpFloor.EditValue is set below, so the room's
            // KatID has a list entry to match.
            FillLookUpEdits();
            GetDataInformations();
            MyControls.SetGridView(gridViewFloors);
            MyControls.SetGridView(gridViewRooms);
            // GetListOda has just filled the shared room list, so a given room can be read from it.
            Oda oda = Oda.GetOda(odaID);
            if (oda != null) {
                _odaID = oda.OdaID;
                lookUpFloor.EditValue = oda.KatID;
                txtRoomName.Text = oda.OdaAdi;
                txtPrice.Text = oda.Fiyat.ToString();
                txtCapacity.Text = oda.Kapasite.ToString();
            }
        }

        void FillLookUpEdits() {
            LookUpEdits.FillLookUpBlok(lookUpBlock);
            LookUpEdits.FillLookUpKat(lookUpFloor);
        }

        void GetDataInformations() {
            gridControlFloors.DataSource = DataAccess.Get.GetListKat();
            gridControlRooms.DataSource = DataAccess.Get.GetListOda(0, false);
        }

        // Lookups and grids reload after every change; the fields go back to adding a new row.
        void Reload() {
            FillLookUpEdits();
            GetDataInformations();
            btnNewFloor_Click(null, null);
            btnNewRoom_Click(null, null);
        }

        private void btnSaveBlock_Click(object sender, EventArgs e) {
            // Whitespace-only names count as empty. The name is saved trimmed, and the box is
            // cleared only when SetBlok reports success.
            if (txtBlockName.Text.Trim() == "") {
                txtBlockName.ErrorText = "Blok Adı Girin!";
                return;
            }
            if (DataAccess.Set.SetBlok(new Blok { BlokAdi = txtBlockName.Text.Trim() })) {
                txtBlockName.Text = "";
                Reload();
            }
        }

        private void btnSaveFloor_Click(object sender, EventArgs e) {
            // Both checks run before returning, so a missing block and an empty name are flagged
            // at once.
            bool isError = false;
            if (lookUpBlock.EditValue == null) {
                lookUpBlock.ErrorText = "Blok Seçin!";
                isError = true;
            }
            if (txtFloorName.Text.Trim() == "") {
                txtFloorName.ErrorText = "Kat Adı Girin!";
                isError = true;
            }
            if (isError) return;
            // KatID carries _katID as it stands, whether 0 or a clicked row's id.
            Kat kat = new Kat { KatID = _katID, BlokID = Utility.ToInt32(lookUpBlock.EditValue), KatAdi = txtFloorName.Text.Trim() };
            if (DataAccess.Set.SetKat(kat))
                Reload();
        }

        private void btnSaveRoom_Click(object sender, EventArgs e) {
            bool isError = false;
            if (lookUpFloor.EditValue == null) {
                lookUpFloor.ErrorText = "Kat Seçin!";
                isError = true;
            }
            if (txtRoomName.Text.Trim() == "") {
                txtRoomName.ErrorText = "Oda Adı Girin!";
                isError = true;
            }
            if (isError) return;
            Oda oda = new Oda {
                OdaID = _odaID,
                OdaAdi = txtRoomName.Text.Trim(),
                Fiyat = Utility.ToDouble(txtPrice.Text),
                Kapasite = Utility.ToInt32(txtCapacity.Text),
                KatID = Utility.ToInt32(lookUpFloor.EditValue)
            };
            if (DataAccess.Set.SetOda(oda))
                Reload();
        }

        private void btnDeleteFloor_Click(object sender, EventArgs e) {
            if (gridViewFloors.GetFocusedRow() == null) return;
            // Nothing is deleted unless a row is focused and the user answers Yes. The id comes
            // from the hidden KatID column, not the visible name.
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            if (DataAccess.Delete.DeleteKat(Utility.ToInt32(gridViewFloors.GetFocusedRowCellValue(colFloorID))))
                Reload();
        }

        private void btnDeleteRoom_Click(object sender, EventArgs e) {
            if (gridViewRooms.GetFocusedRow() == null) return;
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes) return;
            if (DataAccess.Delete.DeleteOda(Utility.ToInt32(gridViewRooms.GetFocusedRowCellValue(colRoomID))))
                Reload();
        }

        /// <summary>
        /// Reload calls this with a null sender and null args, which it never reads.
        /// </summary>
        private void btnNewFloor_Click(object sender, EventArgs e) {
            _katID = 0;
            lookUpBlock.EditValue = null;
            txtFloorName.Text = "";
        }

        private void btnNewRoom_Click(object sender, EventArgs e) {
            _odaID = 0;
            lookUpFloor.EditValue = null;
            txtRoomName.Text = txtPrice.Text = txtCapacity.Text = "";
        }

        // The focused floor fills the fields, and saving then updates it.
        private void gridViewFloors_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (gridViewFloors.GetFocusedRow() == null) return;
            _katID = Utility.ToInt32(gridViewFloors.GetFocusedRowCellValue(colFloorID));
            lookUpBlock.EditValue = gridViewFloors.GetFocusedRowCellValue(colFloorBlockID);
            txtFloorName.Text = gridViewFloors.GetFocusedRowCellValue(colFloorName).ToString();
        }

        /// <summary>
        /// Price is taken from the cell value, not its "n2 TL" display text, so the text box holds
        /// the plain number that save parses again.
        /// </summary>
        private void gridViewRooms_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (gridViewRooms.GetFocusedRow() == null) return;
            _odaID = Utility.ToInt32(gridViewRooms.GetFocusedRowCellValue(colRoomID));
            lookUpFloor.EditValue = gridViewRooms.GetFocusedRowCellValue(colRoomFloorID);
            txtRoomName.Text = gridViewRooms.GetFocusedRowCellValue(colRoomName).ToString();
            txtPrice.Text = gridViewRooms.GetFocusedRowCellValue(colPrice).ToString();
            txtCapacity.Text = gridViewRooms.GetFocusedRowCellValue(colCapacity).ToString();
        }
    }
}
