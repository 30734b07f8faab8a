/*
 * A calendar day cell: a PictureBox that paints its Day text centred over its background image, in
 * red when bWeekEnd is set. The background switches among three caller-supplied images. DayFocus
 * picks FocusImage or NormalImage. While the cell is unfocused, holds text and has a HoverImage,
 * mouse movement shows HoverImage and leaving restores NormalImage. Cells with no text never react
 * to the mouse.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    public class CalendarPicBox: PictureBox
    {
        #region 对外部公开的属性
        /// <summary>
        /// 正常时的图片
        /// </summary>
        public Image NormalImage { get; set; }

        /// <summary>
        /// 鼠标悬浮时的图片
        /// </summary>
        public Image HoverImage { get; set; }

        /// <summary>
        /// 日期框获焦时的图片
        /// </summary>
        public Image FocusImage { get; set; }

        /// <summary>
        /// 需要显示在日期框上的字符
        /// </summary>
        private string strText = "";
        public string Day
        {
            get { return strText; }
            set
            {
                strText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 在日期框上居中画出自定义的字符串，周末用红色
        /// </summary>
        /// <param name="gra"></param>
        private void DrawString(Graphics gra)
        {
            // A new 8-point font is built on every paint. The colour is read from bWeekEnd at
            // paint time, so a change to that field shows only after the next repaint.
            Font fontString = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
            Brush bushString = Brushes.Black;

            if (bWeekEnd)
            {
                bushString = Brushes.Red;
            }

            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            Rectangle rect = new Rectangle(0, 0, Width, Height);

            gra.DrawString(this.strText, fontString, bushString, rect, sFormat);
        }

        /// <summary>
        /// 重绘 picturebox, 用于画上自定义的字符串，这个函数是系统自己调用的
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints the background image first, so the text lands on top of it.
            base.OnPaint(pe);
            DrawString(pe.Graphics);
        }

        /// <summary>
        /// 日期框上有字符时，鼠标移动后显示激活式的背景图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if ( (!bFocus) && (this.strText != "") && (this.HoverImage != null) )
            {
                this.Image = this.HoverImage;
            }
        }

        /// <summary>
        /// 日期框上有字符时，鼠标移出后恢复原状态的背景图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // This repeats the hover test, so a focused cell keeps FocusImage and a cell that
            // could never have shown HoverImage is not reset.
            if ((!bFocus) && (this.strText != "") && (this.HoverImage != null))
            {
                this.Image = this.NormalImage;
            }
        }

        /// 标识日期框是否被选中(被选中和未被选中的背景图是不一样的)
        private bool bFocus = false;
        public bool DayFocus
        {
            get { return bFocus; }
            set
            {
                bFocus = value;
                // Every set replaces the image, even when the value is unchanged. A null image for
                // the chosen state leaves only the text showing.
                if (bFocus)
                {
                    this.Image = this.FocusImage;
                }
                else
                {
                    this.Image = this.NormalImage;
                }
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
        #endregion


        public CalendarPicBox()
            : base()
        {

        }

        public bool bWeekEnd = false;   // 标识字符是否时周末
    }
}
