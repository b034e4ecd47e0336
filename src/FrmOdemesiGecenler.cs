using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace BraroRix {
    public partial class FrmOdemesiGecenler : Form {

        bool _isGelen;

        public FrmOdemesiGecenler(bool isGelen) {
            InitializeComponent();
            _isGelen = isGelen;
            // False means the due-today list, so the title changes.
            if (!_isGelen)
                Text = "Bu Gün Ödemesi Gerekenler";
            // _isGelen must be assigned first, because the query uses it.
            GetDataInformations();
            SetForm();
        }

        void GetDataInformations() {
            gridControlPaymentHistory.DataSource = DataAccess.Get.GetOdemesiGecenler(_isGelen);
        }

        void SetForm() {
            MyControls.SetGridView(gridViewPaymentHistory);
            gridViewPaymentHistory.OptionsView.ShowGroupPanel = true;
            gridViewPaymentHistory.ExpandAllGroups();
            // Lets the message button fire; data columns stay read-only via AllowEdit.
            gridViewPaymentHistory.OptionsBehavior.Editable = true;
        }

        private void repositoryItemBtnSendMessage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            MessageBox.Show("Test");
        }
    }
}
