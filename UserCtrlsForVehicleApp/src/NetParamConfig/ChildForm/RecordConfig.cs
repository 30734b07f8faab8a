/*
 * Edits per-channel video compression and recording settings of a connected device and keeps them
 * in the shared _recordData cache. GetConfig reads a compression structure and a recording
 * structure for every analog channel and every enabled IP channel, setting a per-slot flag for
 * each read that succeeds, and SetConfig writes back only flagged slots. UpdateView lists the
 * flagged channels, and the selection handlers move values between the controls and the cache:
 * before another channel or stream is shown, the values on screen are committed to the slot and
 * stream last shown, tracked in _PrevChanIndex and _PrevCompressIndex. ReadConfig and SaveConfig
 * replace or store the whole cache through the local store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class RecordConfig : ConfigBase
    {
        /// <summary>
        /// Incremented in GetConfig for each enabled IP channel whose compression read succeeds;
        /// nothing here resets it, so repeated GetConfig calls keep adding to it.
        /// </summary>
        private int _ipcCount = 0;
        public RecordConfig()
        {
            InitializeComponent();
            // InitView must follow InitializeComponent because it fills text and items into the
            // controls created there.
            InitView();
            // These two lists let ShowCompress and SetCompress translate between a device
            // resolution code and a row of the resolution combo with IndexOf.
            ResolutionList = new List<string>(arResulution);
            ResolutionIndexList = new List<string>(arResolutionIndex);
        }

        

        /// <summary>
        /// Analog channel i is requested as device channel i + 1 and stored in slot i. IP channel
        /// numbers start at dwIPStartChan and are stored in slot number - 1, so if dwIPStartChan is
        /// 33 the first IP channel lands in slot 32, the slot UpdateView labels "IPC01".
        /// </summary>
        public override bool GetConfig()
        {
            for (int i = 0; i < _deviceInfo.szByChanNum; i++)
            {
                NET_DVR_COMPRESSIONCFG_V30 m_ComCfg = new NET_DVR_COMPRESSIONCFG_V30();
                NET_DVR_RECORD_V30 m_recordCfg = new NET_DVR_RECORD_V30();
                object obj = ConfigCommand.GetInstance().GetDVRConfig(m_ComCfg, _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_GET_COMPRESSCFG_V30, i + 1);
                // A null result is treated as a failed read: the default structure is still stored
                // below, but its flag stays false, so UpdateView hides the channel and SetConfig
                // skips it.
                if (obj != null)
                {
                    m_ComCfg = (NET_DVR_COMPRESSIONCFG_V30)obj;
                    _recordData._arbComCFG[i] = true;
                    // Set by any single successful read, so the status is true even when most
                    // channels failed.
                    _bGetConfigStatus = true;
                }
                obj = ConfigCommand.GetInstance().GetDVRConfig(m_recordCfg, _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_GET_RECORDCFG_V30, i + 1);
                if (obj != null)
                {
                    m_recordCfg = (NET_DVR_RECORD_V30)obj;
                    _recordData._arbRecord[i] = true;
                    _bGetConfigStatus = true;
                }
                _recordData._arComCFG[i] = m_ComCfg;
                _recordData._arRecord[i] = m_recordCfg;
            }

            for (int i = (int)_deviceInfo.dwIPStartChan; i < _deviceInfo.szByIPChanNum + _deviceInfo.dwIPStartChan; i++)
            {
                // arIPEnable is indexed from 0 for the first IP channel, hence the subtraction of
                // dwIPStartChan.
                if (_deviceInfo.arIPEnable[i - (int)_deviceInfo.dwIPStartChan])
                {
                    NET_DVR_COMPRESSIONCFG_V30 m_ComCfg = new NET_DVR_COMPRESSIONCFG_V30();
                    NET_DVR_RECORD_V30 m_recordCfg = new NET_DVR_RECORD_V30();
                    object obj = ConfigCommand.GetInstance().GetDVRConfig(m_ComCfg, _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_GET_COMPRESSCFG_V30, i);
                    if (obj != null)
                    {
                        // This counts the IP channels whose compression read succeeded.
                        _ipcCount++;
                        m_ComCfg = (NET_DVR_COMPRESSIONCFG_V30)obj;
                        _recordData._arbComCFG[i - 1] = true;
                        _bGetConfigStatus = true;
                    }
                    obj = ConfigCommand.GetInstance().GetDVRConfig(m_recordCfg, _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_GET_RECORDCFG_V30, i);
                    if (obj != null)
                    {
                        m_recordCfg = (NET_DVR_RECORD_V30)obj;
                        _recordData._arbRecord[i - 1] = true;
                        _bGetConfigStatus = true;
                    }
                    _recordData._arComCFG[i - 1] = m_ComCfg;
                    _recordData._arRecord[i - 1] = m_recordCfg;
                }
            }
            return base.GetConfig();
        }


        public override bool SetConfig()
        {
            {
                // Each analog structure is written only if its read succeeded. The first
                // failed write ends the save with _bSetConfigStatus false, and later channels are
                // not written.
                for (int i = 0; i < _deviceInfo.szByChanNum; i++)
                {
                    // With the flag false the || short-circuits to true, so the SDK call is
                    // skipped and the loop goes on as if the write had worked.
                    bool ret = !_recordData._arbComCFG[i] || ConfigCommand.GetInstance().SetDVRConfig(_recordData._arComCFG[i], _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_SET_COMPRESSCFG_V30, i + 1);
                    if (!ret)
                    {
                        _bSetConfigStatus = ret;
                        return base.SetConfig();
                    }
                    ret = !_recordData._arbRecord[i] || ConfigCommand.GetInstance().SetDVRConfig(_recordData._arRecord[i], _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_SET_RECORDCFG_V30, i + 1);
                    if (!ret)
                    {
                        _bSetConfigStatus = ret;
                        return base.SetConfig();
                    }
                    // Holds the result of the last channel written; if no channel is visited, this
                    // method leaves _bSetConfigStatus as it was.
                    _bSetConfigStatus = ret;
                }
                // Every IP channel number is visited. Of those, only enabled
                // channels whose compression read succeeded are written.
                for (int i = (int)_deviceInfo.dwIPStartChan; i < _deviceInfo.szByIPChanNum + _deviceInfo.dwIPStartChan; i++)
                {
                    if (_deviceInfo.arIPEnable[i - (int)_deviceInfo.dwIPStartChan] && _recordData._arbComCFG[i - 1])
                    {
                        bool ret = ConfigCommand.GetInstance().SetDVRConfig(_recordData._arComCFG[i - 1], _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_SET_COMPRESSCFG_V30, i);
                        if (!ret)
                        {
                            _bSetConfigStatus = ret;
                            return base.SetConfig();
                        }
                        // Audio recording is switched off in the cached structure of each IP
                        // channel before it is written, so the cache keeps this change even when
                        // the write fails.
                        _recordData._arRecord[i - 1].byAudioRec = 0;
                        ret = !_recordData._arbRecord[i - 1] || ConfigCommand.GetInstance().SetDVRConfig(_recordData._arRecord[i - 1], _deviceInfo.nLoginID, (int)SDKCommand.NET_DVR_SET_RECORDCFG_V30, i);
                        if (!ret)
                        {
                            _bSetConfigStatus = ret;
                            return base.SetConfig();
                        }
                        _bSetConfigStatus = ret;
                    }
                }
            }
            return base.SetConfig();
        }

        /// <summary>
        /// Labels are built from slot numbers: analog slot 0 shows as "Chan01" and slot 32 as
        /// "IPC01". The handlers parse these labels back into slots, so the format here and the
        /// parsing there must stay in step.
        /// </summary>
        public override void UpdateView()
        {

            comboChanNum.Items.Clear();
            for (int i = 0; i < _deviceInfo.szByChanNum; i++)
            {
                if (_recordData._arbComCFG[i])
                {
                    comboChanNum.Items.Add(string.Format("Chan{0:D2}", i + 1));
                }
            }
            // IP channels are looked up from slot 32 on, the same slots GetConfig fills when
            // dwIPStartChan is 33.
            for (int i = 32; i < 32 + _deviceInfo.szByIPChanNum; i++)
            {
                if (_recordData._arbComCFG[i])
                {
                    comboChanNum.Items.Add(string.Format("IPC{0:D2}", i - 31));
                }
            }
            comboChanNum.LoadItems();
            // Row 0 of comboCopyItem is the "AllChan" entry added in InitView.
            comboCopyItem.SelectedIndex = 0;

            // Cleared before a channel is selected so the channel handler does not commit the
            // screen into a slot of the previous list.
            _PrevChanIndex = -1;
            // With an empty list nothing is selected and the controls keep whatever they last
            // showed.
            if (comboChanNum.Items.Count > 0)
            {
                comboChanNum.SelectedIndex = 0;
                comboComType.SelectedIndex = 0;
            }

            base.UpdateView();
        }

        /// <summary>
        /// 更新控件里数据到缓存
        /// </summary>
        public override bool UpdateData()
        {
            // Commits the controls into the slot of the selected channel. No selection counts as
            // success; false means SetChanPara rejected the input, such as a custom bit rate out
            // of range, and the caller can stop.
            int chanIndex = comboChanNum.SelectedIndex;
            if (chanIndex < 0)
            {
                return true;
            }

            // Label to slot, as in the handlers: "IPC02" gives 2 + 31 = 33 and "Chan05" gives 5 -
            // 1 = 4.
            string str = comboChanNum.Items[chanIndex];
            if (str.IndexOf("IPC") != -1)
            {
                chanIndex = Convert.ToInt32(str.Substring(3)) + 31;
            }
            else
            {
                chanIndex = Convert.ToInt32(str.Substring(4)) - 1;
            }
            bool bResult = SetChanPara(chanIndex);
            if (!bResult)
            {
                return false;
            }
            return base.UpdateData();
        }

        public override void ReadConfig()
        {
            // The whole cache object is replaced by what the local store returns for it.
            _recordData = ConfigDataLocalMgt.GetInstance().ReadObj(_recordData) as Mgt.RecordData;
            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(_recordData);
            base.SaveConfig();
        }

        //初始化
        private void InitView()
        {
            // comboCopyItem gets one entry, so row 0 always means all analog channels in
            // multiPictureBoxCopy_Click.
            comboCopyItem.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("AllChan"));
            lbChanNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbChanNum");
            lbComType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbComType");
            lbPicQ.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPicQ");
            lbFrameRate.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbFrameRate");
            lbStreamType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbStreamType");
            lbResolution.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbResolution");
            lbBitRateType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbBitRateType");
            lbBitRateValue.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbBitRateValue");
            lbIFrameInterval.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbIFrameInterval");
            lbIFrameIntervalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbIFrameIntervalInfo");
            cbScheduleRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("cbScheduleRecord");
            lbPreRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPreRecord");
            lbRecordDelay.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbRecordDelay");
            lbCopy.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbCopy");
            multiPictureBoxCopy.Text = StringSource.StringSrc.GetInstance().FindSourceString("Copy");
            // Row order must match arCompressType, because the selected row indexes that array.
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Main Stream"));
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Event"));
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Sub Stream"));
            // The item order of comboPicQ, comboStreamType, comboBitRateType, comboPreRecord and
            // comboRecordDelay matters: the row number is stored as the device value and read back
            // as the row, so inserting an item shifts every stored setting.
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q1"));
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q2"));
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q3"));
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q4"));
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q5"));
            comboPicQ.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Q6"));
            // Row i of arFrameRate corresponds to device code arFrameRateIndex[i]; row 0 is code 0
            // and row 1 ("22") is code 16.
            comboFrameRate.Items.AddRange(arFrameRate);
            comboBitRateValue.Items.AddRange(arVideoBitRate);
            // "Custom" must stay the last row: ShowCompress, SetCompress and
            // comboBitRateValue_SelectedIndexChanged all recognise it as Items.Count - 1.
            comboBitRateValue.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Custom"));
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType1"));
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType2"));
            comboBitRateType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("VBR"));
            comboBitRateType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("CBR"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime1"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime2"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime3"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime4"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime5"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime6"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime7"));
            comboPreRecord.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("PreRecordTime8"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime1"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime2"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime3"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime4"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime5"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime6"));
            comboRecordDelay.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("RecordTime7"));
        }

        //通道选择
        private void comboChanNum_SelectedIndexChanged(object sender)
        {
            int chanIndex = comboChanNum.SelectedIndex;
            if (chanIndex < 0)
            {
                return;
            }
            //chanIndex为显示界面里通道下标  
            //chan为chanIndex转化后的值
            int chan = chanIndex;

            string str = comboChanNum.Items[chanIndex];
            if (str.IndexOf("IPC") != -1)
            {
                // A label "IPCnn" maps to array slot nn + 31, so "IPC03" is slot 34. Analog
                // labels "Channn" map to slot nn - 1.
                chan = Convert.ToInt32(str.Substring(3)) + 31;
            }
            else
            {
                chan = Convert.ToInt32(str.Substring(4)) - 1;
            }

            // The stream list is rebuilt and reloaded each time a channel is chosen.
            comboComType.Items.Clear();
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Main Stream"));
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Event"));
            comboComType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Sub Stream"));
            comboComType.LoadItems();
            // When the user moves to another slot, the screen is first saved into the slot shown
            // before. If that fails, its values are shown again and its row reselected, and the
            // early return leaves _PrevChanIndex on the old slot.
            if (_PrevChanIndex != -1 && chan != _PrevChanIndex)
            {
                bool result = false;
                result = SetChanPara(_PrevChanIndex);
                if (!result)
                {
                    ShowChanPara(_PrevChanIndex);
                    // Rows and slots differ when some reads failed, since failed channels are not
                    // listed, so the row is looked up from the slot.
                    comboChanNum.SelectedIndex = ListPositionOf(_PrevChanIndex);
                    return;
                }
            }

            comboStreamType.Items.Clear();
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType1"));
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType2"));
            comboStreamType.LoadItems();

            _PrevChanIndex = chan;
            // Set to 0 before comboComType.SelectedIndex is set, so if the stream handler runs it
            // sees no change and does not commit the old screen into the new channel's main
            // stream.
            _PrevCompressIndex = 0;
            comboComType.SelectedIndex = 0;
            ShowChanPara(chan);
        }

        //码流类型选择
        private void comboComType_SelectedIndexChanged(object sender)
        {
            // Commits the stream last shown and shows the newly chosen stream of the same channel.
            int chanIndex = comboChanNum.SelectedIndex;
            if (chanIndex < 0)
            {
                return;
            }
            int chan = chanIndex;
            string str = comboChanNum.Items[chanIndex];
            if (str.IndexOf("IPC") != -1)
            {
                chan = Convert.ToInt32(str.Substring(3)) + 31;
            }
            else
            {
                chan = Convert.ToInt32(str.Substring(4)) - 1;
            }
            int compressIndex = comboComType.SelectedIndex;
            if (compressIndex < 0)
            {
                return;
            }
            // IP slots (32 and up) have no event stream here: the second row is redirected to
            // index 2, so choosing it edits struNetPara. The same remapping appears in
            // ShowChanPara and SetChanPara.
            if (chan >= 32 && compressIndex == 1)
            {
                compressIndex = 2;
            }

            // _PrevCompressIndex holds the remapped index, so arCompressType[_PrevCompressIndex]
            // names the structure the screen was last loaded from.
            if (_PrevCompressIndex != -1 && compressIndex != _PrevCompressIndex)
            {
                SetCompress(chan, arCompressType[_PrevCompressIndex]);
            }
            comboStreamType.Items.Clear();
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType1"));
            comboStreamType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("StreamType2"));
            comboStreamType.LoadItems();
            _PrevCompressIndex = compressIndex;
            ShowCompress(chan, arCompressType[compressIndex]);
        }


        private void ShowChanPara(int chan)
        {
            // Returns before showing anything if no stream row is selected.
            int compressIndex = comboComType.SelectedIndex;
            if (compressIndex < 0)
            {
                return;
            }
            if (chan >= 32 && compressIndex == 1)
            {
                compressIndex = 2;
            }
            ShowCompress(chan, arCompressType[compressIndex]);
            // dwRecord shows as checked when nonzero. dwPreRecordTime and dwRecordTime are used
            // directly as rows of lists with eight and seven entries.
            cbScheduleRecord.Checked = Convert.ToBoolean(_recordData._arRecord[chan].dwRecord);
            comboPreRecord.SelectedIndex = (int)_recordData._arRecord[chan].dwPreRecordTime;
            comboRecordDelay.SelectedIndex = (int)_recordData._arRecord[chan].dwRecordTime;
        }

        /// <summary>
        /// Inverse of the label format in UpdateView: slot 34 gives "IPC03" and slot 4 gives
        /// "Chan05". Returns -1 when the slot is not listed because its read failed.
        /// </summary>
        private int ListPositionOf(int slot)
        {
            string label = slot >= 32 ? string.Format("IPC{0:D2}", slot - 31) : string.Format("Chan{0:D2}", slot + 1);
            for (int i = 0; i < comboChanNum.Items.Count; i++)
            {
                if (label.Equals(comboChanNum.Items[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        private void ShowCompress(int chan, string strCompresstype)
        {
            NET_DVR_COMPRESSION_INFO_V30 m_streamCompress;
            if (strCompresstype == "Main")
            {
                m_streamCompress = _recordData._arComCFG[chan].struNormHighRecordPara;
            }
            else if (strCompresstype == "Event")
            {
                m_streamCompress = _recordData._arComCFG[chan].struEventRecordPara;
            }
            else if (strCompresstype == "Sub")
            {
                m_streamCompress = _recordData._arComCFG[chan].struNetPara;
            }
            else
            {
                return;
            }

            // byPicQuality is used directly as the row of the quality list.
            comboPicQ.SelectedIndex = m_streamCompress.byPicQuality;

            //以帧率对应的数字为序号进行遍历帧率
            comboFrameRate.SelectedIndex = -1;
            // Each position is checked against arFrameRateIndex; code 16, for example, selects row
            // 1.
            for (int i = 0; i < arFrameRateIndex.Count(); i++)
            {
                // A code missing from arFrameRateIndex leaves the frame rate unselected.
                if (m_streamCompress.dwVideoFrameRate == arFrameRateIndex[i])
                {
                    comboFrameRate.SelectedIndex = i;
                }
            }

            comboStreamType.SelectedIndex = m_streamCompress.byStreamType;

            // The device code is turned into a name through the sparse arResolutionIndex and then
            // into a row of the dense list: code 16 is "VGA", which is row 6. Codes with a blank
            // name give -1, leaving no resolution selected.
            comboResolution.Items.Clear();
            comboResolution.Items.AddRange(arResulution); 
            string strResolution = arResolutionIndex[m_streamCompress.byResolution];

            int streamresolution = ResolutionList.IndexOf(strResolution);
            comboResolution.SelectedIndex = streamresolution;
            comboResolution.LoadItems();

            comboBitRateType.SelectedIndex = m_streamCompress.byBitrateType;
            tbIFrameInterval.Text = m_streamCompress.wIntervalFrameI.ToString();
            // The top bit marks a custom bit rate: the lower bits are divided by 1024 for display,
            // so 0x80200000 shows "Custom" with 2048. Otherwise the value is a preset code two
            // above its row, so code 2 selects "32Kbps" at row 0.
            if (((m_streamCompress.dwVideoBitrate & 0x80000000) >> 31) == 1)
            {
                comboBitRateValue.SelectedIndex = comboBitRateValue.Items.Count - 1;
                tbBitRateValue.Text = ((m_streamCompress.dwVideoBitrate & (~0x80000000)) / 1024).ToString();
            }
            else
            {
                comboBitRateValue.SelectedIndex = (int)m_streamCompress.dwVideoBitrate - 2;
            }
        }

        /// <summary>
        /// Writes the screen into slot chan. If SetCompress rejects the input, the recording fields
        /// are left untouched and false is returned; with no stream selected, nothing is written
        /// and true is returned.
        /// </summary>
        private bool SetChanPara(int chan)
        {
            int compressIndex = comboComType.SelectedIndex;
            if (compressIndex < 0)
            {
                return true;
            }
            if (chan >= 32 && compressIndex == 1)
            {
                compressIndex = 2;
            }
            bool bResult = SetCompress(chan, arCompressType[compressIndex]);
            if (!bResult)
            {
                return false;
            }
            // Convert.ToUInt32 turns the check state into 1 or 0.
            _recordData._arRecord[chan].dwRecord = Convert.ToUInt32(cbScheduleRecord.Checked);
            _recordData._arRecord[chan].dwPreRecordTime = (uint)comboPreRecord.SelectedIndex;
            _recordData._arRecord[chan].dwRecordTime = (uint)comboRecordDelay.SelectedIndex;
            return true;
        }

        /// <summary>
        /// Loads the named stream structure of the slot, overwrites its fields from the controls
        /// and stores it back under the same name at the end. An unknown stream name changes
        /// nothing and returns true.
        /// </summary>
        private bool SetCompress(int chan, string strCompresstype)
        {
            NET_DVR_COMPRESSION_INFO_V30 m_streamCompress;

            if (strCompresstype == "Main")
            {
                m_streamCompress = _recordData._arComCFG[chan].struNormHighRecordPara;
            }
            else if (strCompresstype == "Sub")
            {
                m_streamCompress = _recordData._arComCFG[chan].struNetPara;
            }
            else if (strCompresstype == "Event")
            {
                m_streamCompress = _recordData._arComCFG[chan].struEventRecordPara;
            }
            else
            {
                return true;
            }

            m_streamCompress.byPicQuality = (byte)comboPicQ.SelectedIndex;
            // With no row selected, as ShowCompress leaves an unknown device code, the stored
            // frame rate is kept rather than overwritten.
            if (comboFrameRate.SelectedIndex >= 0)
            {
                m_streamCompress.dwVideoFrameRate = (uint)arFrameRateIndex[comboFrameRate.SelectedIndex];
            }
            m_streamCompress.byStreamType = (byte)comboStreamType.SelectedIndex;
            int selection =comboResolution.SelectedIndex ;
            // Reverse of ShowCompress: row 6 is "VGA", whose position in ResolutionIndexList is
            // code 16. An unselected resolution keeps the stored code.
            if (selection >= 0)
            {
                //将选中的分辨率对应的序号取出来
                string strResolution = arResulution[selection];
                //以分辨率对应的序号为索引查找分辨率下标
                m_streamCompress.byResolution = (byte)ResolutionIndexList.IndexOf(strResolution);
            }
            m_streamCompress.byBitrateType = (byte)comboBitRateType.SelectedIndex;
            // Custom bit rate: text that does not parse leaves 0 and fails the 32 to 8192 range
            // check. The rejection shows a message and returns false, which makes the channel
            // handler stay on the current channel.
            if (comboBitRateValue.SelectedIndex == comboBitRateValue.Items.Count - 1)
            {
                uint byte_size = 0;
                uint.TryParse(tbBitRateValue.Text, out byte_size);
                if (byte_size < 32 || byte_size > 8192)
                {
                    MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("BitRateValueRange"), MsgBox.FormType.OK);
                    msgBox.ShowDialog();
                    return false;
                }
                byte_size *= 1024;
                if (byte_size < 1024 * 32)
                {
                    byte_size = 1024 * 32;
                }
                if (byte_size > 1024 * 1024 * 8)
                {
                    byte_size = 1024 * 1024 * 8;
                }
                // For example, 2048 entered becomes 2048 * 1024 = 2097152, stored with the top bit
                // set as 0x80200000.
                m_streamCompress.dwVideoBitrate = byte_size | 0x80000000;
            }
            else
            {
                // Preset codes are the row plus 2: "32Kbps" at row 0 is stored as 2.
                m_streamCompress.dwVideoBitrate = (uint)(comboBitRateValue.SelectedIndex + 2);
            }
            ushort iInterval = 0;
            // Text that fails to parse, or exceeds a ushort, stores 0; the designer limits this
            // box to three characters.
            ushort.TryParse(tbIFrameInterval.Text, out iInterval);
            m_streamCompress.wIntervalFrameI = iInterval;

            if (strCompresstype == "Main")
            {
                _recordData._arComCFG[chan].struNormHighRecordPara = m_streamCompress;
            }
            else if (strCompresstype == "Sub")
            {
                _recordData._arComCFG[chan].struNetPara = m_streamCompress;
            }
            else if (strCompresstype == "Event")
            {
                _recordData._arComCFG[chan].struEventRecordPara = m_streamCompress;
            }
            else
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Copies the selected analog channel's settings to the target chosen in comboCopyItem. IP
        /// channels are refused as a source with a message.
        /// </summary>
        private void multiPictureBoxCopy_Click(object sender, EventArgs e)//复制按钮-通知click
        {
            int chanIndex = comboChanNum.SelectedIndex;
            if (chanIndex < 0)
            {
                return;
            }
            string str = comboChanNum.Items[chanIndex];
            if (str.IndexOf("IPC") != -1)
            {
                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("Please Select Camera To Copy"), MsgBox.FormType.OK);
                msgBox.ShowDialog();
                return;
            }
            // The screen is committed first so the copy includes unsaved edits. The source slot is
            // taken from the "Channn" label, since IPC entries were turned away above.
            chanIndex = Convert.ToInt32(str.Substring(4)) - 1;
            bool bResult = SetChanPara(chanIndex);
            if (!bResult)
            {
                return;
            }

            // Only row 0 ("AllChan") exists, so the copy below runs only for that row.
            int chanCopyIndex = comboCopyItem.SelectedIndex;
            if (chanCopyIndex < 0)
            {
                return;
            }

            if (chanCopyIndex == 0)
            {
                // Every analog slot, including the source, receives the source's recording and
                // compression entries; IP slots are not touched. The read flags are not copied, so
                // a slot whose read failed stays unflagged and SetConfig still skips it.
                for (int i = 0; i < _deviceInfo.szByChanNum; i++)
                {
                    _recordData._arRecord[i] = _recordData._arRecord[chanIndex];
                    _recordData._arComCFG[i] = _recordData._arComCFG[chanIndex];
                }
            }
        }

        /// <summary>
        /// Shows the custom bit rate box and its unit label only while the last row, "Custom", is
        /// selected, and hides them for any preset.
        /// </summary>
        private void comboBitRateValue_SelectedIndexChanged(object sender)
        {
            int bitrateIndex = comboBitRateValue.SelectedIndex;
            if (bitrateIndex < 0)
            {
                return;
            }

            if (bitrateIndex >= 0 && bitrateIndex < (comboBitRateValue.Items.Count - 1))
            {
                tbBitRateValue.Visible = false;
                lbUInt.Visible = false;
                return;
            }

            if (bitrateIndex == (comboBitRateValue.Items.Count - 1))
            {
                tbBitRateValue.Visible = true;
                lbUInt.Visible = true;
                return;
            }
        }
    }

    
}
