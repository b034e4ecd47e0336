using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmDoluOda : Form {

        public FrmDoluOda() {
            InitializeComponent();
            MyControls.SetForm(this);
            GetDataInformations();
            MyControls.SetGridView(gridViewRooms);
        }

        // The second argument true lists only the rooms whose DoluMu is set.
        void GetDataInformations() {
            gridControlRooms.DataSource = DataAccess.Get.GetListOda(0, true);
        }
    }
}
