/*
 * A WinForms user control that shows vehicle telemetry: four indicator lights, speed with
 * overspeed colouring, three-axis G-force readings, longitude/latitude, and a satellite-signal
 * strip. Each public property stores its value in a backing field and then calls the Update method
 * for its section. That method rebuilds every label or image in the section from all of the
 * section's fields, so it does not matter which property in a group is set last. The setters touch
 * controls directly, so they must run on the UI thread. The Load handler pushes the starting field
 * values over the designer's placeholder text for four of the five sections.
 */
using System;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    public partial class VehicleMeterCtrl : UserControl
    {
        //Property define
        bool m_bTurnningLeftLight = false;
        /// <summary>
        /// Setting any one of the four light properties redraws all four picture boxes, since
        /// UpdateSensorState reads every light flag.
        /// </summary>
        public bool TurningLeft
        {
            get { return m_bTurnningLeftLight; }
            set
            {
                m_bTurnningLeftLight = value;
                UpdateSensorState();
            }
        }

        bool m_bTurnningRightLight = false;
        public bool TurningRight
        {
            get { return m_bTurnningRightLight; }
            set
            {
                m_bTurnningRightLight = value;
                UpdateSensorState();
            }
        }

        bool m_bAlarmLight = false;
        public bool AlarmLight
        {
            get { return m_bAlarmLight; }
            set
            {
                m_bAlarmLight = value;
                UpdateSensorState();
            }
        }

        bool m_bBrakeLight = false;
        public bool BrakeLight
        {
            get { return m_bBrakeLight; }
            set
            {
                m_bBrakeLight = value;
                UpdateSensorState();
            }
        }

        uint m_uSpeedNum = 0;
        /// <summary>
        /// Displayed as a zero-padded three-digit number, and its colour is judged against
        /// OverSpeedValue.
        /// </summary>
        public uint SpeedNum
        {
            get { return m_uSpeedNum; }
            set
            {
                m_uSpeedNum = value;
                UpdateSpeedState();
            }
        }

        SpeedMode m_enumSpeedUnit = SpeedMode.KPH;
        public SpeedMode SpeedUnit
        {
            get { return m_enumSpeedUnit; }
            set
            {
                m_enumSpeedUnit = value;
                UpdateSpeedState();
            }
        }

        /// <summary>
        /// With the default threshold of 999, the yellow band starts above 899.1, so a speed of 900
        /// turns yellow. A threshold of 0 makes every speed, including 0, show red.
        /// </summary>
        UInt32 m_uOverspeed = 999;
        public UInt32 OverSpeedValue
        {
            get { return m_uOverspeed; }
            set
            {
                m_uOverspeed = value;
                UpdateSpeedState();
            }
        }

        float m_fXGFroceValue = 0;
        public float XAxisGForceValue
        {
            get { return m_fXGFroceValue; }
            set
            {
                m_fXGFroceValue = value;
                UpdateGForceState();
            }
        }

        float m_fYGForceValue = 0;
        public float YAxisGForceValue
        {
            get { return m_fYGForceValue; }
            set
            {
                m_fYGForceValue = value;
                UpdateGForceState();
            }
        }

        /// <summary>
        /// Z starts at 1.0 while X and Y start at 0. The designer label reads "0.00 G" until Load
        /// calls UpdateGForceState.
        /// </summary>
        float m_fZGForceValue = 1.0f;
        public float ZAxisGForceValue
        {
            get { return m_fZGForceValue; }
            set
            {
                m_fZGForceValue = value;
                UpdateGForceState();
            }
        }

        int m_iLongtitude = 0;
        /// <summary>
        /// The value counts hundredths of an arc-second, 360000 per degree (see UpdateGPSState).
        /// The sign is not shown separately; the hemisphere comes from LongtitudeHemisphere.
        /// </summary>
        public int LongtitudeValue
        {
            get { return m_iLongtitude; }
            set
            {
                m_iLongtitude = value;
                UpdateGPSState();
            }
        }

        Direction m_enumLongtitudeMark = Direction.East;
        public Direction LongtitudeHemisphere
        {
            get { return m_enumLongtitudeMark; }
            set
            {
                m_enumLongtitudeMark = value;
                // The cached letter must be refreshed before UpdateGPSState runs, because that
                // method reads the string field, not the enum.
                m_strLongtitudeMark = GetHemishereDirection(m_enumLongtitudeMark);
                UpdateGPSState();
            }
        }

        /// <summary>
        /// The letter suffix appended to the longitude text. It starts as "E" to match the default
        /// enum value.
        /// </summary>
        string m_strLongtitudeMark = "E";

        int m_iLatitude = 0;
        public int LatitudeValue
        {
            get { return m_iLatitude; }
            set
            {
                m_iLatitude = value;
                UpdateGPSState();
            }
        }

        Direction m_enumLatitudeMark = Direction.North;
        public Direction LatitudeHemisphere
        {
            get { return m_enumLatitudeMark; }
            set
            {
                m_enumLatitudeMark = value;
                m_strLatitudeMark = GetHemishereDirection(m_enumLatitudeMark);
                UpdateGPSState();
            }
        }

        string m_strLatitudeMark = "N";

        uint m_uSatelliteCount = 0;
        /// <summary>
        /// Values above 24 are clamped by UpdateSatelliteState, so after setting 30 the getter
        /// returns 24.
        /// </summary>
        public uint SatelliteCount
        {
            get { return m_uSatelliteCount; }
            set
            {
                m_uSatelliteCount = value;
                UpdateSatelliteState();
            }
        }

        SVSMode m_enumSVSMode = SVSMode.SVS_N;
        public SVSMode SatellitePostionMode
        {
            get { return m_enumSVSMode; }
            set
            {
                m_enumSVSMode = value;
                UpdateSatelliteState();
            }
        }

        public VehicleMeterCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// UpdateSatelliteState is not called here. Until SatelliteCount or SatellitePostionMode is
        /// set, the strip keeps the designer state: all five icons and the text "00(N)".
        /// </summary>
        private void VehicleMeterCtrl_Load(object sender, EventArgs e)
        {
            UpdateSensorState();
            UpdateSpeedState();
            UpdateGForceState();
            UpdateGPSState();
        }


        /// <summary>
        /// Maps a Direction to its one-letter suffix. Any value outside the four named members
        /// gives an empty string, so no letter is shown.
        /// </summary>
        private string GetHemishereDirection(Direction enumHemishere)
        {
            switch (enumHemishere)
            {
                case Direction.East:
                    return "E";
                case Direction.West:
                    return "W";
                case Direction.North:
                    return "N";
                case Direction.South:
                    return "S";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Each light has a grey image for off. The turn lights use a yellow image for on, and the
        /// alarm and brake lights use red.
        /// </summary>
        private void UpdateSensorState()
        {
            //Update yellowish LEFT light state
            if (m_bTurnningLeftLight)
            {
                pictureBoxLeft.Image = Properties.Resources.LeftLight_Yellow;
            }
            else
            {
                pictureBoxLeft.Image = Properties.Resources.LeftLight_Gray;
            }

            //Update yellowish RIGHT light state
            if (m_bTurnningRightLight)
            {
                pictureBoxRight.Image = Properties.Resources.RightLight_Yellow;
            }
            else
            {
                pictureBoxRight.Image = Properties.Resources.RightLight_Gray;
            }

            //Update reddish ALARM light state
            if (m_bAlarmLight)
            {
                pictureBoxAlarm.Image = Properties.Resources.AlarmLight_Red;
            }
            else
            {
                pictureBoxAlarm.Image = Properties.Resources.AlarmLight_Gray;
            }

            //Update reddish BRAKE light state
            if (m_bBrakeLight)
            {
                pictureBoxBrake.Image = Properties.Resources.BrakeLight_Red;
            }
            else
            {
                pictureBoxBrake.Image = Properties.Resources.BrakeLight_Gray;
            }
        }

        /// <summary>
        /// The unit label falls back to "KPH" for any unlisted SpeedMode value.
        /// </summary>
        private void UpdateSpeedState()
        {
            //Update speed mode
            switch (m_enumSpeedUnit)
            {
                case SpeedMode.KPH:
                    lblSpeedMode.Text = "KPH";
                    break;
                case SpeedMode.MPH:
                    lblSpeedMode.Text = "MPH";
                    break;
                case SpeedMode.NMPH:
                    lblSpeedMode.Text = "NMPH";
                    break;
                default:
                    lblSpeedMode.Text = "KPH";
                    break;
            }

            //Update speed number
            lblSpeedNum.Text = String.Format("{0:D3}", m_uSpeedNum);

            // Colour bands, with threshold 100 as an example: speed 100 or more is red, 91 to 99
            // is yellow (above 90.0), and 90 or less is lime. The 90% bound is computed in float,
            // so it can be fractional.
            if (m_uSpeedNum >= m_uOverspeed)
            {
                lblSpeedTitle.ForeColor = System.Drawing.Color.Red;
                lblSpeedNum.ForeColor = System.Drawing.Color.Red;
                lblSpeedMode.ForeColor = System.Drawing.Color.Red;
            }
            else if (m_uSpeedNum > (m_uOverspeed * 0.9f))
            {
                lblSpeedTitle.ForeColor = System.Drawing.Color.Yellow;
                lblSpeedNum.ForeColor = System.Drawing.Color.Yellow;
                lblSpeedMode.ForeColor = System.Drawing.Color.Yellow;
            }
            else
            {
                lblSpeedTitle.ForeColor = System.Drawing.Color.Lime;
                lblSpeedNum.ForeColor = System.Drawing.Color.Lime;
                lblSpeedMode.ForeColor = System.Drawing.Color.Lime;
            }
        }

        /// <summary>
        /// Each axis is formatted with two decimals, so 0.456 becomes "0.46 G" and -1 becomes
        /// "-1.00 G".
        /// </summary>
        private void UpdateGForceState()
        {
            //Update X-assix(left/right) force value
            lblXValue.Text = String.Format("{0:F2} G", m_fXGFroceValue);

            //Update Y-assix(front/rear) force value
            lblYValue.Text = String.Format("{0:F2} G", m_fYGForceValue);

            //Update Z-assix(up/down) force value
            lblZValue.Text = String.Format("{0:F2} G", m_fZGForceValue);
        }

        private void UpdateGPSState()
        {
            Int32 iHour;
            Int32 iMin;
            Int32 iSecond1;
            Int32 iSecond2;
            Int32 iTemp;
            float fSecond;

            // Splits the value into degrees, minutes and hundredths of seconds. Example with
            // 4530050: 4530050 / 360000 = 12 degrees, remainder 210050. 210050 / 6000 = 35
            // minutes, remainder 50. 50 / 100 = 0.50 seconds. The text is "012°035'00.50\"E".
            // Integer division truncates toward zero, so a negative input gives negative parts.
            iHour = m_iLongtitude / (100 * 60 * 60);
            iTemp = m_iLongtitude % (100 * 60 * 60);
            iMin = iTemp / (100 * 60);

            iTemp = iTemp % (100 * 60);
            // The seconds are split into a whole part and two fractional digits through float
            // arithmetic. The fractional digits are truncated, not rounded.
            fSecond = (float)iTemp / 100;
            iSecond1 = (Int32)fSecond;
            fSecond = fSecond - iSecond1;
            fSecond = fSecond * 100;
            iSecond2 = (Int32)fSecond;

            // Degrees and minutes are both padded to three digits and seconds to two, with the
            // cached hemisphere letter appended.
            lblLongtitudeValue.Text = String.Format("{0:D3}°{1:D3}'{2:D2}.{3:D2}\"{4}", iHour, iMin, iSecond1, iSecond2, m_strLongtitudeMark);

            // The latitude uses the same decomposition as the longitude above, reusing the same
            // temporaries.
            iHour = m_iLatitude / (100 * 60 * 60);
            iTemp = m_iLatitude % (100 * 60 * 60);
            iMin = iTemp / (100 * 60);

            iTemp = iTemp % (100 * 60);
            fSecond = (float)iTemp / 100;
            iSecond1 = (Int32)fSecond;
            fSecond = fSecond - iSecond1;
            fSecond = fSecond * 100;
            iSecond2 = (Int32)fSecond;

            lblLatitudeValue.Text = String.Format("{0:D3}°{1:D3}'{2:D2}.{3:D2}\"{4}", iHour, iMin, iSecond1, iSecond2, m_strLatitudeMark);
        }

        private void UpdateSatelliteState()
        {
            // The clamp writes back into the field itself, so the public getter also reports at
            // most 24.
            if (m_uSatelliteCount > 24)
            {
                m_uSatelliteCount = 24;
            }

            // Icons lit per count: 0 gives none, 1 to 2 gives one, 3 to 4 gives two, 5 to 6 gives
            // three, 7 to 8 gives four, and 9 to 24 gives all five. Because of the clamp above,
            // every value falls into one of these branches.
            if (m_uSatelliteCount == 0)
            {
                pictureBoxState_1.Image = null;
                pictureBoxState_2.Image = null;
                pictureBoxState_3.Image = null;
                pictureBoxState_4.Image = null;
                pictureBoxState_5.Image = null;
            }
            else if (m_uSatelliteCount > 0 && m_uSatelliteCount <= 2)
            {
                pictureBoxState_1.Image = Properties.Resources.Satellite;
                pictureBoxState_2.Image = null;
                pictureBoxState_3.Image = null;
                pictureBoxState_4.Image = null;
                pictureBoxState_5.Image = null;
            }
            else if (m_uSatelliteCount > 2 && m_uSatelliteCount <= 4)
            {
                pictureBoxState_1.Image = Properties.Resources.Satellite;
                pictureBoxState_2.Image = Properties.Resources.Satellite;
                pictureBoxState_3.Image = null;
                pictureBoxState_4.Image = null;
                pictureBoxState_5.Image = null;
            }
            else if (m_uSatelliteCount > 4 && m_uSatelliteCount <= 6)
            {
                pictureBoxState_1.Image = Properties.Resources.Satellite;
                pictureBoxState_2.Image = Properties.Resources.Satellite;
                pictureBoxState_3.Image = Properties.Resources.Satellite;
                pictureBoxState_4.Image = null;
                pictureBoxState_5.Image = null;
            }
            else if (m_uSatelliteCount > 6 && m_uSatelliteCount <= 8)
            {
                pictureBoxState_1.Image = Properties.Resources.Satellite;
                pictureBoxState_2.Image = Properties.Resources.Satellite;
                pictureBoxState_3.Image = Properties.Resources.Satellite;
                pictureBoxState_4.Image = Properties.Resources.Satellite;
                pictureBoxState_5.Image = null;
            }
            else if (m_uSatelliteCount > 8 && m_uSatelliteCount <= 24)
            {
                pictureBoxState_1.Image = Properties.Resources.Satellite;
                pictureBoxState_2.Image = Properties.Resources.Satellite;
                pictureBoxState_3.Image = Properties.Resources.Satellite;
                pictureBoxState_4.Image = Properties.Resources.Satellite;
                pictureBoxState_5.Image = Properties.Resources.Satellite;
            }

            // Unlisted SVSMode values fall back to "N", the same as SVS_N.
            string strSVSMode = "N";

            switch (m_enumSVSMode)
            {
                case SVSMode.SVS_A:
                    strSVSMode = "A";
                    break;
                case SVSMode.SVS_D:
                    strSVSMode = "D";
                    break;
                case SVSMode.SVS_N:
                    strSVSMode = "N";
                    break;
                default:
                    strSVSMode = "N";
                    break;
            }

            // The count is padded to two digits with the mode letter in brackets. For example, 7
            // satellites with SVS_A gives "07(A)".
            lblStateInfo.Text = String.Format("{0:D2}({1})", m_uSatelliteCount, strSVSMode);
        }
    }
}
