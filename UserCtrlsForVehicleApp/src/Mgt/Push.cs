/*
 * Manages devices that connect to this program in push mode through the HCNetSDK listening server.
 * StartServer registers RegisterCallback with the SDK and starts listening. The SDK then calls
 * RegisterCallback when a device registers or goes offline, and the callback hands the work to
 * AddPushDevice or LogOutPushDevice on another thread. AddPushDevice builds a DeviceInfo from
 * network, device and IP-channel configuration read through ConfigCommand. If a device with the
 * same serial number and IP is already listed, it only refreshes that device's login ID. All of
 * this shares _PushDevList, which GetPushDevList returns directly.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// 推模式功能管理。
    /// </summary>
    public class Push
    {
        /// <summary>
        /// 启动监听服务。
        /// </summary>
        /// <param name="uPort">服务程序端口。</param>
        /// <param name="strIP">服务程序IP。</param>
        /// <returns>true 成功；false 失败。</returns>
        public bool StartServer(ushort uPort, string strIP = null)
        {
            // The delegate is kept in a field so the same instance stays referenced while the
            // native SDK holds it; it is created once and reused on later calls.
            if (_regCallBack == null)
            {
                _regCallBack = RegisterCallback;
            }

            IntPtr nNull = IntPtr.Zero;
            // The callback is registered before the server starts, so registrations arriving right
            // after startup reach RegisterCallback.
            HCNetSDK.NET_DVR_SetRegisterCallBack(_regCallBack, nNull);
            // A result of -1 means failure; any other value is the server handle that StopServer
            // later uses.
            int nServerRes = HCNetSDK.NET_DVR_StartServer(strIP, uPort, 0);
            if (nServerRes == -1)
            {
                HCNetSDK.NET_DVR_GetLastError();
                return false;
            }

            nServerHandle = nServerRes;
            return true;
        }

        /// <summary>
        /// 停止服务监听器。
        /// </summary>
        /// <returns></returns>
        public bool StopServer()
        {
            // Uses the handle stored by the last successful StartServer; before any start it is
            // the field's default of 0.
            bool ret = HCNetSDK.NET_DVR_StopServer(nServerHandle);
            return ret;
        }

        /// <summary>
        /// 获取推模式设备列表。
        /// </summary>
        /// <returns></returns>
        public List<DeviceInfo> GetPushDevList()
        {
            // Returns the list object itself, so callers see later additions and login ID changes.
            return _PushDevList;
        }

        #region PrivateMethod
        /// <summary>
        /// 注册回调函数。
        /// </summary>
        /// <param name="lUserID"></param>
        /// <param name="pRegCallbackParam"></param>
        /// <param name="pInterParam"></param>
        /// <param name="pUser"></param>
        /// <returns>-1 登录失败；0 已处理。</returns>
        private int RegisterCallback(int lUserID, ref NET_DVR_REGCALLBACKPARAM pRegCallbackParam, IntPtr pInterParam, IntPtr pUser)
        {
            String strSerialNo = pRegCallbackParam.sSerialNumber;
            // Login IDs above 512 are rejected with -1 before the online or offline status is
            // looked at.
            if (lUserID > 512)
            {
                return -1;
            }

            //如果是下线
            if (pRegCallbackParam.nStatus == 0)
            {
                Action<string> pLogOutHandle = new Action<string>(LogOutPushDevice);
                // BeginInvoke runs the logout on a thread-pool thread, so the SDK callback returns
                // without waiting for it.
                pLogOutHandle.BeginInvoke(strSerialNo, null, null);
            }
            else
            {
                Func<int, string, bool> pAddPushDevice = new Func<int, string, bool>(AddPushDevice);
                // Any nonzero status counts as an online registration, and adding the device runs
                // asynchronously like the logout.
                pAddPushDevice.BeginInvoke(lUserID, strSerialNo, null, null);
            }

            // Returns 0 whether or not the queued work later succeeds.
            return 0;
        }

        /// <summary>
        /// 添加推模式设备。
        /// </summary>
        /// <param name="nLoginID">登陆ID。</param>
        /// <param name="strSerialNum">设备序列号。</param>
        /// <returns></returns>
        private bool AddPushDevice(int nLoginID, string strSerialNum)
        {
            // Serializes AddPushDevice calls queued by overlapping callbacks, so the lookup and
            // the add on _PushDevList do not interleave.
            lock (_locker)
            {
                Thread.Sleep(100);
                bool bOk = false;

                //获取设备配置
                NET_DVR_DEVICECFG_V40 struDVRCfgV40 = new NET_DVR_DEVICECFG_V40();
                NET_DVR_NETCFG_V30 ipCfg = new NET_DVR_NETCFG_V30();
                // If this query returns null or another type, the login ID, mode, IP and port are
                // not set here.
                object pConfig = ConfigCommand.GetInstance().GetDVRConfig(ipCfg,
                                                nLoginID, SDKCommand.NET_DVR_GET_NETCFG_V30, -1);
                DeviceInfo pDevInfo = new DeviceInfo();
                if (pConfig != null && pConfig is NET_DVR_NETCFG_V30)
                {
                    ipCfg = (NET_DVR_NETCFG_V30)pConfig;

                    //先判断设备存在与否，如果已经添加过设备了，需要确认登陆ID与IP是否准确，而不需要继续考虑其他能力
                    if (LoginPushDevice(strSerialNum, ipCfg.struEtherNet[0].struDVRIP.sIPV4, nLoginID))
                    {
                        // A known serial number with a matching IP only has its login ID updated,
                        // and no new entry is made. If the IP differs, execution falls through and
                        // a second entry is added for the same serial.
                        return true;
                    }

                    pDevInfo.nLoginID = nLoginID;
                    pDevInfo.nConnectMode = ConnectMode.PushMode;
                    pDevInfo.strIP = ipCfg.struEtherNet[0].struDVRIP.sIPV4;
                    pDevInfo.uPort = ipCfg.struEtherNet[0].wDVRPort;
                }

                pConfig = ConfigCommand.GetInstance().GetDVRConfig(struDVRCfgV40, nLoginID, SDKCommand.NET_DVR_GET_DEVICECFG_V40, 0);
                if (pConfig != null && pConfig is NET_DVR_DEVICECFG_V40)
                {
                    struDVRCfgV40 = (NET_DVR_DEVICECFG_V40)pConfig;

                    pDevInfo.uDeviceType = struDVRCfgV40.wDevType;
                    pDevInfo.strSerialNumber = struDVRCfgV40.sSerialNumber;
                    pDevInfo.szByStartChan = struDVRCfgV40.byStartChan;
                    pDevInfo.szByChanNum = struDVRCfgV40.byChanNum;
                    pDevInfo.szByAlarmInPortNum = struDVRCfgV40.byAlarmInPortNum;
                    pDevInfo.szByAlarmOutPortNum = struDVRCfgV40.byAlarmOutPortNum;
                    pDevInfo.szByIPChanNum = struDVRCfgV40.byIPChanNum;
                    pDevInfo.byAnalogAlarmInPortNum = struDVRCfgV40.byAnalogAlarmInPortNum;
                }

                // The array is sized from byIPChanNum. The loop below runs to szByIPChanNum, which
                // holds the same value once the device config query has succeeded.
                pDevInfo.arIPEnable = new bool[struDVRCfgV40.byIPChanNum];
                NET_DVR_IPPARACFG_V40 struIpAccessConfig = new NET_DVR_IPPARACFG_V40();
                pConfig = ConfigCommand.GetInstance().GetDVRConfig(struIpAccessConfig,
                                        nLoginID, SDKCommand.NET_DVR_GET_IPPARACFG_V40, 0);
                // Unlike the earlier queries, only null is tested before the cast.
                if (pConfig != null)
                {
                    struIpAccessConfig = (NET_DVR_IPPARACFG_V40)pConfig;
                    pDevInfo.dwIPStartChan = struIpAccessConfig.dwStartDChan;

                    for (int i = 0; i < pDevInfo.szByIPChanNum; i++)
                    {
                        pDevInfo.arIPEnable[i] = Convert.ToBoolean(struIpAccessConfig.struIPDevInfo[i].byEnable);
                    }
                }

                // The entry is added even when some queries failed, so it may lack a serial number
                // or an IP.
                _PushDevList.Add(pDevInfo);
                bOk = true;
                return bOk;
            }
        }

        /// <summary>
        /// 登出推模式设备。
        /// </summary>
        public void LogOutPushDevice(string strSerialNO)
        {
            // Every entry with a matching serial is logged out, not only the first. Entries stay
            // in the list with login ID -1.
            foreach (DeviceInfo pDevInfo in _PushDevList)
            {
                if (pDevInfo.strSerialNumber == strSerialNO)
                {
                    // -1 marks an entry as logged out, so a repeated offline notice does not log
                    // it out twice.
                    if (pDevInfo.nLoginID != -1)
                    {
                        HCNetSDK.NET_DVR_Logout_V30(pDevInfo.nLoginID);

                        pDevInfo.nLoginID = -1;
                    }
                }
            }
        }

        /// <summary>
        /// 登陆推模式设备。
        /// </summary>
        /// <param name="strSerialNO"></param>
        /// <param name="strIP"></param>
        /// <param name="lUserID"></param>
        /// <returns></returns>
        private bool LoginPushDevice(string strSerialNO, string strIP, int lUserID)
        {
            // Find returns the first entry with this serial, or null.
            DeviceInfo pInfo = _PushDevList.Find(
                f =>
                {
                    if (f.strSerialNumber == strSerialNO)
                    {
                        return true;
                    }
                    return false;
                }
            );

            if (pInfo != null)
            {
                // An IP mismatch returns false and leaves the entry unchanged.
                if (pInfo.strIP != strIP)
                {
                    return false;
                }

                pInfo.nLoginID = lUserID;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 设置推设备上下线通知状态处理对象。
        /// </summary>
        /// <param name="pushOnOffLine"></param>
        public void SetPushOnOffLine(PushDeviceOnOffLine pushOnOffLine)
        {
            // Replaces any handler set before.
            _pushOnOffLine = pushOnOffLine;
        }
        #endregion

        /// <summary>
        /// Set only when NET_DVR_StartServer succeeds.
        /// </summary>
        private int nServerHandle;
        private HCNetSDK.RegCallBackDelegate _regCallBack = null;
        private List<string> _SeriNOList = new List<string>();
        /// <summary>
        /// Added to by AddPushDevice under _locker. LoginPushDevice and LogOutPushDevice change its
        /// entries in place.
        /// </summary>
        private List<DeviceInfo> _PushDevList = new List<DeviceInfo>();      //推模式设备

        private PushDeviceOnOffLine _pushOnOffLine;  //在线状态

        /// <summary>
        /// Guards the body of AddPushDevice.
        /// </summary>
        private readonly object _locker = new object();
    }
}
