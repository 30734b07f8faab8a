/*
 * Collects a device's name, address, port, account and region and, on OK, produces a logged-in
 * DeviceInfo that GetDevice returns. In add mode, Load fills the list with the registered and
 * already found devices. After that, the search library's packet event adds devices until the form
 * closes, and selecting a row copies its address and port into the fields. The OK handler does one
 * of three things: takes a registered device as it is, logs in anew, or, when editing, only
 * renames. The name, region and device type are set last on every successful path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.DeviceMgtView
{
    /// <summary>
    /// Adds a device or edits one. Adding lists the devices found on the LAN and those that
    /// registered themselves (push mode): a found device fills in the address, a registered one is
    /// taken as it is, and any other address is logged in with the name, user and password given.
    /// Editing changes the given DeviceInfo itself; a changed address or account logs the device
    /// in again, and a failed login keeps the old session.
    /// </summary>
    public class AddDeviceForm : Form
    {
        /// <summary>
        /// The search and registration sources; both stay null in edit mode, where the Load and
        /// FormClosed handlers are never attached.
        /// </summary>
        private Sadp _sadp;
        private Push _push;
        /// <summary>
        /// In edit mode, the device being changed; after a successful OK, the device to return.
        /// </summary>
        private DeviceInfo _device;
        private bool _bEdit;
        /// <summary>
        /// Kept so that FormClosed can remove the very same delegate that Load added.
        /// </summary>
        private Sadp.SadpPacketRecvDelegate _sadpRecv;

        private ListView listViewFound;
        private TextBox tbName;
        private TextBox tbIP;
        private NumericUpDown numPort;
        private TextBox tbUser;
        private TextBox tbPassword;
        private ComboBox comboRegion;
        private Button btnOK;
        private Button btnCancel;

        public AddDeviceForm(List<string> regionList, Sadp sadp, Push push)
        {
            _sadp = sadp;
            _push = push;
            InitializeComponent(regionList);
            Text = StringSrc.GetInstance().FindSourceString("DeviceSearch");
            Load += AddDeviceForm_Load;
            FormClosed += AddDeviceForm_FormClosed;
        }

        public AddDeviceForm(List<string> regionList, DeviceInfo device)
        {
            _device = device;
            _bEdit = true;
            InitializeComponent(regionList);
            Text = StringSrc.GetInstance().FindSourceString("Modify");
            listViewFound.Visible = false;
            tbName.Text = device.strDeviceName;
            tbIP.Text = device.strIP;
            numPort.Value = device.uPort;
            tbUser.Text = device.strUser;
            tbPassword.Text = device.strPassword;
            // A region that is no longer in the list gives -1, which leaves the combo with no
            // selection; OK then falls back to the device's own region.
            comboRegion.SelectedIndex = regionList.IndexOf(device.strRegion);
            // A device that registered itself cannot be logged in from here.
            tbIP.Enabled = numPort.Enabled = tbUser.Enabled = tbPassword.Enabled = device.nConnectMode != ConnectMode.PushMode;
        }

        /// <summary>
        /// Lays out the list at the top, then one label-and-control row per field, each 34 pixels
        /// below the last. The buttons and the dialog height follow from where the rows end: six
        /// rows from 206 end at 410, so the buttons sit at 418 and the client height is 460.
        /// </summary>
        private void InitializeComponent(List<string> regionList)
        {
            listViewFound = new ListView();
            tbName = new TextBox();
            tbIP = new TextBox();
            numPort = new NumericUpDown();
            tbUser = new TextBox();
            tbPassword = new TextBox();
            comboRegion = new ComboBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            listViewFound.Location = new Point(12, 12);
            listViewFound.Size = new Size(456, 180);
            listViewFound.View = View.Details;
            listViewFound.FullRowSelect = true;
            listViewFound.MultiSelect = false;
            listViewFound.HideSelection = false;
            listViewFound.Columns.Add(StringSrc.GetInstance().FindSourceString("Device Address"), 160);
            listViewFound.Columns.Add(StringSrc.GetInstance().FindSourceString("Port"), 70);
            listViewFound.Columns.Add(StringSrc.GetInstance().FindSourceString("Device SN"), 220);
            listViewFound.SelectedIndexChanged += listViewFound_SelectedIndexChanged;

            int y = 206;
            AddField("DeviceName", tbName, ref y);
            AddField("Device Address", tbIP, ref y);
            numPort.Maximum = ushort.MaxValue;
            numPort.Value = 8000;
            AddField("Port", numPort, ref y);
            AddField("User", tbUser, ref y);
            tbPassword.UseSystemPasswordChar = true;
            AddField("lbPassword", tbPassword, ref y);
            comboRegion.DropDownStyle = ComboBoxStyle.DropDownList;
            comboRegion.Items.AddRange(regionList.ToArray());
            if (comboRegion.Items.Count > 0)
            {
                comboRegion.SelectedIndex = 0;
            }
            AddField("Region", comboRegion, ref y);

            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnOK.Location = new Point(248, y + 8);
            btnOK.Size = new Size(100, 30);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            btnCancel.Location = new Point(368, y + 8);
            btnCancel.Size = new Size(100, 30);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(listViewFound);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.LightGray;
            ClientSize = new Size(480, y + 50);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        /// <summary>
        /// Places the caption at the left and the control at x 160, then moves y down one row; the
        /// 4-pixel drop lines the label text up with the control's text.
        /// </summary>
        private void AddField(string key, Control ctrl, ref int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, y + 4);
            label.Text = StringSrc.GetInstance().FindSourceString(key);
            ctrl.Location = new Point(160, y);
            ctrl.Size = new Size(308, 25);
            Controls.Add(label);
            Controls.Add(ctrl);
            y += 34;
        }

        private void AddDeviceForm_Load(object sender, EventArgs e)
        {
            // Registered devices are listed first, then those the search has already found, with
            // repeats dropped by AddFound.
            foreach (DeviceInfo device in _push.GetPushDevList())
            {
                AddFound(device);
            }
            foreach (DeviceInfo device in _sadp.GetSadpDevList())
            {
                AddFound(device);
            }
            // Devices found from now on are reported on the search library's thread.
            _sadpRecv = device => BeginInvoke(new Action<DeviceInfo>(AddFound), device);
            _sadp._SadpPacketRecvEvent += _sadpRecv;
            _sadp.StartSadp();
        }

        private void AddDeviceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribed before stopping the search, so no later report is posted to this form.
            _sadp._SadpPacketRecvEvent -= _sadpRecv;
            _sadp.StopSadp();
        }

        private void AddFound(DeviceInfo device)
        {
            // A device counts as already shown only when both its serial number and its address
            // match; the same serial at a new address gets a row of its own.
            foreach (ListViewItem row in listViewFound.Items)
            {
                DeviceInfo shown = row.Tag as DeviceInfo;
                if (shown.strSerialNumber == device.strSerialNumber && shown.strIP == device.strIP)
                {
                    return;
                }
            }
            ListViewItem item = listViewFound.Items.Add(device.strIP);
            item.SubItems.Add(device.uPort.ToString());
            item.SubItems.Add(device.strSerialNumber);
            // The row's Tag holds the whole DeviceInfo, which selection and OK read back.
            item.Tag = device;
        }

        private void listViewFound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewFound.SelectedItems.Count == 0)
            {
                return;
            }
            DeviceInfo device = listViewFound.SelectedItems[0].Tag as DeviceInfo;
            tbIP.Text = device.strIP;
            numPort.Value = device.uPort;
            // A name that was already typed is kept; an empty one takes the address as a default.
            if (tbName.Text == string.Empty)
            {
                tbName.Text = device.strIP;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name falls back to the trimmed address text.
            string strName = tbName.Text.Trim() == string.Empty ? tbIP.Text.Trim() : tbName.Text.Trim();
            // With the combo empty, adding gives a null region and editing keeps the device's
            // current one.
            string strRegion = comboRegion.SelectedItem as string ?? (_bEdit ? _device.strRegion : null);
            DeviceInfo device = _bEdit ? _device : null;

            // A selected device that registered itself is already logged in.
            if (!_bEdit && listViewFound.SelectedItems.Count > 0 && (listViewFound.SelectedItems[0].Tag as DeviceInfo).nConnectMode == ConnectMode.PushMode)
            {
                device = listViewFound.SelectedItems[0].Tag as DeviceInfo;
            }
            else if (!_bEdit || (device.nConnectMode != ConnectMode.PushMode && (device.strIP != tbIP.Text.Trim() || device.uPort != (ushort)numPort.Value
                     || device.strUser != tbUser.Text || device.strPassword != tbPassword.Text)))
            {
                // Reached when adding anything but a registered device. It is also reached when
                // editing a non-registered device whose address, port, user or password changed.
                // An edit that changes only the name or region skips login entirely.
                IPAddress address;
                if (!IPAddress.TryParse(tbIP.Text.Trim(), out address))
                {
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                // In edit mode, the current session is ended before logging in with the new
                // details.
                if (_bEdit)
                {
                    Pull.LogOutDevice(device);
                }
                else
                {
                    device = new DeviceInfo();
                }
                // A failed login leaves the address and account of the DeviceInfo as they were.
                if (!Pull.LoginDevice(strName, tbIP.Text.Trim(), (ushort)numPort.Value, tbUser.Text, tbPassword.Text, strRegion, ref device))
                {
                    if (_bEdit)
                    {
                        // Logs in again with the details still held in the DeviceInfo, restoring
                        // the previous session.
                        Pull.LoginDevice(device);
                    }
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("LoginFail"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
            }

            device.strDeviceName = strName;
            device.strRegion = strRegion;
            // The type text is derived from the numeric type that the login or registration filled
            // in.
            device.strDeviceType = Pull.GetDeviceType(device.uDeviceType);
            _device = device;
            // Setting DialogResult closes the modal dialog; each failure path returns before this
            // point, so the dialog stays open for correction.
            DialogResult = DialogResult.OK;
        }

        public DeviceInfo GetDevice()
        {
            // Null after an add that did not succeed; in edit mode without OK, the DeviceInfo that
            // was passed in.
            return _device;
        }
    }
}
