/*
 * A 180x20 thermometer strip that draws a red needle over a bitmap and prints the temperature in
 * Celsius and Fahrenheit. Temperatures from -40 to 40 map linearly onto needle end positions from
 * 17 to 97 pixels, and values outside that range are clamped. Setting CurrentThermoCelsius moves
 * the needle one degree at a time, and each step redraws at once. While Enable is false, the
 * needle rests at -40 and the label shows dashes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Properties;

namespace UserCtrlsForVehicleApp
{
    public partial class ThermoMeterCtrl : UserControl
    {
        public static readonly int START_X_POS = 17; // 起始X坐标
        public static readonly int END_X_POS = 97; // 终点X坐标
        public static readonly int START_Y_POS = 9; // 起始Y坐标
        public static readonly int FINGER_WIDTH = 3; // 指针宽度
        /// <summary>
        /// 80 pixels spread over 80 degrees gives 1.0 pixel per degree.
        /// </summary>
        public static readonly double PRE_STEP = (END_X_POS - START_X_POS) / 80f;
        /// <summary>
        /// Offset that turns -40..40 into 0..80 steps.
        /// </summary>
        public static readonly int STEP_COUNT = 40;

        private bool m_bEnable = false;
        private int m_iCurrentCThermo = -40;
        /// <summary>
        /// Pixel x where the needle ends, recomputed by SetThermoValue.
        /// </summary>
        private int m_iFingerXEndPos = END_X_POS;

        #region property

        public bool Enable
        {
            get { return m_bEnable; }
            set
            {
                m_bEnable = value;
                // Turning the control off resets the needle to -40 and triggers a redraw that
                // shows dashes.
                if (!m_bEnable)
                {
                    SetThermoValue(-40);
                }
            }
        }
        public int CurrentThermoCelsius
        {
            get { return m_iCurrentCThermo; }
            set
            {
                int iValue = this.m_iCurrentCThermo;
                m_iCurrentCThermo = value;
               
                // When the value is unchanged, the else branch runs once and still redraws. For
                // example, going from 20 to 23 draws 20, 21, 22 and 23 in turn.
                if (iValue < m_iCurrentCThermo)
                {
                    for (; iValue <= m_iCurrentCThermo; iValue++)
                    {
                        if (m_bEnable)
                        {
                            SetThermoValue(iValue);
                        }
                    }
                }
                else
                {
                    for (; iValue >= m_iCurrentCThermo; iValue--)
                    {
                        if (m_bEnable)
                        {
                            SetThermoValue(iValue);
                        }
                    }
                }
            }
        }
        #endregion 

        public ThermoMeterCtrl()
        {
            InitializeComponent();
        }

        private void ThermoMeterCtrl_Load(object sender, EventArgs e)
        {
            m_bEnable = false;
            // The setter draws nothing here because m_bEnable is false, so the explicit
            // SetThermoValue call produces the first frame.
            CurrentThermoCelsius = -STEP_COUNT;

            SetThermoValue(CurrentThermoCelsius);
        }

        private void ThermoMeterCtrl_Paint(object sender, PaintEventArgs e)
        {
            DrawSpeedMeter();
        }

        /// <summary>
        /// Draws into an off-screen buffer and then renders it in one step, so the cleared
        /// background never shows on its own.
        /// </summary>
        private void DrawSpeedMeter()
        {
            BufferedGraphicsContext currentContext = BufferedGraphicsManager.Current;
            Graphics targetGraphics = CreateGraphics();
            BufferedGraphics myBuffer = currentContext.Allocate(targetGraphics, this.DisplayRectangle);

            Graphics g = myBuffer.Graphics;

            g.Clear(Color.Black);

            Point startPoint = new Point(START_X_POS, START_Y_POS);
            Point endPoint = new Point(m_iFingerXEndPos, START_Y_POS);

            using (Bitmap src = Resources.thermometer)
            using (Bitmap img = new Bitmap(src))
            {
                g.DrawImage(img, 0, 0);
            }

            Pen pen = new Pen(Color.Red, FINGER_WIDTH);
            g.DrawLine(pen, startPoint, endPoint);
            pen.Dispose();

            myBuffer.Render();
            myBuffer.Dispose();
            targetGraphics.Dispose();

            if (!m_bEnable)
            {
                lblInfo.Text = string.Format("   ---°C/---°F");
                return;
            }
            // Fahrenheit is truncated toward zero. For example, 25 °C gives "025°C/077°F", and -33
            // °C gives -27.4, shown as -027.
            lblInfo.Text = string.Format("{0:D3}°C/{1:D3}°F", m_iCurrentCThermo, (int)(32f + m_iCurrentCThermo * 1.8f));
        }

        private void SetThermoValue(int iThermoValue)
        {
            if (iThermoValue >= 0 && iThermoValue <= 40)
            {
                // Example: 25 °C gives (40 + 25) * 1.0 + 17 = 82, and -40 °C gives 17.
                m_iFingerXEndPos = (int)((ThermoMeterCtrl.STEP_COUNT + iThermoValue) * ThermoMeterCtrl.PRE_STEP + ThermoMeterCtrl.START_X_POS);
            }
            else if (iThermoValue < 0 && iThermoValue >= -40)
            {
                m_iFingerXEndPos = (int)((ThermoMeterCtrl.STEP_COUNT + iThermoValue) * ThermoMeterCtrl.PRE_STEP + ThermoMeterCtrl.START_X_POS);
            }
            else if (iThermoValue > 40)
            {
                // Readings above 40 pin the needle at its right end, and readings below -40 pin it
                // at its left end.
                m_iFingerXEndPos = ThermoMeterCtrl.END_X_POS;
            }
            else if (iThermoValue < -40)
            {
                m_iFingerXEndPos = ThermoMeterCtrl.START_X_POS;
            }

            // Redraws synchronously on every call rather than waiting for the next Paint.
            DrawSpeedMeter();
        }
    }
}
