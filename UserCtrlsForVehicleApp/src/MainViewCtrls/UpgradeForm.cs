/*
 * Lets the user choose a firmware file, sends it to a logged-in device through the native library
 * and polls the upgrade every 500 ms. The click handler checks that the file exists, starts the
 * upgrade and keeps the handle in _upgradeHandle. The timer reads the state and progress through
 * that handle until the state leaves 2. StopUpgrade runs at that end and when the form closes; it
 * stops the timer and closes the handle. A reboot is offered only after state 1.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.MainViewCtrls
{
    /// <summary>
    /// Sends a firmware file to a logged-in device and follows the upgrade until the device
    /// reports its end; after a successful upgrade it offers to reboot the device.
    /// </summary>
    public class UpgradeForm : Form
    {
        /// <summary>
        /// Upgrade calls of the device network library.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        private static extern int NET_DVR_Upgrade(int lUserID, string sFileName);

        /// <summary>
        /// 1 finished, 2 upgrading, 3 failed, 4 network broken, 5 language mismatch; -1 on error.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        private static extern int NET_DVR_GetUpgradeState(int lUpgradeHandle);

        [DllImport("HCNetSDK.dll")]
        private static extern int NET_DVR_GetUpgradeProgress(int lUpgradeHandle);

        [DllImport("HCNetSDK.dll")]
        private static extern bool NET_DVR_CloseUpgradeHandle(int lUpgradeHandle);

        private DeviceInfo _device;
        /// <summary>
        /// -1 means no upgrade is open; StopUpgrade resets it, so the handle is closed at most
        /// once.
        /// </summary>
        private int _upgradeHandle = -1;
        private TextBox tbFile;
        private Button btnBrowse;
        private Button btnUpgrade;
        private ProgressBar progressUpgrade;
        private Label lbState;
        private Timer timerUpgrade;

        public UpgradeForm(DeviceInfo device)
        {
            _device = device;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label lbFile = new Label();
            tbFile = new TextBox();
            btnBrowse = new Button();
            btnUpgrade = new Button();
            progressUpgrade = new ProgressBar();
            lbState = new Label();
            timerUpgrade = new Timer();
            SuspendLayout();

            lbFile.AutoSize = true;
            lbFile.Location = new Point(12, 20);
            lbFile.Text = StringSrc.GetInstance().FindSourceString("UpgradeFile");
            tbFile.Location = new Point(110, 16);
            tbFile.Size = new Size(260, 25);
            btnBrowse.Location = new Point(380, 14);
            btnBrowse.Size = new Size(90, 28);
            btnBrowse.Text = StringSrc.GetInstance().FindSourceString("Select");
            btnBrowse.Click += btnBrowse_Click;
            progressUpgrade.Location = new Point(12, 60);
            progressUpgrade.Size = new Size(458, 22);
            lbState.AutoSize = true;
            lbState.Location = new Point(12, 96);
            btnUpgrade.Location = new Point(370, 92);
            btnUpgrade.Size = new Size(100, 30);
            btnUpgrade.Text = StringSrc.GetInstance().FindSourceString("DeviceUpdate");
            btnUpgrade.Click += btnUpgrade_Click;
            timerUpgrade.Interval = 500;
            timerUpgrade.Tick += timerUpgrade_Tick;

            Controls.Add(lbFile);
            Controls.Add(tbFile);
            Controls.Add(btnBrowse);
            Controls.Add(progressUpgrade);
            Controls.Add(lbState);
            Controls.Add(btnUpgrade);
            BackColor = Color.LightGray;
            ClientSize = new Size(482, 136);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("DeviceUpdate") + "-" + _device.strDeviceName;
            FormClosing += UpgradeForm_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbFile.Text = dlg.FileName;
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // An empty or mistyped path also fails here, before anything is sent.
            if (!System.IO.File.Exists(tbFile.Text))
            {
                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }
            // The path goes to the device library as typed; a negative handle means the upgrade
            // did not start.
            _upgradeHandle = NET_DVR_Upgrade(_device.nLoginID, tbFile.Text);
            if (_upgradeHandle < 0)
            {
                lbState.Text = StringSrc.GetInstance().FindSourceString("UpgradeFail");
                return;
            }
            // These stay off while the handle is open, so a second upgrade cannot overwrite
            // _upgradeHandle.
            btnUpgrade.Enabled = btnBrowse.Enabled = false;
            progressUpgrade.Value = 0;
            lbState.Text = StringSrc.GetInstance().FindSourceString("Upgrading");
            timerUpgrade.Start();
        }

        private void timerUpgrade_Tick(object sender, EventArgs e)
        {
            int state = NET_DVR_GetUpgradeState(_upgradeHandle);
            if (state == 2)
            {
                // The value is clamped to the bar's default range of 0 to 100, so -1 shows as 0
                // and 120 shows as 100.
                progressUpgrade.Value = Math.Max(0, Math.Min(100, NET_DVR_GetUpgradeProgress(_upgradeHandle)));
                return;
            }
            // The timer stops before the reboot prompt because a modal dialog keeps processing
            // timer ticks. Those ticks would re-enter this handler and prompt again.
            StopUpgrade();
            btnUpgrade.Enabled = btnBrowse.Enabled = true;
            // Failed, network broken, language mismatch and -1 all count as failure here.
            if (state != 1)
            {
                lbState.Text = StringSrc.GetInstance().FindSourceString("UpgradeFail");
                return;
            }
            progressUpgrade.Value = 100;
            lbState.Text = StringSrc.GetInstance().FindSourceString("UpgradeSuccess");
            MsgBox msgReboot = new MsgBox(StringSrc.GetInstance().FindSourceString("RebootDVR?"), MsgBox.FormType.OK_Cancel);
            if (msgReboot.ShowDialog() == DialogResult.OK)
            {
                // The reboot goes through ConnectControl only when the user answers OK.
                ConnectControl.GetInstance().RebootDVR(_device);
            }
        }

        private void StopUpgrade()
        {
            timerUpgrade.Stop();
            if (_upgradeHandle >= 0)
            {
                NET_DVR_CloseUpgradeHandle(_upgradeHandle);
                _upgradeHandle = -1;
            }
        }

        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form mid-upgrade stops polling and closes the handle.
            StopUpgrade();
        }
    }
}
