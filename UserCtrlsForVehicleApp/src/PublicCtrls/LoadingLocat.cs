/*
 * Shows a borderless, top-most 64x64 box centred on the screen that cycles through eight animation
 * frames. The timer starts when the form loads and ticks every 125 ms. Each tick shows the next
 * frame and adds the interval to _elapsed. When _elapsed reaches SHOW_TIME_MS the timer stops and
 * the form closes itself; with these values that happens on the eighth tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
    /// <summary>
    /// Small "locating" box shown, without blocking, while playback opens or seeks. Its callers
    /// never close it, so it closes itself after a short time.
    /// </summary>
    public class LoadingLocat : Form
    {
        private static readonly int SHOW_TIME_MS = 1000;
        private PictureBox picAnimation;
        private Timer timerAnimation;
        private int _frame = 0;
        private int _elapsed = 0;
        private Image[] _frames;

        public LoadingLocat()
        {
            _frames = new Image[] { Properties.Resources.Animation1, Properties.Resources.Animation2, Properties.Resources.Animation3, Properties.Resources.Animation4,
                                    Properties.Resources.Animation5, Properties.Resources.Animation6, Properties.Resources.Animation7, Properties.Resources.Animation8 };
            picAnimation = new PictureBox();
            timerAnimation = new Timer();
            picAnimation.Dock = DockStyle.Fill;
            picAnimation.SizeMode = PictureBoxSizeMode.CenterImage;
            picAnimation.Image = _frames[0];
            timerAnimation.Interval = 125;
            timerAnimation.Tick += new EventHandler(timerAnimation_Tick);
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(64, 64);
            Controls.Add(picAnimation);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "LoadingLocat";
            // Starting the timer on Load makes the countdown begin when the form is first shown,
            // not when it is built.
            Load += delegate(object sender, EventArgs e) { timerAnimation.Start(); };
        }

        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            // The modulo wraps the index from 7 back to 0.
            _frame = (_frame + 1) % _frames.Length;
            picAnimation.Image = _frames[_frame];
            // The count is ticks times the interval, not wall time, so a busy UI thread stretches
            // how long the box stays open.
            _elapsed += timerAnimation.Interval;
            if (_elapsed >= SHOW_TIME_MS)
            {
                timerAnimation.Stop();
                Close();
            }
        }
    }
}
