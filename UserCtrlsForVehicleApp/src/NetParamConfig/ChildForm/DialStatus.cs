/*
 * Shows a device's dial status as pairs of caption and value labels. The constructor lays out the
 * labels, then sets each caption and puts the localized "UNKOWN" text in every value label.
 * GetStatus fetches a NET_DVR_DIALSTATUS struct through ConfigCommand using the login ID in
 * _deviceInfo, stores it and raises _bStatus. UpdateView copies the stored fields into the value
 * labels, so only a successful GetStatus before it replaces the placeholder texts.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class DialStatus : StatusBase
    {
        /// <summary>
        /// Set only when a fetch succeeds and never cleared, so after one success later failures
        /// still leave the last fetched values on screen.
        /// </summary>
        private bool _bStatus;
        /// <summary>
        /// Handed to GetDVRConfig as the struct to fill, then replaced by the object it returns.
        /// </summary>
        NET_DVR_DIALSTATUS _struDialStatus = new NET_DVR_DIALSTATUS();

        public DialStatus()
        {
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Returns 0 when GetDVRConfig yields an object and -1 when it returns null; on failure the
        /// stored struct and flag stay as they were.
        /// </summary>
        public override int GetStatus()
        {
            object configobj = ConfigCommand.GetInstance().GetDVRConfig(_struDialStatus, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_DIALSTATUS, 0);
            if (configobj != null)
            {
                _bStatus = true;
                _struDialStatus = (NET_DVR_DIALSTATUS)configobj;
                return 0;
            }
            return -1;
        }

        public override void UpdateView()
        {
            ShowDialStatus();
            base.UpdateView();
        }

        /// <summary>
        /// Placeholders go in first so that fields never written by ShowDialStatus still read as
        /// unknown.
        /// </summary>
        private void InitView()
        {
            lbRealModeInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbUimInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbDialStatusInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbSignalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbLocalIPInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbRemoteIPInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbMaskInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
            lbDNSInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));

            lbRealMode.Text = StringSource.StringSrc.GetInstance().FindSourceString(("RealMode"));
            lbUim.Text = StringSource.StringSrc.GetInstance().FindSourceString(("UIM"));
            lbDialStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString(("lbDialStatus"));
            lbSignal.Text = StringSource.StringSrc.GetInstance().FindSourceString(("lbSignal"));
            lbLocalIP.Text = StringSource.StringSrc.GetInstance().FindSourceString(("LocalIP"));
            lbRemoteIP.Text = StringSource.StringSrc.GetInstance().FindSourceString(("lbGateWay"));
            lbMask.Text = StringSource.StringSrc.GetInstance().FindSourceString(("Mask"));
        }

        private void ShowDialStatus()
        {
            if (_bStatus == true)
            {
                // Enum.GetName gives null for a byte with no RealModeEnum member, for example 13
                // between CDMA1X (12) and EVDO (14), which falls back to the UNKOWN text; matched
                // names are shown unlocalized.
                string realmode_str = Enum.GetName(typeof(RealModeEnum), (RealModeEnum)_struDialStatus.byRealMode);
                if (string.IsNullOrEmpty(realmode_str))
                {
                    realmode_str = StringSource.StringSrc.GetInstance().FindSourceString(("UNKOWN"));
                    lbRealModeInfo.Text = realmode_str;
                }
                else
                {
                    lbRealModeInfo.Text = realmode_str;
                }

                // The UimInfo member name serves as the key for the localized string.
                lbUimInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString((Enum.GetName(typeof(UimInfo), (UimInfo)_struDialStatus.byUimCard)));
                // Shown as a raw number; this label pair is hidden in the designer.
                lbDialStatusInfo.Text = _struDialStatus.dwDialStatus.ToString();
                // A zero signal leaves the earlier text, the placeholder if no nonzero value has
                // come yet.
                if (_struDialStatus.dwSignal != 0)
                {
                    lbSignalInfo.Text = _struDialStatus.dwSignal.ToString();
                }
                lbLocalIPInfo.Text = _struDialStatus.struLocalIp.sIPV4;
                lbRemoteIPInfo.Text = _struDialStatus.struRemoteIp.sIPV4;
                lbMaskInfo.Text = _struDialStatus.struNetMask.sIPV4;
                lbDNSInfo.Text = _struDialStatus.struDns.sIPV4;
            }
        }

        /// <summary>
        /// Members are the byte codes read from byRealMode; any code not listed shows as unknown.
        /// </summary>
        enum RealModeEnum
        {
            CDMA1X = 12,
            EVDO = 14,
            CDMAHYBRID = 18,
            GSM = 21,
            GPRS = 22,
            EDGE = 23,
            WCDMA = 24,
            HSDPA = 25,
            HSUPA = 26,
            HSPA = 27,
            TGSM = 31,
            TGPRS = 32,
            TEDGE = 33,
            TDSCDMA = 34,
            TDHSDPA = 35,
            TDHSUPA = 36,
            TDHSPA = 37
        }
        enum UimInfo
        {
            UIM_UNKNOWN = 0, // 未知原因
            UIM_VALID = 1, // 识别到卡
            UIM_NOVALID = 4, // 没有识别到卡
            UIM_ROAM = 11, // 运营商不匹配
            UIM_NOEXIST = 255 //UIM卡不存在 
        }
    }
}
