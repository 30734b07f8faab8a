/*
 * Shows an image in a picture box that fills the control, and switches to a hand cursor on the
 * control's mouse enter, restoring default on leave.
 */
using System;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    public partial class PictureView : UserControl
    {
        public PictureView()
        {
            InitializeComponent();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Default;
            base.OnMouseLeave(e);
        }
    }
}
