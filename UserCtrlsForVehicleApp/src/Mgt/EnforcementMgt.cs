/*
 * Defines enforcement enums and PTZ press/release delegate types. EnforceKeyType gives each key
 * its own bit, so keys combine into a uint mask with bitwise OR; bits 0x8000 to 0x40000 have no
 * name. EnforceMode numbers MODE_1 to MODE_A as 0 to 9.
 */
using UserCtrlsForVehicleApp.SDK;
using System.Windows.Forms;
using System.Management;
namespace UserCtrlsForVehicleApp.Mgt
{
    public enum ConnectMode
    {
        PullMode,
        PushMode
    }

    public enum EnforceKeyType : uint
    {
        KEY_excespeed = 0x01,
        KEY_park = 0x02,
        KEY_occupy = 0x04,
        KEY_changeline = 0x08,
        KEY_rollingline = 0x10,
        KEY_overtake = 0x20,
        KEY_retrograde = 0x40,
        KEY_turnround = 0x80,
        KEY_reverse = 0x100,
        KEY_intersection = 0x200,
        KEY_crosswalk = 0x400,
        KEY_warnsigns = 0x800,
        KEY_warnlines = 0x1000,
        KEY_plate = 0x2000,
        KEY_seatbelts = 0x4000,
        KEY_safedistance = 0x80000,
        KEY_lowestspeed = 0x100000,
        /// <summary>
        /// This is an alias of KEY_lowestspeed: both names test the same 0x100000 bit, so a mask
        /// cannot tell them apart.
        /// </summary>
        KEY_lowspeed = KEY_lowestspeed,
        KEY_highway = 0x200000
    }

    public enum EnforceMode : uint
    {
        MODE_1 = 0,
        MODE_2 = 1,
        MODE_3 = 2,
        MODE_4 = 3,
        MODE_5 = 4,
        MODE_6 = 5,
        MODE_7 = 6,
        MODE_8 = 7,
        MODE_9 = 8,
        MODE_A = 9
    }
}

namespace UserCtrlsForVehicleApp.Enforcement
{
    public delegate void OnPTZCtrCommandDown(PTZCtrlCommand command, int nSpeed);
    public delegate void onPTZCtrCommandUp(PTZCtrlCommand command, int nSpeed);
}
