using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// A single point in time for a GPS lookup, the one-time sibling of TimeSeg; the reserved
    /// bytes bring it to the same 128 bytes.
    /// </summary>
    [Serializable()]
    public struct TimePoint
    {
        public NET_DVR_TIME struTimePoint;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 104)]
        public byte[] byRes;
    };
}
