using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// The 177x40 cell at the right end of the main window's tab bar, painted with its background
    /// picture; it stays the bar's first control, ahead of the tab buttons.
    /// </summary>
    public class Taskmgr : Control
    {
        public Taskmgr()
        {
            // The main window gives it a transparent back colour over the bar's picture.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            Size = new Size(177, 40);
        }
    }
}
