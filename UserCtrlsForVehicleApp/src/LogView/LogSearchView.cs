/*
 * A search first checks the time range, then reads either the disks found now or one logged-in
 * device, chosen by comboSource. Each range end combines a calendar date with a picker's time of
 * day. Both searches clear the results, then push every record through AddLog, which fills
 * _logList and listViewLog in step. The backup writes _logList under the column headers.
 * comboDevice and _devices are rebuilt together on each drop-down, so a combo index maps straight
 * into _devices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.LogView
{
    /// <summary>
    /// 日志搜索: searches the logs of a recorder's disk (DiskFileSDK) or of a connected device (HCNetSDK)
    /// in a time range, lists them and backs them up to a CSV file in the device log folder.
    /// </summary>
    public class LogSearchView : UserControl
    {
        /// <summary>
        /// Return codes of NET_DVR_FindNextLog_V30 tested in SearchDeviceLog: 1000 carries a
        /// record, and 1001, 1003 and 1004 end the loop; any other value except -1 makes it ask
        /// again.
        /// </summary>
        private const int NET_DVR_FILE_SUCCESS = 1000;
        private const int NET_DVR_FILE_NOFIND = 1001;
        private const int NET_DVR_NOMOREFILE = 1003;
        private const int NET_DVR_FILE_EXCEPTION = 1004;

        /// <summary>
        /// 主类型(下标即类型值, 0为全部)
        /// </summary>
        private string[] arMajor = new string[] { "All", "MAJOR_ALARM", "MAJOR_EXCEPTION", "MAJOR_OPERATION", "MAJOR_INFORMATION" };

        /// <summary>
        /// 报警次类型(下标即类型值), as PlayBackView lists them
        /// </summary>
        private string[] arAlarm = new string[] { "All","MINOR_ALARM_IN", "MINOR_ALARM_OUT", "MINOR_MOTDET_START", "MINOR_MOTDET_STOP", "MINOR_HIDE_ALARM_START", "MINOR_HIDE_ALARM_STOP",
                                                    "MINOR_VCA_ALARM_START",  "MINOR_VCA_ALARM_STOP", "MINOR_ITS_ALARM_START", "MINOR_ITS_ALARM_STOP", "MINOR_NETALARM_START", "MINOR_NETALARM_STOP", "MINOR_NETALARM_RESUME" };

        //搜索到的日志(一行一条)
        private List<string[]> _logList = new List<string[]>();

        private ComCalendar comCalendarStart;
        private ComCalendar comCalendarStop;
        private DateTimePicker dateTimePickStart;
        private DateTimePicker dateTimePickStop;
        private ComboBox comboSource;
        private ComboBox comboDevice;
        private ComboBox comboLogType;
        private Button btnSearch;
        private Button btnBackup;
        private ListView listViewLog;
        /// <summary>
        /// Item i of comboDevice is _devices[i]; btnSearch_Click relies on this to turn
        /// SelectedIndex back into a device.
        /// </summary>
        private List<DeviceInfo> _devices = new List<DeviceInfo>();

        public LogSearchView()
        {
            InitializeComponent();
            InitView();

            //默认搜索今天的日志
            DateTime dt = DateTime.Now;
            comCalendarStart.Time = dt.Date;
            dateTimePickStart.Value = dt.Date;
            comCalendarStop.Time = dt.Date;
            // Default range is the whole current day: midnight plus one day minus one second gives
            // 23:59:59. Only TimeOfDay of the pickers is read later.
            dateTimePickStop.Value = dt.Date.AddDays(1).AddSeconds(-1);
        }

        private void InitializeComponent()
        {
            Label lbStart = new Label(), lbStop = new Label(), lbType = new Label();
            FlowLayoutPanel panelTop = new FlowLayoutPanel();
            comCalendarStart = new ComCalendar();
            comCalendarStop = new ComCalendar();
            dateTimePickStart = new DateTimePicker();
            dateTimePickStop = new DateTimePicker();
            comboSource = new ComboBox();
            comboDevice = new ComboBox();
            comboLogType = new ComboBox();
            btnSearch = new Button();
            btnBackup = new Button();
            listViewLog = new ListView();
            this.SuspendLayout();

            lbStart.Name = "lbStart";
            lbStop.Name = "lbStop";
            lbType.Name = "lbType";
            foreach (Label lb in new Label[] { lbStart, lbStop, lbType })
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
            foreach (ComboBox combo in new ComboBox[] { comboSource, comboDevice, comboLogType })
            {
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Width = 120;
            }
            comboSource.SelectedIndexChanged += new EventHandler(comboSource_SelectedIndexChanged);
            comboDevice.DropDown += new EventHandler(comboDevice_DropDown);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnBackup.Click += new EventHandler(btnBackup_Click);

            panelTop.Dock = DockStyle.Top;
            panelTop.AutoSize = true;
            panelTop.Controls.AddRange(new Control[] { lbStart, comCalendarStart, dateTimePickStart, lbStop, comCalendarStop, dateTimePickStop,
                                                       lbType, comboLogType, comboSource, comboDevice, btnSearch, btnBackup });

            listViewLog.Dock = DockStyle.Fill;
            listViewLog.View = View.Details;
            listViewLog.FullRowSelect = true;
            listViewLog.GridLines = true;
            listViewLog.HideSelection = false;
            listViewLog.Name = "listViewLog";

            this.Controls.Add(listViewLog);
            this.Controls.Add(panelTop);
            this.Name = "LogSearchView";
            this.Size = new Size(1000, 600);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 初始化视图相关
        /// </summary>
        private void InitView()
        {
            // panelTop is local to InitializeComponent, so it is reached as comboSource's parent
            // and its labels by the Name keys set there.
            Control panelTop = comboSource.Parent;
            panelTop.Controls["lbStart"].Text = StringSrc.GetInstance().FindSourceString("StartTime");
            panelTop.Controls["lbStop"].Text = StringSrc.GetInstance().FindSourceString("StopTime");
            panelTop.Controls["lbType"].Text = StringSrc.GetInstance().FindSourceString("LogType");
            btnSearch.Text = StringSrc.GetInstance().FindSourceString("Search");
            btnBackup.Text = StringSrc.GetInstance().FindSourceString("Export");

            comboSource.Items.Add(StringSrc.GetInstance().FindSourceString("FromDisk"));
            comboSource.Items.Add(StringSrc.GetInstance().FindSourceString("FromDevice"));
            // Index 0 means disk and 1 means device, as comboSource_SelectedIndexChanged and
            // btnSearch_Click expect. The handler is already attached, so this hides comboDevice
            // at start.
            comboSource.SelectedIndex = 0;
            // Items keep arMajor's order, so comboLogType's index is the major type value passed
            // to both searches.
            foreach (string strMajor in arMajor)
            {
                comboLogType.Items.Add(StringSrc.GetInstance().FindSourceString(strMajor));
            }
            comboLogType.SelectedIndex = 0;

            // Column order must match the row arrays built in AddLog; the backup header is taken
            // from these columns.
            foreach (string strColumn in new string[] { "Time", "MajorType", "MinorType", "User", "Chan", "DiskNo", "AlarmInNo", "AlarmOutNo" })
            {
                listViewLog.Columns.Add(StringSrc.GetInstance().FindSourceString(strColumn), strColumn == "Time" ? 150 : 100);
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
            comboDevice.Visible = comboSource.SelectedIndex == 1;
        }

        /// <summary>
        /// 列出已登录的设备
        /// </summary>
        private void comboDevice_DropDown(object sender, EventArgs e)
        {
            // Only devices with nLoginID >= 0 are kept. The list is re-read on every drop-down so
            // that items stay aligned with _devices.
            _devices = TreeNodeMgt.GetInstance().GetConnectedDevice().FindAll(h => h.nLoginID >= 0);
            comboDevice.Items.Clear();
            foreach (DeviceInfo device in _devices)
            {
                comboDevice.Items.Add(device.strDeviceName);
            }
        }

        private DateTime StartTime
        {
            // The calendar supplies only the date and the picker only the time: a calendar date
            // plus a picker showing 08:30:00 gives that date at 08:30:00.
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
        /// 搜索日志: from the disks detected now, or from the chosen connected device
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Equal start and stop times pass this check.
            if (StopTime < StartTime)
            {
                ShowMessage("TimeRangeError");
                return;
            }

            if (comboSource.SelectedIndex == 0)
            {
                string strDisk;
                List<string> strHDD;
                // When no disk is found, the method returns before SearchDiskLog, so the previous
                // results stay listed.
                if (!ConnectControl.GetInstance().FindDisks(out strDisk, out strHDD))
                {
                    return;
                }
                SearchDiskLog(strDisk, strHDD);
            }
            else
            {
                // SelectedIndex is -1 when nothing is chosen, hence the bounds check. nLoginID is
                // checked again because the device is read from the stored list.
                DeviceInfo device = comboDevice.SelectedIndex >= 0 && comboDevice.SelectedIndex < _devices.Count ? _devices[comboDevice.SelectedIndex] : null;
                if (device == null || device.nLoginID < 0)
                {
                    ShowMessage("NotConnectDevice");
                    return;
                }
                SearchDeviceLog(device);
            }
        }

        /// <summary>
        /// 搜索录像机硬盘日志: each character of strDisk is a disk letter, each entry of hddNames a disk path.
        /// </summary>
        public void SearchDiskLog(string strDisk, List<string> hddNames)
        {
            // Results are cleared first, so the list shows only this search, even when no search
            // handle opens.
            ClearLog();
            TIME_PARA tStartTime = TimeFormat.DateTimeToTimePara(StartTime);
            TIME_PARA tStopTime = TimeFormat.DateTimeToTimePara(StopTime);
            uint major = (uint)comboLogType.SelectedIndex;

            // One search is opened per disk letter and per HDD path, and a null input adds none.
            // All handles are collected first and then drained one after another.
            List<int> handles = new List<int>();
            for (int i = 0; strDisk != null && i < strDisk.Length; i++)
            {
                handles.Add(DiskFileSDK.DVR_FILE_FindLog(strDisk[i], '\u0003', major, 0x0, ref tStartTime, ref tStopTime));
            }
            for (int i = 0; hddNames != null && i < hddNames.Count; i++)
            {
                handles.Add(DiskFileSDK.DVR_FILE_FindLogEx(hddNames[i], '\u0003', major, 0x0, ref tStartTime, ref tStopTime));
            }

            foreach (int searchHandle in handles)
            {
                // A negative handle yields nothing and is not closed.
                if (searchHandle < 0)       // 没有找到
                {
                    continue;
                }
                DVRLOG packet = new DVRLOG();
                while (DiskFileSDK.DVR_FILE_FindNextLog(searchHandle, ref packet))
                {
                    // The code reads logTime as fixed-width digits YYYYMMDDhhmmss: four for the
                    // year, then two each. It needs at least 14 characters, or Substring throws.
                    string strTime = new string(packet.logTime);
                    string strRealTime = string.Format("{0}-{1}-{2} {3}:{4}:{5}", strTime.Substring(0, 4),
                        strTime.Substring(4, 2), strTime.Substring(6, 2), strTime.Substring(8, 2), strTime.Substring(10, 2), strTime.Substring(12, 2));
                    // The network user name is decoded with the system default code page and
                    // trailing NULs are cut. An empty result falls back to the panel user.
                    string strUser = System.Text.Encoding.Default.GetString(packet.netUserName).TrimEnd('\0');
                    if (strUser.Length == 0)
                    {
                        strUser = new string(packet.panelUserName).TrimEnd('\0');
                    }
                    AddLog(strRealTime, packet.majorLogType, packet.minorLogType, strUser,
                        packet.channelNo, packet.hardDiskNo, packet.alarmInNo, packet.alarmOutNo);
                    // A fresh struct is passed to each read.
                    packet = new DVRLOG();
                }
                // Each valid handle is closed once its records run out.
                DiskFileSDK.DVR_FILE_FindLogClose(searchHandle);
            }
        }

        /// <summary>
        /// 搜索设备远程日志
        /// </summary>
        public void SearchDeviceLog(DeviceInfo device)
        {
            ClearLog();
            NET_DVR_TIME StartTime = TimeFormat.DateTimeToNETDVRTime(this.StartTime);
            NET_DVR_TIME StopTime = TimeFormat.DateTimeToNETDVRTime(this.StopTime);
            // On a negative handle the list stays empty and nothing needs closing.
            int searchHandle = HCNetSDK.NET_DVR_FindDVRLog_V30(device.nLoginID, 3, (uint)comboLogType.SelectedIndex, 0, ref StartTime, ref StopTime, false);
            if (searchHandle < 0)
            {
                return;
            }
            NET_DVR_LOG_V30 stFind = new NET_DVR_LOG_V30();
            int position = HCNetSDK.NET_DVR_FindNextLog_V30(searchHandle, ref stFind);
            while (position != -1)
            {
                if (position == NET_DVR_FILE_SUCCESS)
                {
                    // D4/D2 zero-pads the fields, so month 3 becomes "03", matching the text the
                    // disk search builds.
                    string strTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", stFind.strLogTime.dwYear, stFind.strLogTime.dwMonth,
                        stFind.strLogTime.dwDay, stFind.strLogTime.dwHour, stFind.strLogTime.dwMinute, stFind.strLogTime.dwSecond);
                    string strUser = System.Text.Encoding.Default.GetString(stFind.sNetUser).TrimEnd('\0');
                    // Unlike the disk path, sPanelUser is checked for null before it is used.
                    if (strUser.Length == 0 && stFind.sPanelUser != null)
                    {
                        strUser = new string(stFind.sPanelUser).TrimEnd('\0');
                    }
                    AddLog(strTime, stFind.dwMajorType, stFind.dwMinorType, strUser,
                        stFind.dwChannel, stFind.dwDiskNumber, stFind.dwAlarmInPort, stFind.dwAlarmOutPort);
                }
                // A record code falls through to the next call; only these end codes, or -1 in the
                // while test, stop the loop.
                if (position == NET_DVR_FILE_NOFIND || position == NET_DVR_NOMOREFILE || position == NET_DVR_FILE_EXCEPTION)
                {
                    break;
                }
                position = HCNetSDK.NET_DVR_FindNextLog_V30(searchHandle, ref stFind);
            }
            // Reached after every loop exit, so a valid handle is always closed.
            HCNetSDK.NET_DVR_FindLogClose_V30(searchHandle);
        }

        private void ClearLog()
        {
            // _logList feeds the CSV and listViewLog the display; the two must stay in step.
            _logList.Clear();
            listViewLog.Items.Clear();
        }

        private void AddLog(string strTime, uint major, uint minor, string strUser, uint chan, uint disk, uint alarmIn, uint alarmOut)
        {
            // A major type outside arMajor is shown as a decimal number. A minor type gets a name
            // only for major 1 with minor 1–13. Otherwise it is shown in hex: major 1, minor 3
            // gives the localised MINOR_MOTDET_START, while minor 26 gives "0x1a".
            string strMajor = major < arMajor.Length ? StringSrc.GetInstance().FindSourceString(arMajor[major]) : major.ToString();
            string strMinor = (major == 1 && minor > 0 && minor < arAlarm.Length) ? StringSrc.GetInstance().FindSourceString(arAlarm[minor]) : string.Format("0x{0:x}", minor);
            string[] row = new string[] { strTime, strMajor, strMinor, strUser, chan.ToString(), disk.ToString(), alarmIn.ToString(), alarmOut.ToString() };
            _logList.Add(row);
            listViewLog.Items.Add(new ListViewItem(row));
        }

        /// <summary>
        /// 备份日志到设备日志路径下的CSV文件
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // With no results the backup does nothing and shows no message.
            if (_logList.Count == 0)
            {
                return;
            }
            // The name is stamped to the second, so two backups in the same second get the same
            // name.
            string strFile = Path.Combine(LocalParamMgt.GetInstance().DeviceLogPath, "Log_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            ICSVWriter writer = new ICSVWriter();
            // Only Open is guarded here; a failure in Write or Close is not caught.
            try
            {
                writer.Open(strFile);
            }
            catch
            {
                ShowMessage("SaveFileError");
                return;
            }
            // The header uses the localised column texts, in the same order as each row.
            string[] header = new string[listViewLog.Columns.Count];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = listViewLog.Columns[i].Text;
            }
            writer.Write(header);
            foreach (string[] row in _logList)
            {
                writer.Write(row);
            }
            writer.Close();

            // The success message ends with the full path of the file written.
            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("BackupSuccess") + strFile, MsgBox.FormType.OK);
            msg.ShowDialog();
        }
    }
}
