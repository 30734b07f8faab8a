/*
 * Reads and writes the alarm input configuration for the one channel that TerminalChan picks.
 * UpdateView and UpdateData move the name, the alarm type and the handle switch between that
 * configuration and the controls. The two buttons open AlarmOutForm and TrigerRecordForm, and they
 * write the dialog results straight into _terminalAlarmData._alarm. When TerminalChan returns -1,
 * GetConfig and SetConfig skip the device but still return the base result.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Alarm terminal page. On device type 3001 the last local alarm input is the alarm terminal:
    /// AlarmInConfig leaves it out and this page reads and writes it. Other devices have no alarm
    /// terminal, so nothing is read or written for them.
    /// </summary>
    public class TerminalAlarmConfig : ConfigBase
    {
        /// <summary>
        /// Compared with _deviceInfo.uDeviceType.
        /// </summary>
        private const int TERMINAL_DVR_TYPE = 3001;

        private TerminalAlarmData _terminalAlarmData = new TerminalAlarmData();

        private Label lbAlarmInName;
        private TextBox tbAlarmInName;
        private Label lbAlarmType;
        private ComboBox comboAlarmType;
        private CheckBox cbAlarmInDeal;
        private Button btnAlarmDeal;
        private Button btnTriger;

        public TerminalAlarmConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MaxLength 32 matches the 32-byte name buffer that UpdateData builds. Both buttons stay
        /// disabled until cbAlarmInDeal is checked.
        /// </summary>
        private void InitializeComponent()
        {
            lbAlarmInName = new Label();
            tbAlarmInName = new TextBox();
            lbAlarmType = new Label();
            comboAlarmType = new ComboBox();
            cbAlarmInDeal = new CheckBox();
            btnAlarmDeal = new Button();
            btnTriger = new Button();
            SuspendLayout();

            lbAlarmInName.AutoSize = true;
            lbAlarmInName.Location = new Point(40, 30);
            lbAlarmInName.Text = StringSrc.GetInstance().FindSourceString("lbAlarmInName");
            tbAlarmInName.Location = new Point(200, 26);
            tbAlarmInName.Size = new Size(200, 25);
            tbAlarmInName.MaxLength = 32;

            lbAlarmType.AutoSize = true;
            lbAlarmType.Location = new Point(40, 70);
            lbAlarmType.Text = StringSrc.GetInstance().FindSourceString("lbAlarmType");
            comboAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAlarmType.Location = new Point(200, 66);
            comboAlarmType.Size = new Size(200, 25);
            comboAlarmType.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmType1"));
            comboAlarmType.Items.Add(StringSrc.GetInstance().FindSourceString("AlarmType2"));

            cbAlarmInDeal.AutoSize = true;
            cbAlarmInDeal.Location = new Point(40, 110);
            cbAlarmInDeal.Text = StringSrc.GetInstance().FindSourceString("lbAlarmAction");
            cbAlarmInDeal.CheckedChanged += (s, e) => btnAlarmDeal.Enabled = btnTriger.Enabled = cbAlarmInDeal.Checked;

            btnAlarmDeal.Location = new Point(40, 150);
            btnAlarmDeal.Size = new Size(150, 30);
            btnAlarmDeal.Text = StringSrc.GetInstance().FindSourceString("AlarmAction");
            btnAlarmDeal.Enabled = false;
            btnAlarmDeal.Click += btnAlarmDeal_Click;

            btnTriger.Location = new Point(250, 150);
            btnTriger.Size = new Size(150, 30);
            btnTriger.Text = StringSrc.GetInstance().FindSourceString("Triger Set");
            btnTriger.Enabled = false;
            btnTriger.Click += btnTriger_Click;

            Controls.Add(lbAlarmInName);
            Controls.Add(tbAlarmInName);
            Controls.Add(lbAlarmType);
            Controls.Add(comboAlarmType);
            Controls.Add(cbAlarmInDeal);
            Controls.Add(btnAlarmDeal);
            Controls.Add(btnTriger);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            Name = "TerminalAlarmConfig";
            Size = new Size(727, 669);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The alarm terminal's input number, or -1 when the device has none.
        /// </summary>
        private int TerminalChan()
        {
            // A type-3001 device with 4 inputs gives channel 3; one with 0 inputs gives -1.
            if (_deviceInfo.uDeviceType != TERMINAL_DVR_TYPE || _deviceInfo.szByAlarmInPortNum == 0)
            {
                return -1;
            }
            return _deviceInfo.szByAlarmInPortNum - 1;
        }

        public override bool GetConfig()
        {
            int chan = TerminalChan();
            // With no terminal, nothing is read and the status flag keeps its value.
            if (chan >= 0)
            {
                object obj = ConfigCommand.GetInstance().GetDVRConfig(_terminalAlarmData._alarm, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_ALARMINCFG_V30, chan);
                // A null result leaves the data unchanged and _bAlarm as it was.
                if (obj != null)
                {
                    _terminalAlarmData._alarm = (NET_DVR_ALARMINCFG_V30)obj;
                    _terminalAlarmData._bAlarm = true;
                    this._bGetConfigStatus = true;
                }
            }

            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            int chan = TerminalChan();
            if (chan >= 0)
            {
                // The status is set only when a terminal channel exists.
                this._bSetConfigStatus = ConfigCommand.GetInstance().SetDVRConfig(_terminalAlarmData._alarm, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_ALARMINCFG_V30, chan);
            }

            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            this._terminalAlarmData = ConfigDataLocalMgt.GetInstance().ReadObj(this._terminalAlarmData) as TerminalAlarmData;

            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(this._terminalAlarmData);

            base.SaveConfig();
        }

        public override void UpdateView()
        {
            NET_DVR_ALARMINCFG_V30 alarm = _terminalAlarmData._alarm;
            // Decodes with the system default code page and trims the trailing NUL padding; a null
            // buffer shows as empty.
            tbAlarmInName.Text = alarm.sAlarmInName != null ? Encoding.Default.GetString(alarm.sAlarmInName).TrimEnd('\0') : string.Empty;
            // An out-of-range type shows no selection, and UpdateData then keeps byAlarmType
            // unchanged.
            comboAlarmType.SelectedIndex = alarm.byAlarmType < comboAlarmType.Items.Count ? alarm.byAlarmType : -1;
            cbAlarmInDeal.Checked = Convert.ToBoolean(alarm.byAlarmInHandle);
            // Set directly, since assigning Checked its current value raises no CheckedChanged.
            btnAlarmDeal.Enabled = btnTriger.Enabled = cbAlarmInDeal.Checked;

            base.UpdateView();
        }

        public override bool UpdateData()
        {
            NET_DVR_ALARMINCFG_V30 alarm = _terminalAlarmData._alarm;
            // A fresh zeroed buffer pads shorter names with NULs; bytes beyond 32 are dropped.
            alarm.sAlarmInName = new byte[32];
            byte[] name = Encoding.Default.GetBytes(tbAlarmInName.Text);
            Array.Copy(name, alarm.sAlarmInName, Math.Min(name.Length, alarm.sAlarmInName.Length));
            if (comboAlarmType.SelectedIndex >= 0)
            {
                alarm.byAlarmType = (byte)comboAlarmType.SelectedIndex;
            }
            alarm.byAlarmInHandle = Convert.ToByte(cbAlarmInDeal.Checked);
            _terminalAlarmData._alarm = alarm;

            return base.UpdateData();
        }

        private void btnAlarmDeal_Click(object sender, EventArgs e)
        {
            // _bAlarm is passed as bRead, so if the device read failed the dialog only allows
            // Cancel. Passing true offers alarm outputs, capture and sound-and-light.
            AlarmOutForm alarmOut = new AlarmOutForm(_terminalAlarmData._alarm.struAlarmHandleType, _deviceInfo.szByAlarmOutPortNum,
                                                     _terminalAlarmData._bAlarm, true, _deviceInfo.nLoginID);
            if (alarmOut.ShowDialog() == DialogResult.OK)
            {
                // The handle type changes only when the dialog ends with OK.
                _terminalAlarmData._alarm.struAlarmHandleType = alarmOut.GetAlarmHandle();
            }
        }

        private void btnTriger_Click(object sender, EventArgs e)
        {
            // A null channel array becomes 64 zero bytes before the dialog gets it.
            if (_terminalAlarmData._alarm.byRelRecordChan == null)
            {
                _terminalAlarmData._alarm.byRelRecordChan = new byte[64];
            }
            TrigerRecordForm setTrigerRec = new TrigerRecordForm(_deviceInfo, _terminalAlarmData._alarm.byRelRecordChan, 1);
            if (setTrigerRec.ShowDialog() == DialogResult.OK)
            {
                // The record channels are replaced only when the dialog ends with OK.
                _terminalAlarmData._alarm.byRelRecordChan = setTrigerRec.GetRecordChan();
            }
        }
    }
}
