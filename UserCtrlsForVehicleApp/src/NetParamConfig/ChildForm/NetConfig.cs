/*
 * Edits a device's network settings, its NTP time settings and its download-server address, and
 * moves them between the device, the screen and local storage. Every step goes through the one
 * _netData object: GetConfig fills it from the device, UpdateView copies it into the controls,
 * UpdateData checks the controls and writes them back into it, and then SetConfig sends it to the
 * device or SaveConfig stores it locally. Each read sets a flag, and the display and send steps
 * look at that flag for each part. UpdateData should run before SetConfig, or the device gets back
 * the values it last sent.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp; 
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK; 
using UserCtrlsForVehicleApp.PublicCtrls;
namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class NetConfig : UserCtrlsForVehicleApp.NetParamConfig.ConfigBase
    {
        /// <summary>
        /// Shared state for the whole control: three device structures plus _bNetCFG, _bNtpPara and
        /// _bDown, which are set only after the matching read succeeds. SaveConfig stores this
        /// whole object.
        /// </summary>
        private UserCtrlsForVehicleApp.Mgt.NetData _netData = new UserCtrlsForVehicleApp.Mgt.NetData();
        public NetConfig() : base()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            //在 InitializeComponent() 调用之后添加任何初始化
            InitView();
        }

        /// <summary>
        /// Reads the three parts one after another, and a failed part doesn't stop the later reads.
        /// A null result leaves that structure and its flag unchanged. Only the network read sets
        /// _bGetConfigStatus, so a device with no NTP or download data still counts as read.
        /// </summary>
        public override bool GetConfig()
        {
            //获取网络配置参数
            object objContext = ConfigCommand.GetInstance().GetDVRConfig(_netData._struNetCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_NETCFG_V30, 0);
            if (objContext != null)
            {
                // The call returns an object, so it is cast back to the structure type that was
                // passed in as the template.
                _netData._struNetCFG = (NET_DVR_NETCFG_V30)objContext;
                _netData._bNetCFG = true;
                _bGetConfigStatus = true;
            }

            //获取NTP参数
            objContext = ConfigCommand.GetInstance().GetDVRConfig(_netData._struNtpPara, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_NTPCFG, 0);
            if (objContext != null)
            {
                _netData._struNtpPara = (NET_DVR_NTPPARA)objContext;
                _netData._bNtpPara = true;
            }

			objContext = ConfigCommand.GetInstance().GetDVRConfig(_netData._struDown, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MB_DOWNLOADSVRPARA, 0);
			if (objContext != null)
			{
				_netData._struDown = (NET_DVR_MB_DOWNLOADSVRPARA)objContext;
				_netData._bDown = true;
			}
			return base.GetConfig();
        }

        /// <summary>
        /// Sends the parts in a fixed order and stops at the first failure, with _bSetConfigStatus
        /// set to false. The network structure is always sent. The NTP and download parts are sent
        /// only if they were read, and a skipped part counts as success.
        /// </summary>
        public override bool SetConfig()
        {
            //设置网络配置参数
            bool bRet = ConfigCommand.GetInstance().SetDVRConfig(_netData._struNetCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_NETCFG_V30, 0);
            if (!bRet)
            {
                _bSetConfigStatus = bRet;
                return base.SetConfig();
            }

            //设置NTP参数
            bRet = !_netData._bNtpPara || ConfigCommand.GetInstance().SetDVRConfig(_netData._struNtpPara, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_NTPCFG, 0);
            if (!bRet)
            {
                _bSetConfigStatus = bRet;
                return base.SetConfig();
            }
            _bSetConfigStatus = bRet;
			// When this call runs, both earlier steps succeeded, so the final status is simply the
			// result of the download-server step.
			bRet = !_netData._bDown || ConfigCommand.GetInstance().SetDVRConfig(_netData._struDown, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_MB_DOWNLOADSVRPARA, 0);
			_bSetConfigStatus = bRet;
			return base.SetConfig();
        }

        /// <summary>
        /// The download address is shown apart from the network fields, because it depends on its
        /// own _bDown flag.
        /// </summary>
        public override void UpdateView()
        {
            ShowNetConfig();
			ShowDownIP();
			base.UpdateView();
        }

        /// <summary>
        /// Checks the fields in screen order. At the first bad field it shows a message, moves
        /// focus to that field and returns false, and base.UpdateData is not reached. Values that
        /// passed earlier checks have already been written into _netData by then.
        /// </summary>
        public override bool UpdateData()
        {
			_netData._struNetCFG.byUseDhcp = System.Convert.ToByte(cbUseDHCP.Checked);

			System.Net.IPAddress address;
			bool bRet = false;
			// With DHCP on, this whole block is skipped. The address, mask, DNS, gateway and
			// alarm-host values in the structure keep whatever they held before.
			if (!cbUseDHCP.Checked)
			{
				if (string.IsNullOrEmpty(tbIPAddress.Text))
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("InputIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPAddress.Focus();
					return false;
				}
				// A text with no dot, such as "3232235777", is turned away here.
				// IPAddress.TryParse alone would accept it as a single number.
				if (tbIPAddress.Text.IndexOf(".") < 0)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPAddress.Focus();
					return false;
				}
				bRet = System.Net.IPAddress.TryParse(tbIPAddress.Text, out address);
				if (!bRet
					|| System.Net.IPAddress.IsLoopback(address)
					|| false == TimeFormat.Is255IP(address.ToString()))
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPAddress.Focus();
					return false;
				}
				_netData._struNetCFG.struEtherNet[0].struDVRIP.sIPV4 = tbIPAddress.Text;

				if (string.IsNullOrEmpty(tbIPMask.Text))
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPMask.Focus();
					return false;
				}
				if (tbIPMask.Text.IndexOf(".") < 0)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPMask.Focus();
					return false;
				}
				bRet = System.Net.IPAddress.TryParse(tbIPMask.Text, out address);
				if (!bRet)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbIPMask.Focus();
					return false;
				}
				_netData._struNetCFG.struEtherNet[0].struDVRIPMask.sIPV4 = tbIPMask.Text;

				// The primary DNS is optional. An empty or all-blank field skips the check and is
				// stored as an empty string.
				if (!string.IsNullOrEmpty(tbDNS.Text.Trim()))
				{
					if (tbDNS.Text.IndexOf(".") < 0)
					{
						MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
						msgbox.ShowDialog();
						tbDNS.Focus();
						return false;
					}
					bRet = System.Net.IPAddress.TryParse(tbDNS.Text, out address);
					if (!bRet)
					{
						MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
						msgbox.ShowDialog();
						tbDNS.Focus();
						return false;
					}
				}
				_netData._struNetCFG.struDnsServer1IpAddr.sIPV4 = tbDNS.Text.Trim();

				// The empty test here uses the untrimmed text, unlike the primary DNS test above.
				// A field of spaces would therefore fail the dot check.
				if (!string.IsNullOrEmpty(tbDNSEx.Text))
				{
					if (tbDNSEx.Text.IndexOf(".") < 0)
					{
						MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
						msgbox.ShowDialog();
						tbDNSEx.Focus();
						return false;
					}
					bRet = System.Net.IPAddress.TryParse(tbDNSEx.Text, out address);
					if (!bRet)
					{
						MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
						msgbox.ShowDialog();
						tbDNSEx.Focus();
						return false;
					}
				}
				_netData._struNetCFG.struDnsServer2IpAddr.sIPV4 = tbDNSEx.Text.Trim();

				if (string.IsNullOrEmpty(tbGateWay.Text))
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbGateWay.Focus();
					return false;
				}
				if (tbGateWay.Text.IndexOf(".") < 0)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbGateWay.Focus();
					return false;
				}
				bRet = System.Net.IPAddress.TryParse(tbGateWay.Text, out address);
				if (!bRet)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbGateWay.Focus();
					return false;
				}
				_netData._struNetCFG.struGatewayIpAddr.sIPV4 = tbGateWay.Text;

				// The alarm-host address is optional and, unlike the fields above, has no dot
				// check.
				if (!string.IsNullOrEmpty(this.txtAlarmHostIP.Text.Trim()))
				{
					bRet = System.Net.IPAddress.TryParse(this.txtAlarmHostIP.Text, out address);
					if (!bRet)
					{
						MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
						msgbox.ShowDialog();
						txtAlarmHostIP.Focus();
						return false;
					}
				}
				this._netData._struNetCFG.struAlarmHostIpAddr.sIPV4 = this.txtAlarmHostIP.Text.Trim();
			}

			// The enable flag is always written. With NTP off, the server and interval keep their
			// earlier values.
			_netData._struNtpPara.byEnableNTP = System.Convert.ToByte(cbNTP.Checked);
			if (cbNTP.Checked)
			{
				if (string.IsNullOrEmpty(tbNTPIP.Text))
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorNTP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbNTPIP.Focus();
					return false;
				}
				ushort nTime = 0;
				// If the text does not parse, nTime stays 0 and is rejected below. For example
				// "70000" overflows ushort and fails, and so does "0". "60" passes, since the
				// accepted range is 1 to 10080.
				ushort.TryParse(tbNTPTimeDis.Text, out nTime);
				if (nTime < 1 || nTime > 10080)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorNTPTimeDis"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbNTPTimeDis.Focus();
					return false;
				}
				_netData._struNtpPara.sNTPServer = tbNTPIP.Text;
				ushort.TryParse(tbNTPTimeDis.Text, out _netData._struNtpPara.wInterval);
			}

			// The download server is checked whether or not DHCP is on. An empty field passes and
			// clears the stored address.
			if (!string.IsNullOrEmpty(tbDownIP.Text))
			{
				if (tbDownIP.Text.IndexOf(".") < 0)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbDownIP.Focus();
					return false;
				}
				bRet = System.Net.IPAddress.TryParse(tbDownIP.Text, out address);
				if (!bRet)
				{
					MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
					msgbox.ShowDialog();
					tbDownIP.Focus();
					return false;
				}
			}
			_netData._struDown.struDownloadSvrIp.sIPV4 = tbDownIP.Text.Trim();

            return base.UpdateData();
        }

        public override void ReadConfig()
        {
            base.ReadConfig();
        }

        /// <summary>
        /// Stores the in-memory _netData as it stands. Without a prior UpdateData, edits on screen
        /// are not included.
        /// </summary>
        public override void SaveConfig()
        {
            //将配置保存到本地数据库
            ConfigDataLocalMgt.GetInstance().SaveObj(_netData);
            base.SaveConfig();
        }

        /// <summary>
        /// Fills the card-type list with five entries in a fixed order, and ShowNetConfig depends
        /// on that order for its index arithmetic. It also replaces the designer label texts with
        /// strings looked up by key.
        /// </summary>
        private void InitView()
        {
            comboNetCardType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NetCardType1"));
            comboNetCardType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NetCardType2"));
            comboNetCardType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NetCardType3"));
            comboNetCardType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NetCardType4"));
            comboNetCardType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NetCardType5"));
            lbMACAddress.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbMACAddress");
            lbDNSEx.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDNSEx");
            lbDNS.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDNS");
            lbGateWay.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbGateWay");
            lbMask.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbMask");
            lbIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbIP");
            lbDown.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDown");
            cbUseDHCP.Text = StringSource.StringSrc.GetInstance().FindSourceString("UseDHCP");
            lbNetCardType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbNetCardType");
            cbNTP.Text = StringSource.StringSrc.GetInstance().FindSourceString("UseNTP");
            lbNTPIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("NTP Server IP");
            lbDiff.Text = StringSource.StringSrc.GetInstance().FindSourceString("DiffTime");
			this.labAlarmHostIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("Alarm Host IP");
        }

        /// <summary>
        /// Each part is shown only if its read succeeded. Otherwise the controls keep what they
        /// showed before.
        /// </summary>
        private void ShowNetConfig()
        {
            if (_netData._bNetCFG)
            {
                // The device value is 1-based and the list is 0-based, so interface 1 selects the
                // first entry and 5 the fifth of the five added in InitView.
                comboNetCardType.SelectedIndex = System.Convert.ToInt32(_netData._struNetCFG.struEtherNet[0].dwNetInterface) - 1;
                // Any nonzero byte counts as checked. Changing this raises
                // cbUseDHCP_CheckedChanged, which enables or disables the address fields.
                cbUseDHCP.Checked = System.Convert.ToBoolean(_netData._struNetCFG.byUseDhcp);
                tbIPAddress.Text = _netData._struNetCFG.struEtherNet[0].struDVRIP.sIPV4;
                tbIPMask.Text = _netData._struNetCFG.struEtherNet[0].struDVRIPMask.sIPV4;
                tbDNS.Text = _netData._struNetCFG.struDnsServer1IpAddr.sIPV4;
                tbDNSEx.Text = _netData._struNetCFG.struDnsServer2IpAddr.sIPV4;
                tbGateWay.Text = _netData._struNetCFG.struGatewayIpAddr.sIPV4;
                txtAlarmHostIP.Text = _netData._struNetCFG.struAlarmHostIpAddr.sIPV4;
                byte[] mac = _netData._struNetCFG.struEtherNet[0].byMACAddr;
                // Shows the first six bytes as two-digit uppercase hex joined by colons. For
                // example, bytes 0x4C, 0x11, 0xAE, 0x05, 0x9B, 0x3F become "4C:11:AE:05:9B:3F".
                string strMAC = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", mac[0], mac[1], mac[2], mac[3], mac[4], mac[5]);
                tbMACAddress.Text = strMAC;
            }

            if (_netData._bNtpPara)
            {
                cbNTP.Checked = System.Convert.ToBoolean(_netData._struNtpPara.byEnableNTP);
                tbNTPIP.Text = _netData._struNtpPara.sNTPServer;
                tbNTPTimeDis.Text = _netData._struNtpPara.wInterval.ToString();
            }
        }

        /// <summary>
        /// Copies the fields into _netData with no checks at all, unlike UpdateData.
        /// </summary>
        private void SetNetConfig()
        {
            _netData._struNetCFG.byUseDhcp = System.Convert.ToByte(cbUseDHCP.Checked);
            _netData._struNetCFG.struEtherNet[0].struDVRIP.sIPV4 = tbIPAddress.Text;
            _netData._struNetCFG.struEtherNet[0].struDVRIPMask.sIPV4 = tbIPMask.Text;
            _netData._struNetCFG.struDnsServer1IpAddr.sIPV4 = tbDNS.Text;
            _netData._struNetCFG.struDnsServer2IpAddr.sIPV4 = tbDNSEx.Text;
            _netData._struNetCFG.struGatewayIpAddr.sIPV4 = tbGateWay.Text;
       
            ////NTP

            _netData._struNtpPara.byEnableNTP = System.Convert.ToByte(cbNTP.Checked);
            _netData._struNtpPara.sNTPServer = tbNTPIP.Text;
			_netData._struNetCFG.struAlarmHostIpAddr.sIPV4 = this.txtAlarmHostIP.Text;
			ushort.TryParse(tbNTPTimeDis.Text, out _netData._struNtpPara.wInterval);
        }

		private void ShowDownIP()
		{
			if (_netData._bDown)
			{
				tbDownIP.Text = _netData._struDown.struDownloadSvrIp.sIPV4;
			}
		}

		private void SetDownIP()
		{
			_netData._struDown.struDownloadSvrIp.sIPV4 = tbDownIP.Text;
		}

        /// <summary>
        /// Opens a dialog on the current PPPoE structure, passing whether the network read
        /// succeeded. The structure is replaced only when the dialog returns OK.
        /// </summary>
        private void btnPPoE_Click(object sender, EventArgs e)
        {
            PPOEForm PPoEFrm = new PPOEForm(_netData._struNetCFG.struPPPoE, _netData._bNetCFG);
            if (PPoEFrm.ShowDialog() == DialogResult.OK)
            {
                _netData._struNetCFG.struPPPoE = PPoEFrm.GetPPoE();
            }
        }

        /// <summary>
        /// Static-address fields are disabled while DHCP is checked and enabled otherwise. The
        /// alarm-host box is not changed.
        /// </summary>
        private void cbUseDHCP_CheckedChanged(Object sender)
        {
            bool bCheck = cbUseDHCP.Checked;
            if (bCheck)
            {
                tbIPAddress.Enabled = false;
                tbGateWay.Enabled = false;
                tbIPMask.Enabled = false;
                tbDNS.Enabled = false;
                tbDNSEx.Enabled = false;
            }
            else
            {
                tbIPAddress.Enabled = true;
                tbGateWay.Enabled = true;
                tbIPMask.Enabled = true;
                tbDNS.Enabled = true;
                tbDNSEx.Enabled = true;
            }
        }

        /// <summary>
        /// The NTP server and interval fields can be edited only while NTP is checked, which fits
        /// UpdateData checking them only in that case.
        /// </summary>
        private void cbNTP_CheckedChanged(Object sender)
        {
            bool bCheck = cbNTP.Checked;
            if (bCheck)
            {
                tbNTPIP.Enabled = true;
                tbNTPTimeDis.Enabled = true;
            }
            else
            {
                tbNTPIP.Enabled = false;
                tbNTPTimeDis.Enabled = false;
            }
        }
    }
}
