/*
 * Starts and stops receipt of GPS and alarm uploads from one device through HCNetSDK and forwards
 * them to delegates supplied by the caller. The constructor registers two static SDK callbacks
 * once per process. SetDeviceInfo must be called before StartReveiveGPS, because StartReveiveGPS
 * reads the device's connect mode and login ID. In push mode the device is asked to connect back
 * to the local work IP and port. In pull mode an alarm channel is opened. Incoming GPS packets are
 * turned into a structure for the GPS delegate, and every message also goes to the alarm delegate.
 */
using System;
using System.Timers;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp.Mgt
{
    public class GPSReceive
    {
        #region 回调函数设置
        /// <summary>
        /// Held in static fields so the delegates stay reachable while native code keeps their
        /// pointers; if the garbage collector freed them, later SDK callbacks would fail.
        /// </summary>
        private static HCNetSDK.ALARMSETUPRESPONSECallBack _alarmCallBack = null;

        private static HCNetSDK.MSGCallBack _gpsRealCallback = null;//gps注册回调函数

        #endregion

        //GPS数据上传命令
        private const int COMM_UPLOAD_GPSDATA = 0x1202;

        private DeviceInfo _Device;
        private bool _bGPSReceive;
        public bool RecvGPS
        {
            get { return _bGPSReceive; }
        }
        /// <summary>
        /// -1 means no channel handle is held.
        /// </summary>
        private int _gpsRealHandle = -1;
        private GPSDelegate _gpsDelegate = null;
        private AlarmDelegate _alarmDelegate = null;

        public GPSReceive()
        {
            //构造函数
            if (_alarmCallBack == null)//如果没有设置布防回调函数
            {
                //设置布防处理的回调函数
                _alarmCallBack = new HCNetSDK.ALARMSETUPRESPONSECallBack(AlarmCallBack);
                // The delegates wrap instance methods and are registered only once, so only the
                // first GPSReceive constructed gets SDK callbacks and updates its own handle.
                HCNetSDK.NET_DVR_SetAlarmSetupResponseCallBack(_alarmCallBack, IntPtr.Zero);
            }
            if (_gpsRealCallback == null)//gps回调函数
            {
                _gpsRealCallback = new HCNetSDK.MSGCallBack(GPSCallBack);
                HCNetSDK.NET_DVR_SetDVRMessageCallBack_V30(_gpsRealCallback, IntPtr.Zero);
            }
            _bGPSReceive = false;
        }

        public void SetDeviceInfo(DeviceInfo device)
        {
            _Device = device;
        }

        public bool StartReveiveGPS()
        {
            // While a handle is held, a second start returns false without calling the SDK.
            if (_gpsRealHandle >= 0)
            {
                return false;
            }
            bool ret = false;
            int iRet = -1;
            //若支持被动上传GPS数据(用户需将push模式写入配置文件申请报警)
            if (_Device.nConnectMode == ConnectMode.PushMode)
            {
                NET_DVR_ALARMSETUPREQUESTPARAM arparam = new NET_DVR_ALARMSETUPREQUESTPARAM();
                arparam.struCuIp.sIPV4 = LocalParamMgt.GetInstance().workIP;//IP
                arparam.wPort = LocalParamMgt.GetInstance().workPort;
                
                // This returns only success. The channel handle arrives later through
                // AlarmCallBack, so _gpsRealHandle stays -1 until the device responds.
                ret = HCNetSDK.NET_DVR_AlarmSetupRequest(_Device.nLoginID, ref arparam);
            }
            else if (_Device.nConnectMode == ConnectMode.PullMode)
            {
                //调用NET_DVR_SetupAlarmChan_V30()接口建立报警上传通道，获取报警等信息
                iRet = HCNetSDK.NET_DVR_SetupAlarmChan_V30(_Device.nLoginID);
                if (iRet >= 0)
                {
                    _gpsRealHandle = iRet;
                    ret = true;
                }
            }

            // RecvGPS reports this result: true after a successful push request or a non-negative
            // pull handle.
            _bGPSReceive = ret;
            if (!ret)
            {
                //启动布防失败
                HCNetSDK.NET_DVR_GetLastError();
            }

            return ret;
        }

        public void StopGPS()
        {
            bool ret = HCNetSDK.NET_DVR_CloseAlarmChan_V30(_gpsRealHandle);
            if (!ret)
            {
                Console.WriteLine("撤防失败");
            }
            HCNetSDK.NET_DVR_GetLastError();
            // The handle and flag are reset whether or not the close succeeded, so a later start
            // is allowed.
            _gpsRealHandle = -1;

            _bGPSReceive = false;
        }

        public void SetGPSDelegate(GPSDelegate gpsdelegate)
        {
            _gpsDelegate = gpsdelegate;
        }

        public void SetAlarmDelegate(AlarmDelegate alarmDelegate)
        {
            _alarmDelegate = alarmDelegate;
        }
        //时间格式转换
        private NET_DVR_TIME ConvertTime(DateTime t)
        {
            // Only the fields from year to second are copied, so any fraction of a second is
            // dropped.
            NET_DVR_TIME revalue = new NET_DVR_TIME();
            revalue.dwYear = (uint)t.Year;
            revalue.dwMonth = (uint)t.Month;
            revalue.dwDay = (uint)t.Day;
            revalue.dwHour = (uint)t.Hour;
            revalue.dwMinute = (uint)t.Minute;
            revalue.dwSecond = (uint)t.Second;

            return revalue;
        }

        //报警回调函数
        private int AlarmCallBack(int lUserID, int lAlarmHandle, IntPtr pUser)
        {
            // Stores the handle reported by the SDK so that StopGPS can close it.
            _gpsRealHandle = lAlarmHandle;
            return 0;
        }

        void GPSCallBack(int lCommand, ref NET_DVR_ALARMER pAlarmer, IntPtr pAlarmInfo, uint dwBufLen, IntPtr pUser)
        {
            if (lCommand == COMM_UPLOAD_GPSDATA)
            {
                NET_DVR_GPSALARMINFO struGpsAlarmInfo = new NET_DVR_GPSALARMINFO();
                Object GpsInfoobj = struGpsAlarmInfo;
                // Copies the native buffer into a new boxed structure, which is then unboxed back
                // into the local variable.
                GpsInfoobj = Marshal.PtrToStructure(pAlarmInfo, GpsInfoobj.GetType());
                struGpsAlarmInfo = (NET_DVR_GPSALARMINFO)GpsInfoobj;

                // Replaces the reported device ID with the sender's IP, so consumers identify the
                // source by address.
                struGpsAlarmInfo.sDeviceID = pAlarmer.sDeviceIP;
                if (_gpsDelegate != null)
                {
                    _gpsDelegate(struGpsAlarmInfo);
                }
            }
            // Every command, GPS uploads included, reaches the alarm delegate with the raw pointer
            // and length.
            if (_alarmDelegate != null)
            {
                _alarmDelegate(lCommand, ref pAlarmer, pAlarmInfo, dwBufLen, pUser);
            }
        }
    }
}
