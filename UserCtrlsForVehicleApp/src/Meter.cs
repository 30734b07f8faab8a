/*
 * Meter is a 1024x113 dashboard strip that combines child gauges, indicator pictures and text
 * labels. Each public property stores its value in a field and then pushes it out: to a child
 * gauge (compass, speed and rev meters, three G-force meters), to a PictureBox image, or to a
 * label built by a formatting helper. The speed label depends on both the stored MPH value and the
 * unit mode, so either setter reformats it through OutputSpeedString. GPS labels read the
 * hemisphere fields only when the coordinate value is set, so callers must set a hemisphere before
 * its coordinate. Meter_Load fills localized captions and tooltips from the StringSrc singleton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    public partial class Meter : UserControl
    {
        #region 变量，常量声明
        // 速度单位从英里到公里的转换比率
        public static readonly double MPH_TO_KPH = 1.6093343496322632;
        // 速度单位从英里到节的转换比率
        public static readonly double MPH_TO_NMPH = 0.8689710320138736;
        // 当前方向值
        int m_iCurrentDirectionValue = 270;
        // 当前时速值
        uint m_nCurrentSpeedMPHValue = 0;
        // 车辆报警状态
        bool m_bMeterAlarm = false;
        // 车辆备胎状态
        bool m_bMeterReserver = false;
        // 车辆刹车灯状态
        bool m_bMeterBrake = false;
        // 车辆左转向灯状态
        bool m_bMeterLeft = false;
        // 车辆右转向灯状态
        bool m_bMeterRight = false;
        // 车辆紧急灯状态
        bool m_bMeterDouble = false;
        // 速度单位模式
        SpeedUnitMode m_enumSpeedUnit;

        // 左转向灯亮灭状态
        bool m_bLeftIsLight = false;
        // 右转向灯亮灭状态
        bool m_bRightIsLight = false;
        // 紧急灯亮灭状态
        bool m_bDoubleIsLight = false;
        // 左右的G值
        double m_dbLeftRightGForceValue = 0;
        // 前后G值
        double m_dbFrontRearGForceValue = 0;
        // 上下G值
        double m_dbUpDownGForceValue = 1;
        // 经度值
        int m_iLongtitudeValue = 0;
        // 东西半球
        HemisphereDirection m_enumLongtitudeHemisphere;
        // 纬度值
        int m_iLatitudeValue = 0;
        // 北南半球
        HemisphereDirection m_enumLatiHemisphere;
        // 接收到卫星数
        int m_iSatelliteCount = 0;
        #endregion

        #region 属性

        /// <summary>
        /// 设置和返回当前方向值
        /// </summary>
        public int CurrentDirectionValue
        {
            get
            {
                return m_iCurrentDirectionValue;
            }
            set
            {
                // Values 0 to 359 are stored as given; anything else becomes Math.Abs(value %
                // 360). For example, 370 gives 10, 720 gives 0, and -90 gives 90 because C# %
                // keeps the sign before Abs removes it.
                if (value >= 0 && value < 360)
                {
                    m_iCurrentDirectionValue = value;
                }
                else
                {
                    m_iCurrentDirectionValue = Math.Abs(value % 360);
                }
                // The compass always receives the normalized value, never the raw input.
                compassCtrl.CurrentDirection = m_iCurrentDirectionValue;
            }
        }

        /// <summary>
        /// 设置和返回时速显示器当前时速值
        /// </summary>
        public uint CurrentMPHSpeedValue
        {
            get
            {
                return m_nCurrentSpeedMPHValue;
            }
            set
            {
                m_nCurrentSpeedMPHValue = value;
                // Both dial controls get the raw MPH value; unit conversion happens only for the
                // text label in OutputSpeedString.
                speedMeterCtrl.CurrentMPHSpeedValue = m_nCurrentSpeedMPHValue;
                revMeter.CurrentMPHSpeedValue = m_nCurrentSpeedMPHValue;
                // 小于3mph的时候，停车灯亮
                if (m_nCurrentSpeedMPHValue < 3)
                {
                    picBoxParking.Image = global::UserCtrlsForVehicleApp.Properties.Resources.ParkingLight_Red;
                }
                else
                {
                    // At 3 mph and above the parking indicator goes back to its gray image.
                    picBoxParking.Image = global::UserCtrlsForVehicleApp.Properties.Resources.ParkingLight_Gray;
                }

                // Runs after the field is stored because OutputSpeedString reads
                // m_nCurrentSpeedMPHValue and CurrentMPHSpeedValue, and it uses whatever unit mode
                // is current.
                OutputSpeedString();
            }
        }
        /// <summary>
        /// 设置按MilePerHour/KPH/NauticalMilePerHour3种时速值，lblSpeed.Text显示相应单位，MPH_KPH_NMPH
        /// </summary>
        public SpeedUnitMode SpeedMode
        {
            set
            {
                // Changing the unit only reformats the label; the stored MPH value and the dials
                // are untouched.
                m_enumSpeedUnit = value;
                OutputSpeedString();
            }
            get
            {
                return m_enumSpeedUnit;
            }
        }

        /// <summary>
        /// 报警指示灯状态
        /// </summary>
        public bool MeterAlarm
        {
            get
            {
                return m_bMeterAlarm;
            }
            set
            {
                m_bMeterAlarm = value;
                // The red or gray picture goes into Image, which PictureBox draws over the gray
                // BackgroundImage set in the designer.
                if (m_bMeterAlarm)
                {
                    picBoxAlarm.Image = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmLight_Red;
                }
                else
                {
                    picBoxAlarm.Image = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmLight_Gray;
                }
            }
        }

        /// <summary>
        /// 备胎状态指示灯状态
        /// </summary>
        public bool MeterReserver
        {
            get
            {
                return m_bMeterReserver;
            }
            set
            {
                m_bMeterReserver = value;
                if (m_bMeterReserver)
                {
                    picBoxReserver.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Reserver_Red;
                }
                else
                {
                    picBoxReserver.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Reserver_Gray;
                }
            }
        }

        /// <summary>
        /// 制动灯状态
        /// </summary>
        public bool MeterBrake
        {
            get
            {
                return m_bMeterBrake;
            }
            set
            {
                m_bMeterBrake = value;
                if (m_bMeterBrake)
                {
                    picBoxBrake.Image = global::UserCtrlsForVehicleApp.Properties.Resources.BrakeLight_Red;
                }
                else
                {
                    picBoxBrake.Image = global::UserCtrlsForVehicleApp.Properties.Resources.BrakeLight_Gray;
                }
            }
        }

        /// <summary>
        /// 左转向灯状态
        /// </summary>
        public bool MeterLeftLight
        {
            get
            {
                return m_bMeterLeft;
            }
            set
            {
                m_bMeterLeft = value;
                // Setting true does not simply switch the light on: every true assignment flips
                // between the lit and gray images, tracked by m_bLeftIsLight, so the caller makes
                // it blink by assigning true at each blink interval. For example, true, true, true
                // shows lit, gray, lit.
                if (m_bMeterLeft)
                {
                    // 不亮替换为亮
                    if (!m_bLeftIsLight)
                    {
                        picBoxLeft.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Left_Light;
                    }
                    else
                    {
                        // 变更为灭灯
                        picBoxLeft.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Left_Gray;
                    }

                    // 反转亮灭状态
                    m_bLeftIsLight = !m_bLeftIsLight;
                }
                else
                {
                    picBoxLeft.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Left_Gray;
                    // Clearing the phase makes the next true assignment start with the lit image.
                    m_bLeftIsLight = false;
                }
            }
        }

        /// <summary>
        /// 右转向灯状态
        /// </summary>
        public bool MeterRightLight
        {
            get
            {
                return m_bMeterRight;
            }
            set
            {
                m_bMeterRight = value;
                // Same per-call blink toggle as the left light, using m_bRightIsLight as its
                // phase.
                if (m_bMeterRight)
                {
                    // 不亮替换为亮
                    if (!m_bRightIsLight)
                    {
                        picBoxRight.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Right_Light;
                    }
                    else
                    {
                        // 变更为灭灯
                        picBoxRight.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Right_Gray;
                    }

                    // 反转亮灭状态
                    m_bRightIsLight = !m_bRightIsLight;
                }
                else
                {
                    picBoxRight.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Right_Gray;
                    m_bRightIsLight = false;
                }
            }
        }

        /// <summary>
        /// 紧急灯状态
        /// </summary>
        public bool MeterDoubleLight
        {
            get
            {
                return m_bMeterDouble;
            }
            set
            {
                m_bMeterDouble = value;
                // Each true assignment alternates the hazard phase held in m_bDoubleIsLight,
                // driving both turn lights together through their own setters.
                if (m_bMeterDouble)
                {
                    // 不亮替换为亮
                    if (!m_bDoubleIsLight)
                    {
                        // Both turn phases are cleared first so the following true assignments
                        // both show the lit image, keeping left and right in step whatever phase
                        // each was in before.
                        m_bRightIsLight = false;
                        m_bLeftIsLight = false;
                        MeterLeftLight = true;
                        MeterRightLight = true;
                    }
                    else
                    {
                        // 变更为灭灯
                        MeterLeftLight = false;
                        // In the gray phase both turn setters get false, so m_bMeterLeft and
                        // m_bMeterRight read false afterwards; in the lit phase they read true.
                        MeterRightLight = false;
                    }

                    // 反转亮灭状态
                    m_bDoubleIsLight = !m_bDoubleIsLight;
                }
                else
                {
                    // Turning the hazard off switches off both turn lights, even ones that were
                    // set on their own. m_bDoubleIsLight keeps its value, so the next true
                    // assignment continues from that phase.
                    MeterLeftLight = false;
                    MeterRightLight = false;
                }
            }
        }

        /// <summary>
        /// 左右G值
        /// </summary>
        public double LeftRightGForceValue
        {
            get
            {
                return m_dbLeftRightGForceValue;
            }
            set
            {
                m_dbLeftRightGForceValue = value;
                // The G value is forwarded to the gauge exactly as given; no range handling
                // happens in this class.
                LeftRightGForceMeter.CurrentGForceValue = m_dbLeftRightGForceValue;
            }
        }

        /// <summary>
        /// 前后G值
        /// </summary>
        public double FrontRearGForceValue
        {
            get
            {
                return m_dbFrontRearGForceValue;
            }
            set
            {
                m_dbFrontRearGForceValue = value;
                // Same pass-through as the left-right value, for the front-rear gauge.
                FrontRearGForceMeter.CurrentGForceValue = m_dbFrontRearGForceValue;
            }
        }

        /// <summary>
        /// 上下G值
        /// </summary>
        public double UpDownGForceValue
        {
            get
            {
                return m_dbUpDownGForceValue;
            }
            set
            {
                m_dbUpDownGForceValue = value;
                // Same pass-through, for the up-down gauge.
                UpDownGForceMeter.CurrentGForceValue = m_dbUpDownGForceValue;
            }
        }

        /// <summary>
        /// 经度值
        /// </summary>
        public int LongtitudeValue
        {
            get
            {
                return m_iLongtitudeValue;
            }
            set
            {
                m_iLongtitudeValue = value;
                // The label is rebuilt from the raw value plus the current longitude hemisphere,
                // so that hemisphere has to be set before this value.
                lblLongtitudeValue.Text = GetGPSString(value, GPSDescription.LONGTITUDE);
            }
        }

        /// <summary>
        /// 经度半球方位，东西
        /// </summary>
        public HemisphereDirection LongtitudeHemisphere
        {
            get
            {
                return m_enumLongtitudeHemisphere;
            }
            set
            {
                // Storing the hemisphere does not refresh the label; it appears only on the next
                // LongtitudeValue assignment.
                m_enumLongtitudeHemisphere = value;
            }
        }

        /// <summary>
        /// 纬度值
        /// </summary>
        public int LatitudeValue
        {
            get
            {
                return m_iLatitudeValue;
            }
            set
            {
                m_iLatitudeValue = value;
                // Built like the longitude label, using the latitude hemisphere stored at this
                // moment.
                lblLatitudeValue.Text = GetGPSString(value, GPSDescription.LATITUDE);
            }
        }

        /// <summary>
        /// 纬度半球方位，南北
        /// </summary>
        public HemisphereDirection LatitudeHemisphere
        {
            get
            {
                return m_enumLatiHemisphere;
            }
            set
            {
                // As with longitude, the latitude label picks this up only on the next
                // LatitudeValue assignment.
                m_enumLatiHemisphere = value;
            }
        }

        /// <summary>
        /// 卫星数量
        /// </summary>
        public int SatelliteCount
        {
            get
            {
                return m_iSatelliteCount;
            }
            set
            {
                m_iSatelliteCount = value;

                // The count is clamped to 0..24 before display. For example, 30 is stored as 24
                // and -3 as 0.
                if (m_iSatelliteCount > 24)
                {
                    m_iSatelliteCount = 24;
                }
                else if (m_iSatelliteCount < 0)
                {
                    m_iSatelliteCount = 0;
                }

                // Refreshes both the signal image and the numeric label from the clamped count.
                UpdateSatelliteState();
            }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public Meter()
        {
            InitializeComponent();
            // Keeps the fixed pixel layout from the designer by turning off font and DPI scaling.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        private void Meter_Load(object sender, EventArgs e)
        {
            // The zero speed is formatted first in whatever unit is current; the SpeedMode
            // assignment on the next line then reformats it, so the label ends up as "000 KPH"
            // with the parking light red.
            CurrentMPHSpeedValue = 0;
            SpeedMode = SpeedUnitMode.KPH;

            // Captions come from the StringSrc singleton by key, with a colon appended to each.
            lblLongtitude.Text = StringSource.StringSrc.GetInstance().FindSourceString("Longtitude") + ":";
            lblLatitude.Text = StringSource.StringSrc.GetInstance().FindSourceString("Latitude") + ":";
            lblSatellite.Text = StringSource.StringSrc.GetInstance().FindSourceString("Satellites") + ":";

            // 设置ToolTip
            toolTip.SetToolTip(this.revMeter, StringSource.StringSrc.GetInstance().FindSourceString("RevMeterToolTip"));
            // Each child gauge and indicator gets a localized tooltip looked up by its own key.
            toolTip.SetToolTip(this.speedMeterCtrl, StringSource.StringSrc.GetInstance().FindSourceString("SpeedMeterToolTip"));
            toolTip.SetToolTip(this.picBoxLeft, StringSource.StringSrc.GetInstance().FindSourceString("LeftLightToolTip"));
            toolTip.SetToolTip(this.picBoxRight, StringSource.StringSrc.GetInstance().FindSourceString("RightLightToolTip"));
            toolTip.SetToolTip(this.picBoxBrake, StringSource.StringSrc.GetInstance().FindSourceString("BrakeLightToolTip"));
            toolTip.SetToolTip(this.picBoxParking, StringSource.StringSrc.GetInstance().FindSourceString("ParkingLightToolTip"));
            toolTip.SetToolTip(this.picBoxReserver, StringSource.StringSrc.GetInstance().FindSourceString("ReserverLightToolTip"));
            toolTip.SetToolTip(this.picBoxAlarm, StringSource.StringSrc.GetInstance().FindSourceString("AlarmLightToolTip"));
            toolTip.SetToolTip(this.lblSpeed, StringSource.StringSrc.GetInstance().FindSourceString("SpeedLblToolTip"));
            toolTip.SetToolTip(this.thermoMeterCtrl, StringSource.StringSrc.GetInstance().FindSourceString("ThermoToolTip"));
            toolTip.SetToolTip(this.LeftRightGForceMeter, StringSource.StringSrc.GetInstance().FindSourceString("LeftRightGForceToolTip"));
            toolTip.SetToolTip(this.FrontRearGForceMeter, StringSource.StringSrc.GetInstance().FindSourceString("FrontRearGForceToolTip"));
            toolTip.SetToolTip(this.UpDownGForceMeter, StringSource.StringSrc.GetInstance().FindSourceString("UpDownGForceToolTip"));
            toolTip.SetToolTip(this.compassCtrl, StringSource.StringSrc.GetInstance().FindSourceString("CompassToolTip"));
            toolTip.SetToolTip(this.picBoxSatellite, StringSource.StringSrc.GetInstance().FindSourceString("Signal"));
            toolTip.SetToolTip(this.lblLocateMode, StringSource.StringSrc.GetInstance().FindSourceString("SatellitesLocateMode"));
        }

        /// <summary>
        /// This handler is wired to Paint but draws nothing; the child controls paint themselves.
        /// </summary>
        private void Meter_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 显示时速表数值和单位
        /// </summary>
        void OutputSpeedString()
        {
            uint outputSpeed = CurrentMPHSpeedValue;
            switch (m_enumSpeedUnit)
            {
                case SpeedUnitMode.MPH:
                    {
                        // MPH shows the stored value unchanged.
                        outputSpeed = CurrentMPHSpeedValue;
                        lblSpeed.Text = string.Format("{0:D3} MPH", outputSpeed);
                    }
                    break;
                case SpeedUnitMode.KPH:
                    {
                        // The cast truncates rather than rounds. For example, 60 mph times 1.6093…
                        // is 96.56, shown as "096 KPH". D3 pads to at least three digits, so 1000
                        // or more shows all its digits.
                        outputSpeed = (uint)(m_nCurrentSpeedMPHValue * MPH_TO_KPH);
                        lblSpeed.Text = string.Format("{0:D3} KPH", outputSpeed);
                    }
                    break;
                case SpeedUnitMode.NMPH:
                    {
                        // Also truncated: 60 mph times 0.8689… is 52.14, shown as "052 NMPH".
                        outputSpeed = (uint)(m_nCurrentSpeedMPHValue * MPH_TO_NMPH);
                        lblSpeed.Text = string.Format("{0:D3} NMPH", outputSpeed);
                    }
                    break;
                default:
                    // Any unit value not listed falls back to the MPH display.
                    outputSpeed = CurrentMPHSpeedValue;
                    lblSpeed.Text = string.Format("{0:D3} MPH", outputSpeed);
                    break;
            }
        }

        /// <summary>
        /// 获取经度、纬度显示字符串
        /// </summary>
        /// <param name="iGPSValue">GPS坐标</param>
        /// <param name="enumDescription">经度或纬度</param>
        /// <returns>GPS显示字符串</returns>
        string GetGPSString(int iGPSValue, GPSDescription enumDescription)
        {
            // 度转换
            int hour = (int)(iGPSValue / 360000.0F);

            // 分转换
            int min = (int)((iGPSValue % 360000.0F) / 6000.0F);

            // 秒数转换
            float floatSecond = ((iGPSValue % 360000.0F) % 6000.0F) / 100.0F;
            // The input counts hundredths of an arc second: 360000 per degree (60*60*100) and 6000
            // per minute. For example, 4512345 gives 12 in hour (4320000), a remainder of 192345
            // gives 32 minutes (192000), and the remaining 345 gives 3.45 seconds. Each part is
            // truncated, not rounded. A negative input gives negative parts, since neither the
            // division nor % drops the sign.
            int intSecond = (int)floatSecond;
            // The fractional seconds are scaled to two digits and cut off: 3.45 gives intSecond 3
            // and 45 here.
            int floatSubSecond = (int)(((floatSecond - intSecond)) * 100);

            // 东西、南北半球
            string hemisphereStr = "";
            // The hemisphere letter comes from the stored field that matches the coordinate kind;
            // any other kind leaves it empty.
            switch (enumDescription)
            {
                case GPSDescription.LONGTITUDE:
                    {
                        hemisphereStr = GetHemisphere(m_enumLongtitudeHemisphere);
                    }
                    break;
                case GPSDescription.LATITUDE:
                    {
                        hemisphereStr = GetHemisphere(m_enumLatiHemisphere);
                    }
                    break;
                default:
                    break;
            }

            // Produces strings such as 012°32'03.45" E. With an empty hemisphere the trailing
            // space is still there.
            string gpsString = string.Format("{0:D3}°{1:D2}'{2:D2}.{3:D2}\" {4}", hour, min, intSecond, floatSubSecond, hemisphereStr);

            return gpsString;
        }

        /// <summary>
        /// 获取半球显示字符串
        /// </summary>
        /// <param name="enumHemisphere">半球枚举</param>
        /// <returns>半球字符串</returns>
        string GetHemisphere(HemisphereDirection enumHemisphere)
        {
            string hemisphereStr;

            // Each direction maps to one letter. HEMISPHERE_NULL and any unlisted value give an
            // empty string.
            switch (enumHemisphere)
            {
                case HemisphereDirection.HEMISPHERE_NULL:
                    {
                        hemisphereStr = "";
                        break;
                    }
                case HemisphereDirection.HEMISPHERE_EAST:
                    {
                        hemisphereStr = "E";
                        break;
                    }
                case HemisphereDirection.HEMISPHERE_NORTH:
                    {
                        hemisphereStr = "N";
                        break;
                    }
                case HemisphereDirection.HEMISPHERE_SOUTH:
                    {
                        hemisphereStr = "S";
                        break;
                    }
                case HemisphereDirection.HEMISPHERE_WEST:
                    {
                        hemisphereStr = "W";
                        break;
                    }
                default:
                    {
                        hemisphereStr = "";
                        break;
                    }
            }

            return hemisphereStr;
        }

        /// <summary>
        /// 更新卫星信号
        /// </summary>
        void UpdateSatelliteState()
        {
            // Counts 0 to 12 each have their own image. The default branch covers 13 to 24, which
            // SatelliteCount's clamp allows, and reuses the 12-satellite image.
            switch (m_iSatelliteCount)
            {
                case 0:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_0;
                    }
                    break;
                case 1:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_1;
                    }
                    break;
                case 2:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_2;
                    }
                    break;
                case 3:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_3;
                    }
                    break;
                case 4:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_4;
                    }
                    break;
                case 5:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_5;
                    }
                    break;
                case 6:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_6;
                    }
                    break;
                case 7:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_7;
                    }
                    break;
                case 8:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_8;
                    }
                    break;
                case 9:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_9;
                    }
                    break;
                case 10:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_10;
                    }
                    break;
                case 11:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_11;
                    }
                    break;
                case 12:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_12;
                    }
                    break;
                default:
                    {
                        picBoxSatellite.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_12;
                    }
                    break;
            }

            // The label shows the clamped count with two digits, so 5 shows as "05" and 20 shows
            // as "20" even though its image is the 12-satellite one.
            lblSatelliteCount.Text = string.Format("{0:D2}", m_iSatelliteCount);
        }
    }
}
