/*
 * Serializable interop struct holding begin and end NET_DVR_TIME values, an interval and 76
 * reserved bytes.
 */
using System;
using System.Runtime.InteropServices;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp
{
    [Serializable()]
    public struct TimeSeg
    {
        public NET_DVR_TIME struBeginTime;

        public NET_DVR_TIME struEndTime;

        public uint  dwInterval;

        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 76)]
        public byte[] byRes;
    };
}
