using System.Windows.Forms;

namespace BraroRix {
    public partial class FrmDoluOda : Form {

        public FrmDoluOda() {
            InitializeComponent();
            MyControls.SetForm(this);
            GetDataInformations();
            MyControls.SetGridView(gridViewRooms);
        }

        // The rooms whose DoluMu is set (the second argument true would list only the others).
        void GetDataInformations() {
            gridControlRooms.DataSource = Utility.SelectRows(DataAccess.Get.GetListOda(0, false), "DoluMu=true");
        }
    }
}
