/*
 * A vertical slider built from two picture boxes: a thin gray axis and a 16-pixel handle image.
 * Values are unsigned and bounded by MinValue and MaxValue. Setting CurrentValue moves the handle.
 * Dragging the handle with the left button moves it along the track, and on release its position
 * is turned back into a value and TrackEvent is raised. Both directions put the maximum at the
 * top. Mouse-down sets the drag flag, mouse-move reads it, and mouse-up clears it.
 */
namespace UserCtrlsForVehicleApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// 滑动条
    /// </summary>
    public class VerticalTrackBarEx : UserControl
    {
        private IContainer components;
        private PictureBox picBoxAxis;
        private PictureBox picBoxMove;
        private bool m_bFormMove;
        /// <summary>
        /// Starts at 0, below the maximum of 100; the two range setters keep the minimum strictly
        /// below the maximum, so the range divisions never divide by zero.
        /// </summary>
        private uint m_uMinValue;
        private uint m_uMaxValue = 100;
        private uint m_uCurValue = 50;

        /// <summary>
        /// 相应滑动条事件，返回当前值
        /// </summary>
        /// <param name="uCurrentValue"></param>
        public delegate void TrackEventHandle(uint uCurrentValue);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picBoxMove = new PictureBox();
            this.picBoxAxis = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAxis)).BeginInit();
            base.SuspendLayout();
            this.picBoxMove.Image = Properties.Resources.SliderHandle;
            this.picBoxMove.Location = new Point(12, 62);
            this.picBoxMove.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxMove.Name = "picBoxMove";
            this.picBoxMove.Size = new Size(0x10, 0x10);
            this.picBoxMove.TabIndex = 1;
            this.picBoxMove.TabStop = false;
            this.picBoxMove.MouseDown += new MouseEventHandler(this.picBoxMove_MouseDown);
            this.picBoxMove.MouseMove += new MouseEventHandler(this.picBoxMove_MouseMove);
            this.picBoxMove.MouseUp += new MouseEventHandler(this.picBoxMove_MouseUp);
            this.picBoxAxis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picBoxAxis.BackColor = System.Drawing.Color.Gray;
            this.picBoxAxis.Location = new Point(0x13, 10);
            this.picBoxAxis.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxAxis.Name = "picBoxAxis";
            this.picBoxAxis.Size = new Size(2, 120);
            this.picBoxAxis.TabIndex = 0;
            this.picBoxAxis.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0x40, 0x40, 0x40);
            base.Controls.Add(this.picBoxMove);
            base.Controls.Add(this.picBoxAxis);
            base.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VerticalTrackBarEx";
            Size size3 = new Size(40, 140);
            base.Size = size3;
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAxis)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// 设置最大值
        /// </summary>
        public uint MaxValue
        {
            set
            {
                // A value not above the minimum is silently ignored, so order matters: to go from
                // 0–100 to 200–300, set MaxValue first, since MinValue = 200 would be rejected
                // while the maximum is still 100.
                if (value > this.m_uMinValue)
                {
                    this.m_uMaxValue = value;
                }
            }
            get
            {
                return this.m_uMaxValue;
            }
        }

        /// <summary>
        /// 设置最小值
        /// </summary>
        public uint MinValue
        {
            set
            {
                if (value < this.m_uMaxValue)
                {
                    this.m_uMinValue = value;
                }
            }
            get
            {
                return this.m_uMinValue;
            }
        }

        /// <summary>
        /// 设置或者获取当期值
        /// </summary>
        public uint CurrentValue
        {
            set
            {
                // An out-of-range value is dropped without error and the handle stays put; this
                // setter never raises TrackEvent.
                if ((value >= this.m_uMinValue) && (value <= this.m_uMaxValue))
                {
                    this.m_uCurValue = value;
                    // Top of range maps to Y = 10 and bottom to 10 plus the drag range (130 minus the
                    // handle width), so higher values sit higher. With the designer sizes (0–100,
                    // 16 px handle), 50 gives 50 percent, offset 57, Y = 67. The subtraction cannot
                    // wrap because value is at least the minimum.
                    float percent = ((this.m_uCurValue - this.m_uMinValue) * 100f) / (this.m_uMaxValue - this.m_uMinValue);
                    // The int cast truncates, so the handle lands on whole-percent positions.
                    int invertedPercent = 100 - ((int)percent);
                    int offsetY = (int)((invertedPercent / 100f) * (130 - this.picBoxMove.Width));
                    // X stays 12 so the 16-pixel handle sits centred over the 2-pixel axis at X
                    // 19.
                    Point point = new Point(12, 10);
                    point.Y = point.Y + offsetY;
                    this.picBoxMove.Location = point;
                }
            }
            get
            {
                return this.m_uCurValue;
            }
        }

        /// <summary>
        /// 滑动条
        /// </summary>
        public VerticalTrackBarEx()
        {
            this.InitializeComponent();
        }


        private void picBoxMove_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button starts a drag; mouse-move does nothing until this flag is
                // set.
                this.m_bFormMove = true;
            }
        }

        private void picBoxMove_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bFormMove)
            {
                // The cursor is read in screen coordinates and converted to this control's client
                // area, because e.Location would be relative to the handle itself.
                Point mousePosition = Control.MousePosition;
                mousePosition = this.PointToClient(mousePosition);
                mousePosition.X = 12;
                if (mousePosition.Y < 10)
                {
                    mousePosition.Y = 10;
                }
                else if (mousePosition.Y > ((130 - this.picBoxMove.Width) + 10))
                {
                    mousePosition.Y = (130 - this.picBoxMove.Width) + 10;
                }
                this.picBoxMove.Location = mousePosition;
            }
        }

        private void picBoxMove_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.m_bFormMove = false;
                Point location = this.picBoxMove.Location;
                // Inverts the setter's mapping; for example, Y = 67 gives 100 − 57 × 100 / 114 =
                // 50 percent.
                float percent = 100f - ((location.Y - 10f) * 100f) / (130f - this.picBoxMove.Width);
                // The uint cast drops the fraction, so with range 0–100 and 50 percent the value
                // is 50.
                this.m_uCurValue = this.m_uMinValue + (uint)(((this.m_uMaxValue - this.m_uMinValue) * percent) / 100f);
                this.TrackWndNotify(e);
            }
        }

        /// <summary>
        /// 滑动条事件
        /// </summary>
        public event TrackEventHandle TrackEvent;

        /// <summary>
        /// 滑动条滑动事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void TrackWndNotify(EventArgs e)
        {
            // With no subscribers nothing is raised; subscribers receive only the value, not the
            // event arguments.
            if (this.TrackEvent != null)
            {
                this.TrackEvent(this.m_uCurValue);
            }
        }
    }
}
