/*
 * Two callback types with the same Int64 signature, one named for time and one for position.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;

using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    public delegate void SetTimeDelegate(Int64 lTime);
    public delegate void SetPosDelegate(Int64 lTime);
}
