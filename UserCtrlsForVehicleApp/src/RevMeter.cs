/*
 * Draws a gauge needle over a bitmap dial. SetSpeedValue turns a speed into an angle stored in
 * m_dbCurrentDegree, and DrawSpeedMeter paints the dial image plus a red line from a fixed center
 * at that angle through a double buffer. Setting CurrentMPHSpeedValue clamps the value and redraws
 * every integer step from the old value to the new one, so the needle sweeps rather than jumps.
 * When SpeedMeterDemo enables the 500 ms timer, each tick draws the current value and advances it
 * by one, wrapping to 0 after 220.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Properties;


namespace UserCtrlsForVehicleApp
{
    ///<summary>
    ///This control demo the RevMeterCtrl.
    ///</summary>
    public class RevMeter : UserControl
    {
        public static readonly int CENTER_X_POS = 64;	//控件宽度的一半 （用来根据中心点画指针）
        public static readonly int CENTER_Y_POS = 68;	//控件高度的一半 （用来根据中心点画指针）
        public static readonly int FINGER_LENGTH = 65;   //根据中心点画指针的长度
        public static readonly int FINGER_WIDTH = 3;	//指针的宽度
        /// <summary>
        /// Angles are degrees counter-clockwise from the positive x axis; the needle turns
        /// clockwise from 220.3 down to -40.3, a 260.6-degree sweep split into TOTAL_SCALE units of
        /// about 1.902 degrees each.
        /// </summary>
        public static readonly double START_DEGGREE = 220.3000030517578; 	//起始角度(指针从最左边开始指)
        public static readonly double END_DEGGREE = -40.29999923706055;   	//终止角度(指针指向最右是角度)
        public static readonly double TOTAL_SCALE = 137; 	//刻度总数值
        public static readonly int MIN_MPH_SPEED = 4; 		//英里/小时，可以使用这个公式作为显示: XX MPH
        /// <summary>
        /// The setter clamps speeds to MAX_MPH_SPEED + MIN_MPH_SPEED, which is 249.
        /// </summary>
        public static readonly int MAX_MPH_SPEED = 245;  	//单位转换时: 1公里 = 0.56喻英里


        private uint m_nCurrentSpeedMPHValue = 0;  //速度表的显示的速度是英里/小时，即显示多少MPH
        //根据角度值=总角度/总刻度*偏移的角度关系得：偏移角度=总刻度/总角度*角度值
        private double m_dbDdegreePerMile = (Math.Abs(START_DEGGREE) + Math.Abs(END_DEGGREE)) / TOTAL_SCALE;
        private double m_dbCurrentDegree = START_DEGGREE; 	//当前应该偏移的角度值
        private IContainer components;
        private Timer timer;
        public RevMeter()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 当前MPH速度
        /// </summary>
        public uint CurrentMPHSpeedValue
        {
            get { return m_nCurrentSpeedMPHValue; }
            set
            {
                uint oldValue = m_nCurrentSpeedMPHValue;
                m_nCurrentSpeedMPHValue = value;
                if (m_nCurrentSpeedMPHValue > (MAX_MPH_SPEED + MIN_MPH_SPEED))
                {
                    m_nCurrentSpeedMPHValue = (uint)(MAX_MPH_SPEED + MIN_MPH_SPEED);
                }
                // Every intermediate value is drawn synchronously, so going from 0 to 249 paints
                // 250 frames before the setter returns.
                if (oldValue < m_nCurrentSpeedMPHValue)
                {
                    for (uint i = oldValue; i <= m_nCurrentSpeedMPHValue; ++i)
                    {
                        SetSpeedValue(i);
                    }
                }
                else
                {
                    // i is unsigned, so --i at 0 would wrap to uint.MaxValue and the >= test would
                    // never fail; the explicit break stops the loop there. Equal old and new
                    // values still draw once.
                    for (uint i = oldValue; i >= m_nCurrentSpeedMPHValue; --i)
                    {
                        SetSpeedValue(i);
                        if (i == 0)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 演示时间测试
        /// </summary>
        public bool SpeedMeterDemo
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void RevMeter_Load(object sender, EventArgs e)
        {
            DrawSpeedMeter();
        }

        /// <summary>
        /// 重绘
        /// </summary>
        private void RevMeter_Paint(object sender, PaintEventArgs e)
        {
            DrawSpeedMeter();
        }

        /// <summary>
        /// 演示
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Writes the field directly, bypassing the setter's clamp and stepping; the demo
            // cycles through 0..220.
            SetSpeedValue(m_nCurrentSpeedMPHValue);
            ++m_nCurrentSpeedMPHValue;
            if (m_nCurrentSpeedMPHValue > 220)
            {
                m_nCurrentSpeedMPHValue = 0;
            }
        }

        /// <summary>
        /// 按当前偏移角度绘制表盘和指针
        /// 
        /// 速度表的显示的速度是英里/小时，即显示多少MPH
        /// 
        /// 根据角度值=总角度/总刻度*偏移的角度关系得：偏移角度=总刻度/总角度*角度值
        /// </summary>
        private void DrawSpeedMeter()
        {
            BufferedGraphicsContext bufferContext = BufferedGraphicsManager.Current;
            // Drawing goes through CreateGraphics and a back buffer over DisplayRectangle, so the
            // same routine serves Load, Paint and SetSpeedValue.
            Graphics gTarget = CreateGraphics();
            BufferedGraphics bufferGraphics = bufferContext.Allocate(
                gTarget,
                DisplayRectangle);
            Graphics g = bufferGraphics.Graphics;


            //指向中心，中心点(设定画布的厚度)
            Point ptCenter = new Point(CENTER_X_POS, CENTER_Y_POS);
            //当前应该偏移的角度值
            double dbDegree = m_dbCurrentDegree;
            double dbRadian = dbDegree * System.Math.PI / 180;
            double dbSin = System.Math.Sin(dbRadian);
            double dbCos = System.Math.Cos(dbRadian);
            //y1=y0 - L*sin(dbDegree); x1=x0+ L*cos(dbDegree); 
            double dbYDistance = dbSin * FINGER_LENGTH;
            double dbXDistance = dbCos * FINGER_LENGTH;
            int xValue = CENTER_X_POS + (int)dbXDistance;
            // Screen y grows downward, so the sine term is subtracted; the casts truncate toward
            // zero. At 220.3 degrees the offsets are -49 and -42, putting the tip at (15, 110).
            int yValue = CENTER_Y_POS - (int)dbYDistance;
            //指针显示的范围
            Point ptDestPos = new Point(xValue, yValue);

            Bitmap bmRes = Properties.Resources.RevMeter;
            Bitmap bm = new Bitmap(bmRes);
            // The dial image goes down first so it covers the previous needle.
            bufferGraphics.Graphics.DrawImage(bm, 0,0);
            bm.Dispose();
            bmRes.Dispose();

            //画指针
            Pen pen = new Pen(Color.Red, FINGER_WIDTH);
            g.DrawLine(pen, ptCenter, ptDestPos);
            pen.Dispose();
            bufferGraphics.Render();

            bufferGraphics.Dispose();
            gTarget.Dispose();
        }

        /// <summary>
        /// 计算总偏移的角度值
        /// </summary>
        /// <param name="uMPHSpeed">速度值</param>
        private void SetSpeedValue(uint uMPHSpeed)
        {
            // Speeds below 8 pin the needle at the start angle. Otherwise the speed is scaled by
            // 0.56, reduced by MIN_MPH_SPEED and multiplied by about 1.902 degrees per unit: 100
            // gives (56 - 4) × 1.902 ≈ 98.9, so 220.3 - 98.9 ≈ 121.4 degrees; 249 gives about
            // -37.3, inside END_DEGGREE.
            if (uMPHSpeed < MIN_MPH_SPEED * 2)
            {
                m_dbCurrentDegree = START_DEGGREE;
            }
            else
            {
                m_dbCurrentDegree = START_DEGGREE - (m_dbDdegreePerMile * ((float)uMPHSpeed * 0.56f - MIN_MPH_SPEED));
            }
            DrawSpeedMeter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // RevMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.RevMeter;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RevMeter";
            this.Size = new System.Drawing.Size(131, 113);
            this.Load += new System.EventHandler(this.RevMeter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RevMeter_Paint);
            this.ResumeLayout(false);

        }
    }
}
