/*
 * Plots a rolling graph of one sensor axis or of speed. Each sample written to Value is appended
 * to a capped list, and the vertical scale is re-chosen from that list's min and max before a
 * repaint is requested. On paint, DrawBackground first derives the grid spacing and the sample cap
 * from the control's current size. It then trims the list and draws the frame, the grid, the Y
 * labels and the axis name. DrawPoint maps each sample through ConvertYValue, one pixel per
 * sample, and writes the latest value as text. DrawBackground must run before DrawPoint because it
 * sets the fields that the conversion uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    public partial class GSensorGraphic : UserControl
    {
        public enum ControlType
        {
            X = 0,
            Y,
            Z,
            Speed
        }

        public enum ValueType
        {
            SensorSix = 0,
            SensorThree,
            SensorOnePointTwo,
            Speed
        }

        #region 成员变量

        //横坐标个数
        private int _xCount = 12;
        //总共坐标值Y的显示列数
        private readonly int _yCount = 4;
        //横坐标默认间隔
        private readonly int _xSpace = 20;
        //纵坐标默认间隔
        private int _ySpace = 20;
        //左侧间距
        private readonly int _xLeftMargin = 35;
        //顶部间距
        private readonly int _yTopMargin = 20;
        //右侧间距
        private int _xRightMargin = 35;
        //右侧最小间距
        private readonly int _xRightMarginMin = 35;
        //底部间距
        private readonly int _yBottomMargin = 30;
        //默认点之间间距是1        
        private readonly int _ValueSpace = 1;

        private int MinSpeed;
        private int MaxSpeed;
        private Color LineColor;
        /// <summary>
        /// Maximum number of retained samples. It is 300 until the first paint, after which
        /// DrawBackground sets it to one sample per pixel of plot width.
        /// </summary>
        private int _Points;
        private List<double> GsensorValueList;
        private double xValue;

        #endregion

        #region 构造函数

        public GSensorGraphic()
        {
            this.InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);//使用双缓冲防止闪烁  
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Default scale of ±3 until samples arrive; the Value setter replaces it as data comes
            // in.
            Valuetype = ValueType.SensorThree;
            GsensorValueList = new List<double>();
            MinSpeed = 0;
            MaxSpeed = 10;
            _Points = 300;
        }

        #endregion

        public ValueType Valuetype { get; set; }
        public ControlType CtrlType { get; set; }
        public double Value 
        {
            // The getter is private, so callers can only push samples and cannot read back the
            // last one.
            private get
            {
                return xValue;
            }
            set
            {
                GsensorValueList.Add(value);
                xValue = value;
                // Drops the oldest samples from the front so the list acts as a sliding window of
                // the newest _Points values.
                if (GsensorValueList.Count > _Points)
                {
                    GsensorValueList.RemoveRange(0, GsensorValueList.Count - _Points);
                }
                if (CtrlType == ControlType.Speed)
                {
                    double m = GsensorValueList.Max();
                    double n = GsensorValueList.Min();
                    // Rounds the maximum up past the next multiple of ten, so the top label stays
                    // above every sample; for example a max of 57 gives (5+1)*10 = 60, and a max
                    // of exactly 60 gives 70. The minimum is truncated to an int.
                    MaxSpeed = ((int)(m / 10) + 1) * 10;
                    MinSpeed = (int)n;
                }
                else
                { 
                    double m = GsensorValueList.Max();
                    double n = GsensorValueList.Min();
                    // Picks the tightest of the three fixed scales that strictly contains every
                    // retained sample. For example, samples between -0.4 and 2.1 give SensorThree.
                    // The whole window is re-checked on each sample, so the scale shrinks again
                    // once large values scroll out. If any sample reaches ±6, no branch matches
                    // and the previous scale is kept.
                    if (m < 1.2 && n > -1.2)
                        Valuetype = ValueType.SensorOnePointTwo;
                    else if (m < 3 && n > -3)
                        Valuetype = ValueType.SensorThree;
                    else if (m < 6 && n > -6)
                        Valuetype = ValueType.SensorSix;
                 }
                this.Invalidate();
            }
        }

        public void Clear()
        {
            GsensorValueList.Clear();
            Invalidate();
        }
        /// <summary>
        /// Called at the start of every paint, so a change to CtrlType takes effect on the next
        /// redraw; both text overloads also draw in this LineColor.
        /// </summary>
        private void SetColor()
        { 
            if (CtrlType == ControlType.X)
            {
                LineColor = Color.FromArgb(255, 215, 0);
            }
            else if (CtrlType == ControlType.Y)
            {
                LineColor = Color.FromArgb(100, 149, 237);
            }
            else if(CtrlType == ControlType.Z)
            {
                LineColor = Color.FromArgb(185, 111, 245);
            }
            else if(CtrlType == ControlType.Speed)
            {
                LineColor = Color.FromArgb(245, 245, 245);
            }
        }
        #region 控件重绘

        /// <summary>
        /// 实现控件的Paint事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BufferedGraphicsContext context = BufferedGraphicsManager.Current;
            //设置缓冲上下文对象context最大缓冲，宽高为控件宽高。  
            context.MaximumBuffer = new Size(this.Width, this.Height);

            // Everything is drawn into an off-screen buffer the size of the control and copied to
            // the screen in one Render call, which avoids flicker. The buffer is disposed after
            // each paint.
            BufferedGraphics bufferGraphics = context.Allocate(e.Graphics, new Rectangle(0, 0, this.Width, this.Height));

            ///在内存中设置绘图参数
            SetColor();
            DrawBackground(bufferGraphics.Graphics);
            DrawPoint(bufferGraphics.Graphics, LineColor, GsensorValueList);

            bufferGraphics.Render(e.Graphics);//把缓冲区内容发送到画布中  
            bufferGraphics.Dispose();//解除绘图描述表，释放内存，提高速度
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// 绘制背景色
        /// </summary>
        /// <param name="gra">Graphics对象</param>
        private void DrawBackground(Graphics gra)
        {
            int width = this.Width;
            int height = this.Height;

            // Widens the right margin by the leftover pixels so the plot width is an exact
            // multiple of _xSpace. For example, at the designer size of 1137×551: 35 +
            // (1137-35-35) % 20 = 42, so _xCount = (1137-35-42)/20 = 53, _ySpace = (551-20-30)/4 =
            // 125 and _Points = 53*20/1 = 1060.
            _xRightMargin = _xRightMarginMin + (width - _xLeftMargin - _xRightMarginMin) % _xSpace;

            //坐标的横向
            _xCount = (width - _xLeftMargin - _xRightMargin) / _xSpace;

            //坐标的纵向
            _ySpace = (height - _yTopMargin - _yBottomMargin) / _yCount;

            //线显示的点数
            _Points = _xCount * _xSpace / _ValueSpace;
            //删除多余的点
            if (GsensorValueList.Count > _Points)
            {
                // A resize can shrink _Points below the current sample count, so the list is
                // trimmed here as well as in the Value setter.
                GsensorValueList.RemoveRange(0, GsensorValueList.Count - _Points);
            }

            gra.FillRectangle(Brushes.Black, 0, 0, width, height);

            //绘制坐标轴
            using (Pen tPen = new Pen(Color.FromArgb(0, 87, 11), 1.2f))
            {
                //边框
                gra.DrawLine(tPen, _xLeftMargin, _yTopMargin, width - _xRightMargin, _yTopMargin);
                gra.DrawLine(tPen, _xLeftMargin, _yTopMargin, _xLeftMargin, height - _yBottomMargin);
                gra.DrawLine(tPen, _xLeftMargin, height - _yBottomMargin, width - _xRightMargin, height - _yBottomMargin);
                gra.DrawLine(tPen, width - _xRightMargin, _yTopMargin, width - _xRightMargin, height - _yBottomMargin);
            }

            //绘制辅助线
            using (Pen tPen = new Pen(Color.FromArgb(0, 87, 11), 0.3f))
            {
                //先绘制垂直线
                for (int i = 1; i < _xCount; i++)
                {
                    gra.DrawLine(tPen, _xLeftMargin + i * _xSpace, _yTopMargin,
                        _xLeftMargin + i * _xSpace, height - _yBottomMargin);
                }
                // Three horizontal lines split the plot into _yCount (4) bands of _ySpace pixels
                // each.
                for (int i = 1; i < _yCount; i++)
                {
                    gra.DrawLine(tPen, _xLeftMargin, _yTopMargin + i * _ySpace,
                        width - _xRightMargin, _yTopMargin + i * _ySpace);
                }
            }

            //绘制Y坐标文字
            List<string> list = new List<string>();
            switch (Valuetype)
            {
                case ValueType.SensorSix:
                    for (int i = 0; i < _yCount; i++)
                    {
                        // Labels run from the top of the scale downward in equal steps. For
                        // SensorSix with 4 bands they are 6.00, 3.00, 0.00 and -3.00, and the
                        // fifth, bottom position gets "T" instead of a number.
                        list.Add((String.Format("{0:F2}", 6 - (12.0 / _yCount) * i)).ToString());
                    }
                    list.Add("T");
                    break;
                case ValueType.SensorThree:
                    for (int i = 0; i < _yCount; i++)
                    {
                        list.Add((String.Format("{0:F2}", 3 - (6.0 / _yCount) * i)).ToString());
                    }
                    list.Add("T");
                    break;
                case ValueType.SensorOnePointTwo:
                    for (int i = 0; i < _yCount; i++)
                    {
                        list.Add((String.Format("{0:F2}", 1.2 - (2.4 / _yCount) * i)).ToString());
                    }
                    list.Add("T");
                    break;
                case ValueType.Speed:
                    for (int i = 0; i < _yCount; i++)
                    {
                        // Same scheme for speed between MinSpeed and MaxSpeed. For example, with a
                        // range of 0 to 60 the labels are 60, 45, 30 and 15 above the "T" label.
                        list.Add((String.Format("{0:F2}",(MaxSpeed - ((double)(MaxSpeed - MinSpeed) / _yCount) * i).ToString())));
                    }
                    list.Add("T");
                    break;
                default:
                    break;
            }
            Brush tBrush = Brushes.White;
            Font font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // Runs _yCount + 1 times and reads five labels, which every case above produces. Each
            // label is right-aligned against the left axis and vertically centred on its gridline.
            for (int i = 0; i <= _yCount; i++)
            {
                string value = list[i];
                SizeF size = gra.MeasureString(value, font);
                gra.DrawString(value, font, tBrush, _xLeftMargin - size.Width, _yTopMargin + (i * _ySpace) - (size.Height / 2));
            }
            
            DrawXString(gra);
        }

        /// <summary>
        /// 绘制线
        /// </summary>
        /// <param name="gra">Graphics对象</param>
        /// <param name="color">画笔色</param>
        /// <param name="list">点坐标队列</param>
        private void DrawPoint(Graphics gra, Color color, List<double> list)
        {
            // With no samples, neither the line nor the value text is drawn; the axis name from
            // DrawBackground still appears.
            if (list.Count == 0)
            {
                return;
            }

            using (Pen tPen = new Pen(color, 1.5f))
            {
                int x1 = _xLeftMargin;
                int y1 = ConvertYValue(list[0]);

                for (int i = 1; i < list.Count; i++)
                {
                    // Samples are laid out left to right one _ValueSpace pixel apart from the left
                    // axis, so the newest sample is the rightmost point. Each segment joins the
                    // previous Y to the current converted Y.
                    gra.DrawLine(tPen, x1 + (i - 1) * _ValueSpace, y1, x1 + i * _ValueSpace, ConvertYValue(list[i]));
                    y1 = ConvertYValue(list[i]);
                }

                //绘制文字
                DrawXString(gra, list[list.Count - 1]);
            }
        }
        #endregion
        private void DrawXString(Graphics gra)
        {
            Font font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // Shows the CtrlType enum member's own name (X, Y, Z or Speed) as the axis caption.
            string str = String.Format("{0}", Enum.GetName(typeof(ControlType), CtrlType));
            SolidBrush sb = new SolidBrush(LineColor);

            gra.DrawString(str, font, sb, new PointF(_xLeftMargin + 5, this.Height - _yBottomMargin + 5));
        }

        private void DrawXString(Graphics gra, double dValue)
        {
            Font font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            string unit = "G";
            // Horizontal offset that places the value text after the axis name; it becomes 55 for
            // Speed so the text starts past the longer "Speed" caption.
            int x = 25;
            if (CtrlType == ControlType.Speed)
            {
                if (LocalParamMgt.GetInstance().SpeedUint == 0)
                {
                    unit = "KPH";
                }
                else if (LocalParamMgt.GetInstance().SpeedUint == 1)
                {
                    // Converts km/h to mph when SpeedUint is 1. For any other SpeedUint value,
                    // unit stays "G".
                    dValue = dValue / 1.609344f;
                    unit = "MPH";
                }
                x = 55;
            }
            string str = String.Format(": {0:F2} {1} ", dValue, unit);
            SolidBrush sb = new SolidBrush(LineColor);

            gra.DrawString(str, font, sb, new PointF(_xLeftMargin + x, this.Height - _yBottomMargin + 5));
        }
        /// <summary>
        /// 转换Y轴
        /// </summary>
        /// <param name="value">原始数据</param>
        /// <returns>转换过的数据</returns>
        private int ConvertYValue(double value)
        {
            double ValueSpace = 0;
            // Sensor scales are symmetric, so zero sits on the middle gridline. For example, at
            // _ySpace 125 this is 20 + 4*125/2 = 270.
            int zero = _yTopMargin + _yCount * _ySpace / 2;
            switch (Valuetype)
            { 
                case ValueType.SensorSix:
                    ValueSpace = 12.0 / _yCount;
                    break;
                case ValueType.SensorThree:
                    ValueSpace = 6.0 / _yCount;
                    break;
                case ValueType.SensorOnePointTwo:
                    ValueSpace = 2.4 / _yCount;
                    break;
                case ValueType.Speed:
                    return ConvertYSpeedValue(value);
            }

            // Each band of ValueSpace units covers _ySpace pixels, and positive values go upward.
            // For example, on SensorThree (1.5 per band) a value of 1.5 gives 270 - 125 = 145,
            // which is the 1.50 gridline.
            int result = zero - (int)((value / ValueSpace) * (_ySpace));

            return result;
        }
        private int ConvertYSpeedValue(double value)
        {
            int max = _yTopMargin;
            double ValueSpace = (MaxSpeed - MinSpeed) / (double)_yCount;
            // Measures downward from MaxSpeed at the top margin. For example, with MaxSpeed 60,
            // MinSpeed 0 and _ySpace 125, the band is 15 and a speed of 30 maps to 20 + 2*125 =
            // 270.
            int result = max + (int)(((MaxSpeed - value) / ValueSpace) * (_ySpace));
            return result;
        }

    }
}
