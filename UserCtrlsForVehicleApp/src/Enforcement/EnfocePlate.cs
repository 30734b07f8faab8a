using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.Enforcement
{
    /// <summary>
    /// Shows the last recognised plate as a plate: its text on the plate colour, with the measured
    /// speed under it. The owner sets the properties and then calls Refresh.
    /// </summary>
    public class EnfocePlate : UserControl
    {
        public string Plate { get; set; }

        public Color PlateColor { get; set; }

        public string Speed { get; set; }

        public EnfocePlate()
        {
            Plate = "";
            Speed = "";
            PlateColor = Color.Blue;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plate = new Rectangle(8, 6, Width - 16, (Height - 12) * 3 / 5);
            if (plate.Width <= 0 || plate.Height <= 0)
            {
                return;
            }
            // Yellow and white plates carry dark characters, the others light ones.
            Color textColor = (PlateColor.ToArgb() == Color.Yellow.ToArgb() || PlateColor.ToArgb() == Color.White.ToArgb()) ? Color.Black : Color.White;
            using (SolidBrush back = new SolidBrush(PlateColor))
            using (SolidBrush fore = new SolidBrush(textColor))
            using (Pen border = new Pen(textColor, 2))
            using (Font plateFont = new Font(Font.FontFamily, 16F, FontStyle.Bold))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillRectangle(back, plate);
                g.DrawRectangle(border, plate.X + 3, plate.Y + 3, plate.Width - 6, plate.Height - 6);
                g.DrawString(Plate, plateFont, fore, plate, center);
                Rectangle speed = new Rectangle(8, plate.Bottom, Width - 16, Height - plate.Bottom);
                using (SolidBrush speedBrush = new SolidBrush(ForeColor))
                {
                    g.DrawString(Speed, Font, speedBrush, speed, center);
                }
            }
        }
    }
}
