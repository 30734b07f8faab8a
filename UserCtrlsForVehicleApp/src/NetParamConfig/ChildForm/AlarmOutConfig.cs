/*
 * Lets the user view and edit each alarm output of a device, both the device's own ports and the
 * outputs of IP front ends, and copy one output's settings to others. GetConfig reads the device
 * into _alarmOutData. UpdateView fills both drop-downs and reads each IP output. The selection
 * handler and UpdateData move the name and delay fields between the panel and the stored structs.
 * SetConfig writes everything back. Every index below szByAlarmOutPortNum in comboAlarmOut is a
 * device port, and each higher index is an IP output counted from zero.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// 报警输出配置
    /// </summary>
    public partial class AlarmOutConfig : ConfigBase
    {
        #region 属性
        /// <summary>
        /// Holds every port and IP-output struct with their read flags; ReadConfig replaces the
        /// whole object, so other members must not keep references into it.
        /// </summary>
        private AlarmOutData _alarmOutData = new AlarmOutData();
        /// <summary>
        /// 前台代理的ip通道数量
        /// </summary>
        private int _ipcAlarmOutNum = 0;
        /// <summary>
        /// 之前选择的输出目标索引号
        /// </summary>
        private int _PrevAlarmOutIndex = -1;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public AlarmOutConfig()
        {
            // InitView fills controls that are created here, so the call order must stay as is.
            InitializeComponent();

            InitView();
        }
        #endregion

        #region 虚成员
        /// <summary>
        /// 获得报警输出信息
        /// </summary>
        /// <returns></returns>
        public override bool GetConfig()
        {
            //获取模拟通道(含零/八路)报警输出
            for (int i = 0; i < _deviceInfo.szByAlarmOutPortNum; i++)
            {
                // A fresh struct for each port, so a failed read stores defaults rather than the
                // previous port's values.
                NET_DVR_ALARMOUTCFG_V30 struAlarmOut = new NET_DVR_ALARMOUTCFG_V30();
                
                // The port index i is passed as the channel number of the read.
                object oAlarmOut = ConfigCommand.GetInstance().GetDVRConfig(struAlarmOut, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_ALARMOUTCFG_V30, i);
                if (oAlarmOut != null)
                {
                    struAlarmOut = (NET_DVR_ALARMOUTCFG_V30)oAlarmOut;
                    // Marks a port as read. UpdateView lists every port; a port whose read
                    // failed still gets the default struct stored below.
                    _alarmOutData._arBAlarmOut[i] = true;
                    // Becomes true when any single read succeeds; nothing in this method sets it
                    // back to false.
                    _bGetConfigStatus = true;
                }

                _alarmOutData._arAlarmOut[i] = struAlarmOut;
            }

            //获取前端IP通道连接的报警输出参数
            NET_DVR_IPALARMOUTCFG struIPAlarmOutCFG = new NET_DVR_IPALARMOUTCFG();
            // The IP front-end table is read once, with channel argument 0.
            object oIPAlarmOut = ConfigCommand.GetInstance().GetDVRConfig(struIPAlarmOutCFG, _deviceInfo.nLoginID
                                                                                , SDKCommand.NET_DVR_GET_IPALARMOUTCFG, 0);
            if (oIPAlarmOut != null)
            {
                _alarmOutData._ipcAlarmOutCFG = (NET_DVR_IPALARMOUTCFG)oIPAlarmOut;
                _bGetConfigStatus = true;
            }

            // The result is left to the base class, which has the status flags set above.
            return base.GetConfig();
        }

        /// <summary>
        /// 保存报警输出配置信息
        /// </summary>
        /// <returns></returns>
        public override bool SetConfig()
        {
            //设置非IP通道的报警输出
            for (int i = 0; i < _deviceInfo.szByAlarmOutPortNum; i++)
            {
               // Ports are written in order, and the loop stops at the first failure, so any later
               // ports are not written.
               bool bReturnValue = ConfigCommand.GetInstance().SetDVRConfig(_alarmOutData._arAlarmOut[i], _deviceInfo.nLoginID
                                                                                    , SDKCommand.NET_DVR_SET_ALARMOUTCFG_V30, i);
                if (!bReturnValue)
                {
                    _bSetConfigStatus = bReturnValue;
                    return base.SetConfig();
                }

                _bSetConfigStatus = bReturnValue;
            }

            //设置IP通道的报警输出
            if (_alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo != null)
            {
                //设置IP报警输出基本信息
                bool bReturnValue = ConfigCommand.GetInstance().SetDVRConfig(_alarmOutData._ipcAlarmOutCFG, _deviceInfo.nLoginID
                                                                                        , SDKCommand.NET_DVR_SET_IPALARMOUTCFG, 0);
                // If the IP table write fails, no individual IP output is written.
                if (!bReturnValue)
                {
                    _bSetConfigStatus = bReturnValue;
                    return base.SetConfig();
                }

                // Counts IP entries with byIPID above zero. The loop below walks every entry and
                // skips those whose byIPID is zero. iIndex runs across all outputs of all entries,
                // as UpdateView lists them, and each written output goes to device channel
                // MAX_ANALOG_ALARMOUT + iIndex. For example, entries
                // with 2 and 3 outputs give channels MAX+0 to MAX+4.
                _ipcAlarmOutNum = _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo.Where(h => h.byIPID > 0).Count();
                //设置IP报警输出详细信息
                int iIndex = 0; //索引号
                for (int i = 0; i < _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo.Length; i++)
                {
                    if (_alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo[i].byIPID <= 0)
                    {
                        // A skipped entry still advances iIndex by its output count, so later
                        // outputs keep the same numbering that UpdateView and the copy handler
                        // use.
                        iIndex += _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo[i].byAlarmOut;
                        continue;
                    }
                    for (int j = 0; j < _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo[i].byAlarmOut; j++)
                    {
                        // Writes from the same _ipcAlarmOut slot that UpdateView filled from this
                        // channel number.
                        bReturnValue = ConfigCommand.GetInstance().SetDVRConfig(_alarmOutData._ipcAlarmOut[iIndex], _deviceInfo.nLoginID
                                                                               , SDKCommand.NET_DVR_SET_ALARMOUTCFG_V30, ApplicationDefine.MAX_ANALOG_ALARMOUT + iIndex);
                        if (!bReturnValue)
                        {
                            _bSetConfigStatus = bReturnValue;
                            return base.SetConfig();
                        }

                        iIndex++;
                    }
                }

                // When the table has no entries, this keeps the status from the table write.
                _bSetConfigStatus = bReturnValue;
            }

            return base.SetConfig();
        }

        /// <summary>
        /// 读取保存的数据
        /// </summary>
        public override void ReadConfig()
        {
            // The current instance is passed to ReadObj, and its result is cast back and replaces
            // _alarmOutData.
            _alarmOutData = ConfigDataLocalMgt.GetInstance().ReadObj(_alarmOutData) as AlarmOutData;

            base.ReadConfig();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void SaveConfig()
        {
            // Persists the same object that ReadConfig reloads.
            ConfigDataLocalMgt.GetInstance().SaveObj(_alarmOutData);

            base.SaveConfig();
        }

        /// <summary>
        /// 更新视图
        /// </summary>
        public override void UpdateView()
        {
            //增加报警输出选项
            comboAlarmOut.Items.Clear();
            comboCopyItem.Items.Clear();
            // Item 0 of the copy list means "all", so each later copy item sits one place after
            // the matching comboAlarmOut item.
            comboCopyItem.Items.Add(StringSrc.GetInstance().FindSourceString("AllAlarmOut"));

            //获取模拟通道的总个数
            for (int i = 0; i < _deviceInfo.szByAlarmOutPortNum; i++)
            {
                // Ports are listed before IP outputs, and this order sets the index split that the
                // handlers rely on.
                comboAlarmOut.Items.Add("AlarmOut" + (i + 1).ToString());
                comboCopyItem.Items.Add("AlarmOut" + (i + 1).ToString());
            }

            //获得IP通道数
            if (_alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo != null)
            {
                // Recomputed here because the copy handler uses it to stop.
                _ipcAlarmOutNum = _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo.Where(h => h.byIPID > 0).Count();
                if (_alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo != null)
                {
                    //循环插入前端IP通道报警输出
                    int iIndex = 0;
                    for (int i = 0; i < _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo.Length; i++)
                    {
                        // Each entry adds byAlarmOut rows, labelled by entry and output number:
                        // the second output of entry 3 is "D3->2".
                        int byAlarmOut = _alarmOutData._ipcAlarmOutCFG.struIPAlarmOutInfo[i].byAlarmOut;
                        for (int j = 0; j < byAlarmOut; j++)
                        {
                            comboAlarmOut.Items.Add(string.Format("D{0}->{1}", i + 1, j + 1));
                            comboCopyItem.Items.Add(string.Format("D{0}->{1}", i + 1, j + 1));

                            //获取数字通道
                            NET_DVR_ALARMOUTCFG_V30 struAlarmOut = new NET_DVR_ALARMOUTCFG_V30();
                            // Each IP output is read from the device here, at MAX_ANALOG_ALARMOUT
                            // plus its running index, the same channel that SetConfig writes.
                            object oAlarmOut =
                                ConfigCommand.GetInstance().GetDVRConfig(struAlarmOut,
                                                                         _deviceInfo.nLoginID,
                                                                         SDKCommand.NET_DVR_GET_ALARMOUTCFG_V30,
                                                                         ApplicationDefine.MAX_ANALOG_ALARMOUT + iIndex);
                            // A failed read leaves the stored struct and its flag unchanged, and
                            // the copy handler skips slots whose flag is false.
                            if (oAlarmOut != null)
                            {
                                struAlarmOut = (NET_DVR_ALARMOUTCFG_V30)oAlarmOut;
                                _alarmOutData._ipcAlarmOut[iIndex] = struAlarmOut;
                                _alarmOutData._ipcBAlarmOut[iIndex] = true;
                            }
                            iIndex++;
                        }
                    }
                }

            }

            // The custom combos show items only after LoadItems, so this must follow the Add
            // calls.
            comboAlarmOut.LoadItems();
            comboCopyItem.LoadItems();
            // Resetting to -1 stops the next selection change from writing the panel's old values
            // over the data that was just loaded.
            _PrevAlarmOutIndex = -1;
            if (comboAlarmOut.Items.Count > 0)
            {
                // Both lists start at their first item, which for the copy list is "all".
                comboAlarmOut.SelectedIndex = 0;
                comboCopyItem.SelectedIndex = 0;
                // The first entry is shown directly as device port 0.
                ShowAlarmOut(0);
            }

            base.UpdateView();
        }

        /// <summary>
        /// 验证数据（保存数据 预留方法）
        /// </summary>
        /// <returns></returns>
        public override bool UpdateData()
        {
            //报警输出口数量
            int AlarmOutNum = _deviceInfo.szByAlarmOutPortNum;

            //默认切换
            int SelectedIndex = comboAlarmOut.SelectedIndex;
            // With 4 ports, index 2 edits port 2, and index 5 edits IP output 1.
            int Chan = SelectedIndex;
            // When SelectedIndex is -1 (nothing selected), neither branch runs and nothing is
            // stored.
            if (0 <= SelectedIndex && SelectedIndex < AlarmOutNum)
            {
                SetAlarmOut(Chan);
            }
            else if (SelectedIndex >= AlarmOutNum)
            {
                //IP通道
                Chan = SelectedIndex - AlarmOutNum;
                // Subtracting the port count turns the combo index into a zero-based IP output
                // index.
                SetIpcAlarmOut(Chan);
            }

            return base.UpdateData();
        }

        #endregion

        #region 私有函数
        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView()
        {
            //复制
            lbCopy.Text = StringSrc.GetInstance().FindSourceString("lbCopy");
            // Label texts come from the string resource by key, and they replace the designer's
            // fixed Chinese texts.
            multiPictureBoxCopy.Text = StringSrc.GetInstance().FindSourceString("Copy");

            //报警输出延时
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay1"));
            // The position of each item is stored as dwAlarmOutDelay and is read back as
            // SelectedIndex, so these eight must stay in this order.
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay2"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay3"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay4"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay5"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay6"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay7"));
            comboAlarmOutDelay.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmOutDelay8"));

            // These labels are set last, after the delay items, but the order has no effect.
            lbAlarmOut.Text = StringSrc.GetInstance().FindSourceString("lbAlarmOut");
            lbAlarmOutName.Text = StringSrc.GetInstance().FindSourceString("lbAlarmOutName");
            lbAlarmOutDelay.Text = StringSrc.GetInstance().FindSourceString("lbAlarmOutDelay");
        }

        /// <summary>
        /// 显示报警输出模拟通道
        /// </summary>
        /// <param name="chan"></param>
        private void ShowAlarmOut(Int32 chan)
        {
            // The name buffer is null for a slot that never held a read struct, and then the box
            // is cleared.
            if (_alarmOutData._arAlarmOut[chan].sAlarmOutName != null)
            {
                // The whole buffer is decoded with the system default code page, the same one
                // SetAlarmOut uses to encode.
                tbAlarmOutName.Text = System.Text.Encoding.Default.GetString(_alarmOutData._arAlarmOut[chan].sAlarmOutName);
            }
            else
            {
                tbAlarmOutName.Text = string.Empty;
            }
            // The stored delay is used directly as the combo position: a value of 3 selects the
            // fourth item.
            comboAlarmOutDelay.SelectedIndex = (int)_alarmOutData._arAlarmOut[chan].dwAlarmOutDelay;
        }

        /// <summary>
        /// 显示报警输出IP通道
        /// </summary>
        /// <param name="chan"></param>
        private void ShowIpcAlarmOut(Int32 chan)
        {
            // This mirrors ShowAlarmOut, but reads the IP-output slot chan.
            if (_alarmOutData._ipcAlarmOut[chan].sAlarmOutName != null)
            {
                tbAlarmOutName.Text = System.Text.Encoding.Default.GetString(_alarmOutData._ipcAlarmOut[chan].sAlarmOutName);
            }
            else
            {
                tbAlarmOutName.Text = string.Empty;
            }

            comboAlarmOutDelay.SelectedIndex = (int)_alarmOutData._ipcAlarmOut[chan].dwAlarmOutDelay;
        }

        /// <summary>
        /// 设置报警输出模拟通道
        /// </summary>
        /// <param name="chan"></param>
        private void SetAlarmOut(Int32 chan)
        {
            // Setting a name needs a buffer, so a 32-byte one is created when none exists.
            if (_alarmOutData._arAlarmOut[chan].sAlarmOutName == null)
            {
                // A port that was never read has no name buffer.
                _alarmOutData._arAlarmOut[chan].sAlarmOutName = new byte[32];
            }
            //SDK bug 需求清零后获取值进行拷贝，这样才可以改名称
            Array.Clear(_alarmOutData._arAlarmOut[chan].sAlarmOutName, 0, _alarmOutData._arAlarmOut[chan].sAlarmOutName.Count());
            // Encoded with the system default code page, so one character may take more than one
            // byte.
            byte[] sName = System.Text.Encoding.Default.GetBytes(tbAlarmOutName.Text);
            // Copies at most the buffer length, and the rest stays zero from the clear above:
            // "Door" fills 4 bytes and 28 zeros, while a 40-byte name is cut to 32.
            Array.Copy(sName, _alarmOutData._arAlarmOut[chan].sAlarmOutName, Math.Min(sName.Count(), _alarmOutData._arAlarmOut[chan].sAlarmOutName.Count()));

            // The delay stored is the combo position, the inverse of ShowAlarmOut.
            _alarmOutData._arAlarmOut[chan].dwAlarmOutDelay = (uint)comboAlarmOutDelay.SelectedIndex;

        }

        /// <summary>
        ///  设置报警输出IP通道
        /// </summary>
        /// <param name="chan"></param>
        private void SetIpcAlarmOut(Int32 chan)
        {
            // This is the same steps as SetAlarmOut, applied to IP-output slot chan.
            if (_alarmOutData._ipcAlarmOut[chan].sAlarmOutName == null)
            {
                _alarmOutData._ipcAlarmOut[chan].sAlarmOutName = new byte[32];
            }
            //SDK bug 需求清零后获取值进行拷贝，这样才可以改名称
            Array.Clear(_alarmOutData._ipcAlarmOut[chan].sAlarmOutName, 0, _alarmOutData._ipcAlarmOut[chan].sAlarmOutName.Count());
            byte[] sName = System.Text.Encoding.Default.GetBytes(tbAlarmOutName.Text);
            Array.Copy(sName, _alarmOutData._ipcAlarmOut[chan].sAlarmOutName, Math.Min(sName.Count(), _alarmOutData._ipcAlarmOut[chan].sAlarmOutName.Count()));

            // The delay stored is the combo position, as for ports.
            _alarmOutData._ipcAlarmOut[chan].dwAlarmOutDelay = (uint)comboAlarmOutDelay.SelectedIndex;
        }
        #endregion

        #region 页面事件

        /// <summary>
        /// Saves the panel into the entry being left, then loads the new entry into the panel, so
        /// edits survive switching between outputs.
        /// </summary>
        private void comboAlarmOut_SelectedIndexChanged(object sender)
        {
            //报警输出口数量
            int AlarmOutNum  = _deviceInfo.szByAlarmOutPortNum;
            int SelectedIndex = comboAlarmOut.SelectedIndex;
            // When the list is cleared or nothing is selected, the index is -1 and nothing
            // happens.
            if (SelectedIndex < 0)
            {
                return;
            }

            //修改之前的输出目标
            int Chan = 0;
            // Nothing is saved when no entry has been shown since the last UpdateView, or when the
            // same entry is selected again.
            if (_PrevAlarmOutIndex != -1 && SelectedIndex != _PrevAlarmOutIndex)
            {
                if (_PrevAlarmOutIndex < AlarmOutNum)    //模拟通道(含零/八路)
                {
                    Chan = _PrevAlarmOutIndex;
                    SetAlarmOut(Chan);
                }
                else //IP通道
                {
                    Chan = _PrevAlarmOutIndex - AlarmOutNum;
                    SetIpcAlarmOut(Chan);
                }
            }

            // This is recorded before showing, so the next change saves into this entry.
            _PrevAlarmOutIndex = SelectedIndex;
            // With 2 ports, index 1 shows port 1 and index 3 shows IP output 1.
            if (SelectedIndex < AlarmOutNum)    //模拟通道(包括零通道)
            {
                Chan = SelectedIndex;
                ShowAlarmOut(Chan);
            }
            else    //IP通道
            {
                Chan = SelectedIndex - AlarmOutNum;
                ShowIpcAlarmOut(Chan);
            }
        }

        /// <summary>
        /// Copies the selected output's settings, other than its name, to one chosen output or to
        /// all.
        /// </summary>
        private void multiPictureBoxCopy_Click(object sender, EventArgs e)
        {
            //报警输出口数量
            int AlarmOutNum = _deviceInfo.szByAlarmOutPortNum;

            //本地数据
            int SelectedIndex = comboAlarmOut.SelectedIndex;
            if (SelectedIndex < 0)
            {
                return;
            }

            int Chan = 0;
            if (0 <= SelectedIndex && SelectedIndex < AlarmOutNum)    //模拟通道
            {
                Chan = SelectedIndex;
                // The panel is saved into the source first, so the copy uses what is on screen and
                // not the last stored values.
                SetAlarmOut(Chan);
            }
            else //IP通道
            {
                Chan = SelectedIndex - AlarmOutNum;
                SetIpcAlarmOut(Chan);
            }

            //细节
            int copyitemsel = comboCopyItem.SelectedIndex;

            // Without a copy target, the only effect of the click is the save above.
            if (copyitemsel < 0)
            {
                return;
            }
            // Index 0 is the "all" item added first in UpdateView.
            if (copyitemsel == 0)
            {
                if (0 <= SelectedIndex && SelectedIndex < AlarmOutNum)
                {
                    //模拟通道
                    for (int i = 0; i < _deviceInfo.szByAlarmOutPortNum; i++)
                    {
                        if (SelectedIndex != i)
                        {
                            byte[] sName = _alarmOutData._arAlarmOut[i].sAlarmOutName;
                            // Each target takes all fields of the source, then gets its own name
                            // buffer back on the next line, so names are never copied.
                            _alarmOutData._arAlarmOut[i] = _alarmOutData._arAlarmOut[SelectedIndex];
                            _alarmOutData._arAlarmOut[i].sAlarmOutName = sName;
                        }
                    }
                    //数字通道
                    for (int i = 0; i < _alarmOutData._ipcBAlarmOut.Length; i++)
                    {
                        // Only IP outputs that were read successfully are overwritten.
                        if (_alarmOutData._ipcBAlarmOut[i])
                        {
                            //防止SDK配置为空报错
                            byte[] sName = _alarmOutData._ipcAlarmOut[i].sAlarmOutName;
                            _alarmOutData._ipcAlarmOut[i] = _alarmOutData._arAlarmOut[SelectedIndex];
                            _alarmOutData._ipcAlarmOut[i].sAlarmOutName = sName;
                            // Copying stops once the slot index reaches the count of IP entries
                            // with byIPID above zero.
                            if (i == _ipcAlarmOutNum - 1)
                            {
                                //设配返回信息中有报警输出通道数，所以有时候有一些通道实际上不存在，
                                //数组越界会有异常
                                return;
                            }
                        }
                    }
                }
                else
                {
                    //模拟通道
                    for (int i = 0; i < _deviceInfo.szByAlarmOutPortNum; i++)
                    {
                        if (SelectedIndex != i)
                        {
                            byte[] sName = _alarmOutData._arAlarmOut[i].sAlarmOutName;
                            // The source is the selected IP output, found by subtracting the port
                            // count from the combo index.
                            _alarmOutData._arAlarmOut[i] = _alarmOutData._ipcAlarmOut[SelectedIndex - AlarmOutNum];
                            _alarmOutData._arAlarmOut[i].sAlarmOutName = sName;
                        }
                    }
                    //数字通道
                    for (int i = 0; i < _alarmOutData._ipcBAlarmOut.Length; i++)
                    {
                        if (_alarmOutData._ipcBAlarmOut[i])
                        {
                            //防止SDK配置为空报错
                            byte[] sName = _alarmOutData._ipcAlarmOut[i].sAlarmOutName;
                            // The source slot is also a target in this loop; it is overwritten
                            // with itself, which leaves it unchanged.
                            _alarmOutData._ipcAlarmOut[i] = _alarmOutData._ipcAlarmOut[SelectedIndex - AlarmOutNum];
                            _alarmOutData._ipcAlarmOut[i].sAlarmOutName = sName;
                            if (i == _ipcAlarmOutNum - 1)
                            {
                                //设配返回信息中有报警输出通道数，所以有时候有一些通道实际上不存在，
                                //数组越界会有异常
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // For a single target, copyitemsel - 1 is the matching comboAlarmOut index: copy
                // item 3 means combo index 2.
                if (0 <= SelectedIndex && SelectedIndex < AlarmOutNum)
                {
                    //循环是否为操作通道
                    if ((copyitemsel - 1) != SelectedIndex)
                    {
                        //模拟通道
                        if ((copyitemsel - 1) < AlarmOutNum)
                        {
                            // A copy target below the port count is a port, so its combo index is
                            // used directly.
                            byte[] sName = _alarmOutData._arAlarmOut[copyitemsel - 1].sAlarmOutName;
                            _alarmOutData._arAlarmOut[copyitemsel - 1] = _alarmOutData._arAlarmOut[SelectedIndex];
                            _alarmOutData._arAlarmOut[copyitemsel - 1].sAlarmOutName = sName;
                        }
                        else//数字通道
                        {
                            // With 4 ports, copy item 6 gives combo index 5, which is IP output 1.
                            byte[] sName = _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum].sAlarmOutName;
                            _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum] = _alarmOutData._arAlarmOut[SelectedIndex];
                            _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum].sAlarmOutName = sName;
                        }
                    }
                }
                else
                {
                    //循环是否为操作通道
                    if ((copyitemsel - 1) != SelectedIndex)
                    {
                        //模拟通道
                        if ((copyitemsel - 1) < AlarmOutNum)
                        {
                            // The target port keeps its own name, and all its other fields come
                            // from the selected IP output.
                            byte[] sName = _alarmOutData._arAlarmOut[copyitemsel - 1].sAlarmOutName;
                            _alarmOutData._arAlarmOut[copyitemsel - 1] = _alarmOutData._ipcAlarmOut[SelectedIndex - AlarmOutNum];
                            _alarmOutData._arAlarmOut[copyitemsel - 1].sAlarmOutName = sName;
                        }
                        else //数字通道
                        {
                            byte[] sName = _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum].sAlarmOutName;
                            // Copying between IP outputs uses the same index shift for the target
                            // and the source.
                            _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum] = _alarmOutData._ipcAlarmOut[SelectedIndex - AlarmOutNum];
                            _alarmOutData._ipcAlarmOut[(copyitemsel - 1) - AlarmOutNum].sAlarmOutName = sName;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
