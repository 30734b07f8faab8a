/*
 * Wraps the SADP device-discovery library. StartSadp hands the library a callback, and the library
 * calls InternalSadp for each reported device. InternalSadp turns the report into a DeviceInfo,
 * appends it to the shared device list and raises the event to subscribers. StopSadp stops the
 * library and empties that list. GetSadpDevList returns the list field itself, so callers see
 * later additions and clears.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.Mgt
{
    //////  SADP  ///////
    public class Sadp
    {

        //the callback passed to the SADP library

        private SadpSDK.InternalSadpCallBack callback = null;
        //SADP device list

        List<DeviceInfo> _SADPDevList = new List<DeviceInfo>();
        //declare SADPPacketRecvEvent delegate

        public delegate void SadpPacketRecvDelegate(DeviceInfo device);
        //declare/init SADPPacketRecvEvent delegate

        private SadpPacketRecvDelegate _SadpPacketRecvEvents = null;
        /// <summary>
        /// Each accessor combines or removes the handler in a compare-exchange loop. It retries
        /// until the field still holds the delegate it read, so concurrent subscribers do not
        /// overwrite each other.
        /// </summary>
        public event SadpPacketRecvDelegate _SadpPacketRecvEvent
        {
            add
            {
                SadpPacketRecvDelegate Event_Prev;
                SadpPacketRecvDelegate Event_Post = _SadpPacketRecvEvents;
                SadpPacketRecvDelegate Event_Vhange;
                do
                {
                    Event_Prev = Event_Post;
                    Event_Vhange = Event_Prev + value;
                    Event_Post = System.Threading.Interlocked.CompareExchange(ref _SadpPacketRecvEvents, Event_Vhange, Event_Prev);
                } while ((object)Event_Post != (object)Event_Prev);
            }
            remove
            {
                SadpPacketRecvDelegate event_Prev;
                SadpPacketRecvDelegate event_Post = _SadpPacketRecvEvents;
                SadpPacketRecvDelegate event_Vhange;
                do
                {
                    event_Prev = event_Post;
                    event_Vhange = event_Prev - value;
                    event_Post = System.Threading.Interlocked.CompareExchange(ref _SadpPacketRecvEvents, event_Vhange, event_Prev);
                } while ((object)event_Post != (object)event_Prev);
            }
        }
        public bool StartSadp()
        {
            // The callback delegate is created once and kept in a field. Later restarts reuse the
            // same instance, which stays referenced while the library holds it.
            if (callback == null)
                callback = new SadpSDK.InternalSadpCallBack(InternalSadp);
            bool result_Start = SadpSDK.SADP_Start(callback);
            return result_Start;
        }
        public bool StopSadp()
        {
            bool result_Stop = SadpSDK.SADP_Stop();
            // The list is cleared even when SADP_Stop returns false, so the next start begins with
            // an empty list.
            _SADPDevList.Clear();
            return result_Stop;

        }
        public List<DeviceInfo> GetSadpDevList()
        {
            return _SADPDevList;
        }

        private void InternalSadp(string series, string sSerialNumber, string macaddr,
                     string ipaddr, string subnetmask, int dev_type,
                     int port, int enccnt, int hdiskcnt, string sfwversion,
                     string dspversion, string starttime, int result)
        {

            // Reports with an empty IP are dropped without a list entry or an event.
            if (ipaddr == "")
                return;

            DeviceInfo info = new DeviceInfo();
            info.nLoginID = -1;
            info.nConnectMode = ConnectMode.PullMode;
            info.strSerialNumber = sSerialNumber;
            info.strIP = ipaddr;
            // The port is cast to ushort, so values outside 0 to 65535 wrap around. For example,
            // 65536 becomes 0.
            info.uPort = (ushort)port;
            // There is no duplicate check, so a device reported twice is appended twice.
            _SADPDevList.Add(info);

            if (_SadpPacketRecvEvents != null)
            {
                _SadpPacketRecvEvents(info);
            }
        }

    }

}
