using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// P/Invoke surface over the LAN discovery library: SADP_Start starts listening for devices
    /// and calls the callback once per device that answers, on the library's own thread, until
    /// SADP_Stop.
    /// </summary>
    public static class SadpSDK
    {
        public delegate void InternalSadpCallBack(string series, string sSerialNumber, string macaddr,
                     string ipaddr, string subnetmask, int dev_type,
                     int port, int enccnt, int hdiskcnt, string sfwversion,
                     string dspversion, string starttime, int result);

        [DllImport("Sadp.dll")]
        public static extern bool SADP_Start(InternalSadpCallBack callback);
        [DllImport("Sadp.dll")]
        public static extern bool SADP_Stop();
    }
}
