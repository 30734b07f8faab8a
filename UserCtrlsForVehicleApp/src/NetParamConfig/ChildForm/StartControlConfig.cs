/*
 * Moves the device's power control parameters through _startUpData. GetConfig reads them and
 * SetConfig writes them; UpdateView copies them into the controls and UpdateData copies the
 * controls back. ReadConfig and SaveConfig load and store the data locally. The working-time table
 * can be edited only when the second power control type (index 1) is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Start-up (power control) page: how the device powers on and off, the halt delay, the
    /// under-voltage protection and, for timed control, two working periods per weekday
    /// (struWorkTime entry day * 2 + segment).
    /// </summary>
    public class StartControlConfig : ConfigBase
    {
        private StartUpData _startUpData = new StartUpData();

        private Label lbPowerCtrlType;
        private ComboBox comboPowerCtrlType;
        private Label lbHaltDelay;
        private NumericUpDown numHaltDelay;
        private CheckBox cbUnderVoltProtect;
        private Label lbUnderVoltPercent;
        private NumericUpDown numUnderVoltPercent;
        private Label lbWorkTime;
        private TableLayoutPanel tableWorkTime;
        /// <summary>
        /// Fourteen pickers each, at index day * 2 + segment. For example, the third day's second
        /// segment (day 2, seg 1) is index 5.
        /// </summary>
        private DateTimePicker[] _arStart = new DateTimePicker[14];
        private DateTimePicker[] _arStop = new DateTimePicker[14];

        public StartControlConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row 0 of tableWorkTime holds the headers; day d uses row d + 1. Segment s puts its start
        /// time in column 1 + 2s and its stop time in column 2 + 2s.
        /// </summary>
        private void InitializeComponent()
        {
            lbPowerCtrlType = new Label();
            comboPowerCtrlType = new ComboBox();
            lbHaltDelay = new Label();
            numHaltDelay = new NumericUpDown();
            cbUnderVoltProtect = new CheckBox();
            lbUnderVoltPercent = new Label();
            numUnderVoltPercent = new NumericUpDown();
            lbWorkTime = new Label();
            tableWorkTime = new TableLayoutPanel();
            SuspendLayout();

            lbPowerCtrlType.AutoSize = true;
            lbPowerCtrlType.Location = new Point(40, 30);
            lbPowerCtrlType.Text = StringSrc.GetInstance().FindSourceString("PowerCtrlType");
            comboPowerCtrlType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboPowerCtrlType.Location = new Point(220, 26);
            comboPowerCtrlType.Size = new Size(200, 25);
            comboPowerCtrlType.Items.Add(StringSrc.GetInstance().FindSourceString("PowerCtrlType1"));
            comboPowerCtrlType.Items.Add(StringSrc.GetInstance().FindSourceString("PowerCtrlType2"));
            comboPowerCtrlType.SelectedIndexChanged += (s, e) => tableWorkTime.Enabled = comboPowerCtrlType.SelectedIndex == 1;

            lbHaltDelay.AutoSize = true;
            lbHaltDelay.Location = new Point(40, 70);
            lbHaltDelay.Text = StringSrc.GetInstance().FindSourceString("HaltDelay");
            numHaltDelay.Location = new Point(220, 66);
            numHaltDelay.Size = new Size(200, 25);
            numHaltDelay.Maximum = uint.MaxValue;

            cbUnderVoltProtect.AutoSize = true;
            cbUnderVoltProtect.Location = new Point(40, 108);
            cbUnderVoltProtect.Text = StringSrc.GetInstance().FindSourceString("UnderVoltProtect");
            cbUnderVoltProtect.CheckedChanged += (s, e) => numUnderVoltPercent.Enabled = cbUnderVoltProtect.Checked;

            lbUnderVoltPercent.AutoSize = true;
            lbUnderVoltPercent.Location = new Point(40, 146);
            lbUnderVoltPercent.Text = StringSrc.GetInstance().FindSourceString("UnderVoltPercent");
            numUnderVoltPercent.Location = new Point(220, 142);
            numUnderVoltPercent.Size = new Size(200, 25);
            numUnderVoltPercent.Maximum = 100;

            lbWorkTime.AutoSize = true;
            lbWorkTime.Location = new Point(40, 186);
            lbWorkTime.Text = StringSrc.GetInstance().FindSourceString("WorkTime");

            tableWorkTime.ColumnCount = 5;
            tableWorkTime.RowCount = 8;
            tableWorkTime.Location = new Point(40, 212);
            tableWorkTime.Size = new Size(620, 300);
            tableWorkTime.Enabled = false;
            string strStart = StringSrc.GetInstance().FindSourceString("StartTime");
            string strStop = StringSrc.GetInstance().FindSourceString("StopTime");
            string[] head = { "", strStart, strStop, strStart, strStop };
            for (int col = 0; col < 5; col++)
            {
                tableWorkTime.Controls.Add(new Label { Text = head[col], AutoSize = true }, col, 0);
            }
            for (int day = 0; day < 7; day++)
            {
                tableWorkTime.Controls.Add(new Label { Text = StringSrc.GetInstance().FindSourceString("Day" + (day + 1).ToString()), AutoSize = true }, 0, day + 1);
                for (int seg = 0; seg < 2; seg++)
                {
                    int i = day * 2 + seg;
                    _arStart[i] = NewTimePicker();
                    _arStop[i] = NewTimePicker();
                    tableWorkTime.Controls.Add(_arStart[i], 1 + seg * 2, day + 1);
                    tableWorkTime.Controls.Add(_arStop[i], 2 + seg * 2, day + 1);
                }
            }

            Controls.Add(lbPowerCtrlType);
            Controls.Add(comboPowerCtrlType);
            Controls.Add(lbHaltDelay);
            Controls.Add(numHaltDelay);
            Controls.Add(cbUnderVoltProtect);
            Controls.Add(lbUnderVoltPercent);
            Controls.Add(numUnderVoltPercent);
            Controls.Add(lbWorkTime);
            Controls.Add(tableWorkTime);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            Name = "StartControlConfig";
            Size = new Size(727, 669);
            ResumeLayout(false);
            PerformLayout();
        }

        private static DateTimePicker NewTimePicker()
        {
            // Shows only hours and minutes, with spin buttons; UpdateData reads only Hour and
            // Minute, so the date part has no effect.
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 100, Value = DateTime.Today };
        }

        public override bool GetConfig()
        {
            object obj = ConfigCommand.GetInstance().GetDVRConfig(_startUpData._struPowerCltr, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MB_POWERCTRLPARA, 0);
            // On null, the stored data and the status flag stay unchanged.
            if (obj != null)
            {
                _startUpData._struPowerCltr = (NET_DVR_MB_POWERCTRLPARA)obj;
                _startUpData._bPowerCltr = true;
                this._bGetConfigStatus = true;
            }

            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            this._bSetConfigStatus = ConfigCommand.GetInstance().SetDVRConfig(_startUpData._struPowerCltr, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_MB_POWERCTRLPARA, 0);

            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            this._startUpData = ConfigDataLocalMgt.GetInstance().ReadObj(this._startUpData) as StartUpData;

            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(this._startUpData);

            base.SaveConfig();
        }

        public override void UpdateView()
        {
            NET_DVR_MB_POWERCTRLPARA para = _startUpData._struPowerCltr;
            // A type beyond the two listed entries shows no selection; UpdateData then leaves
            // byCurPowerCtrlType unchanged.
            comboPowerCtrlType.SelectedIndex = para.struAutoWorkPara.byCurPowerCtrlType < comboPowerCtrlType.Items.Count ? para.struAutoWorkPara.byCurPowerCtrlType : -1;
            // Set explicitly because setting SelectedIndex to its current value raises no
            // SelectedIndexChanged.
            tableWorkTime.Enabled = comboPowerCtrlType.SelectedIndex == 1;
            numHaltDelay.Value = para.dwHaltDelay;
            cbUnderVoltProtect.Checked = para.byEnableUnderVoltProtect != 0;
            // Clamped because the control's Maximum is 100 and the Value setter throws above it; a
            // stored 150 shows as 100.
            numUnderVoltPercent.Value = Math.Min(para.byUnderVoltPercent, (byte)100);
            numUnderVoltPercent.Enabled = cbUnderVoltProtect.Checked;
            for (int i = 0; i < 14; i++)
            {
                // With no work-time array, every picker shows 00:00.
                NET_DVR_SCHEDTIME t = para.struAutoWorkPara.struWorkTime != null ? para.struAutoWorkPara.struWorkTime[i] : new NET_DVR_SCHEDTIME();
                // The modulo keeps the values in range: a stored 25:70 shows as 01:10.
                _arStart[i].Value = DateTime.Today.AddHours(t.byStartHour % 24).AddMinutes(t.byStartMin % 60);
                _arStop[i].Value = DateTime.Today.AddHours(t.byStopHour % 24).AddMinutes(t.byStopMin % 60);
            }

            base.UpdateView();
        }

        public override bool UpdateData()
        {
            NET_DVR_MB_POWERCTRLPARA para = _startUpData._struPowerCltr;
            if (comboPowerCtrlType.SelectedIndex >= 0)
            {
                para.struAutoWorkPara.byCurPowerCtrlType = (byte)comboPowerCtrlType.SelectedIndex;
            }
            para.dwHaltDelay = (uint)numHaltDelay.Value;
            para.byEnableUnderVoltProtect = Convert.ToByte(cbUnderVoltProtect.Checked);
            para.byUnderVoltPercent = (byte)numUnderVoltPercent.Value;
            // Creates all 14 entries when the array is absent, so the loop below can fill them.
            if (para.struAutoWorkPara.struWorkTime == null)
            {
                para.struAutoWorkPara.struWorkTime = new NET_DVR_SCHEDTIME[14];
            }
            for (int i = 0; i < 14; i++)
            {
                para.struAutoWorkPara.struWorkTime[i].byStartHour = (byte)_arStart[i].Value.Hour;
                para.struAutoWorkPara.struWorkTime[i].byStartMin = (byte)_arStart[i].Value.Minute;
                para.struAutoWorkPara.struWorkTime[i].byStopHour = (byte)_arStop[i].Value.Hour;
                para.struAutoWorkPara.struWorkTime[i].byStopMin = (byte)_arStop[i].Value.Minute;
            }
            // Stores para back into _startUpData, so the edits are what SetConfig and SaveConfig
            // use.
            _startUpData._struPowerCltr = para;

            return base.UpdateData();
        }
    }
}
