/*
 * Lets the user pick one disk of a logged-in device, or all disks, and after a confirmation starts
 * a format through the native library, then polls its progress. Load fills the disk list from the
 * device configuration. The click handler maps the chosen item to a disk number and keeps the
 * returned handle in _formatHandle. A 500 ms timer reads progress through that handle until the
 * device reports an end. StopFormat runs at that end and when the form closes; it stops the timer
 * and closes the handle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.MainViewCtrls
{
    /// <summary>
    /// Formats one hard disk of a logged-in device, or all of them, after a confirmation, and
    /// follows the progress the device reports. The disk count comes from the device
    /// configuration.
    /// </summary>
    public class FormatHardDiskForm : Form
    {
        /// <summary>
        /// Format calls of the device network library. Disk numbers start at 0; 0xff is every disk.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        private static extern int NET_DVR_FormatDisk(int lUserID, int lDiskNumber);

        /// <summary>
        /// lFormatStatic: 0 formatting, 1 all finished, 2 failed, 3 network broken.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        private static extern bool NET_DVR_GetFormatProgress(int lFormatHandle, ref int pCurrentFormatDisk, ref int pCurrentDiskPos, ref int pFormatStatic);

        /// <summary>
        /// Releases a handle returned by NET_DVR_FormatDisk; only StopFormat calls it.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        private static extern bool NET_DVR_CloseFormatHandle(int lFormatHandle);

        /// <summary>
        /// Sent when item 0 of the disk list is chosen, or when nothing is selected.
        /// </summary>
        private const int ALL_DISK = 0xff;

        private DeviceInfo _device;
        /// <summary>
        /// -1 means no format is open. A negative result from NET_DVR_FormatDisk also lands here,
        /// so StopFormat does not try to close it.
        /// </summary>
        private int _formatHandle = -1;
        private ComboBox comboDisk;
        private Button btnFormat;
        private ProgressBar progressFormat;
        private Label lbState;
        private Timer timerFormat;

        public FormatHardDiskForm(DeviceInfo device)
        {
            _device = device;
            InitializeComponent();
            Load += FormatHardDiskForm_Load;
        }

        private void InitializeComponent()
        {
            Label lbDisk = new Label();
            comboDisk = new ComboBox();
            btnFormat = new Button();
            progressFormat = new ProgressBar();
            lbState = new Label();
            timerFormat = new Timer();
            SuspendLayout();

            lbDisk.AutoSize = true;
            lbDisk.Location = new Point(12, 20);
            lbDisk.Text = StringSrc.GetInstance().FindSourceString("HardDisk");
            comboDisk.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDisk.Location = new Point(110, 16);
            comboDisk.Size = new Size(200, 25);
            btnFormat.Location = new Point(330, 14);
            btnFormat.Size = new Size(100, 30);
            btnFormat.Text = StringSrc.GetInstance().FindSourceString("FormatHardDisk");
            btnFormat.Click += btnFormat_Click;
            progressFormat.Location = new Point(12, 60);
            progressFormat.Size = new Size(418, 22);
            lbState.AutoSize = true;
            lbState.Location = new Point(12, 96);
            timerFormat.Interval = 500;
            timerFormat.Tick += timerFormat_Tick;

            Controls.Add(lbDisk);
            Controls.Add(comboDisk);
            Controls.Add(btnFormat);
            Controls.Add(progressFormat);
            Controls.Add(lbState);
            BackColor = Color.LightGray;
            ClientSize = new Size(442, 126);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("FormatHardDisk") + "-" + _device.strDeviceName;
            FormClosing += (s, e) => StopFormat();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Item 0 is every disk; item n is disk n - 1.
        /// </summary>
        private void FormatHardDiskForm_Load(object sender, EventArgs e)
        {
            comboDisk.Items.Add(StringSrc.GetInstance().FindSourceString("AllDisk"));
            // Reads the device configuration for this login; on null the list keeps only the
            // every-disk item.
            object obj = ConfigCommand.GetInstance().GetDVRConfig(new NET_DVR_DEVICECFG_V40(), _device.nLoginID, SDKCommand.NET_DVR_GET_DEVICECFG_V40, 0);
            if (obj != null)
            {
                // With byDiskNum 2 the items become every disk, disk 1 and disk 2.
                for (int i = 0; i < ((NET_DVR_DEVICECFG_V40)obj).byDiskNum; i++)
                {
                    comboDisk.Items.Add(StringSrc.GetInstance().FindSourceString("HardDisk") + (i + 1).ToString());
                }
            }
            comboDisk.SelectedIndex = 0;
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("FormatHardDisk?"), MsgBox.FormType.OK_Cancel);
            if (msg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Item 0 or no selection gives 0xff; item 2 gives disk number 1.
            int disk = comboDisk.SelectedIndex <= 0 ? ALL_DISK : comboDisk.SelectedIndex - 1;
            _formatHandle = NET_DVR_FormatDisk(_device.nLoginID, disk);
            if (_formatHandle < 0)
            {
                lbState.Text = StringSrc.GetInstance().FindSourceString("FormatFail");
                return;
            }
            // These stay off while the handle is open, so a second format cannot overwrite
            // _formatHandle and leave the first handle unclosed.
            btnFormat.Enabled = comboDisk.Enabled = false;
            progressFormat.Value = 0;
            lbState.Text = StringSrc.GetInstance().FindSourceString("Formatting");
            timerFormat.Start();
        }

        private void timerFormat_Tick(object sender, EventArgs e)
        {
            int curDisk = 0, curPos = 0, state = 0;
            bool ok = NET_DVR_GetFormatProgress(_formatHandle, ref curDisk, ref curPos, ref state);
            if (ok && state == 0)
            {
                // The bar keeps its default range of 0 to 100, and Value throws outside it, so a
                // position of 130 shows as 100 and -1 shows as 0.
                progressFormat.Value = Math.Max(0, Math.Min(100, curPos));
                return;
            }
            // A failed query or any state but 0 ends the format. The timer stops and the handle
            // closes before the result is shown.
            StopFormat();
            btnFormat.Enabled = comboDisk.Enabled = true;
            if (ok && state == 1)
            {
                progressFormat.Value = 100;
                lbState.Text = StringSrc.GetInstance().FindSourceString("FormatSuccess");
            }
            else
            {
                lbState.Text = StringSrc.GetInstance().FindSourceString("FormatFail");
            }
        }

        /// <summary>
        /// Called at each end and from FormClosing. A second call only stops the timer again,
        /// because the handle is already -1.
        /// </summary>
        private void StopFormat()
        {
            timerFormat.Stop();
            if (_formatHandle >= 0)
            {
                NET_DVR_CloseFormatHandle(_formatHandle);
                _formatHandle = -1;
            }
        }
    }
}
