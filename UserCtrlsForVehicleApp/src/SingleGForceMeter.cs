using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// One G-force dial of the meter panel (left/right, front/rear or up/down, by MeterMode). The
    /// needle turns from -MAX_G on the left through 0 at the top to +MAX_G on the right, over the
    /// dial in the background image, and the value is written under the centre.
    /// </summary>
    public class SingleGForceMeter : UserControl
    {
        public static readonly double MAX_G = 2.0;
        public static readonly double SWEEP_DEGREE = 135.0;
        private double _value = 0;
        private GForceMeterMode _mode = GForceMeterMode.LeftRight;

        public SingleGForceMeter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackgroundImageLayout = ImageLayout.Stretch;
            Size = new Size(113, 113);
        }

        /// <summary>
        /// 当前重力加速度值（g）
        /// </summary>
        public double CurrentGForceValue
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        public GForceMeterMode MeterMode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = Width / 2f;
            float cy = Height / 2f;
            float len = Math.Min(Width, Height) / 2f - 10;
            double clamped = Math.Max(-MAX_G, Math.Min(MAX_G, _value));
            // 0 g points straight up; the angle is measured clockwise from the top.
            double angle = (clamped / MAX_G * SWEEP_DEGREE) * Math.PI / 180.0;
            PointF tip = new PointF(cx + (float)(Math.Sin(angle) * len), cy - (float)(Math.Cos(angle) * len));
            using (Pen pen = new Pen(Color.OrangeRed, 3))
            {
                pen.EndCap = LineCap.Round;
                g.DrawLine(pen, cx, cy, tip.X, tip.Y);
            }
            g.FillEllipse(Brushes.OrangeRed, cx - 4, cy - 4, 8, 8);
            string text = string.Format("{0:F2}g", _value);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            g.DrawString(text, Font, Brushes.White, new RectangleF(0, cy + len / 2, Width, Font.Height + 2), sf);
        }
    }
}
