/*
 * Date picker made of a ShowBox that shows the chosen date as text and a Calendar shown in a
 * separate popup ControlForm. On load, the calendar is moved into the popup, which is placed just
 * below the control in screen coordinates. Clicking the box toggles the popup. Picking a date
 * hides it and writes the date into the box as year-month-day, with month and day padded to two
 * digits (month 3 gives "03"). The Time setter keeps _time, the calendar and the text in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// Calendar控件.
    /// </summary>
    /// <remarks>Calendar + TextBox 的一个简单的控件.为使用方便,进行了封装.</remarks>
    public partial class ComCalendar :UserControl
    {
        private ControlForm _controlForm; //日历时间显示窗体
        private DateTime _time;//当前时间

        public ComCalendar()
        {
            InitializeComponent();

            // 时间初始化
            _time = DateTime.Now;

            calendar.CalendarDateSelected += new EventHandler(CalendarDateSelected);
            calendar.Visible = true;
           
             // The popup is created once and reused; it is shown and hidden by toggling Visible.
             _controlForm = new ControlForm();

            //去除在任务栏的显示
            _controlForm.ShowInTaskbar = false;
            //控制好不要丢失了焦点
            _controlForm.StartPosition = FormStartPosition.Manual;
          
        }
        
        /// <summary>
        /// 隐藏日历控件
        /// </summary>
        public void HideCalendar()
        {
            if (_controlForm != null && _controlForm.Visible)
            {
                _controlForm.Visible = false;
            }
        }
        /// <summary>
        /// 加载日历控件
        /// </summary>
        public void LoadCalendar()
        {
            // Requires a parent; with no parent, tempParent is null and the loop throws. Each
            // ancestor's Location is added until the top-level control. Example: at (10,20) inside
            // a panel at (5,5) gives (15,25). Adding the height of 24 gives (15,49), which is then
            // converted to screen coordinates.
            Control tempParent =this.Parent;
            Point tempPoint =this.Location;
            while (tempParent.Parent != null)
            {
                tempPoint.X = tempPoint.X + tempParent.Location.X;
                tempPoint.Y = tempPoint.Y + tempParent.Location.Y;
                tempParent = tempParent.Parent;
            }

            tempPoint = new Point(tempPoint.X, tempPoint.Y + this.Size.Height);
            _controlForm.Location = tempParent.PointToScreen(tempPoint);
            _controlForm.Size = calendar.Size;
            // Adding the calendar to the popup removes it from this control, since a WinForms
            // control has only one parent.
            _controlForm.Controls.Add(calendar);
            calendar.Dock = DockStyle.Fill;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

           LoadCalendar();
           // This replaces the DateTime.Now value from the constructor with the calendar's time.
           _time = calendar.Time;
           string tempString = string.Format("{0}-{1:D2}-{2:D2}", _time.Year, _time.Month, _time.Day);
           showBox .Text = tempString;
        }

        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
                calendar.Time = _time;
                string tempString = string.Format( "{0}-{1:D2}-{2:D2}", _time.Year, _time.Month, _time.Day);
                showBox.Text = tempString;
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Every resize request is forced to 208 by 24, overriding the designer size.
            width = 208;//窗体的宽度
            height = 24;//窗体的高度

            base.SetBoundsCore(x, y, width, height, specified);
        }
      
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
        }

        /// <summary>
        /// 点击日期
        /// </summary>
        private void CalendarDateSelected(object sender, EventArgs e)
        {
            // The popup closes on selection before the text is updated.
            _controlForm.Visible = false;

            _time = calendar.Time;
            string tempString = string.Format("{0}-{1:D2}-{2:D2}", _time.Year, _time.Month, _time.Day);

            showBox .Text = tempString;
        }

        private void showBox_Click(object sender, EventArgs e)
        {
            //把焦点设置给父类
            this.Focus();
            if (!_controlForm.Visible)
            {
                // The position is recomputed on each open because the control or its ancestors may
                // have moved since load.
                Control tempParent = this.Parent;
                Point tempPoint = this.Location;
                while (tempParent.Parent != null)
                {
                    tempPoint.X = tempPoint.X + tempParent.Location.X;
                    tempPoint.Y = tempPoint.Y + tempParent.Location.Y;
                    tempParent = tempParent.Parent;
                }

                tempPoint = new Point(tempPoint.X, tempPoint.Y + this.Size.Height);
                _controlForm.Location = tempParent.PointToScreen(tempPoint);
                _controlForm.Visible = true;
                _controlForm.Show();
                // Resyncs the calendar to _time so that reopening shows the current value.
                calendar.Time = _time;
            }
            else
            {
                _controlForm.Visible = false;
            }
        }
    }
}
