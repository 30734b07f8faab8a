/*
 * Shows a borderless splash with an eight-frame spinner over a background picked by system
 * language, and closes itself once start-up work elsewhere reports completion. The constructor
 * loads every frame and starts a 100 ms UI timer; each tick advances the spinner and then reads
 * the shared completion flag under its lock, because the flag is set from another thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp;

namespace MVA
{
    /// <summary>
    /// The start-up splash, shown modally while MainWnd's worker builds the shared singletons. Nothing
    /// else closes it: its timer turns the animation and closes it once
    /// ApplicationDefine.g_bAppInitFinish is set.
    /// </summary>
    public class LoadingWnd : Form
    {
        private PictureBox pictureBoxAnimation;
        private Timer timerAnimation;
        private Image[] _frames;
        /// <summary>
        /// Index into _frames of the picture on screen; it wraps to 0 after the last, so eight
        /// ticks of 100 ms make one 800 ms turn.
        /// </summary>
        private int _frame = 0;

        public LoadingWnd()
        {
            InitializeComponent();

            // The pictures are read here once, so the timer tick only swaps them.
            _frames = new Image[] { Properties.Resources.Animation1, Properties.Resources.Animation2,
                Properties.Resources.Animation3, Properties.Resources.Animation4, Properties.Resources.Animation5,
                Properties.Resources.Animation6, Properties.Resources.Animation7, Properties.Resources.Animation8 };
            pictureBoxAnimation.Image = _frames[0];

            // Any language other than zh-CN gets the English background.
            if (StringSource.StringSrc.GetInstance().SystemLanguageName == "zh-CN")
            {
                BackgroundImage = Properties.Resources.Loding_CN;
            }
            else
            {
                BackgroundImage = Properties.Resources.Loading_EN;
            }

            timerAnimation.Start();
        }

        private void InitializeComponent()
        {
            pictureBoxAnimation = new PictureBox();
            timerAnimation = new Timer();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAnimation)).BeginInit();
            SuspendLayout();

            pictureBoxAnimation.BackColor = Color.Transparent;
            pictureBoxAnimation.Location = new Point(184, 150);
            pictureBoxAnimation.Name = "pictureBoxAnimation";
            pictureBoxAnimation.Size = new Size(32, 32);
            pictureBoxAnimation.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxAnimation.TabStop = false;

            timerAnimation.Interval = 100;
            timerAnimation.Tick += new EventHandler(timerAnimation_Tick);

            BackColor = Color.FromArgb(49, 49, 49);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(400, 200);
            Controls.Add(pictureBoxAnimation);
            FormBorderStyle = FormBorderStyle.None;
            Name = "LoadingWnd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAnimation)).EndInit();
            ResumeLayout(false);
        }

        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            _frame = (_frame + 1) % _frames.Length;
            pictureBoxAnimation.Image = _frames[_frame];

            bool bFinish;
            // The initialising side sets the flag under this same lock, so this read sees that
            // write.
            lock (ApplicationDefine.g_lockerAppInit)
            {
                bFinish = ApplicationDefine.g_bAppInitFinish;
            }
            if (bFinish)
            {
                // The timer is stopped before Close so that no further tick runs against a closing
                // form.
                timerAnimation.Stop();
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer was created without a components container, so it has to be disposed
                // here by hand.
                timerAnimation.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
