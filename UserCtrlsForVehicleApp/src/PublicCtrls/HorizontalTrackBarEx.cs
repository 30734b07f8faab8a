/*
 * Implements a horizontal slider: a handle picture box is dragged along an axis picture box, and
 * its pixel offset maps to an unsigned value between MinValue and MaxValue. Pressing the left
 * button on the handle starts a drag, mouse moves then reposition the handle within the axis, and
 * release converts the position to a value and raises TrackEvent. Setting CurrentValue works the
 * other way and places the handle without raising the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    public partial class HorizontalTrackBarEx : UserControl
    {
        public delegate void TrackEventHandle(uint uCurrentValue);

        /// <summary>
        /// Set between a left-button press and release on the handle; MouseMove only moves the
        /// handle while this is true.
        /// </summary>
        private bool _SliderIsMoving = false;

        private uint _MaxValue = 100;
        private uint _MinValue = 0;
        private uint _CurValue = 0;

        /// <summary>
        /// 最大值属性
        /// </summary>
        public uint MaxValue
        {
            get { return _MaxValue; }
            // Only a value above MinValue is accepted, and MinValue only accepts one below
            // MaxValue, so MaxValue - MinValue stays nonzero for the divisions below.
            set { if (value > _MinValue) { _MaxValue = value; } }
        }

        /// <summary>
        /// 最小值属性
        /// </summary>
        public uint MinValue
        {
            get { return _MinValue; }
            set { if (value < _MaxValue) { _MinValue = value; } }
        }

        /// <summary>
        /// 当前值属性
        /// </summary>
        public uint CurrentValue
        {
            get { return _CurValue; }

            set
            {
                // A value outside the range is ignored, leaving both value and handle unchanged.
                if (value >= _MinValue && value <= _MaxValue)
                {
                    _CurValue = value;

                    //根据偏移值设置滑块的位置
                    float iPercent = (float)(_CurValue - _MinValue) * 100 / (_MaxValue - _MinValue);
                    // Truncating to a whole percent puts the handle on 1% steps: with the designer
                    // sizes (axis 120 wide, handle 16, so 104 px of travel), value 50 of 0..100
                    // gives offset 52 and handle X 57.
                    int iPerInt = (int)iPercent;
                    int iOffset = (int)(iPerInt / 100f * (picBoxAxis.Width - picBoxMove.Width));
                    Point pos = picBoxMove.Location;
                    pos.X = picBoxAxis.Location.X + iOffset;
                    picBoxMove.Location = pos;
                }
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public HorizontalTrackBarEx()
        {
            InitializeComponent();
            // These styles reduce flicker while the handle is moved.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void picBoxMove_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _SliderIsMoving = true;
            }
        }

        private void picBoxMove_MouseMove(object sender, MouseEventArgs e)
        {
            if (_SliderIsMoving)
            {
                //将相对屏幕而言的鼠标位置转换为相对Panel而言的鼠标位置
                Point ptMouse = Control.MousePosition;
                // MousePosition is in screen coordinates, so it is converted to this control's
                // client coordinates, in which picBoxMove.Location is expressed.
                ptMouse = this.PointToClient(ptMouse);

                //获取PictureBox相对Panel的位置
                Point ptMove = picBoxMove.Location;

                //如果鼠标不在拖动控件位置，则将鼠标位置设为控件当前位置
                //横坐标不变，纵坐标用最近一次mousedown保持的值
                ptMouse.Y = ptMove.Y;

                //若鼠标位置小于轴的左侧，将鼠标位置设置为轴上左边的点
                if (ptMouse.X < picBoxAxis.Location.X)
                {
                    Point ptAxis = picBoxAxis.Location;
                    ptMouse.X = ptAxis.X;
                }
                //若鼠标位置大于轴的右侧，将鼠标位置设置为轴上最右边的点
                else if (ptMouse.X > picBoxAxis.Location.X + picBoxAxis.Width - picBoxMove.Width)
                {
                    // The handle width is subtracted so the handle's right edge stops at the axis
                    // end.
                    ptMouse.X = picBoxAxis.Location.X + picBoxAxis.Width - picBoxMove.Width;
                }

                //设置控件新位置
                picBoxMove.Location = ptMouse;
                picBoxMove.Refresh();
            }
        }

        private void picBoxMove_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _SliderIsMoving = false;

                // 得到当前Value
                Point ptMove = picBoxMove.Location;
                // This reverses the CurrentValue mapping: handle X 57 gives 52 * 100 / 104 = 50%,
                // so the value is 0 + 100 * 50 / 100 = 50.
                float fPercent = (ptMove.X - picBoxAxis.Location.X) * 100f / (picBoxAxis.Width - picBoxMove.Width);
                _CurValue = _MinValue + (uint)((_MaxValue - _MinValue) * fPercent / 100f);

                // TrackEvent fires only on release, not during the drag.
                TrackWndNotify(e);
            }
        }

        public event TrackEventHandle TrackEvent;

        protected virtual void TrackWndNotify(EventArgs e)
        {
            if (null != TrackEvent)
            {
                TrackEvent(_CurValue);
            }
        }

    }
}
