/*
 * Builds a search dialog in one of two layouts: with a device row when given a device list, or
 * with time and record type only. Each constructor builds the rows and then sets the times and
 * type through SetTime. After ShowDialog returns OK, the caller reads the choices back with
 * GetSelectedDevice or GetSelectedTime. The OK handler keeps the device layout open while no
 * device is chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Asks for the time range and record type of a search (0 all, 1 alarm, 2 motion), and for the
    /// device when the search goes to a connected device.
    /// </summary>
    public class NetLoadForm : Form
    {
        private Label lblDevice;
        private ComboBox comboDevice;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private Label lblStop;
        private DateTimePicker dtpStop;
        private Label lblRecordType;
        private ComboBox comboRecordType;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Indexed in step with the comboDevice items; it stays null in the layout without devices.
        /// </summary>
        private List<DeviceInfo> _devices;

        /// <summary>
        /// 局域网检索：选择设备，默认最近一周
        /// </summary>
        public NetLoadForm(List<DeviceInfo> devices)
            : this(devices, null, DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1).AddSeconds(-1), 0)
        {
        }

        public NetLoadForm(List<DeviceInfo> devices, DeviceInfo device, DateTime startTime, DateTime stopTime, int recordType)
        {
            InitializeComponent(true);
            // A null list becomes empty, so the form opens with no device selected.
            _devices = devices ?? new List<DeviceInfo>();
            foreach (DeviceInfo info in _devices)
            {
                comboDevice.Items.Add(info.strDeviceName);
            }
            // Selects the given device's index if it is in the list, else the first device, else
            // -1. With three devices and an unlisted device, item 0 is selected.
            comboDevice.SelectedIndex = _devices.IndexOf(device) >= 0 ? _devices.IndexOf(device) : (_devices.Count > 0 ? 0 : -1);
            SetTime(startTime, stopTime, recordType);
        }

        /// <summary>
        /// 磁盘检索：只选时间和录像类型
        /// </summary>
        public NetLoadForm(DateTime startTime, DateTime stopTime, int recordType)
        {
            InitializeComponent(false);
            SetTime(startTime, stopTime, recordType);
        }

        private void SetTime(DateTime startTime, DateTime stopTime, int recordType)
        {
            dtpStart.Value = startTime;
            dtpStop.Value = stopTime;
            // A type outside 0 to 2 falls back to 0, so 5 selects all records.
            comboRecordType.SelectedIndex = (recordType >= 0 && recordType <= 2) ? recordType : 0;
        }

        public void GetSelectedDevice(ref DeviceInfo device, ref DateTime startTime, ref DateTime stopTime, ref int recordType)
        {
            // With no selection, as always in the layout without devices, device keeps the value
            // the caller passed in.
            if (comboDevice.SelectedIndex >= 0)
            {
                device = _devices[comboDevice.SelectedIndex];
            }
            GetSelectedTime(ref startTime, ref stopTime, ref recordType);
        }

        public void GetSelectedTime(ref DateTime startTime, ref DateTime stopTime, ref int recordType)
        {
            startTime = dtpStart.Value;
            stopTime = dtpStop.Value;
            // Each item's index equals its record type code, because the items are added in the
            // order 0, 1, 2.
            recordType = comboRecordType.SelectedIndex;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Visible is false in the layout without devices, which skips this check. OK has no
            // DialogResult of its own, so the dialog stays open on this return.
            if (comboDevice.Visible && comboDevice.SelectedIndex < 0)
            {
                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Please Select Device"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent(bool bDevice)
        {
            StringSrc src = StringSrc.GetInstance();
            lblDevice = new Label();
            comboDevice = new ComboBox();
            lblStart = new Label();
            dtpStart = new DateTimePicker();
            lblStop = new Label();
            dtpStop = new DateTimePicker();
            lblRecordType = new Label();
            comboRecordType = new ComboBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            int y = 16;
            lblDevice.Text = src.FindSourceString("DeviceName");
            comboDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            lblDevice.Visible = comboDevice.Visible = bDevice;
            if (bDevice)
            {
                PlaceRow(lblDevice, comboDevice, ref y);
            }
            lblStart.Text = src.FindSourceString("StartTime");
            lblStop.Text = src.FindSourceString("StopTime");
            foreach (DateTimePicker dtp in new DateTimePicker[] { dtpStart, dtpStop })
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
            PlaceRow(lblStart, dtpStart, ref y);
            PlaceRow(lblStop, dtpStop, ref y);
            lblRecordType.Text = src.FindSourceString("RecordType");
            comboRecordType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboRecordType.Items.Add(src.FindSourceString("RecordTypeAll"));
            comboRecordType.Items.Add(src.FindSourceString("RecordTypeAlarm"));
            comboRecordType.Items.Add(src.FindSourceString("RecordTypeMotion"));
            PlaceRow(lblRecordType, comboRecordType, ref y);
            btnOK.Text = src.FindSourceString("OK");
            btnOK.Bounds = new Rectangle(150, y + 8, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = src.FindSourceString("Cancel");
            btnCancel.Bounds = new Rectangle(240, y + 8, 80, 26);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(340, y + 48);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = src.FindSourceString(bDevice ? "LoadingFromLAN" : "LoadingFromHD");
            Name = "NetLoadForm";
            ResumeLayout(false);
        }

        /// <summary>
        /// Rows are 34 pixels apart starting at y 16. With a device row the buttons sit at 160 and
        /// the client height is 200; without it they sit at 126 and the height is 166.
        /// </summary>
        private void PlaceRow(Label lbl, Control ctrl, ref int y)
        {
            // The label sits 3 pixels lower so its text lines up with the 24-pixel control.
            lbl.Bounds = new Rectangle(12, y + 3, 110, 20);
            ctrl.Bounds = new Rectangle(128, y, 192, 24);
            Controls.Add(lbl);
            Controls.Add(ctrl);
            y += 34;
        }
    }
}
