using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// Borderless top-level host for a drop-down part (the calendar of ComCalendar), so the part
    /// can reach outside the bounds of the control that owns it.
    /// </summary>
    public class ControlForm : Form
    {
        public ControlForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            Name = "ControlForm";
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
