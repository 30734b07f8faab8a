/*
 * Hosts the playback screen: choosing a record source, listing the records and alarm logs found,
 * starting playback, and showing live vehicle data taken from the stream. Each toolbar handler
 * (LAN, local folder, disk) stops any current playback, builds a matching IPlayBack object and
 * wires it to the shared split windows, time bar, map, G-sensor and play bar. The network and disk
 * paths search on a BackgroundWorker while a modal LoadingForm blocks the UI; the completion
 * handler closes that form and fills both lists. Vehicle data arrives through a native callback on
 * another thread, is throttled and parsed, then marshalled to the UI thread to update the map,
 * meter and G-sensor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.Interface;
using StringSource;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;

namespace UserCtrlsForVehicleApp
{
    public partial class PlayBackView : UserControl
    {
        #region 文件列表
        /// <summary>
        /// Define the state of FindNextFile
        /// </summary>
        private const int NET_DVR_FILE_SUCCESS = 1000;
        /// <summary>
        /// Result codes returned by NET_DVR_FindNextLog_V30 in the network log search; any code not
        /// tested there, such as NET_DVR_ISFINDING, just leads to another poll.
        /// </summary>
        private const int NET_DVR_FILE_NOFIND = 1001;
        private const int NET_DVR_ISFINDING = 1002;
        private const int NET_DVR_NOMOREFILE = 1003;
        private const int NET_DVR_FILE_EXCEPTION = 1004;
        /// <summary>
        /// Records shown in listViewFile, in the same order as its rows, so a row index is also an
        /// index into this array; it is null until a search finds files, and the download check
        /// relies on that.
        /// </summary>
        private FILE_INFO[] _FileArray = null;
        #endregion 

        #region 实时回放对象
        //custom alarm
        private struct CustomAlarm
        {
            /// <summary>
            /// One-based alarm input number, matched against the alarmInNo of each disk log entry.
            /// </summary>
            public int channel;
            /// <summary>
            /// When false, the log shows "Not Enabled" instead of the configured name.
            /// </summary>
            public bool isUse;
            public string name;
        }

        /// <summary>
        /// 回放实例
        /// </summary>
        private IPlayBack _PlayBack = null;

        /// <summary>
        /// 字符串数组（报警）
        /// </summary>
        private string[] arAlarm = new string[] { "All","MINOR_ALARM_IN", "MINOR_ALARM_OUT", "MINOR_MOTDET_START", "MINOR_MOTDET_STOP", "MINOR_HIDE_ALARM_START", "MINOR_HIDE_ALARM_STOP",
                                                    "MINOR_VCA_ALARM_START",  "MINOR_VCA_ALARM_STOP", "MINOR_ITS_ALARM_START", "MINOR_ITS_ALARM_STOP", "MINOR_NETALARM_START", "MINOR_NETALARM_STOP", "MINOR_NETALARM_RESUME" };  
        
        /// <summary>
        /// 文件载入状态
        /// </summary>
        private LoadFileType _loadfileType = LoadFileType.notSelect;

        /// <summary>
        /// 搜索录像的时间段
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// Together with _startTime, this is the search window used by both background searches and
        /// pre-filled into the LAN and disk dialogs, which may write a new range back.
        /// </summary>
        private DateTime _stopTime;

        //设备信息
        private DeviceInfo _device;
        //录像类型
        private int _recordType;
        //时间条(日志)时间表
        private List<string> _logTimeList = new List<string>(); 
        //时间条(日志)报警表
        private List<uint> _alarmList = new List<uint>();

        //本地文件夹file的路径
        private string _LoadFilePath;
        
        /// <summary>
        /// /弹出宿主窗体
        /// </summary>
        private LoadingForm _loadForm = null;

        /// <summary>
        /// Popups are created once and then toggled only through Visible, so their event wiring is
        /// set up a single time in the constructor.
        /// </summary>
        private SplitWndChoosePB _dlgSplitWnd = null;
        private DisplayChoose _dlgDisplayModeWnd = null;

        /// <summary>
        /// Rows for listViewAlarm as {time text, alarm text}; filled on the worker thread and read
        /// only after the worker completes.
        /// </summary>
        List<string[]> _alarmLogList = null;

        /// <summary>
        /// Parsed times matching the rows of _alarmLogList; an entry is added only when its time
        /// text parses, so the two lists may differ in length.
        /// </summary>
        List<DateTime> _alarmTimeList = null;

        /// <summary>
        /// 所有本地磁盘
        /// </summary>
        List<string> _strHHD = null;
        #endregion

        /// <summary>
        /// Start time of the one-second throttles in UpdateVehicleUI: _meterTime gates the meter
        /// block and _gpsTime gates the map trace.
        /// </summary>
        private DateTime _meterTime = DateTime.Now;
        private DateTime _gpsTime = DateTime.Now;
        /// <summary>
        /// The callback delegate is stored in a field so it stays referenced from this control for
        /// as long as the view lives, after it is handed to the playback object.
        /// </summary>
        private PlayM4SDK.PrivateVehicleDataCallBack _privatecallback;

        //本地车辆信息回访 20150610
        DateTime time1 = DateTime.Now;
        /// <summary>
        /// The constructor sets up layout, localized text and the popup dialogs; no record source
        /// is chosen yet, so _PlayBack stays null until a toolbar event builds one.
        /// </summary>
        public PlayBackView()
        {
            // Must run first, since every later step uses the controls it creates.
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;

            //初始化视图
            InitView();

            // The map loads only at run time, so the designer can host this control without
            // loading it.
            if (!this.DesignMode)
            {
                eMapPlayBack.LoadMap();
            }

            comPlayTimeBar.Init();

            //默认搜索最近一周的录像
            DateTime dt = DateTime.Now;
            // Default range: if today is day D, the window runs from D-7 at 00:00:00 to D at
            // 23:59:59, covering eight calendar days.
            DateTime dtWeekAgo = dt.AddDays(-7);
            _startTime = new DateTime(dtWeekAgo.Year, dtWeekAgo.Month, dtWeekAgo.Day, 0, 0, 0);
            _stopTime = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);

            //分割窗口事件
            playControlCtrl.SplitWndEvent += new EventHandler(playControlCtrl_SplitWndEvent);
            // Turns on the split-window button of the play bar, whose clicks reach
            // playControlCtrl_SplitWndEvent.
            playControlCtrl.DisplaySplitWnd = true;

            //实例分割窗口
            _dlgSplitWnd = new SplitWndChoosePB();
            // Choosing a layout in the popup calls back into _dlgSplitWnd_SplitWndEvent, which
            // applies it and hides the popup.
            _dlgSplitWnd.SplitWndEvent += new SplitWndChoosePB.SplitWndDelegate(_dlgSplitWnd_SplitWndEvent);

            //实例化PlayBackView状态移动隐藏分割窗口
            MouseMove += new MouseEventHandler(PlayBackView_MouseMove);
            // Mouse movement over this view or a move of the view hides both popups, so they never
            // stay floating apart from the bar they belong to.
            Move += new EventHandler(PlayBackView_Move);

            // 显示模式
            playControlCtrl.DisplayEvent += new EventHandler(playControlCtrl_DisplayEvent);

            //实例显示模式对话框
            _dlgDisplayModeWnd = new DisplayChoose();
            // The chosen fill mode returns through _dlgDisplayModeWnd_DisplayWndEvent.
            _dlgDisplayModeWnd.DisplayWndEvent += new DisplayChoose.DisplayModeWndDelegate(_dlgDisplayModeWnd_DisplayWndEvent);

            //实例化报警列表
            _alarmLogList = new List<string[]>();
            // Both alarm lists are created here and later only cleared, so the workers can call
            // Clear on them without a null check.
            _alarmTimeList = new List<DateTime>();
        }
        #region 窗体控制
        /// <summary>
        /// Hides the popups through MoveWithWindow when message 528 arrives, then still passes
        /// every message on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //如果主窗口移动
            if (m.Msg == 528)
            {
                MoveWithWindow();
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Any mouse move over the view closes both popups, whichever one is open.
        /// </summary>
        private void PlayBackView_MouseMove(object sender, MouseEventArgs e)
        {
            _dlgSplitWnd.Visible = false;
            _dlgDisplayModeWnd.Visible = false;
        }

        private void PlayBackView_Move(object sender, EventArgs e)
        {
            _dlgSplitWnd.Visible = false;
            _dlgDisplayModeWnd.Visible = false;
        }

        /// <summary>
        /// Public so a hosting window can also hide the popups when it moves.
        /// </summary>
        public void MoveWithWindow()
        {
            _dlgSplitWnd.Visible = false;
            _dlgDisplayModeWnd.Visible = false;
        }

        /// <summary>
        /// 处理分割窗口的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void playControlCtrl_SplitWndEvent(object sender, System.EventArgs e)
        {
            // Acts as a toggle: a second click on the same button hides the popup.
            if (!_dlgSplitWnd.Visible)
            {
                // Screen position of the play bar's top edge, used as the popup's baseline.
                Point my = PointToScreen(new Point(playControlCtrl.Bounds.X, playControlCtrl.Bounds.Y));
                Point w = this.PointToScreen(new Point(playControlCtrl.picBoxSelSplitWnd.Bounds.X, playControlCtrl.picBoxSelSplitWnd.Bounds.Y));
                // Places the popup just right of the button and one button height above the bar's
                // top. Example: button screen X 300 and width 30, bar top 900 and button height 28
                // give (330, 872).
                Point point = new Point(w.X + playControlCtrl.picBoxSelSplitWnd.Width , my.Y - playControlCtrl.picBoxSelSplitWnd.Height ); 
                _dlgSplitWnd.Location = point;
                _dlgSplitWnd.Visible = true;
            }
            else
            {
                _dlgSplitWnd.Visible = false;
            }
        }

        /// <summary>
        /// Applies the chosen layout to the split windows and closes the popup.
        /// </summary>
        void _dlgSplitWnd_SplitWndEvent(PreviewMode enumMode)
        {
            splitWndsCtrl.ViewSplitMode = enumMode;
            _dlgSplitWnd.Visible = false;

        }

        /// <summary>
        /// 画面显示处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void playControlCtrl_DisplayEvent(object sender, System.EventArgs e)
        {
            // Same toggle and placement rule as the split popup, measured from the display button
            // instead.
            if (!_dlgDisplayModeWnd.Visible)
            {
                Point my = this.PointToScreen(new Point(playControlCtrl.Bounds.X, playControlCtrl.Bounds.Y));
                Point w = this.PointToScreen(new Point(playControlCtrl.picBoxDisPlay.Bounds.X, playControlCtrl.picBoxDisPlay.Bounds.Y));
                Point point = new Point(w.X + playControlCtrl.picBoxDisPlay.Width , my.Y - playControlCtrl.picBoxDisPlay.Height ); 
                _dlgDisplayModeWnd.Location = point;
                _dlgDisplayModeWnd.Visible = true;
            }
            else
            {
                _dlgDisplayModeWnd.Visible = false;
            }
        }

        /// <summary>
        /// Applies the chosen fill mode to all ApplicationDefine.MAX_CHAN_COUNT play windows, then
        /// hides the popup.
        /// </summary>
        void _dlgDisplayModeWnd_DisplayWndEvent(VideoFillMode enumViewFillMode)
        {
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                splitWndsCtrl.PlayWindows[i].PlayWndFillMode = enumViewFillMode;
            }
            _dlgDisplayModeWnd.Visible = false;
        }
        #endregion 
        #region 视图相关
        /// <summary>
        /// 初始化视图相关
        /// </summary>
        private void InitView()
        {
            // Replaces the designer texts with strings looked up from StringSrc by key, so the
            // headers follow the current language.
            tabPageFile.Text = StringSrc.GetInstance().FindSourceString("tabFile");
            tabPageAlarm.Text = StringSrc.GetInstance().FindSourceString("tabAlarm");
            tabPageMap.Text = StringSrc.GetInstance().FindSourceString("tabMap");

            columnChan.Text = StringSrc.GetInstance().FindSourceString("Chan");
            columnStartTime.Text = StringSrc.GetInstance().FindSourceString("StartTime");
            columnEndTime.Text = StringSrc.GetInstance().FindSourceString("StopTime");

            columnHeaderTime.Text = StringSrc.GetInstance().FindSourceString("Time");
            columnHeaderAlarm.Text = StringSrc.GetInstance().FindSourceString("MAJOR_ALARM");
            
            //初始化放大缩小按钮
            pictureBoxZoomIn.TipText = string.Empty;
            // Clears both tooltips, so the texts set in the designer are not shown.
            pictureBoxZoomOut.TipText = string.Empty;
        }

        #endregion 

        #region 文件相关

        /// <summary>
        /// 载入录像文件
        /// </summary>
        private void LoadRecordFiles()
        {
            // Reads the record index from the chosen folder synchronously on the UI thread, unlike
            // the disk and LAN paths, then shows the result.
            RecordControlMgt.GetInstance().ReadFileInfoFromLocal(_LoadFilePath, false);

            ShowFileList(); 
        }
        
        /// <summary>
        /// 显示文件列表
        /// </summary>
        private void ShowFileList()
        {
            // Builds the file list from whatever RecordControlMgt holds after the last read, for
            // any of the three sources.
            List<FILE_INFO> FilePathList = RecordControlMgt.GetInstance().GetAllRecordFilesInfo();

            //如果没有文件，给出提示
            if (FilePathList.Count == 0)
            {
                // With no files the method clears _FileArray and returns before it touches the
                // playback instance, so that keeps what it held before.
                _FileArray = null;
                MsgBox msgTip = new MsgBox(StringSrc.GetInstance().FindSourceString("No Disk File Found"), MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return; 
            }

            //缓存所有的文件
            listViewFile.Items.Clear(); 

            // The array copy keeps list rows and array slots in the same order;
            // listViewFile_DoubleClick and the download dialog both depend on this.
            _FileArray = new FILE_INFO[FilePathList.Count()];

            for (int i = 0; i < _FileArray.Count(); i++)
            {
                FILE_INFO fileInfo = FilePathList[i];
                _FileArray[i] = fileInfo;
            }

            for (int i = 0; i < _FileArray.Count(); i++)
            {
                // Row text is the channel number, followed by start and end time as zero-padded
                // "yyyy-MM-dd HH:mm:ss" subitems.
                ListViewItem lvi = new ListViewItem(_FileArray[i].nChannel.ToString());
                string strStartTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                    _FileArray[i].stStartingTime.Year, _FileArray[i].stStartingTime.Month, _FileArray[i].stStartingTime.Day,
                                    _FileArray[i].stStartingTime.Hour, _FileArray[i].stStartingTime.Minute, _FileArray[i].stStartingTime.Second);
                lvi.SubItems.Add(strStartTime);
                strStartTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                    _FileArray[i].stEndingTime.Year, _FileArray[i].stEndingTime.Month, _FileArray[i].stEndingTime.Day,
                                    _FileArray[i].stEndingTime.Hour, _FileArray[i].stEndingTime.Minute, _FileArray[i].stEndingTime.Second);
                lvi.SubItems.Add(strStartTime);

                listViewFile.Items.Add(lvi);
            }

            //设置回传文件信息到回放实例
            _PlayBack.SetFileArray(_FileArray);
        }

        /// <summary>
        /// Appends one row per cached alarm entry; the lists are emptied earlier by the toolbar
        /// handler, and the source list by the worker.
        /// </summary>
        private void ShowAlarmList()
        {
            //缓存所有的文件
            for (int i = 0; i < _alarmLogList.Count; i++)
            {
                ListViewItem lvi = new ListViewItem(_alarmLogList[i]);
                listViewAlarm.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 获取报警名
        /// </summary>
        private List<CustomAlarm> GetAlarmName()
        {
            // Builds 16 entries for channels 1 to 16 from the custom alarm settings, so channel n
            // reads index n-1 of bAlarm and alarmName; for example input 3 reads index 2.
            List<CustomAlarm> alarm = new List<CustomAlarm>();

            AlarmChannel alarmChannel = LocalParamMgt.GetInstance().CustomAlarmChannel;

            for (int i = 0; i < 16; i++)
            {
                alarm.Add(new CustomAlarm() { channel = i + 1, isUse = alarmChannel.bAlarm[i], name = alarmChannel.alarmName[i] });
            }

            return alarm;
        }
        #endregion
        #region 后台获取录像文件
        /// <summary>
        /// 后台阻塞获取本地文件列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerLoadDiskFile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread: reads the record index for the disk, then searches the
            // device log for alarm entries in the same window.
            RecordControlMgt.GetInstance().ReadFileFromDisk(_LoadFilePath, _strHHD, _startTime, _stopTime, _recordType);

            //删除日志的缓存
            _logTimeList.Clear();
            _alarmList.Clear();

            TIME_PARA tStartTime = new TIME_PARA(), tStopTime = new TIME_PARA();
            _alarmLogList.Clear();
            _alarmTimeList.Clear();

            //搜索录像机时间
            tStartTime = TimeFormat.DateTimeToTimePara(_startTime);
            tStopTime = TimeFormat.DateTimeToTimePara(_stopTime);

            // Fetched once per search, so every log entry is matched against the same settings.
            List<CustomAlarm> alarm = GetAlarmName();
            
            //搜索录像机日志
            for (int i = 0; i < _LoadFilePath.Length; i++)
            {
                // _LoadFilePath holds the disk letters returned by FindDisks, one per char, and
                // each letter is searched on its own.
                char strDisk = _LoadFilePath[i];//一个一个盘搜索 
                // A negative handle means the search for this letter failed, and the loop moves on
                // to the next letter.
                int searchHandle = DiskFileSDK.DVR_FILE_FindLog(strDisk, '\u0003',
                                    0x1, //搜索所有的主类型
                                    0x0, //搜索所有的次类型
                                    ref tStartTime, 
                                    ref tStopTime);
                if (searchHandle < 0)       // 没有找到，退出
                {
                    continue;
                }

                // Reads entries until DVR_FILE_FindNextLog returns false; the handle is closed
                // after the loop in either case.
                while (true)
                {
                    DVRLOG packet = new DVRLOG();
                    if (!DiskFileSDK.DVR_FILE_FindNextLog(searchHandle, ref packet))
                    {
                        break;
                    }
                    // Only entries with an alarm input from 1 to 16 are kept, matching the 16
                    // channels built by GetAlarmName.
                    if (packet.alarmInNo > 0)
                    {
                        if (packet.alarmInNo <= 16)
                        {
                            int alarmIn = packet.alarmInNo;
                            string strAlarm = string.Empty;
                            // Every number from 1 to 16 has an entry, so a match is always found;
                            // the name is used only when that channel is enabled.
                            CustomAlarm temp = alarm.Where(h => h.channel == alarmIn)
                        .FirstOrDefault();
                            if (temp.isUse)
                            {
                                strAlarm = temp.name;
                            }
                            else
                            {
                                strAlarm = "Not Enabled";
                            }
                            // logTime holds digits in fixed positions: year at 0 to 3, then month,
                            // day, hour, minute and second at two chars each.
                            string strTime = new string(packet.logTime);
                            // The arguments are strings, so D4 and D2 do not pad them; the
                            // substrings are inserted as they are.
                            string strRealTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", strTime.Substring(0, 4),
                                strTime.Substring(4, 2), strTime.Substring(6, 2), strTime.Substring(8, 2), strTime.Substring(10, 2), strTime.Substring(12, 2));
                            string[] strAlarmTmp = new string[2];
                            strAlarmTmp[0] = strRealTime;		// 时间列
                            strAlarmTmp[1] = strAlarm;	// 类型列

                            _alarmLogList.Add(strAlarmTmp);

                            // A time that does not parse still leaves its row in _alarmLogList but
                            // adds nothing to _alarmTimeList.
                            DateTime time = DateTime.MinValue;
                            if (DateTime.TryParse(strRealTime, out time))
                            {
                                _alarmTimeList.Add(time);
                            }
                        }
                    }
                }

                // Closes the handle of this letter before the next letter opens its own.
                DiskFileSDK.DVR_FILE_FindLogClose(searchHandle);
            }

            //主要是为了导出视频
            //*****************************************************************************
            if (_alarmLogList == null || _alarmLogList.Count == 0)
            {
                // The search by path in _strHHD runs only when the search by disk letter found no
                // alarm at all, and uses the same rules to build rows.
                if (_strHHD != null && _strHHD.Count > 0)
                {
                    for (int i = 0; i < _strHHD.Count; ++i)
                    {
                        // Same search, but keyed by the path string in _strHHD instead of a disk
                        // letter.
                        int searchHandle = DiskFileSDK.DVR_FILE_FindLogEx(_strHHD[i],
                                                                          '\u0003',
                                                                            0x1, //搜索所有的主类型
                                                                            0x0, //搜索所有的次类型
                                                                            ref tStartTime, 
                                                                            ref tStopTime);
                        if (searchHandle < 0)       // 没有找到，退出
                        {
                            continue;
                        }

                        while (true)
                        {
                            DVRLOG packet = new DVRLOG();
                            if (!DiskFileSDK.DVR_FILE_FindNextLog(searchHandle, ref packet))
                            {
                                break;
                            }
                            if (packet.alarmInNo > 0)
                            {
                                if (packet.alarmInNo <= 16)
                                {
                                    int alarmIn = packet.alarmInNo;
                                    string strAlarm = string.Empty;
                                    CustomAlarm temp = alarm.Where(h => h.channel == alarmIn)
                                .FirstOrDefault();
                                    if (temp.isUse)
                                    {
                                        strAlarm = temp.name;
                                    }
                                    else
                                    {
                                        strAlarm = "Not Enabled";
                                    }
                                    string strTime = new string(packet.logTime);
                                    string strRealTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", strTime.Substring(0, 4),
                                        strTime.Substring(4, 2), strTime.Substring(6, 2), strTime.Substring(8, 2), strTime.Substring(10, 2), strTime.Substring(12, 2));
                                    string[] strAlarmTmp = new string[2];
                                    strAlarmTmp[0] = strRealTime;		// 时间列
                                    strAlarmTmp[1] = strAlarm;	// 类型列

                                    _alarmLogList.Add(strAlarmTmp);

                                    DateTime time = DateTime.MinValue;
                                    if (DateTime.TryParse(strRealTime, out time))
                                    {
                                        _alarmTimeList.Add(time);
                                    }
                                }
                            }
                        }

                        DiskFileSDK.DVR_FILE_FindLogClose(searchHandle);
                    }
                }
            }
            //*****************************************************************************
        }

        /// <summary>
        /// 退出后台方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerLoadDiskFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once DoWork returns; closing the loading form ends the
            // ShowDialog call in loadingFilesCtrl_DiskLoadingEvent.
            _loadForm.Close();
            ShowFileList();
            ShowAlarmList(); 
        }

        /// <summary>
        /// 后台阻塞获取网络录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerLoadNetFile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread: reads the record index over the network for the chosen
            // device, then reads its log for the same window.
            RecordControlMgt.GetInstance().ReadFileFromNet(_device, _startTime, _stopTime, _recordType);

            //删除日志的缓存
            _logTimeList.Clear();
            _alarmList.Clear();

            _alarmLogList.Clear();
            _alarmTimeList.Clear();

            //搜索录像机日志
            NET_DVR_TIME StartTime = TimeFormat.DateTimeToNETDVRTime(_startTime);
            // Converts the search window into the SDK time struct that the log search takes by
            // reference.
            NET_DVR_TIME StopTime = TimeFormat.DateTimeToNETDVRTime(_stopTime);
            //搜索该录像机所有的日志
            int searchHandle = HCNetSDK.NET_DVR_FindDVRLog_V30(_device.nLoginID, 3,
                1, //主类型
                0, //搜索所有的次类型
                ref StartTime, //开始时间
                ref StopTime, //结束时间
                false);

            // A negative handle skips the log, leaving the alarm lists empty after the Clear calls
            // above.
            if (searchHandle >= 0)//查找成功，设置日志回调函数后返回成功
            {
                NET_DVR_LOG_V30 stFind = new NET_DVR_LOG_V30();
                // The first poll comes before the loop; a return of -1 ends the loop at once.
                int position = HCNetSDK.NET_DVR_FindNextLog_V30(searchHandle, ref stFind);
                while (position != -1)
                {
                    // Only a success code adds a row; other codes move on to the next poll or end
                    // the loop.
                    if (position == NET_DVR_FILE_SUCCESS)
                    {
                        //字符串化时间
                        string strTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                            stFind.strLogTime.dwYear,
                            stFind.strLogTime.dwMonth,
                            stFind.strLogTime.dwDay,
                            stFind.strLogTime.dwHour,
                            stFind.strLogTime.dwMinute,
                            stFind.strLogTime.dwSecond);

                        //添加新的时间到日志
                        _logTimeList.Add(strTime);

                        //添加新的报警信息到日志
                        _alarmList.Add(stFind.dwMinorType);

                        // Codes from 1 up to arAlarm.Length-1 are looked up by name in StringSrc;
                        // 0 and larger codes are shown as hex. Example: code 3 reads arAlarm[3],
                        // while code 0x400 shows "0x400".
                        uint minor = stFind.dwMinorType;
                        _alarmLogList.Add(new string[] { strTime, (minor > 0 && minor < arAlarm.Length) ? StringSrc.GetInstance().FindSourceString(arAlarm[minor]) : string.Format("0x{0:x}", minor) });
                        DateTime time = DateTime.MinValue;
                        if (DateTime.TryParse(strTime, out time))
                        {
                            _alarmTimeList.Add(time);
                        }
                    }

                    // These three codes end the search; any other non-success code, such as
                    // NET_DVR_ISFINDING, falls through to the next poll.
                    if (position == NET_DVR_FILE_NOFIND
                        || position == NET_DVR_NOMOREFILE
                        || position == NET_DVR_FILE_EXCEPTION)
                    {
                        break;
                    }

                    //继续查找下一个日志
                    position = HCNetSDK.NET_DVR_FindNextLog_V30(searchHandle, ref stFind);
                }
                //关闭查找句柄
                HCNetSDK.NET_DVR_FindLogClose_V30(searchHandle);
            }
        }

        /// <summary>
        /// 退出后台方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerLoadNetFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; closes the modal loading form, which lets
            // loadingFilesCtrl_LanLoadingEvent return, then fills both lists.
            _loadForm.Close();
            ShowFileList();
            ShowAlarmList();
        }
        #endregion 

        #region 界面回放控件操作
        //停止当前播放
        public void StopPlay()
        {
            // Does nothing before a source is chosen; otherwise it stops playback, clears the
            // G-sensor and redraws the split windows.
            if (_PlayBack != null)
            {
                _PlayBack.Do(PlayState.stop);

                //清空GSensor的坐标和速度
                gSensor.Clear();

                //刷新分割窗口
                splitWndsCtrl.ReflashPlayWnd();
            }
        }
        #endregion 

        #region 底部工具栏
        /// <summary>
        /// 响应底部工具栏点击事件（局域网）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadingFilesCtrl_LanLoadingEvent(object sender, EventArgs e)
        {
            // The type is recorded before the dialog, so it stays set even if the user cancels.
            _loadfileType = LoadFileType.LanFileType;

            //如果当前有在播放，就关闭
            StopPlay();

            //弹出录像下载的对话框
            NetLoadForm netLoadForm = null;
            // On the first LAN load only the connected devices are offered; later loads pre-fill
            // the last device, time range and record type.
            if (_device == null)
            {
                netLoadForm = new NetLoadForm(TreeNodeMgt.GetInstance().GetConnectedDevice());
            }
            else
            {
                netLoadForm = new NetLoadForm(TreeNodeMgt.GetInstance().GetConnectedDevice(), _device, _startTime, _stopTime, _recordType);
            }
            // On OK the dialog writes the chosen device, range and type back into the fields; on
            // cancel the handler returns after playback has already been stopped.
            if (netLoadForm.ShowDialog() == DialogResult.OK)
            {
                netLoadForm.GetSelectedDevice(ref _device, ref _startTime, ref _stopTime, ref _recordType);
            }
            else
            {
                return;
            }

            // Processes pending messages so the closed dialog is repainted away before the slow
            // setup below.
            Application.DoEvents();

            //实例化回放对象为网络回放
            _PlayBack = new IPlayBackNetwork();

            // A new network playback object is built on every LAN load and takes the login ID of
            // the chosen device.
            _PlayBack.SetLoginID(_device.nLoginID);

            //设置回传分割窗口，时间条， E地图
            _privatecallback = new PlayM4SDK.PrivateVehicleDataCallBack(VehicleDataCallBackFun);
            // Wires the shared callback and controls into the playback object; a G-sensor is not
            // assigned on this path.
            _PlayBack.PrivateCallback = _privatecallback;
            _PlayBack.SplitCtrl = splitWndsCtrl;
            _PlayBack.TimeBar = comPlayTimeBar;
            _PlayBack.EMap = eMapPlayBack;
            _PlayBack.PlayCtr = playControlCtrl;

            //清空之前的文件和计划表 
            _PlayBack.TimeBar.ClearSection();
            // Old rows and time sections are cleared before the search, so nothing from the last
            // source stays shown.
            listViewFile.Items.Clear();
            listViewAlarm.Items.Clear();

            //设置回放对象
            playControlCtrl.SetPlayBack(_PlayBack);
            
            // The loading form must exist before the worker starts, because the completion handler
            // closes it.
            _loadForm = new LoadingForm(StringSrc.GetInstance().FindSourceString("LoadLanFile"));

            //负责检索录像设备的日志信息，该操作耗时比较长，但是不会特别长时间卡住界面
            backgroundWorkerLoadNetFile.RunWorkerAsync();
            
            //在搜索的时候需要显示个对话框
            _loadForm.ShowDialog();
        }

        /// <summary>
        /// Handles a click on a split window: unless the play bar is in silent mode, it reads the
        /// volume from playback and shows it on the bar.
        /// </summary>
        void SplitCtrl_OnSelectedClick(object sender, EventArgs e)
        {
            if (_PlayBack != null && !_PlayBack.PlayCtr.SilentMode)      // 非静音
            {
                ushort volume = _PlayBack.GetSoundValue();
                playControlCtrl.SetSoundValueUI(volume);
            }
        }

        /// <summary>
        /// 响应底部工具栏点击事件（本地文件）
        /// </summary>
        /// <param name="strLocalFolderFullPath"></param>
        private void loadingFilesCtrl_LocalLoadingEvent(string strLocalFolderFullPath)
        {
            // Loads records from a local folder; unlike the other paths, no log is read, so the
            // alarm list stays empty.
            _loadfileType = LoadFileType.LocalFileType;

            //如果当前有在播放，就关闭
            StopPlay();

            // Kept in a field so LoadRecordFiles can read it.
            _LoadFilePath = strLocalFolderFullPath;

            //实例化本地的回放对象--不在读取日志了
            if (_PlayBack == null || _PlayBack.GetType() != typeof(IPlayBackLocalFile))
            {
                // An existing local-file object is reused; any other type, or none, is replaced by
                // a new one.
                _PlayBack = new IPlayBackLocalFile();
            }

            //设置回传分割窗口，时间条， E地图
            _privatecallback = new PlayM4SDK.PrivateVehicleDataCallBack(VehicleDataCallBackFun);
            // Each load makes a new delegate and stores it in _privatecallback, then hands the
            // same controls to the playback object as the other paths do.
            _PlayBack.PrivateCallback = _privatecallback;
            _PlayBack.SplitCtrl = splitWndsCtrl;
            // This handler is added on every local or disk load through the shared splitWndsCtrl.
            _PlayBack.SplitCtrl.OnSelectedClick += new EventHandler(SplitCtrl_OnSelectedClick);
            _PlayBack.TimeBar = comPlayTimeBar;
            _PlayBack.EMap = eMapPlayBack;
            _PlayBack.GSensor = gSensor;
            _PlayBack.PlayCtr = playControlCtrl;

            //清空之前的文件和计划表 
            _PlayBack.TimeBar.ClearSection();
            listViewFile.Items.Clear();
            listViewAlarm.Items.Clear();

            //设置回放对象
            playControlCtrl.SetPlayBack(_PlayBack);

            //加载录像文件
            LoadRecordFiles();
        }

        /// <summary>
        /// 响应底部工具栏点击事件（磁盘文件）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadingFilesCtrl_DiskLoadingEvent(object sender, EventArgs e)
        {
            // Loads records from a removable disk; the disk letters and paths come from FindDisks,
            // then the user picks a time range.
            _loadfileType = LoadFileType.DiskFileType;

            StopPlay();

            string strDisk;
            // If no disk is found the handler returns quietly, after playback was already stopped.
            if (!ConnectControl.GetInstance().FindDisks(out strDisk, out _strHHD))
            {
                return;
            }
            
            // This overload shows only the time range and record type, which are written back on
            // OK.
            NetLoadForm netDiskLoadForm = new NetLoadForm(_startTime, _stopTime, _recordType);

            if (netDiskLoadForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Updates _startTime, _stopTime and _recordType for the search and for the next
            // dialog.
            netDiskLoadForm.GetSelectedTime(ref _startTime, ref _stopTime, ref _recordType);

            //加载路径
            _LoadFilePath = strDisk;

            // A new disk playback object is created for each disk load.
            _PlayBack = new IPlayBackDiskFile();
            //设置回传分割窗口，时间条， E地图
            _privatecallback = new PlayM4SDK.PrivateVehicleDataCallBack(VehicleDataCallBackFun);
            _PlayBack.PrivateCallback = _privatecallback;
            _PlayBack.SplitCtrl = splitWndsCtrl;
            _PlayBack.SplitCtrl.OnSelectedClick += new EventHandler(SplitCtrl_OnSelectedClick);
            _PlayBack.TimeBar = comPlayTimeBar;
            _PlayBack.EMap = eMapPlayBack;
            _PlayBack.GSensor = gSensor;
            _PlayBack.PlayCtr = playControlCtrl;

            //清空之前的文件和计划表 
            _PlayBack.TimeBar.ClearSection();
            listViewFile.Items.Clear();
            listViewAlarm.Items.Clear();

            //设置回放对象
            playControlCtrl.SetPlayBack(_PlayBack);

            // Created before the worker starts, because its completion handler closes this form.
            _loadForm = new LoadingForm(StringSrc.GetInstance().FindSourceString("LoadDiskFile"));

            //在后台执行 
            backgroundWorkerLoadDiskFile.RunWorkerAsync();

            // Blocks here with a modal loop; the completion of the worker runs on this thread and
            // closes the form.
            _loadForm.ShowDialog();
        }
        #endregion
        //通过码流中的私有数据获取车辆数据  20150527
        private delegate void VehicleMeterUIUpdateDelegate(VEH_META_INFO pVehicleData);
        /// <summary>
        /// Updates the map, meter and G-sensor from one parsed sample; any exception in the UI
        /// update is written to the console and ignored.
        /// </summary>
        private void UpdateVehicleUI(VEH_META_INFO stVehicleInfo)
        {
            // Calls from the decoding thread are re-posted to the UI thread without waiting, so
            // the callback is not held up by drawing.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new VehicleMeterUIUpdateDelegate(UpdateVehicleUI), stVehicleInfo);
            }
            else
            {
                try
                {
                    // The map trace gets at most one point per second, timed by _gpsTime.
                    if ((DateTime.Now - _gpsTime).TotalSeconds > 1)
                    {
                        _gpsTime = DateTime.Now;

                        if (eMapPlayBack != null)
                        {
                            //车辆信息去跟踪
                            eMapPlayBack.PlayBackTrace(stVehicleInfo.stRunInfo);
                        }
                    }

                    // The meter block runs when more than one second has passed since _meterTime.
                    if (((DateTime.Now - _meterTime).TotalSeconds > 1))
                    {
                        //设置当前的速度
                        if (LocalParamMgt.GetInstance().SpeedUint == 0)
                        {
                            //设置速度单位
                            meter.SpeedMode = SpeedUnitMode.KPH;
                        }
                        else
                        {
                            //设置速度单位
                            meter.SpeedMode = SpeedUnitMode.MPH;
                        }
                        // Example: iSpeed 16093440 divided by 160934.4 gives 100; the cast to uint
                        // drops any fraction.
                        meter.CurrentMPHSpeedValue = (uint)(stVehicleInfo.stRunInfo.iSpeed / 160934.4f);

                        //设置经度方向
                        meter.LongtitudeValue = stVehicleInfo.stRunInfo.iLongtitude;
                        // The hemisphere byte is read as a char and mapped by
                        // ParaseHemisphereDirection; anything other than E, W, N or S maps to
                        // HEMISPHERE_NULL.
                        meter.LongtitudeHemisphere = ParaseHemisphereDirection((char)stVehicleInfo.stRunInfo.szLongHemisphere);

                        //设置纬度方向
                        meter.LatitudeValue = stVehicleInfo.stRunInfo.iLatitude;
                        meter.LatitudeHemisphere = ParaseHemisphereDirection((char)stVehicleInfo.stRunInfo.szLatiHemisphere);

                        //设置卫星数量
                        meter.SatelliteCount = Convert.ToInt32(stVehicleInfo.stRunInfo.byteSVS);


                        //设置当前的地理位置方位
                        meter.CurrentDirectionValue = (int)(stVehicleInfo.stRunInfo.iDirection / 100.0f);

                        //设置取暖、刹车、
                        meter.MeterAlarm = Convert.ToBoolean(stVehicleInfo.stRunInfo.byteAlarm);
                        // Each status byte is shown as true when it is non-zero.
                        meter.MeterReserver = Convert.ToBoolean(stVehicleInfo.stRunInfo.byteReverse);
                        meter.MeterBrake = Convert.ToBoolean(stVehicleInfo.stRunInfo.byteBrake);
                        bool bLeftLight = Convert.ToBoolean(stVehicleInfo.stRunInfo.byteTurnLeft);
                        bool bRightLight = Convert.ToBoolean(stVehicleInfo.stRunInfo.byteTurnRight);
                        // Both turn signals at once are shown as the hazard light; in that case
                        // the single-light flags are left as they were.
                        if ((bLeftLight) && (bRightLight == true))
                        {
                            //应急灯
                            meter.MeterDoubleLight = true;
                        }
                        else
                        {
                            // Leaving hazard mode clears the hazard flag before the single lights
                            // are restored from this sample.
                            if (meter.MeterDoubleLight)       // 若左右灯闪烁时变为单灯闪，则需要复位后面的状态
                            {
                                meter.MeterDoubleLight = false;
                            }
                            //恢复左右灯状态
                            meter.MeterLeftLight = bLeftLight;
                            meter.MeterRightLight = bRightLight;
                        }


                        //设置Gsensor参数
                        if (stVehicleInfo.stRunInfo.iGForceSensorValidity != 0)
                        {
                            //增加有效性判断，以避免在设备的G-Sersor值无效期间读取到错误的数据
                            meter.LeftRightGForceValue = (stVehicleInfo.stRunInfo.sAccX[4] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity;
                            // The divisor is checked for zero above, so these divisions are
                            // defined. Example: sAccY[4] 512 with validity 256 gives 2.0.
                            meter.FrontRearGForceValue = (stVehicleInfo.stRunInfo.sAccY[4] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity;
                            meter.UpDownGForceValue = (stVehicleInfo.stRunInfo.sAccZ[4] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity;

                            // Pushes the nine samples in order, index 0 to 8, so the last one set
                            // is index 8.
                            for (int i = 0; i < 9; i++)
                            {
                                //实时的，断续的坐标信息
                                gSensor.X = ((stVehicleInfo.stRunInfo.sAccX[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                                gSensor.Y = ((stVehicleInfo.stRunInfo.sAccY[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                                gSensor.Z = ((stVehicleInfo.stRunInfo.sAccZ[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                            }
                        }

                        //是否启用超速告警
                        if (LocalParamMgt.GetInstance().OverSpeedAlarmOpen)
                        {
                            // The speed is scaled with the same divisor as the unit chosen above,
                            // and the alarm plays only when the result is strictly greater than
                            // OverSpeedValue.
                            uint speedThrashHold = 0;
                            if (LocalParamMgt.GetInstance().SpeedUint == 0)
                            {
                                // Example: iSpeed 12000000 divided by 100000 gives 120, which
                                // triggers the alarm when OverSpeedValue is 119 or less.
                                speedThrashHold = (uint)(stVehicleInfo.stRunInfo.iSpeed / 100000.0f);
                            }
                            else
                            {
                                speedThrashHold = (uint)(stVehicleInfo.stRunInfo.iSpeed / 160934.4f);
                            }

                            //比较是否超速
                            if (speedThrashHold > LocalParamMgt.GetInstance().OverSpeedValue)
                            {
                                // The sound file path comes from the local settings, and the
                                // player is disposed when the block ends.
                                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(LocalParamMgt.GetInstance().AlarmSoundFile))
                                {
                                    player.Play();
                                }
                            }
                        }
                    }

                    //设置状态栏上当前的速度
                    {
                        // Runs on every update that reaches the UI, outside the one-second block,
                        // and always uses the 100000 divisor.
                        gSensor.Speed = (uint)(stVehicleInfo.stRunInfo.iSpeed / 100000.0f);
                    }
                    //设置Gsensor参数
                    if (stVehicleInfo.stRunInfo.iGForceSensorValidity != 0)
                    {
                        // Also outside the one-second block, so the G-sensor plot gets all nine
                        // samples from every accepted update.
                        for (int i = 0; i < 9; i++)
                        {
                            //实时的，断续的坐标信息
                            gSensor.X = ((stVehicleInfo.stRunInfo.sAccX[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                            gSensor.Y = ((stVehicleInfo.stRunInfo.sAccY[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                            gSensor.Z = ((stVehicleInfo.stRunInfo.sAccZ[i] * 1f) / stVehicleInfo.stRunInfo.iGForceSensorValidity);
                        }
                    }
                }
                catch (AccessViolationException ex)
                {
                    // Errors are written to the console only, so a bad sample changes nothing and
                    // the next one is still processed.
                    Console.WriteLine(ex.Message);
                }
                catch (System.Reflection.TargetInvocationException ex1)
                {
                    Console.WriteLine(ex1.Message);
                }
                catch (Exception ex2)
                {
                    Console.WriteLine(ex2.Message);
                }
            }
        }


        //软解码线程。从码流数据包中获取GPS数据  20150527
        private void VehicleDataCallBackFun(int iPort, IntPtr pVehicleData, IntPtr pUser)
        {
            // Callbacks that arrive within 1000 ms of the last accepted one are dropped before any
            // data is read.
            double interval = (DateTime.Now - time1).TotalMilliseconds;

            // time1 is reset before the null checks, so a null payload also uses up the one-second
            // slot.
            if (interval >= 1000)
            {
                time1 = DateTime.Now;
                if (pVehicleData == IntPtr.Zero)
                {
                    return;
                }
                // The pointer is read as an AdditionDataInfo header, whose pData and lDataLength
                // describe the vehicle data buffer.
                object objVehicleData = Marshal.PtrToStructure(pVehicleData, typeof(AdditionDataInfo));
                if (objVehicleData == null)
                {
                    return;
                }

                AdditionDataInfo additionalInfo = (AdditionDataInfo)objVehicleData;
                // Copies lDataLength bytes out of native memory into a managed array before
                // parsing.
                byte[] bVehicledata = new byte[additionalInfo.lDataLength];
                Marshal.Copy(additionalInfo.pData, bVehicledata, 0, bVehicledata.Length);

                VEH_META_INFO vehMetaInfo = new VEH_META_INFO();
                try
                {
                    // The UI is updated only when parsing succeeds; an exception thrown by the
                    // parser is swallowed, so that sample is skipped.
                    bool bRet = DorderixVehicleInfoParse.GetVehicleRunInfo(bVehicledata, ref vehMetaInfo);
                    if (bRet)
                    {
                        UpdateVehicleUI(vehMetaInfo);
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Maps 'E', 'W', 'N' and 'S' to their HemisphereDirection values, and any other char,
        /// including lower case, to HEMISPHERE_NULL.
        /// </summary>
        private HemisphereDirection ParaseHemisphereDirection(char szDirection)
        {
            HemisphereDirection enDirection = HemisphereDirection.HEMISPHERE_NULL;
            if ('E' == szDirection)
            {
                enDirection = HemisphereDirection.HEMISPHERE_EAST;
            }
            else if ('W' == szDirection)
            {
                enDirection = HemisphereDirection.HEMISPHERE_WEST;
            }
            else if ('N' == szDirection)
            {
                enDirection = HemisphereDirection.HEMISPHERE_NORTH;
            }
            else if ('S' == szDirection)
            {
                enDirection = HemisphereDirection.HEMISPHERE_SOUTH;
            }
            return enDirection;
        }


        #region 鼠标双击回放
        /// <summary>
        /// 鼠标双击回放视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewFile_DoubleClick(object sender, System.EventArgs e)
        {
            //获取选中的文件名索引
            ListViewItem lv = listViewFile.SelectedItems[0];
            // The row index selects the FILE_INFO because ShowFileList fills the list and the
            // array in the same order.
            FILE_INFO fileInfo = _FileArray[lv.Index];

            //清空之前的经纬度和速度
            gSensor.Clear();

            //重新设置地图轨迹
            eMapPlayBack.ClearTrace();

            // Playback starts from the record's start time on the current playback object, then
            // the play bar switches into playing state.
            _PlayBack.BeginPlay(fileInfo.stStartingTime);
            playControlCtrl.OpenPlay();
        }

        private void listViewAlarm_DoubleClick(object sender, System.EventArgs e)
        {
            //获取选中的时间
            ListViewItem lv = listViewAlarm.SelectedItems[0];
            // The time column holds the "yyyy-MM-dd HH:mm:ss" text built by the workers, which is
            // parsed back into the start time.
            DateTime selectTime = DateTime.Parse(lv.SubItems[0].Text);

            //清空之前的经纬度和速度
            gSensor.Clear();

            //重新设置地图轨迹
            eMapPlayBack.ClearTrace();

            _PlayBack.BeginPlay(selectTime);
            playControlCtrl.OpenPlay();
        }

        #endregion

        #region 下载录像
        private void loadingFilesCtrl_DownLoadFileEvent(object sender, EventArgs e)
        {
            // A load type must be chosen and at least one file must be found before the download
            // dialog opens.
            if (_loadfileType == LoadFileType.notSelect)
            {
                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("LoadType"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }

            else if (_FileArray == null || _FileArray.Count() == 0)
            {
                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("NoFileDownload"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }

            // Disk loads use the fixed name "MobileDVR" and LAN loads use the device name; local
            // loads keep an empty name.
            string strDevicename = string.Empty;
            if (_loadfileType == LoadFileType.DiskFileType)
            {
                strDevicename = "MobileDVR";
            }
            else if (_loadfileType == LoadFileType.LanFileType)
            {
                strDevicename = _device.strDeviceName;
            }

            // The dialog gets a new list built from _FileArray, together with the current load
            // type.
            DownloadForm formDownload = new DownloadForm(strDevicename, new List<FILE_INFO>(_FileArray), _loadfileType);
            formDownload.ShowDialog();
        }
        #endregion

        #region 放大缩小事件处理
        /// <summary>
        /// 显示的时间跨度放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxZoomOut_Click(object sender, EventArgs e)
        {
            // Widens the time span shown on the time bar.
            comPlayTimeBar.ZoomOut();
        }

        /// <summary>
        /// 显示的时间范围缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxZoomIn_Click(object sender, EventArgs e)
        {
            // Narrows the time span shown on the time bar.
            comPlayTimeBar.ZoomIn();
        }

        private void tabPictureBoxChange_Click(object sender, EventArgs e)
        {
            // Cycles the bottom panel: time bar, then meter, then G-sensor, then back to the time
            // bar. The zoom buttons are shown only with the time bar. If none of the three is
            // visible, a click does nothing.
            if (comPlayTimeBar.Visible)
            {
                meter.Visible = true;
                gSensor.Visible = false;
                comPlayTimeBar.Visible = false;
                pictureBoxZoomIn.Visible = false;
                pictureBoxZoomOut.Visible = false;
                meter.BringToFront();
            }
            else if (meter.Visible)
            {
                // From the meter, the next view is the G-sensor.
                gSensor.Visible = true;
                comPlayTimeBar.Visible = false;
                pictureBoxZoomIn.Visible = false;
                pictureBoxZoomOut.Visible = false;
                meter.Visible = false;
                gSensor.BringToFront();
            }
            else if (gSensor.Visible)
            {
                // From the G-sensor, the cycle returns to the time bar and its zoom buttons.
                comPlayTimeBar.Visible = true;
                pictureBoxZoomIn.Visible = true;
                pictureBoxZoomOut.Visible = true;
                meter.Visible = false;
                gSensor.Visible = false;
                comPlayTimeBar.BringToFront();
            }
        }
        #endregion
    }
}
