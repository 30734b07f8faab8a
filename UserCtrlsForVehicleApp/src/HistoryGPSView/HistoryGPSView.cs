/*
 * Lets the user pick a time range and a source, lists the vehicle positions stored for that range
 * and replays them on the map. A search first stops any playback and then takes one of two paths.
 * A disk search reads each disk name from ConnectControl through PhysicalDriveMgt, whose callback
 * fills _runInfoList before the search returns. A device search starts a GPSSearch whose points
 * arrive later through GPSHisCallBack into _gpsDataList. Both paths add rows through AddPoint, so
 * row i matches entry i of the list being filled, and ClearPoints empties both lists and the rows
 * first. Play then moves _playIndex across the rows once per second, sending the matching record
 * to EMapPlayBack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.HistoryGPSView
{
    /// <summary>
    /// 轨迹回放: finds a vehicle's stored positions in a time range, from a recorder's disk
    /// (PhysicalDriveMgt) or from a connected device (GPSSearch), lists them and plays them back
    /// on the map one point per timer tick.
    /// </summary>
    public class HistoryGPSView : UserControl
    {
        /// <summary>
        /// Status values that GPSHisCallBack receives: a point arrived, the search ended, or the
        /// search failed.
        /// </summary>
        private const int NET_DVR_GPS_RECV = 1;
        private const int NET_DVR_GPS_OVER = 2;
        private const int NET_DVR_GPS_EXCEPTION = 3;

        //磁盘上的定位点
        private List<RUN_INFO> _runInfoList = new List<RUN_INFO>();
        //设备上的定位点
        private List<NET_DVR_GPS_DATA> _gpsDataList = new List<NET_DVR_GPS_DATA>();
        //回放到的点
        private int _playIndex = 0;
        /// <summary>
        /// Set only by RunInfoCallBack, so it stays false when none of the disks could be opened.
        /// </summary>
        private bool _bDiskFound = false;

        private GPSSearch _gpsSearch = new GPSSearch();
        /// <summary>
        /// Held in a field so the same delegate instance stays referenced for as long as _gpsSearch
        /// holds it.
        /// </summary>
        private GPSHisDelegate _gpsHisDelegate;
        /// <summary>
        /// Filled when the device list drops down; its order matches comboDevice's items, which
        /// lets btnSearch_Click map the selected index straight back to a device.
        /// </summary>
        private List<DeviceInfo> _devices = new List<DeviceInfo>();

        private ComCalendar comCalendarStart;
        private ComCalendar comCalendarStop;
        private DateTimePicker dateTimePickStart;
        private DateTimePicker dateTimePickStop;
        private ComboBox comboSource;
        private ComboBox comboDevice;
        private Button btnSearch;
        private Button btnPlay;
        private Button btnStop;
        private ListView listViewGPS;
        private EMapPlayBack eMapPlayBack;
        private Timer timerPlay;

        public HistoryGPSView()
        {
            InitializeComponent();
            InitView();

            _gpsHisDelegate = new GPSHisDelegate(GPSHisCallBack);
            _gpsSearch.SetGPSHisDelegate(_gpsHisDelegate);

            //默认搜索今天的轨迹
            DateTime dt = DateTime.Now;
            // The calendars give the date and the pickers the time of day, so the default range
            // runs from today 00:00:00 to 23:59:59.
            comCalendarStart.Time = dt.Date;
            dateTimePickStart.Value = dt.Date;
            comCalendarStop.Time = dt.Date;
            dateTimePickStop.Value = dt.Date.AddDays(1).AddSeconds(-1);

            if (!this.DesignMode)
            {
                eMapPlayBack.LoadMap();
            }
        }

        /// <summary>
        /// Builds the controls in code. The labels get Names because InitView finds them by name.
        /// The one-second timer sets the playback pace. btnStop is wired straight to StopPlay,
        /// which is why StopPlay has an event-handler signature.
        /// </summary>
        private void InitializeComponent()
        {
            Label lbStart = new Label(), lbStop = new Label();
            FlowLayoutPanel panelTop = new FlowLayoutPanel();
            SplitContainer split = new SplitContainer();
            comCalendarStart = new ComCalendar();
            comCalendarStop = new ComCalendar();
            dateTimePickStart = new DateTimePicker();
            dateTimePickStop = new DateTimePicker();
            comboSource = new ComboBox();
            comboDevice = new ComboBox();
            btnSearch = new Button();
            btnPlay = new Button();
            btnStop = new Button();
            listViewGPS = new ListView();
            eMapPlayBack = new EMapPlayBack();
            timerPlay = new Timer();
            this.SuspendLayout();

            lbStart.Name = "lbStart";
            lbStop.Name = "lbStop";
            foreach (Label lb in new Label[] { lbStart, lbStop })
            {
                lb.AutoSize = true;
                lb.Margin = new Padding(6, 8, 0, 0);
            }
            foreach (DateTimePicker pick in new DateTimePicker[] { dateTimePickStart, dateTimePickStop })
            {
                pick.Format = DateTimePickerFormat.Time;
                pick.ShowUpDown = true;
                pick.Width = 90;
            }
            foreach (ComboBox combo in new ComboBox[] { comboSource, comboDevice })
            {
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Width = 120;
            }
            comboSource.SelectedIndexChanged += new EventHandler(comboSource_SelectedIndexChanged);
            comboDevice.DropDown += new EventHandler(comboDevice_DropDown);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnPlay.Click += new EventHandler(btnPlay_Click);
            btnStop.Click += new EventHandler(StopPlay);
            timerPlay.Interval = 1000;
            timerPlay.Tick += new EventHandler(timerPlay_Tick);

            panelTop.Dock = DockStyle.Top;
            panelTop.AutoSize = true;
            panelTop.Controls.AddRange(new Control[] { lbStart, comCalendarStart, dateTimePickStart, lbStop, comCalendarStop, dateTimePickStop,
                                                       comboSource, comboDevice, btnSearch, btnPlay, btnStop });

            listViewGPS.Dock = DockStyle.Fill;
            listViewGPS.View = View.Details;
            listViewGPS.FullRowSelect = true;
            listViewGPS.GridLines = true;
            listViewGPS.HideSelection = false;
            listViewGPS.MultiSelect = false;
            listViewGPS.Name = "listViewGPS";
            eMapPlayBack.Dock = DockStyle.Fill;
            eMapPlayBack.Name = "eMapPlayBack";

            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 560;
            split.Panel1.Controls.Add(listViewGPS);
            split.Panel2.Controls.Add(eMapPlayBack);

            this.Controls.Add(split);
            this.Controls.Add(panelTop);
            this.Name = "HistoryGPSView";
            this.Size = new Size(1000, 600);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 初始化视图相关
        /// </summary>
        private void InitView()
        {
            // The labels are not kept in fields, so they are looked up by the Name given to them
            // in InitializeComponent, inside the panel that also holds comboSource.
            Control panelTop = comboSource.Parent;
            panelTop.Controls["lbStart"].Text = StringSrc.GetInstance().FindSourceString("StartTime");
            panelTop.Controls["lbStop"].Text = StringSrc.GetInstance().FindSourceString("StopTime");
            btnSearch.Text = StringSrc.GetInstance().FindSourceString("Search");
            btnPlay.Text = StringSrc.GetInstance().FindSourceString("Play");
            btnStop.Text = StringSrc.GetInstance().FindSourceString("PlayStopToolTip");

            comboSource.Items.Add(StringSrc.GetInstance().FindSourceString("FromDisk"));
            comboSource.Items.Add(StringSrc.GetInstance().FindSourceString("FromDevice"));
            // Setting index 0 raises SelectedIndexChanged, which hides the device box until "from
            // device" is chosen.
            comboSource.SelectedIndex = 0;

            foreach (string strColumn in new string[] { "Time", "Lon", "Lat", "Speed", "Direction" })
            {
                // The keys double as the column headers' lookup strings; the time column is wider
                // (150) to fit "yyyy-MM-dd HH:mm:ss".
                listViewGPS.Columns.Add(StringSrc.GetInstance().FindSourceString(strColumn), strColumn == "Time" ? 150 : 100);
            }
        }

        /// <summary>
        /// 隐藏日历控件
        /// </summary>
        public void HideCalendar()
        {
            comCalendarStart.HideCalendar();
            comCalendarStop.HideCalendar();
        }

        private void comboSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the device source, the second item added in InitView.
            comboDevice.Visible = comboSource.SelectedIndex == 1;
        }

        /// <summary>
        /// 列出已登录的设备
        /// </summary>
        private void comboDevice_DropDown(object sender, EventArgs e)
        {
            // Only devices with a login ID of 0 or more are offered; the list is rebuilt on each
            // drop-down, so the indexes stay aligned with the new items.
            _devices = TreeNodeMgt.GetInstance().GetConnectedDevice().FindAll(h => h.nLoginID >= 0);
            comboDevice.Items.Clear();
            foreach (DeviceInfo device in _devices)
            {
                comboDevice.Items.Add(device.strDeviceName);
            }
        }

        private DateTime StartTime
        {
            // Date from the calendar plus time of day from the picker; a picker showing 08:30:00
            // gives 08:30 on the calendar's day.
            get { return comCalendarStart.Time.Date + dateTimePickStart.Value.TimeOfDay; }
        }

        private DateTime StopTime
        {
            get { return comCalendarStop.Time.Date + dateTimePickStop.Value.TimeOfDay; }
        }

        private void ShowMessage(string strKey)
        {
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString(strKey), MsgBox.FormType.OK);
            msg.ShowDialog();
        }

        /// <summary>
        /// 搜索轨迹: from the disks detected now, or from the chosen connected device
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Stopping first resets _playIndex and halts any device search still sending points,
            // before the lists are cleared.
            StopPlay(sender, e);
            // Equal start and stop times are accepted; only a reversed range is refused.
            if (StopTime < StartTime)
            {
                ShowMessage("TimeRangeError");
                return;
            }

            if (comboSource.SelectedIndex == 0)
            {
                // Starts as an empty list, so a thrown GetHDDNames falls through to the no-disk
                // message below.
                List<string> strHDD = new List<string>(); //未插入优盘的话，返回为null。
                try
                {
                    strHDD = ConnectControl.GetInstance().GetHDDNames();
                }
                catch
                {
                    //Do nothing
                }
                if (strHDD == null || strHDD.Count == 0)
                {
                    // An errorCode of -1 picks the load-failure message; any other value is
                    // reported as no removable disk.
                    if (PhysicalDriveMgt.GetInstance().errorCode == -1)
                    {
                        ShowMessage("LoadDiskFailed");
                    }
                    else
                    {
                        ShowMessage("No Removable Disk");
                    }
                    return;
                }
                SearchDiskGPS(strHDD);
            }
            else
            {
                // The selection must index into _devices; with nothing selected (index -1) the
                // device is null and the not-connected message is shown.
                DeviceInfo device = comboDevice.SelectedIndex >= 0 && comboDevice.SelectedIndex < _devices.Count ? _devices[comboDevice.SelectedIndex] : null;
                if (device == null || device.nLoginID < 0)
                {
                    ShowMessage("NotConnectDevice");
                    return;
                }
                SearchDeviceGPS(device);
            }
        }

        /// <summary>
        /// 搜索录像机硬盘上的轨迹: each entry is a disk opened raw
        /// </summary>
        public void SearchDiskGPS(List<string> hddNames)
        {
            ClearPoints();
            _bDiskFound = false;
            List<DateTime> times = new List<DateTime>();
            foreach (string strHDD in hddNames)
            {
                PhysicalDriveMgt.GetInstance().FindVehData(strHDD, StartTime, StopTime, new RunInfoListHandle(RunInfoCallBack));
                // The loop below pairs run record i with time i, so the time list must grow in
                // step with _runInfoList across all the disks.
                times.AddRange(PhysicalDriveMgt.GetInstance().ResultTime);
            }
            // No disk reached the callback, so none was read.
            if (!_bDiskFound)
            {
                ShowMessage("LoadDiskFailed");
                return;
            }
            for (int i = 0; i < _runInfoList.Count; i++)
            {
                RUN_INFO info = _runInfoList[i];
                AddPoint(times[i], info.iLongtitude, info.szLongHemisphere, info.iLatitude, info.szLatiHemisphere, info.iSpeed, info.iDirection);
            }
            if (_runInfoList.Count == 0)
            {
                ShowMessage("NoGPSData");
            }
        }

        /// <summary>
        /// The disk search calls back before FindVehData returns; a disk that cannot be opened never calls.
        /// </summary>
        private void RunInfoCallBack(List<RUN_INFO> result)
        {
            _bDiskFound = true;
            _runInfoList.AddRange(result);
        }

        /// <summary>
        /// 搜索设备上的轨迹; the points arrive on the SDK thread through GPSHisCallBack
        /// </summary>
        public void SearchDeviceGPS(DeviceInfo device)
        {
            ClearPoints();
            _gpsSearch.SetDeviceInfo(device);
            // A false result means the search could not start; points, if any, come later on
            // GPSHisCallBack.
            if (!_gpsSearch.SearchGPSRange(StartTime, StopTime))
            {
                ShowMessage("NoGPSData");
            }
        }

        private void GPSHisCallBack(int nStatus, NET_DVR_GPS_DATA gps)
        {
            if (this.InvokeRequired)
            {
                // Callbacks from another thread are re-posted to the UI thread with the same
                // arguments, because AddPoint and ShowMessage touch controls.
                this.BeginInvoke(new GPSHisDelegate(GPSHisCallBack), nStatus, gps);
                return;
            }
            if (nStatus == NET_DVR_GPS_RECV)
            {
                _gpsDataList.Add(gps);
                NET_DVR_TIME t = gps.struTime;
                // byDirection[0] equal to 1 means west and byDirection[1] equal to 1 means south;
                // any other value gives east or north.
                AddPoint(new DateTime((int)t.dwYear, (int)t.dwMonth, (int)t.dwDay, (int)t.dwHour, (int)t.dwMinute, (int)t.dwSecond),
                    (int)gps.struGPSInfo.dwLongitude, gps.struGPSInfo.byDirection[0] == 1 ? 'W' : 'E',
                    (int)gps.struGPSInfo.dwLatitude, gps.struGPSInfo.byDirection[1] == 1 ? 'S' : 'N',
                    (int)gps.struGPSInfo.dwVehicleSpeed, (int)gps.struGPSInfo.dwVehicleDirection);
            }
            else if (nStatus == NET_DVR_GPS_OVER || nStatus == NET_DVR_GPS_EXCEPTION)
            {
                _gpsSearch.StopSearchGPS();
                // The no-data message is shown only after the search has ended and nothing
                // arrived.
                if (_gpsDataList.Count == 0)
                {
                    ShowMessage("NoGPSData");
                }
            }
        }

        private void ClearPoints()
        {
            _runInfoList.Clear();
            _gpsDataList.Clear();
            listViewGPS.Items.Clear();
        }

        /// <summary>
        /// Positions are in 1/100 arc second, speed in cm/h, direction in 1/100 degree.
        /// </summary>
        private void AddPoint(DateTime time, int longitude, char longHemisphere, int latitude, char latiHemisphere, int speed, int direction)
        {
            // SpeedUint 0 gives km/h (100000 cm per km); any other value gives mph (160934.4 cm
            // per mile). For example, 5000000 cm/h shows as 50.0 km/h or 31.1 mph.
            string strSpeed = LocalParamMgt.GetInstance().SpeedUint == 0 ?
                string.Format("{0:F1} km/h", speed / 100000.0) : string.Format("{0:F1} mph", speed / 160934.4);
            listViewGPS.Items.Add(new ListViewItem(new string[] {
                time.ToString("yyyy-MM-dd HH:mm:ss"),
                string.Format("{0} {1:F6}", longHemisphere, (uint)longitude / 360000.0),
                string.Format("{0} {1:F6}", latiHemisphere, (uint)latitude / 360000.0),
                strSpeed,
                string.Format("{0:F2}", direction / 100.0) }));
        }

        /// <summary>
        /// 开始回放, from the first point
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to replay.
            if (listViewGPS.Items.Count == 0)
            {
                return;
            }
            // StopPlay resets _playIndex to 0 and clears the map trace, so every Play starts over
            // from the first point.
            StopPlay(sender, e);
            timerPlay.Start();
        }

        private void timerPlay_Tick(object sender, EventArgs e)
        {
            // Past the last row the timer stops and _playIndex stays there until the next StopPlay
            // resets it.
            if (_playIndex >= listViewGPS.Items.Count)
            {
                timerPlay.Stop();
                return;
            }
            // The row index picks the record from whichever list covers it: disk records first,
            // otherwise device points.
            if (_playIndex < _runInfoList.Count)
            {
                eMapPlayBack.PlayBackTrace(_runInfoList[_playIndex]);
            }
            else if (_playIndex < _gpsDataList.Count)
            {
                eMapPlayBack.HisGPS(_gpsDataList[_playIndex]);
            }
            // Selecting the row and scrolling to it lets the list follow the point drawn on the
            // map.
            listViewGPS.Items[_playIndex].Selected = true;
            listViewGPS.Items[_playIndex].EnsureVisible();
            _playIndex++;
        }

        /// <summary>
        /// 停止回放并清除轨迹; also called by the main window when this tab closes
        /// </summary>
        public void StopPlay(object sender, EventArgs e)
        {
            timerPlay.Stop();
            // Only a search still running is stopped, so this can run before any search has
            // started.
            if (_gpsSearch.SearchGPS)
            {
                _gpsSearch.StopSearchGPS();
            }
            _playIndex = 0;
            listViewGPS.SelectedItems.Clear();
            eMapPlayBack.ClearTrace();
        }
    }
}
