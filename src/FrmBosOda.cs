using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmBosOda : Form {

        public FrmBosOda() {
            InitializeComponent();
            MyControls.SetForm(this);
            GetDataInformations();
            MyControls.SetGridView(gridViewRooms);
        }

        // Rooms whose DoluMu is not set, with how many stay in each now.
        void GetDataInformations() {
            gridControlRooms.DataSource = DataAccess.Get.GetListBosOda();
        }
    }
}
