/*
 * Keeps one stored parameter object per configuration type and lets callers fetch or replace it by
 * passing an object of that type. It also logs a device in through HCNetSDK and fills a DeviceInfo
 * with the login handle and the channel and alarm counts. Those counts come from the login reply
 * and from two follow-up config queries, which run only after login succeeds. Logging out stops
 * the device's previews, voice talk and GPS, then ends the session. A device type number can be
 * turned into a name from an ini file.
 */
using System;
using System.Text;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// 数据类型
    /// </summary>
    [Serializable] //数据可序列化
    public class NetParamData
    {
        #region 成员变量
        /// <summary>
        /// Every slot starts with its own instance, and Save can never put null into one, so Read
        /// always hands back a non-null object for any type listed here.
        /// </summary>
        private DeviceData _deviceData = new DeviceData();
        private SerialPortData _serialPortData = new SerialPortData();
        private NetData _netData = new NetData();
        private RecordData _recordData = new RecordData();
        private ChannelData _channelData = new ChannelData();
        private AlarmInData _alarmInData = new AlarmInData();        
        private TerminalAlarmData _terminalAlarmData = new TerminalAlarmData();
        private AlarmOutData _alarmOutData = new AlarmOutData();         
        private GPSData _gpsData = new GPSData();
        private GSensorData _gSensorData = new GSensorData();        
        private SensorInData _sensorInData = new SensorInData();
        private ThirdGenerationDial _thirdData = new ThirdGenerationDial();
        private StartUpData _startUpData = new StartUpData();
        private UserData _userData = new UserData();
        private ExceptionData _exceptionData = new ExceptionData();
        private PlatData _platData = new PlatData();
        private DisPlayData _disPlayData = new DisPlayData();
        private TimeZoneData _timeZoneData = new TimeZoneData();
        #endregion

        #region 读取函数
        /// <summary>
        /// The argument only selects a slot by its runtime type; its contents are ignored. The
        /// stored instance itself comes back, not a copy, so a caller who edits it changes what
        /// later Read calls return even without calling Save.
        /// </summary>
        public object Read( object obj )
        {
            if (obj is DeviceData)
            {
                obj = _deviceData;
            }
            if (obj is RecordData)
            {
                obj = _recordData;
            }
            if (obj is NetData)
            {
                obj = _netData;
            }
            if (obj is SerialPortData)
            {
                obj = _serialPortData;
            }            
            if (obj is StartUpData)
            {
                obj = _startUpData;
            }
            if (obj is ThirdGenerationDial)
            {
                obj = _thirdData;
            }
            if (obj is GPSData)
            {
                obj = _gpsData;
            }
            if (obj is GSensorData)
            {
                obj = _gSensorData;
            }
            if (obj is SensorInData)
            {
                obj = _sensorInData;
            }            
            if (obj is PlatData)
            {
                obj = _platData;
            }
            if (obj is ChannelData)
            {
                obj = _channelData;
            }
            if (obj is UserData)
            {
                obj = _userData;
            }
            if (obj is ExceptionData)
            {
                obj = _exceptionData;
            }
            if (obj is AlarmInData)
            {
                obj = _alarmInData;
            }
            if (obj is TerminalAlarmData)
            {
                obj = _terminalAlarmData;
            }                        
            if (obj is AlarmOutData)
            {
                obj = _alarmOutData;
            }
            if (obj is DisPlayData)
            {
                obj = _disPlayData;
            }
            if (obj is TimeZoneData)
            {
                obj = _timeZoneData;
            }
            // A null argument, or one of a type with no slot, comes back unchanged.
            return obj;
        }
        #endregion

        #region 保存函数
        /// <summary>
        /// Replaces the slot that matches the argument's runtime type with the argument itself.
        /// Null or an unlisted type changes nothing, since the is test fails for both.
        /// </summary>
        public void Save(object obj)
        {
            if (obj is DeviceData)
            {
                _deviceData = obj as DeviceData;
            }
            if (obj is RecordData)
            {
                _recordData = obj as RecordData;
            }
            if (obj is NetData)
            {
                _netData = obj as NetData;
            }
            if (obj is SerialPortData)
            {
                _serialPortData = obj as SerialPortData;
            }            
            if (obj is StartUpData)
            {
                _startUpData = obj as StartUpData;
            }
            if (obj is ThirdGenerationDial)
            {
                _thirdData = obj as ThirdGenerationDial;
            }
            if (obj is GPSData)
            {
                _gpsData = obj as GPSData;
            }
            if (obj is GSensorData)
            {
                _gSensorData = obj as GSensorData;
            }
            if (obj is SensorInData)
            {
                _sensorInData = obj as SensorInData;
            }            
            if (obj is PlatData)
            {
                _platData = obj as PlatData;
            }
            if (obj is ChannelData)
            {
                _channelData = obj as ChannelData;
            }
            if (obj is UserData)
            {
                _userData = obj as UserData;
            }
            if (obj is ExceptionData)
            {
                _exceptionData = obj as ExceptionData;
            }
            if (obj is AlarmInData)
            {
                _alarmInData = obj as AlarmInData;
            }
            if (obj is TerminalAlarmData)
            {
                _terminalAlarmData = obj as TerminalAlarmData;
            }
            if (obj is AlarmOutData)
            {
                _alarmOutData = obj as AlarmOutData;
            }
            if (obj is DisPlayData)
            {
                _disPlayData = obj as DisPlayData;
            }
            if (obj is TimeZoneData)
            {
                _timeZoneData = obj as TimeZoneData;
            }
        }
        #endregion 
    }

    /// <summary>
    ///  拉模式相关接口
    /// </summary>
    public static class Pull
    {
        #region 拉模式登陆设备
        /// <summary>
        /// 拉模式登陆设备
        /// </summary>
        /// <param name="deviceInfo">设备结构信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool LoginDevice( string strDeviceName, string strIP, ushort uPort, string strUser, string strPassword, string strRegion, ref DeviceInfo deviceInfo )
        {
            // On success deviceInfo holds the caller's name, region, address and credentials, the
            // login handle and the capability counts. On a failed login only nLoginID is set, to
            // -1.
            try
            {
                //登陆设备
                NET_DVR_DEVICEINFO_V30 DeviceInfo = new NET_DVR_DEVICEINFO_V30();
                // A handle of 0 or more means the login worked; that handle is the key every later
                // config call and the logout use.
                int nUserID = HCNetSDK.NET_DVR_Login_V30(strIP, uPort, strUser, strPassword, ref DeviceInfo);
                if (nUserID >= 0)
                {
                    deviceInfo.strDeviceName = strDeviceName;
                    deviceInfo.nLoginID = nUserID;
                    deviceInfo.nConnectMode = ConnectMode.PullMode;
                    deviceInfo.strRegion = strRegion;
                    deviceInfo.strIP = strIP;
                    deviceInfo.uPort = uPort;
                    deviceInfo.strUser = strUser;
                    deviceInfo.strPassword = strPassword;
                    //get common params
                    deviceInfo.uDeviceType = DeviceInfo.wDevType;
                    // The counts from the login reply bound the arrays filled below; arIPEnable,
                    // for one, gets exactly szByIPChanNum entries.
                    deviceInfo.strSerialNumber = DeviceInfo.szSerialNumber;
                    deviceInfo.szByStartChan = DeviceInfo.szByStartChan;
                    deviceInfo.szByChanNum = DeviceInfo.szByChanNum;
                    deviceInfo.szByIPChanNum = DeviceInfo.szByIPChanNum;
                    deviceInfo.szByAlarmInPortNum = DeviceInfo.szByAlarmInPortNum;
                    deviceInfo.szByAlarmOutPortNum = DeviceInfo.szByAlarmOutPortNum;
                    deviceInfo.szByIPChanNum = DeviceInfo.szByIPChanNum;

                    //----报警输入数定义(包括本地和扩展的IO能力)----
                    NET_DVR_DEVICECFG_V40 DeviceConfig40 = new NET_DVR_DEVICECFG_V40();
                    // The analog alarm-input count comes from a separate device config query. If
                    // that query returns null, the field keeps whatever value deviceInfo already
                    // had.
                    object obj = ConfigCommand.GetInstance().GetDVRConfig(DeviceConfig40, nUserID, SDKCommand.NET_DVR_GET_DEVICECFG_V40, 0);
                    if (obj != null)
                    {
                        DeviceConfig40 = (NET_DVR_DEVICECFG_V40)obj;
                        deviceInfo.byAnalogAlarmInPortNum = DeviceConfig40.byAnalogAlarmInPortNum;
                    }

                    //get dvr IP access config
                    deviceInfo.arIPEnable = new bool[deviceInfo.szByIPChanNum];
                    NET_DVR_IPPARACFG_V40 DvrIpAccessCfg = new NET_DVR_IPPARACFG_V40();
                    // If this query returns null, dwIPStartChan keeps its old value and every
                    // arIPEnable entry stays false.
                    object sDvrIpAccessCfg = ConfigCommand.GetInstance().GetDVRConfig(DvrIpAccessCfg, nUserID, SDKCommand.NET_DVR_GET_IPPARACFG_V40, 0);
                    if (sDvrIpAccessCfg != null)
                    {
                        DvrIpAccessCfg = (NET_DVR_IPPARACFG_V40)sDvrIpAccessCfg;
                        deviceInfo.dwIPStartChan = DvrIpAccessCfg.dwStartDChan;

                        // Any nonzero byEnable becomes true, so 1 marks an IP channel as enabled
                        // and 0 as disabled.
                        for (int i = 0; i < deviceInfo.szByIPChanNum;i++)
                        {
                            deviceInfo.arIPEnable[i] = System.Convert.ToBoolean(DvrIpAccessCfg.struIPDevInfo[i].byEnable);
                        }
                    }
                }
                else
                {
                    // Marks the device as not logged in so that code testing nLoginID does not
                    // treat it as connected.
                    deviceInfo.nLoginID = -1;
                    uint err = HCNetSDK.NET_DVR_GetLastError();
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception ends the method with false, whatever step it came from.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 拉模式登陆设备
        /// </summary>
        /// <param name="deviceInfo">设备结构信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool LoginDevice( DeviceInfo deviceInfo )
        {
            // Takes the address and credentials already stored in deviceInfo. It does not touch
            // the name, region or credentials, and it does not set uDeviceType. The rest of the
            // work matches the overload above.
            try
            {
                //登陆设备
                NET_DVR_DEVICEINFO_V30 DeviceInfo = new NET_DVR_DEVICEINFO_V30();
                int nLoginID = HCNetSDK.NET_DVR_Login_V30( deviceInfo.strIP, deviceInfo.uPort, deviceInfo.strUser, deviceInfo.strPassword, ref DeviceInfo );
                if ( nLoginID >= 0 )
                {
                    deviceInfo.nLoginID = nLoginID;
                    deviceInfo.nConnectMode = ConnectMode.PullMode;
                    //get common params
                    deviceInfo.strSerialNumber = DeviceInfo.szSerialNumber;
                    deviceInfo.szByStartChan = DeviceInfo.szByStartChan;
                    deviceInfo.szByChanNum = DeviceInfo.szByChanNum;
                    deviceInfo.szByIPChanNum = DeviceInfo.szByIPChanNum;
                    deviceInfo.szByAlarmInPortNum = DeviceInfo.szByAlarmInPortNum;
                    deviceInfo.szByAlarmOutPortNum = DeviceInfo.szByAlarmOutPortNum;
                    deviceInfo.szByIPChanNum = DeviceInfo.szByIPChanNum;

                    //get dvr IP access config
                    deviceInfo.arIPEnable = new bool[deviceInfo.szByIPChanNum];
                    //----报警输入数定义(包括本地和扩展的IO能力)----
                    NET_DVR_DEVICECFG_V40 DeviceConfig40 = new NET_DVR_DEVICECFG_V40();
                    // The alarm-input count is fetched after arIPEnable has been sized. Neither
                    // value depends on the other, so this order makes no difference.
                    object obj = ConfigCommand.GetInstance().GetDVRConfig(DeviceConfig40, nLoginID, SDKCommand.NET_DVR_GET_DEVICECFG_V40, 0);
                    if (obj != null)
                    {
                        DeviceConfig40 = (NET_DVR_DEVICECFG_V40)obj;
                        deviceInfo.byAnalogAlarmInPortNum = DeviceConfig40.byAnalogAlarmInPortNum;
                    }

                    NET_DVR_IPPARACFG_V40 DvrIpAccessCfg = new NET_DVR_IPPARACFG_V40();
                    object sDvrIpAccessCfg = ConfigCommand.GetInstance().GetDVRConfig(DvrIpAccessCfg, nLoginID, SDKCommand.NET_DVR_GET_IPPARACFG_V40, 0);
                    if (sDvrIpAccessCfg != null)
                    {
                        DvrIpAccessCfg = (NET_DVR_IPPARACFG_V40)sDvrIpAccessCfg;
                        deviceInfo.dwIPStartChan = DvrIpAccessCfg.dwStartDChan;
                        for (int i = 0; i < deviceInfo.szByIPChanNum; i++)
                        {
                            deviceInfo.arIPEnable[i] = System.Convert.ToBoolean(DvrIpAccessCfg.struIPDevInfo[i].byEnable);
                        }
                    }
                }
                else
                {
                    deviceInfo.nLoginID = -1;
                    uint err = HCNetSDK.NET_DVR_GetLastError();
                    return false;
                }
            }
            catch ( Exception e )
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 拉模式注销设备        
        /// <summary>
        /// 注销设备
        /// </summary>
        /// <param name="deviceInfo">设备结构信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool LogOutDevice( DeviceInfo deviceInfo )
        {
            //如果在推模式下退出
            if (deviceInfo.nConnectMode == ConnectMode.PushMode)
            {
                // Push-mode devices are not handled here; false comes back and nothing is stopped.
                return false;
            }

            Int32 nLoginID = deviceInfo.nLoginID;

            // Only channels with a play window index of 0 or more have a preview running, so only
            // those are stopped.
            foreach (Chan channel in deviceInfo.chanList)
            {
                //如果登录设备成功,关闭预览
                if (channel.nPlayWndIndex >= 0)
                {
                    PreViewMgt.StopPreView(channel);
                }
            }
            //退出前关闭语音通讯
            if (deviceInfo.voiceTalk != null)
            {
                deviceInfo.voiceTalk.StopVoice();
                // Clearing the reference after stopping means a second logout call will not stop
                // voice talk again.
                deviceInfo.voiceTalk = null;
            }
            //退出前关闭GPS上传
            if (deviceInfo.gps != null)
            {
                deviceInfo.gps.StopGPS();
                // GPS upload is stopped and cleared the same way as voice talk. All three kinds of
                // activity end before the session does, so none is still running when the handle
                // is released.
                deviceInfo.gps = null;
            }
            //程序退出前,释放资源
            if (!HCNetSDK.NET_DVR_Logout_V30(nLoginID))
            {
                // If logout fails, nLoginID keeps its handle and a retry is possible. The
                // previews, voice talk and GPS have already been stopped and cleared by then.
                uint err = HCNetSDK.NET_DVR_GetLastError();
                return false;
            }

            // Only a successful logout resets the handle to -1.
            deviceInfo.nLoginID = -1;
            return true;
        }
        #endregion

        #region 获取设备类型
        public static string GetDeviceType( int type )
        {
            // The lookup file sits in the application's startup folder, so the result does not
            // depend on the current working directory.
            string sPath = System.Windows.Forms.Application.StartupPath + "\\DeviceType.ini";
            string lpAppName = "Type";
            string lpKeyName = type.ToString();
            string lpDefault = "Unknow";
            StringBuilder sb = new StringBuilder(256);

            // The Win32 profile lookup reads section "Type" with the type number as a decimal key,
            // so type 5 reads key "5". A missing key or file yields "Unknow". The buffer holds 256
            // characters, so a longer value comes back truncated.
            Win32API.GetPrivateProfileString( lpAppName, lpKeyName, lpDefault, sb, 256, sPath );
            return sb.ToString();
        }
        #endregion 
    }
}
