/*
 * Shows a vehicle icon on a compass background, turned to match a heading set through
 * CurrentDirection. The setter wraps any int into 0..359 and converts it in place to a stored
 * screen angle with ParseDirectionValue. DrawCompassMeter then replaces the PictureBox image with
 * the prebuilt resource for that angle, rounded down to a multiple of 5. The getter reverses the
 * conversion, so callers see headings while m_iDirection holds the screen angle. Load draws once
 * from the field's default, so an icon matching the default angle is shown before any heading is
 * set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    public partial class CompassCtrl : UserControl
    {
        /// <summary>
        /// Holds the converted screen angle, not the heading a caller set. After the setter it is
        /// in 0..359. The default 270 is never passed through the setter: Load draws Car_270 from
        /// it, and the getter reports it as heading 180.
        /// </summary>
        int m_iDirection = 270;
        /// <summary>
        /// InitializeComponent must run first because it creates picBoxVehicle, which
        /// DrawCompassMeter writes to. Turning auto scaling off keeps the designer's pixel layout:
        /// a 113x113 compass with the 32x32 icon at 41,41, near its middle.
        /// </summary>
        public CompassCtrl()
        {
            InitializeComponent(); 
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Runs when the control is first loaded. It replaces the designer's Car_0 image with the
        /// one for the current stored angle, which is 270 unless CurrentDirection was set earlier.
        /// </summary>
        private void CompassCtrl_Load(object sender, EventArgs e)
        {
            DrawCompassMeter();
        }

        private void CompassCtrl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        // read and write current direction value
        /// </summary>
        public int CurrentDirection
        {
            set
            {
                // Wraps out-of-range input into 0..359. C# % keeps the sign of the left operand,
                // so the extra +360 and second % are needed for negatives. For example, -30 % 360
                // is -30, plus 360 is 330, and 330 % 360 is 330. For 725, 725 % 360 is 5, plus 360
                // is 365, and 365 % 360 is 5.
                if (value >= 360 || value < 0)  
                {
                    m_iDirection = (value % 360 + 360) % 360;    
                }
                else
                {
                    // Values already in 0..359 are stored unchanged, ready for the conversion
                    // below.
                    m_iDirection = value;
                }
                // This overwrites m_iDirection in place. The getter converts it back, so the
                // heading that was set is what reads back: setting 0 reads back 0.
                ParseDirectionValue();
                // This must come after ParseDirectionValue, because DrawCompassMeter chooses the
                // image from the converted screen angle. Run in the other order, it would show the
                // image for the raw heading.
                DrawCompassMeter();
            }
            // Returns the heading for the stored screen angle. The conversion is its own inverse,
            // so feeding the value back into the setter keeps the same direction.
            get
            {
                // For the default stored 270: 90 - 270 = -180, -180 % 360 = -180, +360 = 180, and
                // 180 % 360 = 180, so heading 180 is returned.
                return ((90 - m_iDirection) % 360 + 360) % 360;
            }
        }

        /// <summary>
        /// translate direction value for map
        /// </summary>
        private void ParseDirectionValue()
        {
            // Maps a heading in 0..359 to (90 - heading) mod 360, split into two ranges to avoid a
            // general modulo. The input must already be in 0..359; the setter guarantees this.
            // Because the mapping undoes itself, a second call on the same value would restore the
            // heading, so it runs exactly once per set.
            if (m_iDirection >= 0 && m_iDirection < 270)
            {
                // For headings 0..269, 90 - h gives 90 down to -179. For example, 30 becomes 60
                // and 200 becomes -110.
                m_iDirection = 90 - m_iDirection;
                if (m_iDirection < 0)
                {
                    // Negative results are wrapped: -110 becomes 250. Heading 90 gives 0 and needs
                    // no wrap.
                    m_iDirection = 360 + m_iDirection;
                }
            }
            else
            {
                // For headings 270..359, 450 - h gives 180 down to 91. For example, 300 becomes
                // 150, and 270 becomes 180, the same result the first branch would give.
                m_iDirection = 360 - m_iDirection + 90;
            }
        }

        /// <summary>
        /// draw compass
        /// </summary>
        private void DrawCompassMeter()
        {
             // Picks one of 72 icons by flooring the stored screen angle to its 5-degree step. For
             // example, heading 47 is stored as 43, which falls in 40..44 and shows Car_40. The
             // ranges are contiguous and cover 0..359 with no gaps or overlaps. A value outside
             // that range would match no branch and leave the current image in place.
             if (m_iDirection >= 0 && m_iDirection < 5)
            {
                // Stored angles 0..4 correspond to headings 86..90; heading 90 is stored as 0.
                picBoxVehicle.Image = Properties.Resources.Car_0;
            }
            else  if (m_iDirection >= 5 && m_iDirection < 10)
            {
                picBoxVehicle.Image = Properties.Resources.Car_5;
            }
            else   if (m_iDirection >= 10 && m_iDirection < 15)
            {
                picBoxVehicle.Image = Properties.Resources.Car_10;
            }
            else   if (m_iDirection >= 15 && m_iDirection < 20)
            {
                picBoxVehicle.Image = Properties.Resources.Car_15;
            }
            else   if (m_iDirection >= 20 && m_iDirection < 25)
            {
                picBoxVehicle.Image = Properties.Resources.Car_20;
            }
            else   if (m_iDirection >= 25 && m_iDirection < 30)
            {
                picBoxVehicle.Image = Properties.Resources.Car_25;
            }
            else    if (m_iDirection >= 30 && m_iDirection < 35)
            {
                picBoxVehicle.Image = Properties.Resources.Car_30;
            }
            else       if (m_iDirection >= 35 && m_iDirection < 40)
            {
                picBoxVehicle.Image = Properties.Resources.Car_35;
            }
            else       if (m_iDirection >= 40 && m_iDirection < 45)
            {
                picBoxVehicle.Image = Properties.Resources.Car_40;
            }
            else       if (m_iDirection >= 45 && m_iDirection < 50)
            {
                picBoxVehicle.Image = Properties.Resources.Car_45;
            }
            else       if (m_iDirection >= 50 && m_iDirection < 55)
            {
                picBoxVehicle.Image = Properties.Resources.Car_50;
            }
            else       if (m_iDirection >= 55 && m_iDirection < 60)
            {
                picBoxVehicle.Image = Properties.Resources.Car_55;
            }
            else       if (m_iDirection >= 60 && m_iDirection < 65)
            {
                picBoxVehicle.Image = Properties.Resources.Car_60;
            }
            else       if (m_iDirection >= 65 && m_iDirection < 70)
            {
                picBoxVehicle.Image = Properties.Resources.Car_65;
            }
            else       if (m_iDirection >= 70 && m_iDirection < 75)
            {
                picBoxVehicle.Image = Properties.Resources.Car_70;
            }
            else       if (m_iDirection >= 75 && m_iDirection < 80)
            {
                picBoxVehicle.Image = Properties.Resources.Car_75;
            }
            else       if (m_iDirection >= 80 && m_iDirection < 85)
            {
                picBoxVehicle.Image = Properties.Resources.Car_80;
            }
            else       if (m_iDirection >= 85 && m_iDirection < 90)
            {
                picBoxVehicle.Image = Properties.Resources.Car_85;
            }
            else       if (m_iDirection >= 90 && m_iDirection < 95)
            {
                // Heading 0 is stored as 90 and lands here, so Car_90 is the icon for heading 0.
                picBoxVehicle.Image = Properties.Resources.Car_90;
            }
            else       if (m_iDirection >= 95 && m_iDirection < 100)
            {
                picBoxVehicle.Image = Properties.Resources.Car_95;
            }
            else       if (m_iDirection >= 100 && m_iDirection < 105)
            {
                picBoxVehicle.Image = Properties.Resources.Car_100;
            }
            else       if (m_iDirection >= 105 && m_iDirection < 110)
            {
                picBoxVehicle.Image = Properties.Resources.Car_105;
            }
            else       if (m_iDirection >= 110 && m_iDirection < 115)
            {
                picBoxVehicle.Image = Properties.Resources.Car_110;
            }
            else       if (m_iDirection >= 115 && m_iDirection < 120)
            {
                picBoxVehicle.Image = Properties.Resources.Car_115;
            }
            else       if (m_iDirection >= 120 && m_iDirection < 125)
            {
                picBoxVehicle.Image = Properties.Resources.Car_120;
            }
            else       if (m_iDirection >= 125 && m_iDirection < 130)
            {
                picBoxVehicle.Image = Properties.Resources.Car_125;
            }
            else       if (m_iDirection >= 130 && m_iDirection < 135)
            {
                picBoxVehicle.Image = Properties.Resources.Car_130;
            }
            else       if (m_iDirection >= 135 && m_iDirection < 140)
            {
                picBoxVehicle.Image = Properties.Resources.Car_135;
            }
            else       if (m_iDirection >= 140 && m_iDirection < 145)
            {
                picBoxVehicle.Image = Properties.Resources.Car_140;
            }
            else       if (m_iDirection >= 145 && m_iDirection < 150)
            {
                picBoxVehicle.Image = Properties.Resources.Car_145;
            }
            else       if (m_iDirection >= 150 && m_iDirection < 155)
            {
                picBoxVehicle.Image = Properties.Resources.Car_150;
            }
            else       if (m_iDirection >= 155 && m_iDirection < 160)
            {
                picBoxVehicle.Image = Properties.Resources.Car_155;
            }
            else       if (m_iDirection >= 160 && m_iDirection < 165)
            {
                picBoxVehicle.Image = Properties.Resources.Car_160;
            }
            else       if (m_iDirection >= 165 && m_iDirection < 170)
            {
                picBoxVehicle.Image = Properties.Resources.Car_165;
            }
            else       if (m_iDirection >= 170 && m_iDirection < 175)
            {
                picBoxVehicle.Image = Properties.Resources.Car_170;
            }
            else       if (m_iDirection >= 175 && m_iDirection < 180)
            {
                picBoxVehicle.Image = Properties.Resources.Car_175;
            }
            else       if (m_iDirection >= 180 && m_iDirection < 185)
            {
                // Heading 270 is stored as 180 (90 - 270 = -180, wrapped to 180), so it shows
                // Car_180.
                picBoxVehicle.Image = Properties.Resources.Car_180;
            }
            else       if (m_iDirection >= 185 && m_iDirection < 190)
            {
                picBoxVehicle.Image = Properties.Resources.Car_185;
            }
            else       if (m_iDirection >= 190 && m_iDirection < 195)
            {
                picBoxVehicle.Image = Properties.Resources.Car_190;
            }
            else       if (m_iDirection >= 195 && m_iDirection < 200)
            {
                picBoxVehicle.Image = Properties.Resources.Car_195;
            }
            else       if (m_iDirection >= 200 && m_iDirection < 205)
            {
                picBoxVehicle.Image = Properties.Resources.Car_200;
            }
            else       if (m_iDirection >= 205 && m_iDirection < 210)
            {
                picBoxVehicle.Image = Properties.Resources.Car_205;
            }
            else       if (m_iDirection >= 210 && m_iDirection < 215)
            {
                picBoxVehicle.Image = Properties.Resources.Car_210;
            }
            else       if (m_iDirection >= 215 && m_iDirection < 220)
            {
                picBoxVehicle.Image = Properties.Resources.Car_215;
            }
            else       if (m_iDirection >= 220 && m_iDirection < 225)
            {
                picBoxVehicle.Image = Properties.Resources.Car_220;
            }
            else       if (m_iDirection >= 225 && m_iDirection < 230)
            {
                picBoxVehicle.Image = Properties.Resources.Car_225;
            }
            else       if (m_iDirection >= 230 && m_iDirection < 235)
            {
                picBoxVehicle.Image = Properties.Resources.Car_230;
            }
            else       if (m_iDirection >= 235 && m_iDirection < 240)
            {
                picBoxVehicle.Image = Properties.Resources.Car_235;
            }
            else       if (m_iDirection >= 240 && m_iDirection < 245)
            {
                picBoxVehicle.Image = Properties.Resources.Car_240;
            }
            else       if (m_iDirection >= 245 && m_iDirection < 250)
            {
                picBoxVehicle.Image = Properties.Resources.Car_245;
            }
            else       if (m_iDirection >= 250 && m_iDirection < 255)
            {
                picBoxVehicle.Image = Properties.Resources.Car_250;
            }
            else       if (m_iDirection >= 255 && m_iDirection < 260)
            {
                picBoxVehicle.Image = Properties.Resources.Car_255;
            }
            else       if (m_iDirection >= 260 && m_iDirection < 265)
            {
                picBoxVehicle.Image = Properties.Resources.Car_260;
            }
            else       if (m_iDirection >= 265 && m_iDirection < 270)
            {
                picBoxVehicle.Image = Properties.Resources.Car_265;
            }
            else       if (m_iDirection >= 270 && m_iDirection < 275)
            {
                // The field's default 270 lands here, so Load shows Car_270 before any heading is
                // set.
                picBoxVehicle.Image = Properties.Resources.Car_270;
            }
            else       if (m_iDirection >= 275 && m_iDirection < 280)
            {
                picBoxVehicle.Image = Properties.Resources.Car_275;
            }
            else       if (m_iDirection >= 280 && m_iDirection < 285)
            {
                picBoxVehicle.Image = Properties.Resources.Car_280;
            }
            else       if (m_iDirection >= 285 && m_iDirection < 290)
            {
                picBoxVehicle.Image = Properties.Resources.Car_285;
            }
            else       if (m_iDirection >= 290 && m_iDirection < 295)
            {
                picBoxVehicle.Image = Properties.Resources.Car_290;
            }
            else       if (m_iDirection >= 295 && m_iDirection < 300)
            {
                picBoxVehicle.Image = Properties.Resources.Car_295;
            }
            else       if (m_iDirection >= 300 && m_iDirection < 305)
            {
                picBoxVehicle.Image = Properties.Resources.Car_300;
            }
            else       if (m_iDirection >= 305 && m_iDirection < 310)
            {
                picBoxVehicle.Image = Properties.Resources.Car_305;
            }
            else       if (m_iDirection >= 310 && m_iDirection < 315)
            {
                picBoxVehicle.Image = Properties.Resources.Car_310;
            }
            else       if (m_iDirection >= 315 && m_iDirection < 320)
            {
                picBoxVehicle.Image = Properties.Resources.Car_315;
            }
            else       if (m_iDirection >= 320 && m_iDirection < 325)
            {
                picBoxVehicle.Image = Properties.Resources.Car_320;
            }
            else       if (m_iDirection >= 325 && m_iDirection < 330)
            {
                picBoxVehicle.Image = Properties.Resources.Car_325;
            }
            else       if (m_iDirection >= 330 && m_iDirection < 335)
            {
                picBoxVehicle.Image = Properties.Resources.Car_330;
            }
            else       if (m_iDirection >= 335 && m_iDirection < 340)
            {
                picBoxVehicle.Image = Properties.Resources.Car_335;
            }
            else       if (m_iDirection >= 340 && m_iDirection < 345)
            {
                picBoxVehicle.Image = Properties.Resources.Car_340;
            }
            else       if (m_iDirection >= 345 && m_iDirection < 350)
            {
                picBoxVehicle.Image = Properties.Resources.Car_345;
            }
            else       if (m_iDirection >= 350 && m_iDirection < 355)
            {
                picBoxVehicle.Image = Properties.Resources.Car_350;
            }
            else       if (m_iDirection >= 355 && m_iDirection < 360)
            {
                // This is the last range. The setter never stores 360 or more, so no value falls
                // past it. Stored 355..359 come from headings 91..95.
                picBoxVehicle.Image = Properties.Resources.Car_355;
            }
        }
    }
}
