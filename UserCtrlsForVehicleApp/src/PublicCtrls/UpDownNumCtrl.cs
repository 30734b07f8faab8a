using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    #region -class UpDwonButtonPaint

    /// <summary>
    /// this delegate use to handle event draw Up and Down button on the UpDwon
    /// </summary>
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);

    public class UpDownButtonPaintEventArgs : EventArgs
    {
    }
    #endregion

}
