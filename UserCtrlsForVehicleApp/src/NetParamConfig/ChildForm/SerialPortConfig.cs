/*
 * Edits a device's RS-232 settings and the RS-485 decoder settings of its analog and IP channels
 * through one shared set of controls. GetConfig reads everything through ConfigCommand into the
 * _SerialPortData buffer and marks which channels were readable. UpdateView then builds the
 * channel and decoder-type lists from that data and shows RS-232. The port and channel selection
 * handlers copy the controls into the slot being left and load the newly chosen one, and
 * UpdateData flushes whatever is still on screen. SetConfig writes RS-232 and then the readable
 * channels back to the device, while ReadConfig and SaveConfig exchange the whole buffer with
 * local storage.
 */
namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using UserCtrlsForVehicleApp.Mgt;
    using UserCtrlsForVehicleApp.PublicCtrls;

    /// <summary>
    /// One set of edit controls serves the RS-232 port and every RS-485 channel. Values move
    /// between the controls and _SerialPortData whenever the port or channel selection changes.
    /// </summary>
    public class SerialPortConfig : ConfigBase
    {
        /// <summary>
        /// Number of analog rows at the top of cmbChannel, counted in UpdateView. ShowChannel and
        /// SetChannel treat rows from this value on as IP channels.
        /// </summary>
        private int _analogNum;
        /// <summary>
        /// Position in this list is the RS-232 baud code. The RS-485 list below is this list
        /// without its first four entries.
        /// </summary>
        private string[] arSpeed232 = new string[] { "50", "75", "110", "150", "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "76800", "115.2k" };
        private string[] arSpeed485 = new string[] { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "76800", "115.2k" };
        /// <summary>
        /// -1 until RS-232 is read from the device.
        /// </summary>
        private int _beginWorkMode = -1;
        private string _analogChannel = string.Empty;
        private string _ipChannel = string.Empty;
        /// <summary>
        /// Number of IP rows added to cmbChannel by UpdateView, compared with szByIPChanNum to stop
        /// the listing.
        /// </summary>
        private int _IpNum;
        /// <summary>
        /// Set by SetConfig when the RS-232 work mode written differs from the one read. Nothing in
        /// this class clears it, so it stays true for later calls.
        /// </summary>
        public bool _isReboot;
        private IContainer components;
        private Label lbOperateMode232;
        private UserControlComboBox comboOperateMode;
        private Label lbPortSpeed;
        private Label lbDataBit;
        private Label lbStopBit;
        private Label lbParity;
        private Label lbFlowControl;
        private UserControlComboBox comboPortSpeed;
        private UserControlComboBox comboDataBit;
        private UserControlComboBox comboStopBit;
        private UserControlComboBox comboParity;
        private UserControlComboBox comboFlowControl;
        private Label lbSerialPort;
        private UserControlComboBox comboSerialPortSelect;
        private Label label1;
        private UserControlTextBox tbDecodeIP;
        private Label lbDecodeIP485;
        private UserControlComboBox comboDecodeType;
        private Label lbDecodeType485;
        private UserControlComboBox cmbChannel;
        private Label labChannel;
        /// <summary>
        /// Holds all edits between controls and device. It is also the object saved to and read
        /// from local storage.
        /// </summary>
        private SerialPortData _SerialPortData = new SerialPortData();
        /// <summary>
        /// PTZ protocol list filled by GetConfig. UpdateView turns its first dwPtzNum descriptions
        /// into the decoder type items.
        /// </summary>
        private NET_DVR_PTZCFG _ptzCfg = new NET_DVR_PTZCFG();
        /// <summary>
        /// Which port and channel the shared edit controls currently show, so their values can be
        /// saved back on a switch.
        /// </summary>
        private int _PrevSerialPortIndex = -1;
        /// <summary>
        /// UpdateView sets both previous indexes back to -1 before it selects row 0 and port 0.
        /// Those first selections then only load data and never write the controls over a buffered
        /// channel or port.
        /// </summary>
        private int _PrevChannelIndex = -1;

        public SerialPortConfig()
        {
            // The designer code must run first, because InitView fills the items and label texts
            // of the controls it creates.
            this.InitializeComponent();
            this.InitView();
            // These prefixes name the channel rows built in UpdateView.
            this._analogChannel = StringSource.StringSrc.GetInstance().FindSourceString("AnalogChannel");
            this._ipChannel = StringSource.StringSrc.GetInstance().FindSourceString("IpChannel");
        }

        /// <summary>
        /// Handler for cmbChannel, attached in InitializeComponent. For example, moving from row 0
        /// to row 2 first calls SetChannel(0), which stores the controls in row 0's slot, and then
        /// ShowChannel(2) loads row 2's slot into them.
        /// </summary>
        private void cmbChannel_SelectedIndexChanged(object sender)
        {
            int selectedIndex = this.cmbChannel.SelectedIndex;
            if (selectedIndex >= 0)
            {
                // Save the edits on the shared controls into the channel being left before loading
                // the new one. Otherwise they would be overwritten and lost. On the first
                // selection (-1) there is nothing to save.
                if ((this._PrevChannelIndex != -1) && (selectedIndex != this._PrevChannelIndex))
                {
                    this.SetChannel(this._PrevChannelIndex);
                }
                this._PrevChannelIndex = selectedIndex;
                this.ShowChannel(selectedIndex);
            }
        }

        /// <summary>
        /// components is disposed only on the disposing path. The base control handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps a row position among the readable channels (flag true) to the array slot. Type 0 is
        /// analog and Type 1 is IP. For example, flags {true, false, true} and index 1 give slot 2.
        /// Returns -1 when there is no such row, including for any negative index.
        /// </summary>
        private int GetIndex(int index, int Type)
        {
            int slot = -1;
            if (Type == 0)
            {
                int row = 0;
                // Analog rows are searched only over the first szByChanNum flags, the same range
                // GetConfig reads. IP rows below scan the whole _IpB485 array.
                for (int i = 0; i < (base._deviceInfo.szByChanNum); i++)
                {
                    if (this._SerialPortData._arB485[i])
                    {
                        if (row == index)
                        {
                            slot = i;
                            break;
                        }
                        row++;
                    }
                }
            }
            else if (Type == 1)
            {
                int row = 0;
                for (int j = 0; j < (this._SerialPortData._IpB485.Length); j++)
                {
                    if (this._SerialPortData._IpB485[j])
                    {
                        if (row == index)
                        {
                            slot = j;
                            break;
                        }
                        row++;
                    }
                }
            }
            // An index at or beyond the number of true flags also ends here with -1, for example
            // index 2 with flags {true, false, true}.
            return slot;
        }

        public override bool GetConfig()
        {
            // Fills _ptzCfg, whose protocol descriptions UpdateView uses as decoder type items.
            HCNetSDK.NET_DVR_GetPTZProtocol(base._deviceInfo.nLoginID, ref this._ptzCfg);
            // The current RS-232 struct is passed in with channel 0. A null result counts as a
            // failed read and leaves _bRS232 and _beginWorkMode unchanged.
            object struConfig = UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetDVRConfig(this._SerialPortData._struRS232, base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_GET_RS232CFG_V30, 0);
            if (struConfig != null)
            {
                this._SerialPortData._bRS232 = true;
                this._SerialPortData._struRS232 = (NET_DVR_RS232CFG_V30)struConfig;
                // Remembered so SetConfig can tell whether the work mode changed.
                this._beginWorkMode = (int)this._SerialPortData._struRS232.struRs232[0].dwWorkMode;
                // Only a successful RS-232 read marks the get as succeeded. RS-485 read failures
                // just clear that channel's flag.
                base._bGetConfigStatus = true;
            }
            for (int i = 0; i < (base._deviceInfo.szByChanNum); i++)
            {
                // Analog slots are numbered from 1 on the device, so slot i is requested as
                // channel i + 1.
                struConfig = UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetDVRConfig(this._SerialPortData._ar485[i], base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_GET_DECODERCFG_V30, i + 1);
                if (struConfig != null)
                {
                    // The flag decides whether this channel appears in the channel list and
                    // whether GetIndex can reach it.
                    this._SerialPortData._arB485[i] = true;
                    this._SerialPortData._ar485[i] = (NET_DVR_DECODERCFG_V30)struConfig;
                }
                else
                {
                    this._SerialPortData._arB485[i] = false;
                }
            }
            for (int j = 0; j < ApplicationDefine.MAX_IP_CHANNEL; j++)
            {
                // IP channels follow the analog range in device numbering, so IP slot 0 is channel
                // MAX_ANALOG_CHANNUM + 1.
                struConfig = UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetDVRConfig(this._SerialPortData._Ip485[j], base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_GET_DECODERCFG_V30, (j + 1) + ApplicationDefine.MAX_ANALOG_CHANNUM);
                if (struConfig != null)
                {
                    this._SerialPortData._IpB485[j] = true;
                    this._SerialPortData._Ip485[j] = (NET_DVR_DECODERCFG_V30)struConfig;
                    // The read loop stops at the last IP channel only when that channel was read.
                    // A failed read falls through and the loop keeps going up to MAX_IP_CHANNEL.
                    if (j == (base._deviceInfo.szByIPChanNum - 1))
                    {
                        break;
                    }
                    continue;
                }
                // A failed read clears the flag, so the channel is left out of the channel list
                // and is skipped by SetConfig.
                this._SerialPortData._IpB485[j] = false;
            }
            // The base call returns the outcome. _bGetConfigStatus was set to true above only when
            // RS-232 was read.
            return base.GetConfig();
        }

        /// <summary>
        /// Designer layout that creates and places the controls and attaches the two selection
        /// handlers. The decoder type and address controls start hidden, and ShowSerial keeps them
        /// hidden on both ports, yet ShowChannel and SetChannel still move their values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortConfig));
            this.cmbChannel = new UserControlComboBox();
            this.label1 = new Label();
            this.tbDecodeIP = new UserControlTextBox();
            this.comboDecodeType = new UserControlComboBox();
            this.comboOperateMode = new UserControlComboBox();
            this.comboFlowControl = new UserControlComboBox();
            this.comboParity = new UserControlComboBox();
            this.comboStopBit = new UserControlComboBox();
            this.comboDataBit = new UserControlComboBox();
            this.comboPortSpeed = new UserControlComboBox();
            this.lbDecodeIP485 = new Label();
            this.lbDecodeType485 = new Label();
            this.lbOperateMode232 = new Label();
            this.lbFlowControl = new Label();
            this.lbParity = new Label();
            this.lbStopBit = new Label();
            this.comboSerialPortSelect = new UserControlComboBox();
            this.lbDataBit = new Label();
            this.lbPortSpeed = new Label();
            this.labChannel = new Label();
            this.lbSerialPort = new Label();
            base.SuspendLayout();
            this.cmbChannel.BackColor = Color.Transparent;
            this.cmbChannel.CustomHeight = 0;
            this.cmbChannel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cmbChannel.Location = new Point(220, 70);
            this.cmbChannel.Margin = new Padding(3, 8, 3, 8);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.SelectedIndex = -1;
            this.cmbChannel.Size = new Size(0xd0, 0x16);
            this.cmbChannel.TabIndex = 9;
            this.cmbChannel.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.cmbChannel_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(40, 0x25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x18e, 0x11);
            this.label1.TabIndex = 8;
            this.label1.Text = "______________________________________________________________________________";
            this.tbDecodeIP.CheckIllegal = false;
            this.tbDecodeIP.HoverImage = (Image)resources.GetObject("tbDecodeIP.HoverImage");
            this.tbDecodeIP.Location = new Point(232, 0x1f6);
            this.tbDecodeIP.MaxLength = 20;
            this.tbDecodeIP.Name = "tbDecodeIP";
            this.tbDecodeIP.NoChinese = false;
            this.tbDecodeIP.NormalImage = (Image)resources.GetObject("tbDecodeIP.NormalImage");
            this.tbDecodeIP.NumberText = false;
            this.tbDecodeIP.Size = new Size(0xd0, 0x17);
            this.tbDecodeIP.TabIndex = 2;
            this.tbDecodeIP.Visible = false;
            this.comboDecodeType.BackColor = Color.Transparent;
            this.comboDecodeType.CustomHeight = 400;
            this.comboDecodeType.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboDecodeType.Location = new Point(400, 0x1c4);
            this.comboDecodeType.Margin = new Padding(3, 0x21, 3, 0x21);
            this.comboDecodeType.Name = "comboDecodeType";
            this.comboDecodeType.SelectedIndex = -1;
            this.comboDecodeType.Size = new Size(0xd0, 0x16);
            this.comboDecodeType.TabIndex = 1;
            this.comboDecodeType.Visible = false;
            this.comboOperateMode.BackColor = Color.Transparent;
            this.comboOperateMode.CustomHeight = 0;
            this.comboOperateMode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboOperateMode.Location = new Point(220, 0x12a);
            this.comboOperateMode.Margin = new Padding(3, 0x17, 3, 0x17);
            this.comboOperateMode.Name = "comboOperateMode";
            this.comboOperateMode.SelectedIndex = -1;
            this.comboOperateMode.Size = new Size(0xd0, 0x16);
            this.comboOperateMode.TabIndex = 1;
            this.comboFlowControl.BackColor = Color.Transparent;
            this.comboFlowControl.CustomHeight = 0;
            this.comboFlowControl.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboFlowControl.Location = new Point(220, 260);
            this.comboFlowControl.Margin = new Padding(3, 0x17, 3, 0x17);
            this.comboFlowControl.Name = "comboFlowControl";
            this.comboFlowControl.SelectedIndex = -1;
            this.comboFlowControl.Size = new Size(0xd0, 0x16);
            this.comboFlowControl.TabIndex = 1;
            this.comboParity.BackColor = Color.Transparent;
            this.comboParity.CustomHeight = 0;
            this.comboParity.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboParity.Location = new Point(220, 0xde);
            this.comboParity.Margin = new Padding(3, 0x10, 3, 0x10);
            this.comboParity.Name = "comboParity";
            this.comboParity.SelectedIndex = -1;
            this.comboParity.Size = new Size(0xd0, 0x16);
            this.comboParity.TabIndex = 1;
            this.comboStopBit.BackColor = Color.Transparent;
            this.comboStopBit.CustomHeight = 0;
            this.comboStopBit.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboStopBit.Location = new Point(220, 0xb8);
            this.comboStopBit.Margin = new Padding(3, 11, 3, 11);
            this.comboStopBit.Name = "comboStopBit";
            this.comboStopBit.SelectedIndex = -1;
            this.comboStopBit.Size = new Size(0xd0, 0x16);
            this.comboStopBit.TabIndex = 1;
            this.comboDataBit.BackColor = Color.Transparent;
            this.comboDataBit.CustomHeight = 0;
            this.comboDataBit.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboDataBit.Location = new Point(220, 0x92);
            this.comboDataBit.Margin = new Padding(3, 8, 3, 8);
            this.comboDataBit.Name = "comboDataBit";
            this.comboDataBit.SelectedIndex = -1;
            this.comboDataBit.Size = new Size(0xd0, 0x16);
            this.comboDataBit.TabIndex = 1;
            this.comboPortSpeed.BackColor = Color.Transparent;
            this.comboPortSpeed.CustomHeight = 0;
            this.comboPortSpeed.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboPortSpeed.Location = new Point(220, 0x6c);
            this.comboPortSpeed.Margin = new Padding(3, 6, 3, 6);
            this.comboPortSpeed.Name = "comboPortSpeed";
            this.comboPortSpeed.SelectedIndex = -1;
            this.comboPortSpeed.Size = new Size(0xd0, 0x16);
            this.comboPortSpeed.TabIndex = 1;
            this.lbDecodeIP485.AutoSize = true;
            this.lbDecodeIP485.Location = new Point(0x34, 0x1fc);
            this.lbDecodeIP485.Name = "lbDecodeIP485";
            this.lbDecodeIP485.Size = new Size(0x44, 0x11);
            this.lbDecodeIP485.TabIndex = 0;
            this.lbDecodeIP485.Text = "解码器地址";
            this.lbDecodeIP485.Visible = false;
            this.lbDecodeType485.AutoSize = true;
            this.lbDecodeType485.Location = new Point(0x69, 0x1c9);
            this.lbDecodeType485.Name = "lbDecodeType485";
            this.lbDecodeType485.Size = new Size(0x44, 0x11);
            this.lbDecodeType485.TabIndex = 0;
            this.lbDecodeType485.Text = "解码器类型";
            this.lbDecodeType485.Visible = false;
            this.lbOperateMode232.AutoSize = true;
            this.lbOperateMode232.Location = new Point(40, 0x12d);
            this.lbOperateMode232.Name = "lbOperateMode232";
            this.lbOperateMode232.Size = new Size(0x38, 0x11);
            this.lbOperateMode232.TabIndex = 0;
            this.lbOperateMode232.Text = "使用方式";
            this.lbFlowControl.AutoSize = true;
            this.lbFlowControl.Location = new Point(40, 0x107);
            this.lbFlowControl.Name = "lbFlowControl";
            this.lbFlowControl.Size = new Size(0x38, 0x11);
            this.lbFlowControl.TabIndex = 0;
            this.lbFlowControl.Text = "流控方式";
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new Point(40, 0xe1);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new Size(0x38, 0x11);
            this.lbParity.TabIndex = 0;
            this.lbParity.Text = "校检方式";
            this.lbStopBit.AutoSize = true;
            this.lbStopBit.Location = new Point(40, 0xbb);
            this.lbStopBit.Name = "lbStopBit";
            this.lbStopBit.Size = new Size(0x2c, 0x11);
            this.lbStopBit.TabIndex = 0;
            this.lbStopBit.Text = "停止位";
            this.comboSerialPortSelect.BackColor = Color.Transparent;
            this.comboSerialPortSelect.CustomHeight = 0;
            this.comboSerialPortSelect.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboSerialPortSelect.Location = new Point(220, 15);
            this.comboSerialPortSelect.Margin = new Padding(3, 8, 3, 8);
            this.comboSerialPortSelect.Name = "comboSerialPortSelect";
            this.comboSerialPortSelect.SelectedIndex = -1;
            this.comboSerialPortSelect.Size = new Size(0xd0, 0x16);
            this.comboSerialPortSelect.TabIndex = 1;
            this.comboSerialPortSelect.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboSerialPortSelect_SelectedIndexChanged);
            this.lbDataBit.AutoSize = true;
            this.lbDataBit.Location = new Point(40, 0x95);
            this.lbDataBit.Name = "lbDataBit";
            this.lbDataBit.Size = new Size(0x2c, 0x11);
            this.lbDataBit.TabIndex = 0;
            this.lbDataBit.Text = "数据位";
            this.lbPortSpeed.AutoSize = true;
            this.lbPortSpeed.Location = new Point(40, 0x6f);
            this.lbPortSpeed.Name = "lbPortSpeed";
            this.lbPortSpeed.Size = new Size(0x2c, 0x11);
            this.lbPortSpeed.TabIndex = 0;
            this.lbPortSpeed.Text = "波特率";
            this.labChannel.AutoSize = true;
            this.labChannel.Location = new Point(40, 0x49);
            this.labChannel.Name = "labChannel";
            this.labChannel.Size = new Size(0x20, 0x11);
            this.labChannel.TabIndex = 0;
            this.labChannel.Text = "通道";
            this.lbSerialPort.AutoSize = true;
            this.lbSerialPort.Location = new Point(40, 20);
            this.lbSerialPort.Name = "lbSerialPort";
            this.lbSerialPort.Size = new Size(0x38, 0x11);
            this.lbSerialPort.TabIndex = 0;
            this.lbSerialPort.Text = "串口选择";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            base.Controls.Add(this.cmbChannel);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.tbDecodeIP);
            base.Controls.Add(this.comboDecodeType);
            base.Controls.Add(this.comboOperateMode);
            base.Controls.Add(this.comboFlowControl);
            base.Controls.Add(this.comboParity);
            base.Controls.Add(this.comboStopBit);
            base.Controls.Add(this.comboDataBit);
            base.Controls.Add(this.comboPortSpeed);
            base.Controls.Add(this.lbDecodeIP485);
            base.Controls.Add(this.lbDecodeType485);
            base.Controls.Add(this.lbOperateMode232);
            base.Controls.Add(this.lbFlowControl);
            base.Controls.Add(this.lbParity);
            base.Controls.Add(this.lbStopBit);
            base.Controls.Add(this.comboSerialPortSelect);
            base.Controls.Add(this.lbDataBit);
            base.Controls.Add(this.lbPortSpeed);
            base.Controls.Add(this.labChannel);
            base.Controls.Add(this.lbSerialPort);
            base.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "SerialPortConfig";
            base.Size = new Size(0x33c, 0x225);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void InitView()
        {
            // Item 0 is RS-232 and item 1 is RS-485, matching the type values 0 and 1 that
            // ShowSerial and SetSerial take.
            this.comboSerialPortSelect.Items.Add("RS232");
            this.comboSerialPortSelect.Items.Add("RS485");
            this.lbSerialPort.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbSerialPort");
            this.labChannel.Text = StringSource.StringSrc.GetInstance().FindSourceString("labChannel");
            this.lbPortSpeed.Text = StringSource.StringSrc.GetInstance().FindSourceString("PortSpeed");
            this.lbDataBit.Text = StringSource.StringSrc.GetInstance().FindSourceString("DataBit");
            this.lbStopBit.Text = StringSource.StringSrc.GetInstance().FindSourceString("StopBit");
            this.lbParity.Text = StringSource.StringSrc.GetInstance().FindSourceString("Parity");
            this.lbFlowControl.Text = StringSource.StringSrc.GetInstance().FindSourceString("FlowControl");
            this.lbDecodeType485.Text = StringSource.StringSrc.GetInstance().FindSourceString("DecodeType");
            this.lbDecodeIP485.Text = StringSource.StringSrc.GetInstance().FindSourceString("DecodeAddress");
            this.lbOperateMode232.Text = StringSource.StringSrc.GetInstance().FindSourceString("OperateMode");
            // The item order in every combo is the stored value. Data bit index 0 is "5", stop bit
            // index 0 is "1", and parity and flow control items follow codes 0 to 2.
            this.comboPortSpeed.Items.AddRange(this.arSpeed232);
            // Data bit index 3 therefore shows "8", and the index itself is the stored byDataBit.
            string[] dataBits = new string[] { "5", "6", "7", "8" };
            for (int i = 0; i < dataBits.Count<string>(); i++)
            {
                this.comboDataBit.Items.Add(dataBits[i]);
            }
            this.comboStopBit.Items.Add("1");
            this.comboStopBit.Items.Add("2");
            this.comboParity.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Parity1"));
            this.comboParity.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Parity2"));
            this.comboParity.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Parity3"));
            this.comboFlowControl.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("FlowControl1"));
            this.comboFlowControl.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("FlowControl2"));
            this.comboFlowControl.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("FlowControl3"));
            // Two work mode items, which ShowSerial and SetSerial map to device work modes 1 and 2
            // with an offset of one.
            this.comboOperateMode.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("OperateMode2"));
            this.comboOperateMode.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("OperateMode3"));
        }

        /// <summary>
        /// Loads one channel row from the buffer into the shared controls. SetChannel is its
        /// inverse and splits rows the same way.
        /// </summary>
        private void ShowChannel(int Index)
        {
            // Channel list rows are all readable analog channels first, then IP channels, as built
            // in UpdateView. Any row at or past _analogNum is an IP channel. Index -1 also lands
            // here, and GetIndex then returns -1, so nothing is shown.
            if ((Index < 0) || (Index >= this._analogNum))
            {
                // For example, with _analogNum 2, row 3 asks for IP row 1, which is the second IP
                // slot whose flag is true.
                int index = this.GetIndex(Index - this._analogNum, 1);
                if (index != -1)
                {
                    // Device baud codes index arSpeed232, and the RS-485 list drops its first four
                    // entries, so 4 is subtracted. For example, code 9 gives combo index 5, and
                    // both lists show "9600" there.
                    this.comboPortSpeed.SelectedIndex = ((int)this._SerialPortData._Ip485[index].dwBaudRate) - 4;
                    // Data bit, stop bit, parity and flow control indexes are the stored byte
                    // values, used without an offset.
                    this.comboDataBit.SelectedIndex = this._SerialPortData._Ip485[index].byDataBit;
                    this.comboStopBit.SelectedIndex = this._SerialPortData._Ip485[index].byStopBit;
                    this.comboParity.SelectedIndex = this._SerialPortData._Ip485[index].byParity;
                    this.comboFlowControl.SelectedIndex = this._SerialPortData._Ip485[index].byFlowcontrol;
                    this.comboDecodeType.SelectedIndex = this._SerialPortData._Ip485[index].wDecoderType;
                    // The decoder address is shown as decimal text, which SetChannel parses back.
                    this.tbDecodeIP.Text = this._SerialPortData._Ip485[index].wDecoderAddress.ToString();
                }
            }
            else
            {
                // Analog rows map straight through GetIndex. For example, row 1 with flags {true,
                // false, true} reads slot 2.
                int index = this.GetIndex(Index, 0);
                if (index != -1)
                {
                    this.comboPortSpeed.SelectedIndex = ((int)this._SerialPortData._ar485[index].dwBaudRate) - 4;
                    this.comboDataBit.SelectedIndex = this._SerialPortData._ar485[index].byDataBit;
                    this.comboStopBit.SelectedIndex = this._SerialPortData._ar485[index].byStopBit;
                    this.comboParity.SelectedIndex = this._SerialPortData._ar485[index].byParity;
                    this.comboFlowControl.SelectedIndex = this._SerialPortData._ar485[index].byFlowcontrol;
                    this.comboDecodeType.SelectedIndex = this._SerialPortData._ar485[index].wDecoderType;
                    this.tbDecodeIP.Text = this._SerialPortData._ar485[index].wDecoderAddress.ToString();
                }
            }
        }

        /// <summary>
        /// Switches the controls between RS-232 (type 0) and RS-485 (type 1). It shows the fields
        /// that port uses, swaps the baud list and fills the values from the buffer. Any other type
        /// changes nothing.
        /// </summary>
        private void ShowSerial(int type)
        {
            if (type == 0)
            {
                this.comboOperateMode.Visible = true;
                this.lbOperateMode232.Visible = true;
                this.comboDecodeType.Visible = false;
                this.lbDecodeType485.Visible = false;
                this.tbDecodeIP.Visible = false;
                this.lbDecodeIP485.Visible = false;
                this.labChannel.Visible = false;
                this.cmbChannel.Visible = false;
                this.comboPortSpeed.Items.Clear();
                this.comboPortSpeed.Items.AddRange(this.arSpeed232);
                this.comboPortSpeed.LoadItems();
                // If RS-232 was never read, no value is taken from the buffer, and the other
                // combos keep what they showed before.
                if (this._SerialPortData._bRS232)
                {
                    // On RS-232 the combo index is the device baud code itself, with no offset.
                    this.comboPortSpeed.SelectedIndex = (int)this._SerialPortData._struRS232.struRs232[0].dwBaudRate;
                    this.comboDataBit.SelectedIndex = this._SerialPortData._struRS232.struRs232[0].byDataBit;
                    this.comboStopBit.SelectedIndex = this._SerialPortData._struRS232.struRs232[0].byStopBit;
                    this.comboParity.SelectedIndex = this._SerialPortData._struRS232.struRs232[0].byParity;
                    this.comboFlowControl.SelectedIndex = this._SerialPortData._struRS232.struRs232[0].byFlowcontrol;
                    // Work modes start at 1, so combo item 0 is mode 1.
                    this.comboOperateMode.SelectedIndex = (int)this._SerialPortData._struRS232.struRs232[0].dwWorkMode - 1;
                }
            }
            else if (type == 1)
            {
                this.comboOperateMode.Visible = false;
                this.lbOperateMode232.Visible = false;
                this.comboDecodeType.Visible = false;
                this.lbDecodeType485.Visible = false;
                this.tbDecodeIP.Visible = false;
                this.lbDecodeIP485.Visible = false;
                this.labChannel.Visible = true;
                this.cmbChannel.Visible = true;
                // Baud lists differ per port, so items are swapped and reloaded before any index
                // is set. Otherwise an index would point into the wrong list.
                this.comboPortSpeed.Items.Clear();
                this.comboPortSpeed.Items.AddRange(this.arSpeed485);
                this.comboPortSpeed.LoadItems();
                // Shows the row selected in cmbChannel. Before any selection that index is -1, and
                // ShowChannel then shows nothing.
                this.ShowChannel(this.cmbChannel.SelectedIndex);
            }
        }

        public override void ReadConfig()
        {
            // With `as`, a stored object that is not a SerialPortData leaves the buffer null.
            this._SerialPortData = ConfigDataLocalMgt.GetInstance().ReadObj(this._SerialPortData) as SerialPortData;
            // _beginWorkMode is not touched here, so a later SetConfig still compares against the
            // work mode of the last device read.
            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            // Saves the buffer as it stands, flags included. Edits on the visible port reach it
            // only through UpdateData or a selection change.
            ConfigDataLocalMgt.GetInstance().SaveObj(this._SerialPortData);
            base.SaveConfig();
        }

        public override bool SetConfig()
        {
            // RS-232 is always written here, from whatever the buffer holds, whether or not it was
            // read in GetConfig.
            bool flag = UserCtrlsForVehicleApp.ConfigCommand.GetInstance().SetDVRConfig(this._SerialPortData._struRS232, base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_SET_RS232CFG_V30, 0);
            // RS-232 is written first. If it fails, no RS-485 channel is written. Each later
            // failure likewise stops the remaining writes and records the failure.
            if (!flag)
            {
                base._bSetConfigStatus = flag;
                return base.SetConfig();
            }
            // A change of RS-232 work mode from the value read in GetConfig asks the caller to
            // reboot the device. -1 means RS-232 was never read, so no reboot is flagged.
            if ((this._beginWorkMode != -1) && (this._beginWorkMode != (int)this._SerialPortData._struRS232.struRs232[0].dwWorkMode))
            {
                this._isReboot = true;
            }
            base._bSetConfigStatus = flag;
            for (int i = 0; i < (base._deviceInfo.szByChanNum); i++)
            {
                // A channel whose flag is false counts as a success without being written, so
                // unreadable channels never stop the sequence. Slot i is written as channel i + 1,
                // as in GetConfig.
                flag = !this._SerialPortData._arB485[i] || UserCtrlsForVehicleApp.ConfigCommand.GetInstance().SetDVRConfig(this._SerialPortData._ar485[i], base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_SET_DECODERCFG_V30, i + 1);
                if (!flag)
                {
                    base._bSetConfigStatus = flag;
                    return base.SetConfig();
                }
                base._bSetConfigStatus = flag;
            }
            // IP slots use the same device numbering as GetConfig, MAX_ANALOG_CHANNUM + j + 1.
            for (int j = 0; j < (base._deviceInfo.arIPEnable.Length); j++)
            {
                // Only enabled IP channels are written, and IP slot j maps straight to
                // arIPEnable[j].
                if (base._deviceInfo.arIPEnable[j])
                {
                    flag = !this._SerialPortData._IpB485[j] || UserCtrlsForVehicleApp.ConfigCommand.GetInstance().SetDVRConfig(this._SerialPortData._Ip485[j], base._deviceInfo.nLoginID, UserCtrlsForVehicleApp.SDK.SDKCommand.NET_DVR_SET_DECODERCFG_V30, (j + 1) + ApplicationDefine.MAX_ANALOG_CHANNUM);
                    if (!flag)
                    {
                        base._bSetConfigStatus = flag;
                        return base.SetConfig();
                    }
                    base._bSetConfigStatus = flag;
                    // The loop ends after slot szByIPChanNum - 1 only when that slot is enabled.
                    // Otherwise it runs on through the rest of arIPEnable.
                    if (j == (base._deviceInfo.szByIPChanNum - 1))
                    {
                        break;
                    }
                }
            }
            // Reached only when every attempted write succeeded, so _bSetConfigStatus is true
            // here.
            return base.SetConfig();
        }

        /// <summary>
        /// Writes the shared controls into the buffer slot of one channel row, using the same row
        /// split and GetIndex lookup as ShowChannel. A row with no slot changes nothing.
        /// </summary>
        private void SetChannel(int Index)
        {
            if ((Index < 0) || (Index >= this._analogNum))
            {
                int index = this.GetIndex(Index - this._analogNum, 1);
                if (index != -1)
                {
                    // This is the inverse of ShowChannel: combo index 5 ("9600" in the RS-485
                    // list) is stored as device code 9.
                    this._SerialPortData._Ip485[index].dwBaudRate = ((uint)this.comboPortSpeed.SelectedIndex) + 4;
                    // The other combos store their index unchanged, for example stop bit index 1
                    // ("2") as byStopBit 1.
                    this._SerialPortData._Ip485[index].byDataBit = (byte)this.comboDataBit.SelectedIndex;
                    this._SerialPortData._Ip485[index].byStopBit = (byte)this.comboStopBit.SelectedIndex;
                    this._SerialPortData._Ip485[index].byParity = (byte)this.comboParity.SelectedIndex;
                    this._SerialPortData._Ip485[index].byFlowcontrol = (byte)this.comboFlowControl.SelectedIndex;
                    this._SerialPortData._Ip485[index].wDecoderType = (ushort)this.comboDecodeType.SelectedIndex;
                    if (!string.IsNullOrEmpty(this.tbDecodeIP.Text))
                    {
                        // On bad text (non-numeric or above 65535), TryParse writes 0 into the
                        // address. Empty text leaves the stored address unchanged.
                        ushort.TryParse(this.tbDecodeIP.Text, out this._SerialPortData._Ip485[index].wDecoderAddress);
                    }
                }
            }
            else
            {
                int index = this.GetIndex(Index, 0);
                if (index != -1)
                {
                    // Analog slots use the same +4 baud offset as IP slots.
                    this._SerialPortData._ar485[index].dwBaudRate = ((uint)this.comboPortSpeed.SelectedIndex) + 4;
                    this._SerialPortData._ar485[index].byDataBit = (byte)this.comboDataBit.SelectedIndex;
                    this._SerialPortData._ar485[index].byStopBit = (byte)this.comboStopBit.SelectedIndex;
                    this._SerialPortData._ar485[index].byParity = (byte)this.comboParity.SelectedIndex;
                    this._SerialPortData._ar485[index].byFlowcontrol = (byte)this.comboFlowControl.SelectedIndex;
                    this._SerialPortData._ar485[index].wDecoderType = (ushort)this.comboDecodeType.SelectedIndex;
                    if (!string.IsNullOrEmpty(this.tbDecodeIP.Text))
                    {
                        ushort.TryParse(this.tbDecodeIP.Text, out this._SerialPortData._ar485[index].wDecoderAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the controls into the buffer for the given port type, 0 for RS-232 and 1 for
        /// RS-485. It is the inverse of ShowSerial.
        /// </summary>
        private void SetSerial(int type)
        {
            if (type == 0)
            {
                // RS-232 edits are kept only if the port was read from the device. Otherwise the
                // buffer stays as it was.
                if (this._SerialPortData._bRS232)
                {
                    // RS-232 stores the combo index as the baud code itself, with no offset.
                    this._SerialPortData._struRS232.struRs232[0].dwBaudRate = (uint)this.comboPortSpeed.SelectedIndex;
                    this._SerialPortData._struRS232.struRs232[0].byDataBit = (byte)this.comboDataBit.SelectedIndex;
                    this._SerialPortData._struRS232.struRs232[0].byStopBit = (byte)this.comboStopBit.SelectedIndex;
                    this._SerialPortData._struRS232.struRs232[0].byParity = (byte)this.comboParity.SelectedIndex;
                    this._SerialPortData._struRS232.struRs232[0].byFlowcontrol = (byte)this.comboFlowControl.SelectedIndex;
                    // Stores combo item 0 as work mode 1, the inverse of ShowSerial.
                    this._SerialPortData._struRS232.struRs232[0].dwWorkMode = (ushort)(this.comboOperateMode.SelectedIndex + 1);
                }
            }
            else if (type == 1)
            {
                // RS-485 edits go to whichever channel row is selected.
                this.SetChannel(this.cmbChannel.SelectedIndex);
            }
        }

        /// <summary>
        /// Handler for comboSerialPortSelect. For example, moving from RS-232 to RS-485 calls
        /// SetSerial(0) and then ShowSerial(1), which also shows the selected channel row.
        /// </summary>
        private void comboSerialPortSelect_SelectedIndexChanged(object sender)
        {
            int selectedIndex = this.comboSerialPortSelect.SelectedIndex;
            if (selectedIndex >= 0)
            {
                // Writes the controls back to the port being left before switching. -1 means
                // nothing has been shown yet.
                if ((this._PrevSerialPortIndex != -1) && (selectedIndex != this._PrevSerialPortIndex))
                {
                    this.SetSerial(this._PrevSerialPortIndex);
                }
                this._PrevSerialPortIndex = selectedIndex;
                this.ShowSerial(selectedIndex);
            }
        }

        public override void UpdateView()
        {
            // Decoder type index i is entry i of the PTZ protocol list, which is the value stored
            // in wDecoderType.
            for (int i = 0; i < this._ptzCfg.dwPtzNum; i++)
            {
                this.comboDecodeType.Items.Add(this._ptzCfg.struPtz[i].sDescribe);
            }
            // Building the list in this order (analog, then IP) is what ShowChannel and SetChannel
            // rely on when they split rows at _analogNum.
            for (int j = 0; j < (base._deviceInfo.szByChanNum); j++)
            {
                if (this._SerialPortData._arB485[j])
                {
                    // Row labels use 1-based slot numbers, so analog slot 0 is shown as the analog
                    // prefix followed by 1.
                    this.cmbChannel.Items.Add(this._analogChannel + (j + 1));
                    this._analogNum++;
                }
            }
            for (int k = 0; k < (this._SerialPortData._Ip485.Length); k++)
            {
                if (this._SerialPortData._IpB485[k])
                {
                    this.cmbChannel.Items.Add(this._ipChannel + (k + 1));
                    this._IpNum++;
                    // Stops once szByIPChanNum IP channels are listed, even if more flags are set.
                    if (this._IpNum == base._deviceInfo.szByIPChanNum)
                    {
                        break;
                    }
                }
            }
            this.cmbChannel.LoadItems();
            this._PrevChannelIndex = -1;
            // Row 0 is the first readable analog channel, or the first listed IP channel when no
            // analog channel was read.
            this.cmbChannel.SelectedIndex = 0;
            this.comboDecodeType.LoadItems();
            // Shows RS-232 first. ShowSerial(0) below fills the controls from the buffered data.
            this._PrevSerialPortIndex = -1;
            this.comboSerialPortSelect.SelectedIndex = 0;
            this.ShowSerial(0);
            base.UpdateView();
        }

        /// <summary>
        /// Flushes on-screen edits into the buffer. With no port selected, nothing is copied.
        /// </summary>
        public override bool UpdateData()
        {
            int selectedIndex = this.comboSerialPortSelect.SelectedIndex;
            if (selectedIndex >= 0)
            {
                // Selection handlers only save a port when the user leaves it, so the port still
                // on screen is flushed here before the data is used.
                this.SetSerial(selectedIndex);
            }
            return base.UpdateData();
        }
    }
}
