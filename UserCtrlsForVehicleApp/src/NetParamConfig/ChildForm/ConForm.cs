/*
 * Form whose constructor just builds the network parameter controls from its designer half.
 */
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class ConForm : Form
    {
        public ConForm()
        {
            // Control fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
