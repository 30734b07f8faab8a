/*
 * Loads the device's GPS parameter block, shows it in the controls, validates edits and sends it
 * back. The only shared state is _gpsData, which holds the device struct and the _bGPS flag.
 * GetConfig (or ReadConfig from local storage) fills _gpsData, and UpdateView copies it into the
 * controls. UpdateData then copies the controls back through SetGPS, and SetConfig sends the
 * result to the device. The alarm-handling and OSD-channel dialogs write their results straight
 * into the struct, so those changes reach the device only on the next SetConfig.
 */
using System;
using System.Windows.Forms;

using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class GPSConfig : ConfigBase
    {
        /// <summary>
        /// Holds the device struct and the _bGPS flag. ShowGPS and SetGPS do nothing until _bGPS is
        /// true, so the controls and struct stay unlinked until a read has succeeded.
        /// </summary>
        private GPSData _gpsData = new GPSData();

        /// <summary>
        /// Offset in seconds for each comboZoneAdjust index. Its 33 entries must stay in the same
        /// order as the 33 zone strings added in InitView.
        /// </summary>
        private int[] _arZone = new int[33];

        public GPSConfig()
        {
            // Must run before InitView, which fills the controls created here.
            InitializeComponent();

            this.InitView();
        }

        // override function
        public override bool GetConfig()
        {
            // The current struct is passed in with the GPS get command on channel 0. A null result
            // leaves the struct, _bGPS and _bGetConfigStatus unchanged.
            Object objGps = ConfigCommand.GetInstance().GetDVRConfig(_gpsData._struGps,
                                                                     _deviceInfo.nLoginID,
                                                                     SDKCommand.NET_DVR_GET_MB_GPSPARA,
                                                                     0);
            if (objGps != null)
            {
                // Unboxes the returned struct. Setting _bGPS here is what lets ShowGPS and SetGPS
                // act on it.
                _gpsData._struGps = (NET_DVR_MB_GPSPARA)objGps;
                _gpsData._bGPS = true;
                this._bGetConfigStatus = true;
            }

            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            // Sends the struct as last filled by SetGPS and the dialogs. The outcome is kept only
            // in _bSetConfigStatus, and the return value comes from the base class.
            bool isSetGPS = ConfigCommand.GetInstance().SetDVRConfig(_gpsData._struGps,
                                                                     _deviceInfo.nLoginID,
                                                                     SDKCommand.NET_DVR_SET_MB_GPSPARA,
                                                                     0);
            this._bSetConfigStatus = isSetGPS;
       
            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            // If ReadObj returns anything other than a GPSData, the 'as' cast leaves _gpsData
            // null.
            this._gpsData = ConfigDataLocalMgt.GetInstance().ReadObj(this._gpsData) as GPSData;
            
            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            // Control edits reach _gpsData only through SetGPS, so UpdateData must run first for
            // them to be saved.
            ConfigDataLocalMgt.GetInstance().SaveObj(this._gpsData);
            
            base.SaveConfig();
        }

        public override void UpdateView()
        {
            this.ShowGPS();

            base.UpdateView();
        }

        public override bool UpdateData()
        {
            // On a failed speed check, SetGPS has already written the interval, interface, unit,
            // retrieve, time-check and zone fields, but not the speed limit.
            bool isSetGPS = this.SetGPS();
            if (!isSetGPS)
            {
                return false;
            }

            return base.UpdateData();
        }

        // private function
        private void InitView()
        {
            // Captions come from the string table. Item order in the combos below matters, because
            // each SelectedIndex is stored as the struct's byte value.
            lbShowChan.Text               = StringSource.StringSrc.GetInstance().FindSourceString("ShowChan");

            cbUseGPS.Text                           = StringSource.StringSrc.GetInstance().FindSourceString("UseGPS");
            lbGPSUploadInterval.Text                = StringSource.StringSrc.GetInstance().FindSourceString("GPSUploadInterval");
            lbGPSInType.Text                        = StringSource.StringSrc.GetInstance().FindSourceString("GPSIn");
            lbGPSSpeedUint.Text                     = StringSource.StringSrc.GetInstance().FindSourceString("GPSSpeedUint");
            lbRetrieve.Text                         = StringSource.StringSrc.GetInstance().FindSourceString("GPSRetrieve");
            lbGPSCheckTime.Text                     = StringSource.StringSrc.GetInstance().FindSourceString("GPSCheckTime");
            lbGPSZoneAdjust.Text                    = StringSource.StringSrc.GetInstance().FindSourceString("GPSZoneAdjust");
            lbOverSpeedAlarm.Text                   = StringSource.StringSrc.GetInstance().FindSourceString("OverSpeedAlarm");

            // Item positions 0 to 3 are the byGpsInterface values.
            comboGPSInType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("GPSIn1"));
            comboGPSInType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("GPSIn2"));
            comboGPSInType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("GPSIn3"));
            comboGPSInType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("GPSIn4"));
            
            // Index 0 is km/h and index 1 is mph, matching the checks in SetGPS and the conversion
            // in comboGPSSpeedUint_SelectedIndexChanged.
            comboGPSSpeedUint.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("SpeedUint1"));
            comboGPSSpeedUint.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("SpeedUint2"));

            // Index 0 means not used and 1 means used, and is stored directly as byEnableRetrieve.
            // The same mapping applies to the time-check combo.
            comboRetrieve.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NotUse"));
            comboRetrieve.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Use"));
            
            comboGPSCheckTime.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("NotUse"));
            comboGPSCheckTime.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Use"));

            multiPictureBoxTriger.Text              = StringSource.StringSrc.GetInstance().FindSourceString("Triger Set");

            // Half-hour and 45-minute zones are included, so the list is not a simple hour range.
            comboZoneAdjust.Items.Add("GMT-12:00");
            comboZoneAdjust.Items.Add("GMT-11:00");
            comboZoneAdjust.Items.Add("GMT-10:00");
            comboZoneAdjust.Items.Add("GMT-09:00");
            comboZoneAdjust.Items.Add("GMT-08:00");
            comboZoneAdjust.Items.Add("GMT-07:00");
            comboZoneAdjust.Items.Add("GMT-06:00");
            comboZoneAdjust.Items.Add("GMT-05:00");
            comboZoneAdjust.Items.Add("GMT-04:30");
            comboZoneAdjust.Items.Add("GMT-04:00");
            comboZoneAdjust.Items.Add("GMT-03:30");
            comboZoneAdjust.Items.Add("GMT-03:00");
            comboZoneAdjust.Items.Add("GMT-02:00");
            comboZoneAdjust.Items.Add("GMT-01:00");
            comboZoneAdjust.Items.Add("GMT");
            comboZoneAdjust.Items.Add("GMT+01:00");
            comboZoneAdjust.Items.Add("GMT+02:00");
            comboZoneAdjust.Items.Add("GMT+03:00");
            comboZoneAdjust.Items.Add("GMT+03:30");
            comboZoneAdjust.Items.Add("GMT+04:00");
            comboZoneAdjust.Items.Add("GMT+04:30");
            comboZoneAdjust.Items.Add("GMT+05:00");
            comboZoneAdjust.Items.Add("GMT+05:30");
            comboZoneAdjust.Items.Add("GMT+05:45");
            comboZoneAdjust.Items.Add("GMT+06:00");
            comboZoneAdjust.Items.Add("GMT+06:30");
            comboZoneAdjust.Items.Add("GMT+07:00");
            comboZoneAdjust.Items.Add("GMT+08:00");
            comboZoneAdjust.Items.Add("GMT+09:00");
            comboZoneAdjust.Items.Add("GMT+09:30");
            comboZoneAdjust.Items.Add("GMT+10:00");
            comboZoneAdjust.Items.Add("GMT+11:00");
            comboZoneAdjust.Items.Add("GMT+12:00");

            // Fractional zones are computed as doubles and truncated. For example, index 8 is
            // -4.5*3600 = -16200 and index 23 is 5.75*3600 = 20700.
            _arZone[0] = -12 * 60 * 60;
            _arZone[1] = -11 * 60 * 60;
            _arZone[2] = -10 * 60 * 60;
            _arZone[3] = -9 * 60 * 60;
            _arZone[4] = -8 * 60 * 60;
            _arZone[5] = -7 * 60 * 60;
            _arZone[6] = -6 * 60 * 60;
            _arZone[7] = -5 * 60 * 60;
            _arZone[8] = (int)(-4.5 * 60 * 60);
            _arZone[9] = -4 * 60 * 60;
            _arZone[10] = (int)(-3.5 * 60 * 60);
            _arZone[11] = -3 * 60 * 60;
            _arZone[12] = -2 * 60 * 60;
            _arZone[13] = -1 * 60 * 60;
            _arZone[14] = 0 * 60 * 60;
            _arZone[15] = 1 * 60 * 60;
            _arZone[16] = 2 * 60 * 60;
            _arZone[17] = 3 * 60 * 60;
            _arZone[18] = (int)(3.5 * 60 * 60);
            _arZone[19] = 4 * 60 * 60;
            _arZone[20] = (int)(4.5 * 60 * 60);
            _arZone[21] = 5 * 60 * 60;
            _arZone[22] = (int)(5.5 * 60 * 60);
            _arZone[23] = (int)(5.75 * 60 * 60);
            _arZone[24] = 6 * 60 * 60;
            _arZone[25] = (int)(6.5 * 60 * 60);
            _arZone[26] = 7 * 60 * 60;
            _arZone[27] = 8 * 60 * 60;
            _arZone[28] = 9 * 60 * 60;
            _arZone[29] = (int)(9.5 * 60 * 60);
            _arZone[30] = 10 * 60 * 60;
            _arZone[31] = 11 * 60 * 60;
            _arZone[32] = 12 * 60 * 60;

            this.btnGPSDeal.Text = StringSource.StringSrc.GetInstance().FindSourceString("AlarmAction");
        }

        // 显示GPS
        private void ShowGPS()
        {
            if (this._gpsData._bGPS)
            {
                // Any nonzero byte shows as checked.
                cbUseGPS.Checked = Convert.ToBoolean(this._gpsData._struGps.byEnableGPS);
                tbGPSUploadInterval.Text = this._gpsData._struGps.wGpsUploadInterval.ToString();
                comboGPSInType.SelectedIndex = this._gpsData._struGps.byGpsInterface;
                comboGPSSpeedUint.SelectedIndex = this._gpsData._struGps.bySpeedUnit;
                comboRetrieve.SelectedIndex = this._gpsData._struGps.byEnableRetrieve;
                comboGPSCheckTime.SelectedIndex = this._gpsData._struGps.byEnableAdjustTime;
                
                // 时区
                for (int i = 0; i < 33; i++)
                {
                    // Selects the index whose offset equals the stored seconds. The offsets are
                    // distinct, so at most one matches, and with no match the previous selection
                    // is kept.
                    if (this._arZone[i] == this._gpsData._struGps.iAdjustTime)
                    {
                        this.comboZoneAdjust.SelectedIndex = i;
                    }
                }

                // Written after the unit combo is set, so the box ends up showing the stored limit
                // whatever the unit-change handler displayed.
                this.tbOverSpeedAlarm.Text = this._gpsData._struGps.dwSpeedLimit.ToString();
            }
        }
        
        // 设置GPS
        private bool SetGPS()
        {
            if (this._gpsData._bGPS)
            {
                // A failed parse sets the field to 0. The box is hidden but is still parsed.
                UInt16.TryParse(tbGPSUploadInterval.Text, out this._gpsData._struGps.wGpsUploadInterval);
                // With no selection, SelectedIndex is -1, which the cast turns into 255 under C#'s
                // default unchecked arithmetic.
                this._gpsData._struGps.byGpsInterface = (byte)comboGPSInType.SelectedIndex;
                this._gpsData._struGps.bySpeedUnit = (byte)comboGPSSpeedUint.SelectedIndex;
                this._gpsData._struGps.byEnableRetrieve = (byte)comboRetrieve.SelectedIndex;
                this._gpsData._struGps.byEnableAdjustTime = (byte)comboGPSCheckTime.SelectedIndex;

                int zone = this.comboZoneAdjust.SelectedIndex;
                // With no zone selected (-1), iAdjustTime keeps its previous value.
                if (zone >= 0 && zone < 33)
                {
                    this._gpsData._struGps.iAdjustTime = this._arZone[zone];
                }

                uint overSpeedAlarm = 0;
                // Empty or non-numeric text leaves 0, which fails the range checks for both known
                // units.
                uint.TryParse(this.tbOverSpeedAlarm.Text, out overSpeedAlarm);

                // The bounds describe nearly the same speed: 620 mph * 1.609344 is about 997.8
                // km/h, close to the km/h limit of 999. Unit values other than 0 and 1 skip the
                // check.
                if (this._gpsData._struGps.bySpeedUnit == 0) // km/h
                {
                    if (overSpeedAlarm < 1 || overSpeedAlarm > 999)
                    {
                        // Returns before dwSpeedLimit is written, so the struct keeps its old
                        // limit and UpdateData stops before the base call.
                        this.tbOverSpeedAlarm.Focus();

                        MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("limitSpeedRange"), MsgBox.FormType.OK);
                        msgBox.ShowDialog();
                        return false;
                    }
                }
                else if (this._gpsData._struGps.bySpeedUnit == 1) // mph
                {
                    if (overSpeedAlarm < 1 || overSpeedAlarm > 620)
                    {
                        this.tbOverSpeedAlarm.Focus();

                        MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("limitSpeedRange"), MsgBox.FormType.OK);
                        msgBox.ShowDialog();
                        return false;
                    }
                }

                // Writes the parsed number back, so input such as "075" is shown as "75".
                this.tbOverSpeedAlarm.Text = overSpeedAlarm.ToString();
                this._gpsData._struGps.dwSpeedLimit = overSpeedAlarm;
            }

            return true;
        }

        private void btnGPSDeal_Click(object sender, EventArgs e)
        {
            // Passes the current GPS alarm settings, the device's alarm-output port count and the
            // _bGPS flag. Only an OK result replaces struct.struGpsAlarm.
            AlarmOutForm alarmOutForm = new AlarmOutForm(this._gpsData._struGps.struGpsAlarm,
                                                         _deviceInfo.szByAlarmOutPortNum,
                                                         this._gpsData._bGPS,
                                                         true,
                                                         false,
                                                         false,
                                                         _deviceInfo.nLoginID);
            if (alarmOutForm.ShowDialog() == DialogResult.OK)
            {
                this._gpsData._struGps.struGpsAlarm = alarmOutForm.GetAlarmHandle();
            }
        }

        private void multiPictureBoxTriger_Click(object sender, EventArgs e)
        {
            // Passes the current OSD channel value. On OK the returned channel replaces it; on
            // Cancel it is kept.
            TrigerRecordForm trigerRecordForm = new TrigerRecordForm(_deviceInfo, this._gpsData._struGps.byGpsOsdChannel, 0);
            if (trigerRecordForm.ShowDialog() == DialogResult.OK)
            {
                this._gpsData._struGps.byGpsOsdChannel = trigerRecordForm.GetRecordChan();
            }
        }

        private void comboGPSSpeedUint_SelectedIndexChanged(object sender)
        {
            // Always converts from the stored dwSpeedLimit, which is in the device's unit, not
            // from the box text, so a typed value is lost on switching units. Switching back to
            // the device unit shows the stored value exactly.
            int curIndex = comboGPSSpeedUint.SelectedIndex;
            int devIndex = this._gpsData._struGps.bySpeedUnit;
            if (curIndex == devIndex)
            {
                this.tbOverSpeedAlarm.Text = this._gpsData._struGps.dwSpeedLimit.ToString();
            }
            else if (curIndex == 0)
            {
                // Miles to km with truncation. For example, a stored 60 mph becomes 60*1.609344 =
                // 96.56, shown as 96.
                this.tbOverSpeedAlarm.Text = ((int)(this._gpsData._struGps.dwSpeedLimit * 1.609344)).ToString();
            }
            else if (curIndex == 1)
            {
                // Km to miles with truncation. For example, a stored 100 km/h becomes 62.14, shown
                // as 62.
                this.tbOverSpeedAlarm.Text = ((int)(this._gpsData._struGps.dwSpeedLimit / 1.609344)).ToString();
            }
        }
    }
}
