using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// Raised after the selection changes. Only the sender is passed, so handlers read the new
    /// value from it.
    /// </summary>
    public delegate void SelectedIndexChange(Object sender);

    #region -class UpDwonButtonPaint

    /// <summary>
    /// this delegate use to handle event draw Up and Down button on the UpDwon
    /// </summary>
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
    #endregion

}
