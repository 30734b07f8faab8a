/*
 * Edits a device's daylight-saving settings through one shared TimeZoneData record that moves
 * between three places: the device (GetConfig and SetConfig through ConfigCommand with the
 * zone-and-DST commands), local storage (ReadConfig and SaveConfig through ConfigDataLocalMgt),
 * and the on-screen controls (UpdateView copies record to controls, UpdateData copies controls
 * back). The constructor fills every drop-down and leaves the DST fields disabled until the
 * checkbox is ticked. UpdateView and UpdateData do nothing to the record or controls unless its
 * _bZone flag is set, which GetConfig sets after a successful device read. Each override ends by
 * calling and returning its base implementation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.PublicCtrls;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class TimeZoneConfig : ConfigBase
    {
        /// <summary>
        /// Single record shared by every load, save and view method; ReadConfig replaces the
        /// instance with the stored copy.
        /// </summary>
        private TimeZoneData _struZoneData = new TimeZoneData();                  //时区参数

        /// <summary>
        /// InitializeComponent must run first because InitView writes to the controls it creates.
        /// </summary>
        public TimeZoneConfig()
        {
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Replaces designer texts with localized strings, disables the DST fields and fills the
        /// lists; list order matters because each selected index is stored directly as the device
        /// value.
        /// </summary>
        private void InitView()
        {
            //初始化字符串
            this.lbStartTime.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbStartTime");
            this.lbStopTime.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbStopTime");
            this.cbUseDST.Text = StringSource.StringSrc.GetInstance().FindSourceString("Use DST");
            this.lbDSTBais.Text = StringSource.StringSrc.GetInstance().FindSourceString("DST Offset");

            //进入界面时控件不可编辑
            this.comboDSTBais.Enabled = false;
            this.comboBoxStartM.Enabled = false;
            this.comboBoxEndM.Enabled = false;
            this.comboBoxStartFirst.Enabled = false;
            this.comboBoxEndFirst.Enabled = false;
            this.comboBoxStartWeek.Enabled = false;
            this.comboBoxEndWeek.Enabled = false;
            this.numericUpDownStartHour.Enabled = false;
            this.numericUpDownEndHour.Enabled = false;

            #region 为下拉列表赋值
            //夏令时时间偏移
                  comboDSTBais.Items.Add("30min");
            comboDSTBais.Items.Add("60min");
            comboDSTBais.Items.Add("90min");
            comboDSTBais.Items.Add("120min");

            //开始月
            List<string> FirstList = new List<string>();
            // Each combo box gets its own list: two controls bound to the same list object share
            // one position in the form's BindingContext, so changing the start month would also
            // move the end month.
            List<string> SecondList = new List<string>();
            List<string> ThirdList = new List<string>();
            List<string> FourthList = new List<string>();
            List<string> FifthList = new List<string>();
            List<string> SixthList = new List<string>();
            for (int i = 0; i < 12; i++)
            {
                // Index 0 holds the "Month1" string, so a stored month value of 0 shows the first
                // month.
                FirstList.Add(StringSource.StringSrc.GetInstance().FindSourceString("Month" + (i + 1).ToString()));
                SecondList.Add(StringSource.StringSrc.GetInstance().FindSourceString("Month" + (i + 1).ToString()));
            }
            this.comboBoxStartM.DataSource = FirstList;
            this.comboBoxEndM.DataSource = SecondList;

            //开始周几
            for (int i = 0; i < 7; i++)
            {
                // Index 0 holds the "Day1" string; the weekday index is stored unchanged in
                // dwWeekDate.
                ThirdList.Add(StringSource.StringSrc.GetInstance().FindSourceString("Day" + (i + 1).ToString()));
                FourthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("Day" + (i + 1).ToString()));
            }
            this.comboBoxStartWeek.DataSource = ThirdList;
            this.comboBoxEndWeek.DataSource = FourthList;
            //开始第。。周
            FifthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekOne"));
            FifthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekTwo"));
            FifthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekThree"));
            FifthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekFour"));
            FifthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekFive"));

            SixthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekOne"));
            SixthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekTwo"));
            SixthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekThree"));
            SixthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekFour"));
            SixthList.Add(StringSource.StringSrc.GetInstance().FindSourceString("WeekFive"));
            // Five entries, indexes 0 to 4, stored unchanged in dwWeekNo.
            this.comboBoxStartFirst.DataSource = FifthList;
            this.comboBoxEndFirst.DataSource = SixthList;
            #endregion
        }

        /// <summary>
        /// 获取设备配置
        /// </summary>
        /// <returns>true-成功，false-失败</returns>
        public override bool GetConfig()
        {
            // The current struct is passed as the template for the read; on a null result the
            // record, _bZone and _bGetConfigStatus are left as they were.
            object oReInfo = ConfigCommand.GetInstance().GetDVRConfig(this._struZoneData._struZoneCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_ZONEANDDST, 0);
            if (oReInfo != null)
            {
                this._struZoneData._struZoneCFG = (NET_DVR_ZONEANDDST)oReInfo;
                this._struZoneData._bZone = true;
                _bGetConfigStatus = true;
            }
            return base.GetConfig();
        }

        /// <summary>
        /// 设置设备配置
        /// </summary>
        /// <returns>true-成功，false-失败</returns>
        public override bool SetConfig()
        {
            // Sends the record as it currently stands, so edits in the controls reach the device
            // only after UpdateData has copied them in.
            bool bRes = ConfigCommand.GetInstance().SetDVRConfig(this._struZoneData._struZoneCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_ZONEANDDST, 0);
            _bSetConfigStatus = bRes;
            return base.SetConfig();
        }

        /// <summary>
        /// 读取本地配置
        /// </summary>
        public override void ReadConfig()
        {
            // The current record is handed to ReadObj; the "as" cast yields null if the returned
            // object is not a TimeZoneData.
            this._struZoneData = ConfigDataLocalMgt.GetInstance().ReadObj(this._struZoneData) as TimeZoneData;
            base.ReadConfig();
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public override void SaveConfig()
        {
            // Stores the record as it stands, without reading the controls first.
            ConfigDataLocalMgt.GetInstance().SaveObj(this._struZoneData);
            base.SaveConfig();
        }

        /// <summary>
        /// 设备配置界面数据转化
        /// </summary>
        public override void UpdateView()
        {
            // Without a loaded record the controls keep whatever they show, including the disabled
            // defaults from InitView.
            if (this._struZoneData._bZone == true)
            {
                //使数据有效后再显示
                this.cbUseDST.Checked = Convert.ToBoolean(this._struZoneData._struZoneCFG.dwEnableDST);
                // Offset minutes map to list index by integer division: 60 gives 60 / 30 - 1 = 1,
                // selecting "60min"; 30 gives index 0.
                this.comboDSTBais.SelectedIndex = this._struZoneData._struZoneCFG.byDSTBias / 30 - 1;
                // Month, week number and weekday are used directly as list indexes with no offset,
                // the inverse of the casts in UpdateData.
                this.comboBoxStartM.SelectedIndex = (int)this._struZoneData._struZoneCFG.struBeginPoint.dwMonth;
                this.comboBoxEndM.SelectedIndex = (int)this._struZoneData._struZoneCFG.struEndPoint.dwMonth;
                this.comboBoxStartFirst.SelectedIndex = (int)this._struZoneData._struZoneCFG.struBeginPoint.dwWeekNo;
                this.comboBoxEndFirst.SelectedIndex = (int)this._struZoneData._struZoneCFG.struEndPoint.dwWeekNo;
                this.comboBoxStartWeek.SelectedIndex = (int)this._struZoneData._struZoneCFG.struBeginPoint.dwWeekDate;
                this.comboBoxEndWeek.SelectedIndex = (int)this._struZoneData._struZoneCFG.struEndPoint.dwWeekDate;
                // The hour controls allow 0 to 23 (designer Maximum 23, default Minimum 0);
                // assigning a Value outside that range throws ArgumentOutOfRangeException.
                this.numericUpDownStartHour.Value = (decimal)this._struZoneData._struZoneCFG.struBeginPoint.dwHour;
                this.numericUpDownEndHour.Value = (decimal)this._struZoneData._struZoneCFG.struEndPoint.dwHour;
            }
            base.UpdateView();
        }

        public override bool UpdateData()
        {
            if (this._struZoneData._bZone == true)
            {
                // With DST enabled, identical start and end months are rejected: a message box is
                // shown and false is returned before anything in the record changes.
                if (this.cbUseDST.Checked && this.comboBoxStartM.SelectedIndex == this.comboBoxEndM.SelectedIndex)
                {
                    MsgBox msgBox = new MsgBox(StringSrc.GetInstance().FindSourceString("SameMonth"), MsgBox.FormType.OK);
                    msgBox.ShowDialog();
                    return false;
                }

                // Stores 1 when DST is ticked and 0 otherwise.
                this._struZoneData._struZoneCFG.dwEnableDST = Convert.ToByte(this.cbUseDST.Checked);
                // Inverse of the UpdateView mapping: index 2 gives (2 + 1) * 30 = 90 minutes.
                this._struZoneData._struZoneCFG.byDSTBias = (byte)((this.comboDSTBais.SelectedIndex + 1) * 30);
                this._struZoneData._struZoneCFG.struBeginPoint.dwMonth = (uint)this.comboBoxStartM.SelectedIndex;
                this._struZoneData._struZoneCFG.struEndPoint.dwMonth = (uint)this.comboBoxEndM.SelectedIndex;
                this._struZoneData._struZoneCFG.struBeginPoint.dwWeekNo = (uint)this.comboBoxStartFirst.SelectedIndex;
                this._struZoneData._struZoneCFG.struEndPoint.dwWeekNo = (uint)this.comboBoxEndFirst.SelectedIndex;
                this._struZoneData._struZoneCFG.struBeginPoint.dwWeekDate = (uint)this.comboBoxStartWeek.SelectedIndex;
                this._struZoneData._struZoneCFG.struEndPoint.dwWeekDate = (uint)this.comboBoxEndWeek.SelectedIndex;
                // The decimal Value is truncated to uint; the hour controls only hold whole
                // numbers from 0 to 23.
                this._struZoneData._struZoneCFG.struBeginPoint.dwHour = (uint)this.numericUpDownStartHour.Value;
                this._struZoneData._struZoneCFG.struEndPoint.dwHour = (uint)this.numericUpDownEndHour.Value;
            }
            return base.UpdateData();
        }
        /// <summary>
        /// 使能夏令时
        /// </summary>
        /// <param name="sender"></param>
        private void cbUseDST_CheckedChanged(object sender)
        {
            // All nine DST fields are enabled or disabled together, matching the disabled state
            // InitView sets on entry.
            bool bStatus = this.cbUseDST.Checked;
            if (bStatus == true)
            {
                this.comboDSTBais.Enabled = true;
                this.comboBoxStartM.Enabled = true;
                this.comboBoxEndM.Enabled = true;
                this.comboBoxStartFirst.Enabled = true;
                this.comboBoxEndFirst.Enabled = true;
                this.comboBoxStartWeek.Enabled = true;
                this.comboBoxEndWeek.Enabled = true;
                this.numericUpDownStartHour.Enabled = true;
                this.numericUpDownEndHour.Enabled = true;
               
            }
            else
            {
                this.comboDSTBais.Enabled = false;
                this.comboBoxStartM.Enabled = false;
                this.comboBoxEndM.Enabled = false;
                this.comboBoxStartFirst.Enabled = false;
                this.comboBoxEndFirst.Enabled = false;
                this.comboBoxStartWeek.Enabled = false;
                this.comboBoxEndWeek.Enabled = false;
                this.numericUpDownStartHour.Enabled = false;
                this.numericUpDownEndHour.Enabled = false;
               
            }
        }
    }
}
