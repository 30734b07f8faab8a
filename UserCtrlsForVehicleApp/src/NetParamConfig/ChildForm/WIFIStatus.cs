/*
 * Shows a device's WiFi state and its list of nearby access points in one panel. GetStatus queries
 * the device through the SDK, caches the results in the private structures and sets the two flags.
 * UpdateView then renders those cached values through ShowWIFIStatus. GetStatus must run before
 * UpdateView for any real data to appear; until then the labels keep the localized unknown text
 * set by InitView.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.SDK;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class WIFIStatus : StatusBase
    {
        /// <summary>
        /// InitView runs after InitializeComponent so the localized texts replace the placeholder
        /// texts from the designer.
        /// </summary>
        public WIFIStatus()
        {
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Returns 0 when the device status call succeeds and -1 when it fails. The access point
        /// list fetched first does not affect the return value. If that fetch returns null, the
        /// earlier list and the earlier _bAP value are kept.
        /// </summary>
        public override int GetStatus()
        {
            Object tempObj = ConfigCommand.GetInstance().GetDVRConfig(_struAPList, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_AP_INFO_LIST, 0);
            if (null != tempObj)
            {
                _struAPList = (NET_DVR_AP_INFO_LIST)tempObj;
                _bAP = true;
            }

            //get wifi status
            int nType = 2;//CHANL_ACCESS
            IntPtr ptrStatusType = Marshal.AllocHGlobal(Marshal.SizeOf(nType));
            Marshal.StructureToPtr(nType, ptrStatusType, true);

            // Boxing the struct lets Marshal size it and copy it to the unmanaged buffer that the
            // SDK call fills.
            Object tempObj_MobileStatus = _mobileStatus;
            IntPtr ptrMobileStatus = Marshal.AllocHGlobal(Marshal.SizeOf(tempObj_MobileStatus));
            Marshal.StructureToPtr(tempObj_MobileStatus, ptrMobileStatus, true);

            bool bRet;
            bRet = HCNetSDK.NET_DVR_GetDeviceStatus(_deviceInfo.nLoginID, 1147, 0, ptrStatusType, (uint)Marshal.SizeOf(nType), IntPtr.Zero, ptrMobileStatus, (uint)Marshal.SizeOf(tempObj_MobileStatus));
            // The type buffer is freed straight after the call. The status buffer is freed
            // separately in each branch, after it has been read or found unused.
            Marshal.FreeHGlobal(ptrStatusType);

            if (bRet)
            {
                // The filled buffer is copied back into a new struct before it is freed. Reading
                // it after FreeHGlobal would touch released memory.
                tempObj_MobileStatus = Marshal.PtrToStructure(ptrMobileStatus, tempObj_MobileStatus.GetType());
                Marshal.FreeHGlobal(ptrMobileStatus);
                _mobileStatus = (NET_DVR_MB_MOBILEDEV_STATUS)tempObj_MobileStatus;
                _bWIFIStatus = true;
                // The WiFi details arrive as raw bytes in _mobileStatus.mobileStatus. They are
                // copied into a buffer sized for NET_DVR_MB_WIFI_STATUS and read back as that
                // struct.
                Object tempObj_WifiStatus = _wifiStatus;
                int nLen = Marshal.SizeOf(tempObj_WifiStatus);
                IntPtr ptrWifiStatus = Marshal.AllocHGlobal(nLen);
                Marshal.StructureToPtr(tempObj_WifiStatus, ptrWifiStatus, true);
                Marshal.Copy(_mobileStatus.mobileStatus, 0, ptrWifiStatus, nLen);
                tempObj_WifiStatus = Marshal.PtrToStructure(ptrWifiStatus, tempObj_WifiStatus.GetType());
                Marshal.FreeHGlobal(ptrWifiStatus);
                _wifiStatus = (NET_DVR_MB_WIFI_STATUS)tempObj_WifiStatus;
                return 0;
            }
            else
            {
                Marshal.FreeHGlobal(ptrMobileStatus);
                return -1;
            }
        }

        public override void UpdateView()
        {
            // Labels and list are refreshed before the base view update runs.
            ShowWIFIStatus();
            base.UpdateView();
        }

        /// <summary>
        /// Column and label captions come from StringSrc. The WiFi caption is a fixed literal.
        /// Every value label starts as the unknown text.
        /// </summary>
        private void InitView()
        {
            columnHeaderSSID.Text = StringSrc.GetInstance().FindSourceString("APSSID");
            columnHeaderWorkMode.Text = StringSrc.GetInstance().FindSourceString("APWorkMode");
            columnHeaderSafetyType.Text = StringSrc.GetInstance().FindSourceString("APSafetyType");
            columnHeaderChannel.Text = StringSrc.GetInstance().FindSourceString("APChannel");
            columnHeaderSignalStrength.Text = StringSrc.GetInstance().FindSourceString("APSignalStrength");
            columnHeaderRate.Text = StringSrc.GetInstance().FindSourceString("APRate");

            lbEnableWIFIInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbWIFIStatusInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbSSIDInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbIPInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbSignalInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");

            lbEnableWIFI.Text = StringSrc.GetInstance().FindSourceString("WIFIUse");
            lbWIFIStatus.Text = "WIFI:";
            lbIP.Text = StringSrc.GetInstance().FindSourceString("lbWIFIIP");
            lbSignal.Text = StringSrc.GetInstance().FindSourceString("lbSignal");
            lbAP.Text = StringSrc.GetInstance().FindSourceString("APList");
        }

        /// <summary>
        /// Renders only the cached data and never queries the device.
        /// </summary>
        private void ShowWIFIStatus()
        {
            if (_bWIFIStatus)
            {
                // These defaults are written on every call before the codes are checked. Any code
                // value not matched below leaves them showing. Example: byEnableWiFi 1,
                // byWiFiConnectStatus 1, bySignalStrength 2 shows Enable, ConnectStatus2 and
                // SignalStrength3. A connect status of 0 leaves the signal at unknown.
                lbEnableWIFIInfo.Text = StringSrc.GetInstance().FindSourceString("Disable");
                lbWIFIStatusInfo.Text = StringSrc.GetInstance().FindSourceString("ConnectStatus3");
                lbSignalInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
                if (0 == _wifiStatus.byEnableWiFi)
                {
                    lbEnableWIFIInfo.Text = StringSrc.GetInstance().FindSourceString("Disable");
                }
                else if (1 == _wifiStatus.byEnableWiFi)
                {
                    lbEnableWIFIInfo.Text = StringSrc.GetInstance().FindSourceString("Enable");
                    if (0 == _wifiStatus.byWiFiConnectStatus)
                    {
                        lbWIFIStatusInfo.Text = StringSrc.GetInstance().FindSourceString("ConnectStatus1");
                    }
                    else if (1 == _wifiStatus.byWiFiConnectStatus)
                    {
                        lbWIFIStatusInfo.Text = StringSrc.GetInstance().FindSourceString("ConnectStatus2");
                        if (0 == _wifiStatus.bySignalStrength)
                        {
                            lbSignalInfo.Text = StringSrc.GetInstance().FindSourceString("SignalStrength1");
                        }
                        else if (1 == _wifiStatus.bySignalStrength)
                        {
                            lbSignalInfo.Text = StringSrc.GetInstance().FindSourceString("SignalStrength2");
                        }
                        else if (2 == _wifiStatus.bySignalStrength)
                        {
                            lbSignalInfo.Text = StringSrc.GetInstance().FindSourceString("SignalStrength3");
                        }
                    }
                    else if (2 == _wifiStatus.byWiFiConnectStatus)
                    {
                        lbWIFIStatusInfo.Text = StringSrc.GetInstance().FindSourceString("ConnectStatus3");
                    }
                }

                // An empty SSID or IP does not overwrite the label, so the previous text, first
                // the unknown text, remains.
                if (!string.IsNullOrEmpty(_wifiStatus.byEssid))
                {
                    lbSSIDInfo.Text = _wifiStatus.byEssid;
                }

                if (!string.IsNullOrEmpty(_wifiStatus.byIPaddress))
                {
                    lbIPInfo.Text = _wifiStatus.byIPaddress;
                }
            }

            // The list is cleared and rebuilt from the cached structure each time, so repeated
            // updates do not duplicate rows.
            lvAPlist.Items.Clear();
            if (_bAP)
            {
                // One row is added per entry up to dwCount. Subitems fill the columns in order:
                // mode, security, channel, signal, rate.
                for (int i = 0; i < _struAPList.dwCount; i++)
                {
                    ListViewItem itm = lvAPlist.Items.Add(_struAPList.struApInfo[i].sSsid);
                    // A subitem is added only for modes 0 and 1, and only for security values 0 to
                    // 4.
                    if (0 == _struAPList.struApInfo[i].dwMode)
                    {
                        itm.SubItems.Add("mange ");
                    }
                    else if (1 == _struAPList.struApInfo[i].dwMode)
                    {
                        itm.SubItems.Add("ad-hoc");
                    }

                    if (0 == _struAPList.struApInfo[i].dwSecurity)
                    {
                        itm.SubItems.Add("None");
                    }
                    else if (1 == _struAPList.struApInfo[i].dwSecurity)
                    {
                        itm.SubItems.Add("WEP");
                    }
                    else if (2 == _struAPList.struApInfo[i].dwSecurity)
                    {
                        itm.SubItems.Add("WPA-PSK");
                    }
                    else if (3 == _struAPList.struApInfo[i].dwSecurity)
                    {
                        itm.SubItems.Add("WPA-Enterprise");
                    }
                    else if (4 == _struAPList.struApInfo[i].dwSecurity)
                    {
                        itm.SubItems.Add("WPA2_PSK");
                    }
                    itm.SubItems.Add(_struAPList.struApInfo[i].dwChannel.ToString());
                    itm.SubItems.Add(_struAPList.struApInfo[i].dwSignalStrength.ToString());
                    itm.SubItems.Add(_struAPList.struApInfo[i].dwSpeed.ToString());

                }
            }
        }


        /// <summary>
        /// Both flags only ever become true, so after one success the panel keeps showing that data
        /// even if later queries fail.
        /// </summary>
        private bool _bAP = false;
        private bool _bWIFIStatus = false;
        // WIFI状态
        private NET_DVR_MB_MOBILEDEV_STATUS _mobileStatus = new NET_DVR_MB_MOBILEDEV_STATUS();
        private NET_DVR_MB_WIFI_STATUS _wifiStatus = new NET_DVR_MB_WIFI_STATUS();
        private NET_DVR_AP_INFO_LIST _struAPList = new NET_DVR_AP_INFO_LIST();  //802.11 无限网络AP列表

    }
}
