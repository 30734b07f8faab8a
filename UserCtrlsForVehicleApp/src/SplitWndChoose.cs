using System.Drawing;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// The preview's split-window chooser: the playback chooser plus the 25-window layout, shown
    /// to the right of the 16-window one.
    /// </summary>
    public class SplitWndChoose : SplitWndChoosePB
    {
        public SplitWndChoose()
        {
            this.Controls["picBox_25View"].Location = new Point(248, 8);
            this.Controls["picBox_25View"].Visible = true;
            this.ClientSize = new Size(292, 40);
        }
    }
}
