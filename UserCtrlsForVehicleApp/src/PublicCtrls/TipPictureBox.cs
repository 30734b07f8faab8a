/*
 * A picture button with hover, pressed and disabled images, plus a tooltip drawn straight onto the
 * screen. Entering the control paints TipText in a white box just below it through a screen device
 * context and remembers that box in screen coordinates. Leaving asks the desktop window to repaint
 * that area, which erases the box. The resting image is ImageNormal, captured from Image on the
 * first hover. Hovering and left presses switch to ImageHover and ImageClick; leaving or releasing
 * goes back to ImageNormal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// 带提示信息的 PictureBox 控件
    /// </summary>
    public class TipPictureBox:PictureBox
    {
        /// <summary>
        /// Holds screen coordinates: DrawText sets it and InvalidateRect reads it.
        /// </summary>
        private Rectangle rect;     //提示字符的框

        /// <summary>
        /// Stays null until the first hover or left click, so before then leaving the control does
        /// not change the image.
        /// </summary>
        private Image ImageNormal;

        /// <summary>
        /// 需要显示的提示信息
        /// </summary>
        public string TipText{ get; set;}

        /// <summary>
        /// 鼠标悬浮时的背景图片
        /// </summary>
        public Image ImageHover { get; set; }

        /// <summary>
        /// 鼠标左键按下时的背景图片
        /// </summary>
        public Image ImageClick { get; set; }

        /// <summary>
        /// 当 TipPictureBox 处于disable状态时的背景图片
        /// </summary>
        public Image ImageDisable { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TipPictureBox() : base()
        {
            //优化图片显示时的闪烁现象
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        
        protected override void OnEnabledChanged(EventArgs e){

            // Re-enabling shows ImageClick rather than the resting image. A null ImageDisable
            // leaves the disabled control with no image.
            if (!Enabled)
            {
                Image = ImageDisable;
            }
            else
            {
                Image = ImageClick;
            }

            base.OnEnabledChanged(e);
        }

        /// <summary>
        ///  鼠标进入时显示提示文字
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            DrawText();
            base.OnMouseEnter(e);
        } 

        /// <summary>
        ///  鼠标移动时显示悬浮图片
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            ShowImageHover(true);
            base.OnMouseMove(e);
        } 

        /// <summary>
        /// 鼠标离开时，清除之前显示的字符，默认的背景色填充掉字符原有的位置
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            InvalidateRect();
            ShowImageHover(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowImageClick(true);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowImageClick(false);
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (null == ImageClick)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // WinForms raises MouseClick before MouseUp, so Image still holds ImageClick from
                // OnMouseDown at this point. That image becomes the new resting image, and the
                // mouse-up that follows keeps showing it.
                ImageNormal = this.Image;
            }
            

        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        ///  显示鼠标正在悬浮的图片
        /// </summary>
        /// <param name="bHover"></param>
        private void ShowImageHover(bool bHover)
        {
            if (bHover)
            {
                if (ImageHover == null)
                {
                    return;
                }

                // Only the first hover records the resting image; later hovers keep the stored
                // one, which OnMouseClick may have replaced.
                if ( null == ImageNormal )
                {
                    ImageNormal = this.Image;
                }

                this.Image = ImageHover;

            }
            else
            {
                if ( ImageNormal == null )
                {
                    return;
                }
                this.Image = ImageNormal;
            }
        }

        /// <summary>
        /// 显示鼠标左键按下后的图片
        /// </summary>
        /// <param name="bClick"></param>
        private void ShowImageClick(bool bClick)
        {
            if (ImageClick == null)
            {
                return;
            }
            if ( bClick )
            {
                this.Image = ImageClick;
            }
            if (!bClick)
            {
                this.Image = ImageNormal;
            }
        }

        /// <summary>
        /// 鼠标离开后清除鼠标悬浮时显示的字符
        /// </summary>
        private void InvalidateRect()
        {
            // The box is widened by one pixel because DrawRectangle on a w by h rectangle covers w
            // + 1 by h + 1 pixels, so this brings the border's right and bottom edges into the
            // repainted area.
            rect.Width += 1;
            rect.Height += 1;
            IntPtr hWnd = Win32API.GetDesktopWindow();
            Win32API.RECT lpRect = new Win32API.RECT();
            lpRect.left = rect.Left;
            lpRect.right = rect.Right;
            lpRect.top = rect.Top;
            lpRect.bottom = rect.Bottom;
            // RDW_INVALIDATE | RDW_ERASE | RDW_ALLCHILDREN
            Win32API.RedrawWindow(hWnd, ref lpRect, IntPtr.Zero, 133u);
        }

        /// <summary>
        /// 鼠标悬浮到图标上时，显示提示文字
        /// </summary>
        private void DrawText()
        {

            if (!string.IsNullOrEmpty(TipText))
            {
                // GetDC with a zero handle gives a device context for the whole screen, so the tip
                // can extend past the control and its form. The context is released at the end of
                // this block.
                IntPtr fHandle = Win32API.GetDC(IntPtr.Zero);
                Graphics fGraphi = Graphics.FromHdc(fHandle);

                Font textFont = new Font("微软雅黑", 9, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

                //要显示的字符串左上角的 y 坐标, 显示在该图标的下方
                int startY = this.Bounds.Bottom + 1;

                //计算要显示的字符串左上角的 x 坐标, 始终显示在 TipPictureBox 宽度的 1/4 处
                int startX = this.Bounds.X + this.Bounds.Width/4;
                // Bounds are in the parent's coordinates, so the parent converts the point to the
                // screen, which requires the control to have a parent. With Bounds X = 100, Width
                // = 40 and Bottom = 60, the tip starts at parent point (110, 61).
                Point startPoint = this.Parent.PointToScreen(new Point(startX, startY));

                SizeF size = new SizeF();
                size = fGraphi.MeasureString(TipText, textFont);
                // The box is sized to the measured text, truncated to whole pixels.
                rect = new Rectangle(startPoint.X, startPoint.Y, (int)size.Width, (int)size.Height);
                fGraphi.DrawRectangle(new Pen(Color.Black), rect);      //画一个矩形框
                fGraphi.FillRectangle(Brushes.White, rect);             //内部填充白色

                fGraphi.DrawString(TipText, textFont, Brushes.Black, new Point(startPoint.X, startPoint.Y));    //画文字
                Win32API.ReleaseDC(IntPtr.Zero, fHandle);
            }
        }
    }
}
