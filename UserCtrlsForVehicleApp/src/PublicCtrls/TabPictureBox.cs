/*
 * A PictureBox that works as a tab button, swapping its image between normal, hover and selected
 * looks and drawing a caption over it. SetSelected sets a selected flag that the mouse handlers
 * read: while it is set, hover and leave no longer change the image. Each paint draws the current
 * image first, then the caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    public class TabPictureBox : PictureBox
    {
        private bool bSelected;  

        public Image NormalImage { get; set; }

        public Image HoverImage { get; set; }

        public Image SelectedImage { get; set; }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return _text ?? string.Empty; } set { _text = value; } }
        private string _text;   // a Control's Text is never null: Mono's window code throws on null

        public Image CursorImage { get; set; }

        public int CursorLeftMargin { get; set; }

        public int CursorTopMargin { get; set; }

        public int TextLeftMargin { get; set; }

        public int TextTopMargin { get; set; }

        public Font TextFont { get; set; }

        public Color TextColor { get; set; }

        public TabPictureBox()
        {
            if (NormalImage != null)
            {
                Image = NormalImage;
            }

            #region 字体设置

            TextFont = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Point, 134);

            #region 双缓冲，改写绘制，绘制消息非客户区

            // Double buffering with user painting draws each frame off-screen, so the image swaps
            // on mouse moves and the caption don't flicker.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            #endregion
            #endregion

        }


        /// <summary>
        /// Selecting shows SelectedImage without a null check, while the hover and leave paths
        /// below only swap in a non-null image.
        /// </summary>
        public void SetSelected(bool bSelect)
        {
            if (bSelect)
            {
                bSelected = true;
                base.Image = SelectedImage;
                return;
            }
            bSelected = false;
            base.Image = NormalImage;            
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseMove(e);
            // A selected tab keeps its selected image, so hovering over it changes nothing.
            if (bSelected)
            {
                return;
            }
            if (HoverImage != null)
            {
                base.Image = HoverImage;
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (bSelected)
            {
                return;
            }
            // If NormalImage is unset, the hover image stays after the pointer leaves.
            if (NormalImage != null)
            {
                base.Image = NormalImage;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            DrawCursorText(pe.Graphics);
        }

        private void DrawCursorText(Graphics gra)
        {
            Brush brush = new SolidBrush(TextColor);

            // Exactly one branch runs. With a cursor image, the image and the caption go at fixed
            // pixel offsets from the top-left corner.
            if (CursorImage != null)
            {
                gra.DrawImage(CursorImage, new Point(CursorLeftMargin, CursorTopMargin));
                gra.DrawString(Text, TextFont, brush, new Point(TextLeftMargin, TextTopMargin));
            }

            if (CursorImage == null)
            {
                StringFormat sf = new StringFormat();
                //设置文本对齐方式
                sf.Alignment = StringAlignment.Center; //水平
                sf.LineAlignment = StringAlignment.Center;//垂直
                // Centering within the whole client area puts the caption's centre at (60, 20) on
                // a 120×40 control.
                Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);
                gra.DrawString(Text, TextFont, brush, rec, sf);
            }
        }
    }
}
