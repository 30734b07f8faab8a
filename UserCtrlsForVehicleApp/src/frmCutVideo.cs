/*
 * Opens a dialog for the window selected in the playback's split control, with the start and stop
 * pickers set to the file playing there. OK chooses the folder by EnforceMode and checks that it
 * exists. It then asks the playback source to start the cut, disables OK and polls GetCutProgress
 * every 200 ms. A reading of 100 or more ends the cut: the dialog reports, returns OK and closes.
 * Closing by any route stops the timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Interface;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Cuts a time range of the recording playing in the selected window into a new file in the
    /// cut folder (the enforcement one for evidence playback). The range starts as the whole file;
    /// the playback source does the copy and reports its progress, which is polled here.
    /// </summary>
    public class frmCutVideo : Form
    {
        private Label lblChan;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private Label lblStop;
        private DateTimePicker dtpStop;
        private ProgressBar progressBar;
        private Button btnOK;
        private Button btnCancel;
        private Timer timerProgress;

        private IPlayBack _playBack;
        private int _chan;

        public frmCutVideo(IPlayBack playBack)
        {
            InitializeComponent();
            _playBack = playBack;
            // The channel is fixed when the dialog opens, so changing the selection later does not
            // change which recording is cut.
            _chan = _playBack.SplitCtrl.SelectedIndex;
            // The channel is shown one-based with two digits, so index 0 reads "01".
            lblChan.Text = string.Format("{0}: {1:D2}", StringSrc.GetInstance().FindSourceString("Chan"), _chan + 1);
            FILE_INFO fileInfo = _playBack.GetCurChanPlayFile(_chan);
            // With no file playing, both pickers keep their default values.
            if (fileInfo != null)
            {
                dtpStart.Value = fileInfo.stStartingTime;
                dtpStop.Value = fileInfo.stEndingTime;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Evidence playback cuts into the enforcement cut folder (EnforcePath), as its snapshots go.
            string strPath = _playBack.EnforceMode ? LocalParamMgt.GetInstance().EnforcePath : LocalParamMgt.GetInstance().PlayBackCutPath;
            if (string.IsNullOrEmpty(strPath) || !Directory.Exists(strPath))
            {
                ShowMessage("PathError");
                return;
            }
            // The source refuses an end before the start, a range outside one recording and a
            // channel that is not playing.
            if (!_playBack.CutVideo(dtpStart.Value, dtpStop.Value, _chan, strPath))
            {
                ShowMessage("CutFail");
                return;
            }
            // Disabling OK keeps a second cut from starting while this one is being polled.
            btnOK.Enabled = false;
            progressBar.Value = 0;
            timerProgress.Start();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            int progress = _playBack.GetCutProgress(_chan);
            // A negative reading is skipped: the bar keeps its last value and polling goes on.
            if (progress < 0)
            {
                return;
            }
            // Min keeps the value within the bar's default 0 to 100 range, so a reading of 120
            // shows a full bar and still ends the cut.
            progressBar.Value = Math.Min(progress, 100);
            if (progress >= 100)
            {
                timerProgress.Stop();
                btnOK.Enabled = true;
                ShowMessage("CutOver");
                // Setting DialogResult before Close makes the caller's ShowDialog return OK.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void ShowMessage(string key)
        {
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString(key), MsgBox.FormType.OK);
            msg.ShowDialog();
        }

        private void InitializeComponent()
        {
            StringSrc src = StringSrc.GetInstance();
            lblChan = new Label();
            lblStart = new Label();
            dtpStart = new DateTimePicker();
            lblStop = new Label();
            dtpStop = new DateTimePicker();
            progressBar = new ProgressBar();
            btnOK = new Button();
            btnCancel = new Button();
            timerProgress = new Timer();
            SuspendLayout();
            lblChan.Bounds = new Rectangle(12, 12, 300, 20);
            lblStart.Text = src.FindSourceString("StartTime");
            lblStart.Bounds = new Rectangle(12, 45, 100, 20);
            lblStop.Text = src.FindSourceString("StopTime");
            lblStop.Bounds = new Rectangle(12, 78, 100, 20);
            dtpStart.Name = "dtpStart";
            dtpStart.Bounds = new Rectangle(118, 42, 200, 24);
            dtpStop.Name = "dtpStop";
            dtpStop.Bounds = new Rectangle(118, 75, 200, 24);
            foreach (DateTimePicker dtp in new DateTimePicker[] { dtpStart, dtpStop })
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
            progressBar.Name = "progressBar";
            progressBar.Bounds = new Rectangle(12, 112, 306, 20);
            btnOK.Name = "btnOK";
            btnOK.Text = src.FindSourceString("OK");
            btnOK.Bounds = new Rectangle(146, 144, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = src.FindSourceString("Cancel");
            btnCancel.Bounds = new Rectangle(238, 144, 80, 26);
            btnCancel.DialogResult = DialogResult.Cancel;
            timerProgress.Interval = 200;
            timerProgress.Tick += new EventHandler(timerProgress_Tick);
            Controls.AddRange(new Control[] { lblChan, lblStart, dtpStart, lblStop, dtpStop, progressBar, btnOK, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(330, 182);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = src.FindSourceString("CutToolTip");
            Name = "frmCutVideo";
            FormClosing += delegate(object sender, FormClosingEventArgs e) { timerProgress.Stop(); };
            ResumeLayout(false);
        }
    }
}
