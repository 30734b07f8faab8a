/*
 * Provides the visible face of a combo box or date picker: a PictureBox showing a combo
 * background, which switches to a hover image while the pointer moves over it and back again on
 * leave. Each paint writes Text at the top left. It then draws either a divider line and down
 * arrow or a calendar icon, depending on ComboType, at fixed pixel positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// ShowBox 是 下拉列表的基础控件
    /// </summary>
    public class ShowBox : PictureBox
    {

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
                Invalidate();//让我自己刷新重绘这个控件(调用回调函数 OnPaint() )
            }

        }


        private Image NormalImage = UserCtrlsForVehicleApp.Properties.Resources.combox;

        private Image HoverImage = UserCtrlsForVehicleApp.Properties.Resources.combox_hover;

        private Image down_arrowImage = UserCtrlsForVehicleApp.Properties.Resources.down_arrow;

        private Image dateBox = UserCtrlsForVehicleApp.Properties.Resources.dateBox;

        private bool bComboType = true; //true: 是 ShowBox;   false: 是 dateBox

        public bool ComboType
        {
            get { return bComboType; }
            // Changing ComboType does not invalidate, so the new decoration appears only at the
            // next repaint.
            set { bComboType = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ShowBox()
            : base()
        {
            // The box starts with the same resource as NormalImage, so it opens in its normal
            // state.
            Image = UserCtrlsForVehicleApp.Properties.Resources.combox;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The image is reassigned on every mouse move, not only when the pointer enters.
            Image = HoverImage;
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave( EventArgs e )
        {
            Image = NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            DrawTextEx(pe.Graphics, this.Text);
        }

        /// <summary>
        /// 绘制字符, 先显示的文字, 再显示的箭头
        /// </summary>
        /// <param name="gra"></param>
        /// <param name="strText"></param>
        private void DrawTextEx(Graphics gra, String strText)
        {
            Font textFont = new Font("微软雅黑", 9, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Offsets are relative to the control's own Graphics, so the text
            // stays at the control's top-left corner wherever it sits in its parent.
            gra.DrawString(strText, textFont, Brushes.Black, new Point(2, 2));
            Pen p = Pens.DarkGray;
            // The divider and icons are drawn from x = 188 onward, so they are visible only when
            // the control is wider than that.
            if (bComboType)
            {
                gra.DrawLine(p, new Point(190, 4), new Point(190, 18));
                gra.DrawImage(down_arrowImage, new Point(195, 10));
            }
            else
            {
                gra.DrawImage(dateBox, new Point(188, 3));
            }

        }

    }

}
