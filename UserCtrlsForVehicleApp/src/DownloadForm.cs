/*
 * Lists the recordings with check boxes and proposes the span from the earliest start to the
 * latest end as the time range. Download queues the checked files and starts them one at a time. A
 * 200 ms timer polls the active downloader, and when a file ends or fails it calls StartNext for
 * the next one. Failures are counted across the run, and a single message reports the whole batch
 * once the queue is empty. Closing stops the timer and the active download.
 */
using System;
using System.Collections.Generic;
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
    /// Downloads the checked recordings, cut to a time range, into a folder: one file after the
    /// other, through IDiskFileDownload for a recorder's disk and INetworkFileDownload for a
    /// device on the LAN, with the progress polled from the downloader.
    /// </summary>
    public class DownloadForm : Form
    {
        private ListView listViewFile;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private Label lblStop;
        private DateTimePicker dtpStop;
        private TextBox txtPath;
        private Button btnPath;
        private ProgressBar progressBar;
        private Label lblProgress;
        private Button btnDownload;
        private Button btnClose;
        private Timer timerProgress;

        /// <summary>
        /// Kept in the same order as the list rows, which lets a checked row's index pick its file.
        /// </summary>
        private List<FILE_INFO> _files;
        private LoadFileType _loadFileType;
        /// <summary>
        /// Files still waiting; _download is the one being copied, or null when idle.
        /// </summary>
        private Queue<FILE_INFO> _queue = new Queue<FILE_INFO>();
        private IFileDownload _download = null;
        /// <summary>
        /// Files of the current run that were skipped or did not finish; any non-zero count shows
        /// the failure message.
        /// </summary>
        private int _failed = 0;

        public DownloadForm(string strDeviceName, List<FILE_INFO> files, LoadFileType loadFileType)
        {
            InitializeComponent();
            _files = files;
            _loadFileType = loadFileType;
            Text = (strDeviceName + " " + StringSrc.GetInstance().FindSourceString("LoadingDownLoad")).Trim();
            DateTime minTime = DateTime.MaxValue, maxTime = DateTime.MinValue;
            foreach (FILE_INFO file in _files)
            {
                ListViewItem lvi = new ListViewItem(file.nChannel.ToString());
                lvi.SubItems.Add(file.stStartingTime.ToString("yyyy-MM-dd HH:mm:ss"));
                lvi.SubItems.Add(file.stEndingTime.ToString("yyyy-MM-dd HH:mm:ss"));
                lvi.Checked = true;
                listViewFile.Items.Add(lvi);
                // Example: files of 08:00–09:00 and 08:30–10:00 give a proposed range of 08:00 to
                // 10:00.
                minTime = file.stStartingTime < minTime ? file.stStartingTime : minTime;
                maxTime = file.stEndingTime > maxTime ? file.stEndingTime : maxTime;
            }
            // With no files, the pickers keep their defaults instead of the unchanged extreme
            // values.
            if (_files.Count > 0)
            {
                dtpStart.Value = minTime;
                dtpStop.Value = maxTime;
            }
            txtPath.Text = LocalParamMgt.GetInstance().PlayBackDownloadPath;
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.SelectedPath = txtPath.Text;
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = folderDlg.SelectedPath;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Only recorder-disk and LAN files have a downloader here.
            if (_loadFileType != LoadFileType.DiskFileType && _loadFileType != LoadFileType.LanFileType)
            {
                ShowMessage("NotSupport");
                return;
            }
            if (string.IsNullOrEmpty(txtPath.Text) || !Directory.Exists(txtPath.Text))
            {
                ShowMessage("PathError");
                return;
            }
            _queue.Clear();
            foreach (ListViewItem lvi in listViewFile.CheckedItems)
            {
                _queue.Enqueue(_files[lvi.Index]);
            }
            if (_queue.Count == 0)
            {
                ShowMessage("NoFileDownload");
                return;
            }
            _failed = 0;
            progressBar.Value = 0;
            // Stays disabled until the queue finishes, so a second run cannot start on top of the
            // first.
            btnDownload.Enabled = false;
            StartNext();
        }

        /// <summary>
        /// Starts the next queued file; a file the range does not touch, or whose copy cannot
        /// start, counts as failed and is skipped. With the queue empty the result is shown.
        /// </summary>
        private void StartNext()
        {
            while (_queue.Count > 0)
            {
                FILE_INFO file = _queue.Dequeue();
                // Each file is asked for its own part of the range, so the parts of one channel get
                // names of their own.
                DateTime startTime = dtpStart.Value > file.stStartingTime ? dtpStart.Value : file.stStartingTime;
                DateTime endTime = dtpStop.Value < file.stEndingTime ? dtpStop.Value : file.stEndingTime;
                if (_loadFileType == LoadFileType.DiskFileType)
                {
                    _download = new IDiskFileDownload(file, startTime, endTime, txtPath.Text);
                }
                else
                {
                    _download = new INetworkFileDownload(file, startTime, endTime, txtPath.Text);
                }
                if (_download.DownLoadFile())
                {
                    // The label keeps a "ChanNN" prefix up to its last space, and each tick
                    // rewrites only what follows it.
                    lblProgress.Text = string.Format("Chan{0:D2}  0%", file.nChannel);
                    timerProgress.Start();
                    return;
                }
                _failed++;
            }
            _download = null;
            btnDownload.Enabled = true;
            ShowMessage(_failed == 0 ? "DownloadOver" : "DownloadFail");
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            // A value outside 0–100 ends this file as failed.
            int process = _download.GetDownloadProcess();
            if (process >= 0 && process <= 100)
            {
                progressBar.Value = process;
                // Everything up to and including the last space is kept, so "Chan03  40%" becomes
                // "Chan03  55%".
                lblProgress.Text = lblProgress.Text.Substring(0, lblProgress.Text.LastIndexOf(' ') + 1) + process.ToString() + "%";
                if (process < 100)
                {
                    return;
                }
            }
            timerProgress.Stop();
            // A finished file needs no Stop; an out-of-range value stops the downloader before
            // moving on.
            if (process != 100)
            {
                _download.Stop();
                _failed++;
            }
            // Chains to the next queued file, or ends the run with the summary message.
            StartNext();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stopped first so that no tick starts another file while the form closes.
            timerProgress.Stop();
            if (_download != null)
            {
                _download.Stop();
                _download = null;
            }
            _queue.Clear();
            Close();
        }

        private void ShowMessage(string key)
        {
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString(key), MsgBox.FormType.OK);
            msg.ShowDialog();
        }

        private void InitializeComponent()
        {
            StringSrc src = StringSrc.GetInstance();
            listViewFile = new ListView();
            lblStart = new Label();
            dtpStart = new DateTimePicker();
            lblStop = new Label();
            dtpStop = new DateTimePicker();
            txtPath = new TextBox();
            btnPath = new Button();
            progressBar = new ProgressBar();
            lblProgress = new Label();
            btnDownload = new Button();
            btnClose = new Button();
            timerProgress = new Timer();
            SuspendLayout();
            listViewFile.Name = "listViewFile";
            listViewFile.Bounds = new Rectangle(12, 12, 416, 200);
            listViewFile.View = View.Details;
            listViewFile.CheckBoxes = true;
            listViewFile.FullRowSelect = true;
            listViewFile.Columns.Add(src.FindSourceString("Chan"), 60);
            listViewFile.Columns.Add(src.FindSourceString("StartTime"), 170);
            listViewFile.Columns.Add(src.FindSourceString("StopTime"), 170);
            lblStart.Text = src.FindSourceString("StartTime");
            lblStart.Bounds = new Rectangle(12, 225, 100, 20);
            lblStop.Text = src.FindSourceString("StopTime");
            lblStop.Bounds = new Rectangle(12, 255, 100, 20);
            dtpStart.Name = "dtpStart";
            dtpStart.Bounds = new Rectangle(118, 222, 200, 24);
            dtpStop.Name = "dtpStop";
            dtpStop.Bounds = new Rectangle(118, 252, 200, 24);
            foreach (DateTimePicker dtp in new DateTimePicker[] { dtpStart, dtpStop })
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
            txtPath.Name = "txtPath";
            txtPath.Bounds = new Rectangle(12, 286, 330, 24);
            btnPath.Text = src.FindSourceString("Select");
            btnPath.Bounds = new Rectangle(348, 285, 80, 26);
            btnPath.Click += new EventHandler(btnPath_Click);
            progressBar.Name = "progressBar";
            progressBar.Bounds = new Rectangle(12, 320, 330, 20);
            lblProgress.Name = "lblProgress";
            lblProgress.Bounds = new Rectangle(348, 320, 80, 20);
            btnDownload.Name = "btnDownload";
            btnDownload.Text = src.FindSourceString("LoadingDownLoad");
            btnDownload.Bounds = new Rectangle(256, 352, 80, 26);
            btnDownload.Click += new EventHandler(btnDownload_Click);
            btnClose.Text = src.FindSourceString("Cancel");
            btnClose.Bounds = new Rectangle(348, 352, 80, 26);
            btnClose.Click += new EventHandler(btnClose_Click);
            timerProgress.Interval = 200;
            timerProgress.Tick += new EventHandler(timerProgress_Tick);
            Controls.AddRange(new Control[] { listViewFile, lblStart, dtpStart, lblStop, dtpStop, txtPath, btnPath, progressBar, lblProgress, btnDownload, btnClose });
            ClientSize = new Size(440, 390);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "DownloadForm";
            FormClosing += delegate(object sender, FormClosingEventArgs e) { timerProgress.Stop(); };
            ResumeLayout(false);
        }
    }
}
