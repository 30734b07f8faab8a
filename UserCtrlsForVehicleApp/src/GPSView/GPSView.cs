/*
 * Lets the user ask the device selected in the tree for its stored GPS positions over a time span,
 * or for its position at one time. Both buttons check the selected device, stop any query still
 * running, clear the old rows and map trace, and then start the search through GPSSearch. Results
 * arrive one by one through the HisGPS callback, which moves each one to the UI thread. A received
 * position is added to the map and to the list, and an end or error status stops the search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.Properties;

namespace UserCtrlsForVehicleApp.GPSView
{
    /// <summary>
    /// E-map GPS query: asks the device chosen in the tree for the positions it stored over a time
    /// span, or for the position at one moment, and lists them and draws them on the map as they
    /// arrive.
    /// </summary>
    public class GPSView : UserControl
    {
        /// <summary>
        /// Status codes the callback receives, matched in HisGPS.
        /// </summary>
        private const int NET_DVR_GPS_RECV = 1;
        private const int NET_DVR_GPS_OVER = 2;
        private const int NET_DVR_GPS_EXCEPTION = 3;

        /// <summary>
        /// A placeholder root that SetRoot replaces with the application's device tree.
        /// </summary>
        private TreeNode _tnRoot = new TreeNode();
        private GPSSearch _gpsSearch = new GPSSearch();

        private TableLayoutPanel tableLayoutPanel;
        private TreeView tvDevice;
        private ImageList imageList;
        private EMapPlayBack eMapPlayBack;
        private Panel panelQuery;
        private Label lbStartTime;
        private DateTimePicker dtStart;
        private Label lbStopTime;
        private DateTimePicker dtStop;
        private Button btnSearch;
        private Button btnLocate;
        private Button btnStop;
        private ListView listViewGPS;

        public GPSView()
        {
            InitializeComponent();
            _tnRoot.Text = "DeviceView";
            tvDevice.Nodes.Add(_tnRoot);
            // The callback is registered once, before any query can start.
            _gpsSearch.SetGPSHisDelegate(new GPSHisDelegate(HisGPS));

            if (!this.DesignMode)
                this.eMapPlayBack.LoadMap();
        }

        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            tvDevice = new TreeView();
            imageList = new ImageList();
            eMapPlayBack = new EMapPlayBack();
            panelQuery = new Panel();
            lbStartTime = new Label();
            dtStart = new DateTimePicker();
            lbStopTime = new Label();
            dtStop = new DateTimePicker();
            btnSearch = new Button();
            btnLocate = new Button();
            btnStop = new Button();
            listViewGPS = new ListView();
            tableLayoutPanel.SuspendLayout();
            panelQuery.SuspendLayout();
            SuspendLayout();

            // The same image order as the other device trees: 1 online, 2 offline, 3 disabled
            // channel, 4 channel, 5 playing channel, 6 region.
            imageList.Images.AddRange(new Image[] { Resources.LoadingFromLAN, Resources.DVR_Management, Resources.DVR_Manager_Hover,
                Resources.Channel, Resources.Channel, Resources.Player, Resources.TreeRoot });
            tvDevice.BackColor = Color.Silver;
            tvDevice.Dock = DockStyle.Fill;
            tvDevice.Margin = new Padding(0);
            tvDevice.HideSelection = false;
            tvDevice.ImageList = imageList;
            tableLayoutPanel.SetRowSpan(tvDevice, 2);

            eMapPlayBack.Dock = DockStyle.Fill;
            eMapPlayBack.Margin = new Padding(0);

            lbStartTime.AutoSize = true;
            lbStartTime.Location = new Point(8, 10);
            lbStartTime.Text = StringSrc.GetInstance().FindSourceString("StartTime");
            dtStart.Format = DateTimePickerFormat.Custom;
            dtStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtStart.Location = new Point(76, 6);
            dtStart.Size = new Size(170, 25);
            dtStart.Value = DateTime.Today;
            lbStopTime.AutoSize = true;
            lbStopTime.Location = new Point(254, 10);
            lbStopTime.Text = StringSrc.GetInstance().FindSourceString("StopTime");
            dtStop.Format = DateTimePickerFormat.Custom;
            dtStop.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtStop.Location = new Point(318, 6);
            dtStop.Size = new Size(170, 25);
            dtStop.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            btnSearch.Location = new Point(496, 4);
            btnSearch.Size = new Size(80, 28);
            btnSearch.Text = StringSrc.GetInstance().FindSourceString("SearchGPS");
            btnSearch.Click += btnSearch_Click;
            btnLocate.Location = new Point(580, 4);
            btnLocate.Size = new Size(80, 28);
            btnLocate.Text = StringSrc.GetInstance().FindSourceString("LocateGPS");
            btnLocate.Click += btnLocate_Click;
            btnStop.Location = new Point(664, 4);
            btnStop.Size = new Size(80, 28);
            btnStop.Text = StringSrc.GetInstance().FindSourceString("StopSearch");
            btnStop.Click += (s, e) => _gpsSearch.StopSearchGPS();

            listViewGPS.BackColor = Color.White;
            listViewGPS.Location = new Point(0, 38);
            listViewGPS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listViewGPS.Size = new Size(750, 122);
            listViewGPS.View = View.Details;
            listViewGPS.FullRowSelect = true;
            listViewGPS.Columns.Add(StringSrc.GetInstance().FindSourceString("Time"), 200);
            listViewGPS.Columns.Add(StringSrc.GetInstance().FindSourceString("Lon"), 180);
            listViewGPS.Columns.Add(StringSrc.GetInstance().FindSourceString("Lat"), 180);

            panelQuery.Dock = DockStyle.Fill;
            panelQuery.Margin = new Padding(0);
            panelQuery.Size = new Size(750, 160);
            panelQuery.Controls.Add(lbStartTime);
            panelQuery.Controls.Add(dtStart);
            panelQuery.Controls.Add(lbStopTime);
            panelQuery.Controls.Add(dtStop);
            panelQuery.Controls.Add(btnSearch);
            panelQuery.Controls.Add(btnLocate);
            panelQuery.Controls.Add(btnStop);
            panelQuery.Controls.Add(listViewGPS);

            tableLayoutPanel.BackColor = Color.Transparent;
            tableLayoutPanel.BackgroundImage = Resources.background_gray;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
            tableLayoutPanel.Controls.Add(tvDevice, 0, 0);
            tableLayoutPanel.Controls.Add(eMapPlayBack, 1, 0);
            tableLayoutPanel.Controls.Add(panelQuery, 1, 1);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Margin = new Padding(0);

            Controls.Add(tableLayoutPanel);
            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "GPSView";
            Size = new Size(970, 754);
            tableLayoutPanel.ResumeLayout(false);
            panelQuery.ResumeLayout(false);
            panelQuery.PerformLayout();
            ResumeLayout(false);
        }

        public void SetRoot(TreeNode root)
        {
            // The tree shows the caller's root node itself, so devices added under it later show
            // here as well.
            _tnRoot = root;
            tvDevice.Nodes.Clear();
            tvDevice.Nodes.Add(_tnRoot);
        }

        /// <summary>
        /// The device of the selected device or channel node, after telling the user why there is
        /// none to ask.
        /// </summary>
        private DeviceInfo SelectedDevice()
        {
            TreeNode node = tvDevice.SelectedNode;
            // A selected channel node stands for its parent device node.
            if (node != null && node.Tag is Chan)
            {
                node = node.Parent;
            }
            DeviceInfo device = node == null ? null : node.Tag as DeviceInfo;
            string strError = null;
            if (device == null)
            {
                strError = "Please Select Device";
            }
            else if (device.nLoginID < 0)
            {
                strError = "Device Not Connected";
            }
            if (strError != null)
            {
                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString(strError), MsgBox.FormType.OK);
                msg.ShowDialog();
                return null;
            }
            return device;
        }

        /// <summary>
        /// Stops any running query and clears the last results before a new query.
        /// </summary>
        private void NewQuery(DeviceInfo device)
        {
            // A running search is stopped before the device changes, so rows from the old query
            // cannot mix with the new one.
            if (_gpsSearch.SearchGPS)
            {
                _gpsSearch.StopSearchGPS();
            }
            listViewGPS.Items.Clear();
            eMapPlayBack.ClearTrace();
            _gpsSearch.SetDeviceInfo(device);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DeviceInfo device = SelectedDevice();
            if (device == null)
            {
                return;
            }
            NewQuery(device);
            // The search runs over the span from dtStart to dtStop.
            if (!_gpsSearch.SearchGPSRange(dtStart.Value, dtStop.Value))
            {
                ShowSearchFail();
            }
        }

        private void btnLocate_Click(object sender, EventArgs e)
        {
            DeviceInfo device = SelectedDevice();
            if (device == null)
            {
                return;
            }
            NewQuery(device);
            // Locating uses only the start time; the stop time is ignored.
            if (!_gpsSearch.SearchGPSPoint(dtStart.Value))
            {
                ShowSearchFail();
            }
        }

        private void ShowSearchFail()
        {
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("GPSSearchFail"), MsgBox.FormType.OK);
            msg.ShowDialog();
        }

        /// <summary>
        /// Called on the device library's thread, so the work is queued to the control's thread.
        /// </summary>
        private void HisGPS(int nStatus, NET_DVR_GPS_DATA gps)
        {
            // A callback that arrives while the control has no window handle is dropped, because
            // BeginInvoke needs the handle.
            if (!IsHandleCreated)
            {
                return;
            }
            // BeginInvoke queues the work without blocking the library's thread while the UI
            // handles it.
            BeginInvoke(new Action(() =>
            {
                switch (nStatus)
                {
                    case NET_DVR_GPS_RECV:
                        AddPosition(gps);
                        break;
                    case NET_DVR_GPS_OVER:
                        _gpsSearch.StopSearchGPS();
                        break;
                    case NET_DVR_GPS_EXCEPTION:
                        _gpsSearch.StopSearchGPS();
                        ShowSearchFail();
                        break;
                }
            }));
        }

        private void AddPosition(NET_DVR_GPS_DATA gps)
        {
            // Each point goes on the map trace first, then into the list as a row with its time,
            // longitude and latitude.
            eMapPlayBack.HisGPS(gps);
            NET_DVR_TIME t = gps.struTime;
            ListViewItem item = listViewGPS.Items.Add(string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", t.dwYear, t.dwMonth, t.dwDay, t.dwHour, t.dwMinute, t.dwSecond));
            // byDirection holds the hemispheres: 1 at index 0 is west, 1 at index 1 is south.
            bool bWest = gps.struGPSInfo.byDirection != null && gps.struGPSInfo.byDirection[0] == 1;
            bool bSouth = gps.struGPSInfo.byDirection != null && gps.struGPSInfo.byDirection[1] == 1;
            item.SubItems.Add(string.Format("{0:f5}{1}", ToDegree(gps.struGPSInfo.dwLongitude), bWest ? 'W' : 'E'));
            item.SubItems.Add(string.Format("{0:f5}{1}", ToDegree(gps.struGPSInfo.dwLatitude), bSouth ? 'S' : 'N'));
        }

        /// <summary>
        /// The raw value counts hundredths of an arc second, as for the map.
        /// </summary>
        private static double ToDegree(uint value)
        {
            // Degrees are value / 360000, minutes are the remainder / 6000, and what is left is
            // hundredths of a second. For example, 4200000 gives 11 degrees, 40 minutes and 0
            // seconds, which is 11.66667.
            return value / 360000 + (value % 360000) / 6000 / 60.0 + (value % 360000) % 6000 / 100.0 / 3600.0;
        }
    }
}
