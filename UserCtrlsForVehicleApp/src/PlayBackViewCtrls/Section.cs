/*
 * A value-type span that holds start and end times plus a Color, so each copy carries its own
 * values.
 */
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    #region Section

    public struct Section 
    {
        public long lStartTime;//this time is millisecond
        public long lEndTime;
        public Color color;
    }

    #endregion
}
