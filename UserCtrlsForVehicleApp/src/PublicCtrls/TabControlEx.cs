/*
 * Sets OwnerDrawFixed so that TabControl calls OnDrawItem for each header. A selected header is
 * filled with ArrowColor and carries white text. Other headers get BaseColor, or the control's
 * BackColor while BaseColor is still Transparent. Each header is outlined in BorderColor, and each
 * colour setter invalidates so the new colour shows at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// TabControl whose tab headers are drawn in the view's colours: BaseColor behind the headers,
    /// BorderColor around them, ArrowColor for the selected header.
    /// </summary>
    public class TabControlEx : TabControl
    {
        private Color _arrowColor = Color.DimGray;
        private Color _baseColor = Color.Transparent;
        private Color _borderColor = Color.Black;

        public TabControlEx()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color ArrowColor
        {
            get { return _arrowColor; }
            set { _arrowColor = value; Invalidate(); }
        }

        public Color BaseColor
        {
            get { return _baseColor; }
            set { _baseColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rc = GetTabRect(e.Index);
            // Filling with Transparent would paint nothing, so that value means "use BackColor".
            Color back = (e.Index == SelectedIndex) ? _arrowColor : (_baseColor == Color.Transparent ? BackColor : _baseColor);
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, rc);
            }
            using (Pen pen = new Pen(_borderColor))
            {
                // DrawRectangle draws one pixel past the given width and height, so subtracting 1
                // keeps the outline inside the tab rectangle.
                e.Graphics.DrawRectangle(pen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rc, (e.Index == SelectedIndex) ? Color.White : ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
