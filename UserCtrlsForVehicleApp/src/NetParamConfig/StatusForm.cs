/*
 * Puts six status pages in tabs and gives each one the device. On Load, a BackgroundWorker calls
 * each page's GetStatus in turn off the UI thread and records which calls succeeded. When the
 * worker completes, back on the UI thread, UpdateView runs only for those pages.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.NetParamConfig.ChildForm;

namespace UserCtrlsForVehicleApp.NetParamConfig
{
    /// <summary>
    /// Shows a device's working status, one tab per status page. The pages read the device off the
    /// UI thread when the form opens; a page whose read fails keeps its initial text.
    /// </summary>
    public class StatusForm : Form
    {
        private DeviceInfo _deviceInfo;
        private TabControl tabControl;
        private BackgroundWorker backgroundGetStatus;
        private StatusBase[] _pages;
        /// <summary>
        /// Parallel to _pages: true when that page's GetStatus returned 0.
        /// </summary>
        private bool[] _bGet;

        public StatusForm(DeviceInfo device)
        {
            _deviceInfo = device;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tabControl = new TabControl();
            backgroundGetStatus = new BackgroundWorker();
            _pages = new StatusBase[] { new RecordStatus(), new GPSStatus(), new GSensorStatus(), new WIFIStatus(), new PlatStatus(), new DialStatus() };
            string[] keys = { "RecordStatus", "GPSStatus", "GSensorStatus", "WIFIStatus", "PlatStatus", "DialStatus" };
            _bGet = new bool[_pages.Length];
            SuspendLayout();
            for (int i = 0; i < _pages.Length; i++)
            {
                TabPage page = new TabPage(StringSrc.GetInstance().FindSourceString(keys[i]));
                page.AutoScroll = true;
                page.BackColor = Color.LightGray;
                _pages[i].SetDeviceInfo(_deviceInfo);
                _pages[i].Location = new Point(0, 0);
                page.Controls.Add(_pages[i]);
                tabControl.TabPages.Add(page);
            }
            tabControl.Dock = DockStyle.Fill;
            backgroundGetStatus.DoWork += backgroundGetStatus_DoWork;
            backgroundGetStatus.RunWorkerCompleted += backgroundGetStatus_RunWorkerCompleted;

            Controls.Add(tabControl);
            BackColor = Color.LightGray;
            ClientSize = new Size(660, 720);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("DeviceStatus") + "-" + _deviceInfo.strDeviceName;
            Load += (s, e) => backgroundGetStatus.RunWorkerAsync();
            ResumeLayout(false);
        }

        private void backgroundGetStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < _pages.Length; i++)
            {
                // The pages are read one after another, so one slow page delays all the pages
                // after it.
                _bGet[i] = _pages[i].GetStatus() == 0;
            }
        }

        private void backgroundGetStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Skips the view update if the form was closed before the worker finished.
            if (IsDisposed)
            {
                return;
            }
            for (int i = 0; i < _pages.Length; i++)
            {
                if (_bGet[i])
                {
                    _pages[i].UpdateView();
                }
            }
        }
    }
}
