/*
 * Shows a borderless, centred dark box with the caption given to the constructor beside a 32×32
 * picture that steps through eight animation frames every 150 ms, from Load until FormClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Modal "please wait" box shown while a background search runs; the search's completion
    /// handler closes it.
    /// </summary>
    public class LoadingForm : Form
    {
        private Label lblCaption;
        private PictureBox picAnimation;
        private Timer timerAnimation;
        private int _frame = 0;
        private Image[] _frames;

        public LoadingForm(string caption)
        {
            InitializeComponent();
            lblCaption.Text = caption;
        }

        private void InitializeComponent()
        {
            _frames = new Image[] { Properties.Resources.Animation1, Properties.Resources.Animation2, Properties.Resources.Animation3, Properties.Resources.Animation4,
                                    Properties.Resources.Animation5, Properties.Resources.Animation6, Properties.Resources.Animation7, Properties.Resources.Animation8 };
            picAnimation = new PictureBox();
            lblCaption = new Label();
            timerAnimation = new Timer();
            picAnimation.Location = new Point(16, 18);
            picAnimation.Size = new Size(32, 32);
            picAnimation.SizeMode = PictureBoxSizeMode.Zoom;
            picAnimation.Image = _frames[0];
            lblCaption.Location = new Point(58, 18);
            lblCaption.Size = new Size(226, 32);
            lblCaption.ForeColor = Color.White;
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            timerAnimation.Interval = 150;
            timerAnimation.Tick += delegate(object sender, EventArgs e)
            {
                _frame = (_frame + 1) % _frames.Length;
                picAnimation.Image = _frames[_frame];
            };
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(300, 68);
            Controls.Add(picAnimation);
            Controls.Add(lblCaption);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "LoadingForm";
            Load += delegate(object sender, EventArgs e) { timerAnimation.Start(); };
            FormClosed += delegate(object sender, FormClosedEventArgs e) { timerAnimation.Stop(); };
        }
    }
}
