/*
 * Edits the per-channel picture and OSD settings of a device: GetConfig reads one
 * NET_DVR_PICCFG_V30 per analog channel and per enabled IP channel into _channelData, and
 * SetConfig writes the read ones back. ReadConfig and SaveConfig load and store the same
 * _channelData locally. UpdateView lists the read channels. When the selection changes, the
 * controls are written into the previous slot by SetPara and the new slot is shown by ShowPara,
 * with _PrevChanIndex recording which slot the controls hold. Every handler turns the list label
 * back into an array slot by parsing its text, because list positions skip unread channels.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.PublicCtrls;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class ChannelConfig : ConfigBase
    {
        /// <summary>
        /// Holds _arPic, one settings struct per slot, and _arbPic, a read-success flag per slot;
        /// both are indexed by slot, not by device channel number.
        /// </summary>
        ChannelData _channelData = new ChannelData();
        /// <summary>
        /// Slot whose values are in the controls now, or -1 when none are.
        /// </summary>
        int _PrevChanIndex = -1;
        public ChannelConfig()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills the text and items of controls
            // created there.
            InitView();
        }

        public override bool GetConfig()
        {
            // Analog channel numbers on the device start at 1, so slot iChan is read as channel
            // iChan + 1.
            for (int iChan = 0; iChan < _deviceInfo.szByChanNum; iChan++)
            {
                NET_DVR_PICCFG_V30 struPic = new NET_DVR_PICCFG_V30();
                // A null result counts as a failed read.
                object obj = ConfigCommand.GetInstance().GetDVRConfig(struPic, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_PICCFG_V30, iChan + 1);
                if (null != obj)
                {
                    struPic = (NET_DVR_PICCFG_V30)obj;
                    // The struct is stored even when the read fails, but only a successful read
                    // sets the flag. The flag decides which channels are listed and which
                    // channels are written back. Any single success marks the whole read as
                    // successful.
                    _channelData._arbPic[iChan] = true;
                    _bGetConfigStatus = true;
                }
                _channelData._arPic[iChan] = struPic;
            }

            // IP channels use their device channel number directly and are stored in slot iChan -
            // 1, while the enable flag is indexed by the offset from dwIPStartChan; for example,
            // with dwIPStartChan 33 the first IP channel uses arIPEnable[0] and slot 32.
            for (int iChan = (int)_deviceInfo.dwIPStartChan; iChan < _deviceInfo.dwIPStartChan + _deviceInfo.szByIPChanNum; iChan++)
            {
                // A disabled IP channel is not read, so its slot and flag keep whatever they held
                // before.
                if (_deviceInfo.arIPEnable[iChan - _deviceInfo.dwIPStartChan])
                {
                    NET_DVR_PICCFG_V30 struPic = new NET_DVR_PICCFG_V30();
                    object obj = ConfigCommand.GetInstance().GetDVRConfig(struPic, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_PICCFG_V30, iChan);
                    if (null != obj)
                    {
                        struPic = (NET_DVR_PICCFG_V30)obj;
                        _channelData._arbPic[iChan - 1] = true;
                        _bGetConfigStatus = true;
                    }
                    _channelData._arPic[iChan - 1] = struPic;
                }
            }
            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            // Only analog channels that were read are written. Writing stops at the
            // first failure and reports it.
            for (int iChan = 0; iChan < _deviceInfo.szByChanNum; iChan++)
            {
                if (!_channelData._arbPic[iChan])
                {
                    continue;
                }
                bool bRet = ConfigCommand.GetInstance().SetDVRConfig(_channelData._arPic[iChan], _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_PICCFG_V30, iChan + 1);
                if (false == bRet)
                {
                    _bSetConfigStatus = bRet;
                    return base.SetConfig();
                }
                _bSetConfigStatus = bRet;
            }

            // IP channels are written with the same numbering as in GetConfig, and only when they
            // are enabled and were read.
            for (int iChan = (int)_deviceInfo.dwIPStartChan; iChan < _deviceInfo.dwIPStartChan + _deviceInfo.szByIPChanNum; iChan++)
            {
                if (_deviceInfo.arIPEnable[iChan - _deviceInfo.dwIPStartChan] && _channelData._arbPic[iChan - 1])
                {
                    bool bRet = ConfigCommand.GetInstance().SetDVRConfig(_channelData._arPic[iChan - 1], _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_PICCFG_V30, iChan);
                    if (false == bRet)
                    {
                        _bSetConfigStatus = bRet;
                        return base.SetConfig();
                    }
                    _bSetConfigStatus = bRet;
                }
            }

            // If no channel was written, _bSetConfigStatus keeps its earlier value.
            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            // The result is cast with "as", so an object that is not a ChannelData leaves
            // _channelData null.
            _channelData = ConfigDataLocalMgt.GetInstance().ReadObj(_channelData) as ChannelData;
            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(_channelData);
            base.SaveConfig();
        }

        public override void UpdateView()
        {
            // Only slots whose read flag is set are listed, so list positions do not match slot
            // numbers.
            comboChanNum.Items.Clear();
            for (int iChan = 0; iChan < _deviceInfo.szByChanNum; iChan++)
            {
                if (_channelData._arbPic[iChan])
                {
                    // Slot 0 is labelled "Chan01" and slot 9 is labelled "Chan10".
                    comboChanNum.Items.Add(string.Format("Chan{0:D2}", iChan + 1));
                }
            }
            // IP entries are taken from slot 32 on, and slot 32 is labelled IPC01; the parsers map
            // IPCnn back to slot nn + 31.
            for (int iChan = 32; iChan < 32 + _deviceInfo.szByIPChanNum; iChan++)
            {
                if (_channelData._arbPic[iChan])
                {
                    comboChanNum.Items.Add(string.Format("IPC{0:D2}", iChan - 31));
                }
            }
            comboChanNum.LoadItems();

            // Index 0 is the "AllChan" item, which is the only item InitView adds to this list.
            comboCopyItem.SelectedIndex = 0;
            // Cleared before the first item is selected, so the change handler shows that channel
            // without first writing the controls into a slot from the old list.
            _PrevChanIndex = -1;
            if (comboChanNum.Items.Count > 0)
            {
                comboChanNum.SelectedIndex = 0;
            }
            base.UpdateView();
        }
        public override bool UpdateData()
        {
            // Writes the controls into the selected slot; with no selection it returns true
            // without calling the base.
            int iChan = comboChanNum.SelectedIndex;
            if (iChan < 0)
            {
                return true;
            }
            string strChan = comboChanNum.Items[iChan];
            if (strChan.IndexOf("IPC") != -1)
            {
                // "IPC05" gives Substring(3) = "05", which is slot 36; "Chan05" gives Substring(4)
                // = "05", which is slot 4.
                iChan = Convert.ToInt32(strChan.Substring(3)) + 31;
            }
            else
            {
                iChan = Convert.ToInt32(strChan.Substring(4)) - 1;
            }
            SetPara(iChan);

            return base.UpdateData();
        }

        private void InitView()
        {
            comboCopyItem.Items.Add((StringSrc.GetInstance()).FindSourceString("AllChan"));
            lbChanName.Text = (StringSrc.GetInstance()).FindSourceString(lbChanName.Name);
            cbDisplayChanName.Text = (StringSrc.GetInstance()).FindSourceString(cbDisplayChanName.Name);
            lbChanX.Text = (StringSrc.GetInstance()).FindSourceString("X");
            lbChanY.Text = (StringSrc.GetInstance()).FindSourceString("Y");

            cbDisPlayOSD.Text = (StringSrc.GetInstance()).FindSourceString(cbDisPlayOSD.Name);
            lbOSDX.Text = (StringSrc.GetInstance()).FindSourceString("X");
            lbOSDY.Text = (StringSrc.GetInstance()).FindSourceString("Y");
            cbDisPlayWeek.Text = (StringSrc.GetInstance()).FindSourceString(cbDisPlayWeek.Name);
            lbOSDAttri.Text = (StringSrc.GetInstance()).FindSourceString(lbOSDAttri.Name);
            lbDateFormat.Text = (StringSrc.GetInstance()).FindSourceString(lbDateFormat.Name);
            lbTimeFormat.Text = (StringSrc.GetInstance()).FindSourceString(lbTimeFormat.Name);
            lbCopy.Text = (StringSrc.GetInstance()).FindSourceString(lbCopy.Name);
            multiPictureBoxCopy.Text = (StringSrc.GetInstance()).FindSourceString("Copy");
            lbVideoLost.Text = (StringSrc.GetInstance()).FindSourceString("VideoLost");

            comboOSDAttri.Items.Add((StringSrc.GetInstance()).FindSourceString("Attri1"));
            comboOSDAttri.Items.Add((StringSrc.GetInstance()).FindSourceString("Attri2"));
            comboOSDAttri.Items.Add((StringSrc.GetInstance()).FindSourceString("Attri3"));
            comboOSDAttri.Items.Add((StringSrc.GetInstance()).FindSourceString("Attri4"));

            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat1"));
            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat2"));
            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat3"));
            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat4"));
            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat5"));
            comboDateFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("DateFormat6"));

            comboTimeFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("TimeFormat1"));
            comboTimeFormat.Items.Add((StringSrc.GetInstance()).FindSourceString("TimeFormat2"));

            btnVideoLost.Text = (StringSrc.GetInstance()).FindSourceString("AlarmAction");
            lbChanNum.Text = (StringSrc.GetInstance()).FindSourceString(lbChanNum.Name);
        }

        private void comboChanNum_SelectedIndexChanged(object sender)
        {
            int iChan = comboChanNum.SelectedIndex;
            if (iChan < 0)
            {
                return;
            }
            string strChan = comboChanNum.Items[iChan];
            if (strChan.IndexOf("IPC") != -1)
            {
                iChan = Convert.ToInt32(strChan.Substring(3)) + 31;
            }
            else
            {
                iChan = Convert.ToInt32(strChan.Substring(4)) - 1;
            }
            // The controls are saved into the previous slot only when there is one and it differs
            // from the new slot; reselecting the same channel only redisplays it.
            if (-1 != _PrevChanIndex && iChan != _PrevChanIndex)
            {
                SetPara(_PrevChanIndex);
            }
            _PrevChanIndex = iChan;
            ShowPara(iChan);
        }

        private void ShowPara(int chan)
        {
            // When the name is empty, the text box is left as it is and still shows the previous
            // channel's text.
            if (null != _channelData._arPic[chan].sChanName && !string.IsNullOrEmpty(Encoding.Default.GetString(_channelData._arPic[chan].sChanName)))
                tbChanName.Text = Encoding.Default.GetString(_channelData._arPic[chan].sChanName);
            cbDisplayChanName.Checked = Convert.ToBoolean(_channelData._arPic[chan].dwShowChanName);
            tbChanX.Text = _channelData._arPic[chan].wShowNameTopLeftX.ToString();
            tbChanY.Text = _channelData._arPic[chan].wShowNameTopLeftY.ToString();

            cbDisPlayOSD.Checked = Convert.ToBoolean(_channelData._arPic[chan].dwShowOsd);
            tbOSDX.Text = _channelData._arPic[chan].wOSDTopLeftX.ToString();
            tbOSDY.Text = _channelData._arPic[chan].wOSDTopLeftY.ToString();
            cbDisPlayWeek.Checked = Convert.ToBoolean(_channelData._arPic[chan].byDispWeek);
            // The date and hour format codes are used directly as list indexes.
            comboDateFormat.SelectedIndex = _channelData._arPic[chan].byOSDType;
            // The attribute is stored starting at 1 but listed from index 0, so a value of 1
            // selects index 0; SetPara adds the 1 back.
            comboOSDAttri.SelectedIndex = _channelData._arPic[chan].byOSDAttrib - 1;
            comboTimeFormat.SelectedIndex = _channelData._arPic[chan].byHourOSDType;

            cbDeal.Checked = Convert.ToBoolean(_channelData._arPic[chan].struVILost.byEnableHandleVILost);
        }

        private void SetPara(int chan)
        {
            // The whole buffer is cleared first so a shorter name leaves no bytes from the longer
            // one before it. An encoded name longer than the buffer is cut to the buffer length.
            System.Array.Clear(_channelData._arPic[chan].sChanName, 0, _channelData._arPic[chan].sChanName.Count());
            byte[] byName = System.Text.Encoding.Default.GetBytes(tbChanName.Text);
            System.Array.Copy(byName, _channelData._arPic[chan].sChanName, Math.Min(byName.Count(), _channelData._arPic[chan].sChanName.Count()));
            _channelData._arPic[chan].dwShowChanName = Convert.ToUInt32(cbDisplayChanName.Checked);
            // Empty or non-numeric text stores 0, because TryParse sets its out argument to 0 when
            // it fails.
            UInt16.TryParse(tbChanX.Text, out _channelData._arPic[chan].wShowNameTopLeftX);
            UInt16.TryParse(tbChanY.Text, out _channelData._arPic[chan].wShowNameTopLeftY);

            _channelData._arPic[chan].dwShowOsd = Convert.ToUInt32(cbDisPlayOSD.Checked);

            UInt16.TryParse(tbOSDX.Text, out _channelData._arPic[chan].wOSDTopLeftX);
            UInt16.TryParse(tbOSDY.Text, out _channelData._arPic[chan].wOSDTopLeftY);
            _channelData._arPic[chan].byDispWeek = Convert.ToByte(cbDisPlayWeek.Checked);
            // With no selection, SelectedIndex -1 is cast to 255; in the next line, -1 + 1 stores
            // 0.
            _channelData._arPic[chan].byOSDType = (Byte)comboDateFormat.SelectedIndex;
            _channelData._arPic[chan].byOSDAttrib = (Byte)(comboOSDAttri.SelectedIndex + 1);
            _channelData._arPic[chan].byHourOSDType = (Byte)comboTimeFormat.SelectedIndex;

            _channelData._arPic[chan].struVILost.byEnableHandleVILost = Convert.ToByte(cbDeal.Checked);
        }

        private void btnVideoLost_Click(object sender, System.EventArgs e)
        {
            // Uses the same label-to-slot mapping as comboChanNum_SelectedIndexChanged.
            int iChan = comboChanNum.SelectedIndex;
            if (iChan < 0)
            {
                return;
            }
            string strChan = comboChanNum.Items[iChan];

            if (strChan.IndexOf("IPC") != -1)
            {
                iChan = Convert.ToInt32(strChan.Substring(3)) + 31;
            }
            else
            {
                iChan = Convert.ToInt32(strChan.Substring(4)) - 1;
            }

            // The dialog is given the slot's current handling setting, the alarm output count, the
            // slot's read flag and the login handle; the setting is replaced only when the dialog
            // returns OK.
            AlarmOutForm frm = new AlarmOutForm(_channelData._arPic[iChan].struVILost.strVILostHandleType,
                _deviceInfo.szByAlarmOutPortNum, _channelData._arbPic[iChan], true, false, true, _deviceInfo.nLoginID);
            if (DialogResult.OK == frm.ShowDialog())
            {
                _channelData._arPic[iChan].struVILost.strVILostHandleType = frm.GetAlarmHandle();
            }
        }

        private void multiPictureBoxCopy_Click(object sender, System.EventArgs e)
        {
            int iChan = comboChanNum.SelectedIndex;
            if (iChan < 0)
            {
                return;
            }
            string strChan = comboChanNum.Items[iChan];
            if (strChan.IndexOf("IPC") != -1)
            {
                // An IP channel cannot be the source of a copy, so a message is shown and nothing
                // changes.
                MsgBox msg = new MsgBox((StringSrc.GetInstance()).FindSourceString("Please Select Camera To Copy"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }
            iChan = Convert.ToInt32(strChan.Substring(4)) - 1;
            // Writes the controls into the source slot first, so the copy uses what is on screen.
            SetPara(iChan);

            int iSelectCopyItem = comboCopyItem.SelectedIndex;
            if (iSelectCopyItem < 0)
            {
                return;
            }

            // Only item 0 (all channels) has an effect: every other analog slot gets the source
            // struct, and IP slots are left untouched. Slots whose read flag is false receive the
            // values too, but SetConfig does not write them.
            if (iSelectCopyItem == 0)
            {
                for (int i = 0; i < _deviceInfo.szByChanNum; i++)
                {
                    if (iChan != i)
                    {
                        // Struct assignment would make the target share the source's name array,
                        // so the target's own array is saved and put back, and each channel keeps
                        // its name.
                        byte[] bOldName = _channelData._arPic[i].sChanName;
                        _channelData._arPic[i] = _channelData._arPic[iChan];
                        _channelData._arPic[i].sChanName = bOldName;
                    }
                }
            }
        }

        /// <summary>
        /// The alarm handling button is enabled only while video-loss handling is checked.
        /// </summary>
        private void cbDeal_CheckedChanged(object sender)
        {
            bool check = cbDeal.Checked;
            if (check)
            {
                btnVideoLost.Enabled = true;
            }
            else
            {
                btnVideoLost.Enabled = false;
            }
        }

        /// <summary>
        /// Turning off date display also unchecks and disables the week option; turning it back on
        /// enables the option again but leaves it unchecked.
        /// </summary>
        private void cbDisPlayOSD_CheckedChanged(object sender)
        {
            bool check = cbDisPlayOSD.Checked;
            if (!check)
            {
                cbDisPlayWeek.Checked = false;
                cbDisPlayWeek.Enabled = false;
            }
            else
            {
                cbDisPlayWeek.Enabled = true;
            }
        }
    }
}
