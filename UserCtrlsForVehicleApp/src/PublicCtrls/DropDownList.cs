/*
 * A ListBox used as a pop-up list: it follows the pointer by selecting the item under it, and it
 * hides itself as soon as it loses focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// 继承自 ListBox, 做成的 下拉列表 类
    /// </summary>
    public class DropDownList : ListBox
    {

        //默认构造函数
        public DropDownList()
            : base()
        {
            DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// 失去焦点时处理位置和隐藏
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Visible = false;
        }

        /// <summary>
        /// 鼠标移动时，选中鼠标下方的项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!this.Visible)
            {
                return;
            }

            // IndexFromPoint returns -1 over empty space below the last item, which leaves the
            // selection unchanged.
            int index = IndexFromPoint(new Point(e.X, e.Y));

            if (index >= 0)
            {
                Invalidate();
                SetSelected(index, true);
                // Taking focus here is what lets a later click elsewhere raise LostFocus and close
                // the list.
                Focus();
            }
        }

    }
}
