/*
 * Shows one month as 42 cells in a 6 x 7 grid, with Sunday in column 0. _time is the selected date
 * and _month the month on show. The arrows move only _month, and ShowMonth rebuilds the cell
 * numbers and the focus mark from both. A click on a numbered cell builds a new _time from the
 * shown month and that day, keeping the old time of day. It then redraws and raises
 * CalendarDateSelected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// Month view for ComCalendar: a header with the previous/next month arrows, a weekday row
    /// (Sunday first) and 6 x 7 day cells. Clicking a day sets Time and raises
    /// CalendarDateSelected.
    /// </summary>
    public class Calendar : UserControl
    {
        private const int CELL_W = 29;
        private const int CELL_H = 32;
        private PictureBox picPre;
        private PictureBox picNext;
        private Label lblMonth;
        private Label[] lblWeek = new Label[7];
        private CalendarPicBox[] picDays = new CalendarPicBox[42];
        private DateTime _time = DateTime.Now;
        /// <summary>
        /// First day of the month on show; it can differ from Time while paging.
        /// </summary>
        private DateTime _month;

        public event EventHandler CalendarDateSelected;

        public Calendar()
        {
            InitializeComponent();
            _month = new DateTime(_time.Year, _time.Month, 1);
            ShowMonth();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            picPre = new PictureBox();
            picPre.Image = Properties.Resources.CalendarPre;
            picPre.SizeMode = PictureBoxSizeMode.CenterImage;
            picPre.Bounds = new Rectangle(2, 2, 24, 24);
            picPre.Click += delegate(object sender, EventArgs e) { _month = _month.AddMonths(-1); ShowMonth(); };
            picNext = new PictureBox();
            picNext.Image = Properties.Resources.CalendarNext;
            picNext.SizeMode = PictureBoxSizeMode.CenterImage;
            picNext.Bounds = new Rectangle(177, 2, 24, 24);
            picNext.Click += delegate(object sender, EventArgs e) { _month = _month.AddMonths(1); ShowMonth(); };
            lblMonth = new Label();
            lblMonth.Bounds = new Rectangle(28, 2, 147, 24);
            lblMonth.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(picPre);
            Controls.Add(picNext);
            Controls.Add(lblMonth);
            for (int i = 0; i < 7; i++)
            {
                lblWeek[i] = new Label();
                lblWeek[i].Bounds = new Rectangle(i * CELL_W, 28, CELL_W, 20);
                lblWeek[i].TextAlign = ContentAlignment.MiddleCenter;
                lblWeek[i].Image = (i == 0) ? Properties.Resources.WeekLeft : (i == 6 ? Properties.Resources.WeekRight : Properties.Resources.WeekMiddle);
                string day = StringSrc.GetInstance().FindSourceString("Day" + (i + 1).ToString());
                lblWeek[i].Text = day.Length > 2 ? day.Substring(0, 2) : day;
                lblWeek[i].ForeColor = (i == 0 || i == 6) ? Color.Red : Color.Black;
                Controls.Add(lblWeek[i]);
            }
            for (int i = 0; i < 42; i++)
            {
                CalendarPicBox box = new CalendarPicBox();
                box.Bounds = new Rectangle((i % 7) * CELL_W, 50 + (i / 7) * CELL_H, CELL_W, CELL_H);
                box.SizeMode = PictureBoxSizeMode.StretchImage;
                box.NormalImage = Properties.Resources.CalendarNormal;
                box.HoverImage = Properties.Resources.CalendarHover;
                box.FocusImage = Properties.Resources.CalendarFocus;
                box.bWeekEnd = (i % 7 == 0 || i % 7 == 6);
                box.Click += new EventHandler(DayClick);
                picDays[i] = box;
                Controls.Add(box);
            }
            Name = "Calendar";
            Size = new Size(203, 244);
            ResumeLayout(false);
        }

        /// <summary>
        /// 选中的日期（时分秒保持不变）
        /// </summary>
        public DateTime Time
        {
            get { return _time; }
            set
            {
                _time = value;
                // Setting Time also moves the view back to that date's month.
                _month = new DateTime(_time.Year, _time.Month, 1);
                ShowMonth();
            }
        }

        private void ShowMonth()
        {
            lblMonth.Text = string.Format("{0} {1}", StringSrc.GetInstance().FindSourceString("Month" + _month.Month.ToString()), _month.Year);
            // first is the weekday of the 1st, with Sunday as 0. When the 1st is a Wednesday,
            // first is 3, so cells 0 to 2 are blank and a 31-day month fills cells 3 to 33. The
            // worst case is 6 + 31 = 37 cells, which fits in 42.
            int first = (int)_month.DayOfWeek;
            int days = DateTime.DaysInMonth(_month.Year, _month.Month);
            for (int i = 0; i < 42; i++)
            {
                int day = i - first + 1;
                picDays[i].Day = (day >= 1 && day <= days) ? day.ToString() : "";
                // The mark shows only while the shown month is the selected one, so paging away
                // hides it.
                picDays[i].DayFocus = (day >= 1 && day <= days && _month.Year == _time.Year && _month.Month == _time.Month && day == _time.Day);
            }
        }

        private void DayClick(object sender, EventArgs e)
        {
            CalendarPicBox box = sender as CalendarPicBox;
            // Blank cells lie before or after the month and hold no date.
            if (box.Day == "")
            {
                return;
            }
            // Day holds only the digits ShowMonth wrote, so int.Parse gets a valid day of _month.
            _time = new DateTime(_month.Year, _month.Month, int.Parse(box.Day), _time.Hour, _time.Minute, _time.Second);
            ShowMonth();
            if (CalendarDateSelected != null)
            {
                CalendarDateSelected(this, e);
            }
        }
    }
}
