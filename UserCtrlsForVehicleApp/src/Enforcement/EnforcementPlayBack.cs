/*
 * Lists the recordings read from a local folder or from the recorder's disks and plays them
 * through an IPlayBack instance that shares this control's split windows, time bar and play
 * controls. RecordControlMgt holds the file list that each load fills and ShowFileList reads, and
 * _FileArray keeps that list in the ListView's row order so a double-clicked row maps to its file.
 * A disk load runs on a BackgroundWorker behind a modal loading dialog, also copies pictures from
 * the disks into the picture folder, and shows the first new one. SetPlayBack must run before any
 * load, because ShowFileList hands the array to _PlayBack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Interface;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.Enforcement
{
    /// <summary>
    /// 执法回放: plays back the evidence recordings of an enforcement device (chNN_yyyyMMddHHmmss_TTTT.mp4)
    /// from a chosen folder or from the recorder's disk, and cuts evidence clips into the enforcement
    /// folder. PlayBackView's enforcement-mode sibling, built from the same parts.
    /// </summary>
    public class EnforcementPlayBack : UserControl
    {
        /// <summary>
        /// 回放实例
        /// </summary>
        private IPlayBack _PlayBack = null;

        /// <summary>
        /// Holds the same files, in the same order, as the rows of listViewFile.
        /// </summary>
        private FILE_INFO[] _FileArray = null;

        //本地文件夹或磁盘的路径
        private string _LoadFilePath;

        /// <summary>
        /// 所有本地磁盘
        /// </summary>
        private List<string> _strHHD = null;

        /// <summary>
        /// 搜索录像的时间段
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// Together with _startTime, the time span that a disk load searches and that the next
        /// NetLoadForm starts from.
        /// </summary>
        private DateTime _stopTime;
        /// <summary>
        /// Passed into NetLoadForm and read back from it; it stays 0 until the first disk load.
        /// </summary>
        private int _recordType;

        /// <summary>
        /// The first picture the last disk load copied into the picture folder, or null.
        /// </summary>
        private string _strNewPicture;

        /// <summary>
        /// The modal dialog shown while the disk worker runs; the worker's completion handler
        /// closes it.
        /// </summary>
        private LoadingForm _loadForm = null;
        /// <summary>
        /// Created once and kept, only shown and hidden; the play control's buttons toggle them and
        /// MoveWithWindow hides both.
        /// </summary>
        private SplitWndChoosePB _dlgSplitWnd = null;
        private DisplayChoose _dlgDisplayModeWnd = null;

        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelUp;
        private TableLayoutPanel tableLayoutVideoPanel;
        private TableLayoutPanel tableLayoutPanelRight;
        private SplitWndsCtrl splitWndsCtrl;
        private PlayControlCtrl playControlCtrl;
        private LoadingFilesCtrl loadingFilesCtrl;
        private ListView listViewFile;
        private ColumnHeader columnChan;
        private ColumnHeader columnType;
        private ColumnHeader columnStartTime;
        private ColumnHeader columnEndTime;
        private PictureView pictureView;
        private ComPlayTimeBar comPlayTimeBar;
        private BackgroundWorker backgroundWorkerLoadDiskFile;

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the controls it
        /// creates.
        /// </summary>
        public EnforcementPlayBack()
        {
            InitializeComponent();
            InitView();

            // Init is called before EnforceMode is set on the time bar.
            comPlayTimeBar.Init();
            // 时间条按违法类型着色，每通道一行
            comPlayTimeBar.EnforceMode = true;

            //默认搜索最近一周的录像
            DateTime dt = DateTime.Now;
            // The default span runs from midnight seven days back to 23:59:59 today, so it covers
            // eight calendar days, today included.
            DateTime dtWeekAgo = dt.AddDays(-7);
            _startTime = new DateTime(dtWeekAgo.Year, dtWeekAgo.Month, dtWeekAgo.Day, 0, 0, 0);
            _stopTime = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);

            //分割窗口
            playControlCtrl.SplitWndEvent += new EventHandler(playControlCtrl_SplitWndEvent);
            playControlCtrl.DisplaySplitWnd = true;
            _dlgSplitWnd = new SplitWndChoosePB();
            _dlgSplitWnd.SplitWndEvent += new SplitWndChoosePB.SplitWndDelegate(_dlgSplitWnd_SplitWndEvent);

            // 显示模式
            playControlCtrl.DisplayEvent += new EventHandler(playControlCtrl_DisplayEvent);
            _dlgDisplayModeWnd = new DisplayChoose();
            _dlgDisplayModeWnd.DisplayWndEvent += new DisplayChoose.DisplayModeWndDelegate(_dlgDisplayModeWnd_DisplayWndEvent);

            splitWndsCtrl.OnSelectedClick += new EventHandler(SplitCtrl_OnSelectedClick);

            MouseMove += new MouseEventHandler(EnforcementPlayBack_MouseMove);
            Move += new EventHandler(EnforcementPlayBack_Move);
        }

        private void InitializeComponent()
        {
            tableLayoutPanelMain = new TableLayoutPanel();
            tableLayoutPanelUp = new TableLayoutPanel();
            tableLayoutVideoPanel = new TableLayoutPanel();
            tableLayoutPanelRight = new TableLayoutPanel();
            splitWndsCtrl = new SplitWndsCtrl();
            playControlCtrl = new PlayControlCtrl();
            loadingFilesCtrl = new LoadingFilesCtrl(true);
            listViewFile = new ListView();
            columnChan = new ColumnHeader();
            columnType = new ColumnHeader();
            columnStartTime = new ColumnHeader();
            columnEndTime = new ColumnHeader();
            pictureView = new PictureView();
            comPlayTimeBar = new ComPlayTimeBar();
            backgroundWorkerLoadDiskFile = new BackgroundWorker();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelUp.SuspendLayout();
            tableLayoutVideoPanel.SuspendLayout();
            tableLayoutPanelRight.SuspendLayout();
            SuspendLayout();

            tableLayoutPanelMain.BackColor = Color.FromArgb(224, 224, 224);
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.RowCount = 2;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 136F));
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelUp, 0, 0);
            tableLayoutPanelMain.Controls.Add(comPlayTimeBar, 0, 1);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            tableLayoutPanelMain.Margin = new Padding(0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";

            tableLayoutPanelUp.ColumnCount = 2;
            tableLayoutPanelUp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelUp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanelUp.RowCount = 1;
            tableLayoutPanelUp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelUp.Controls.Add(tableLayoutVideoPanel, 0, 0);
            tableLayoutPanelUp.Controls.Add(tableLayoutPanelRight, 1, 0);
            tableLayoutPanelUp.Dock = DockStyle.Fill;
            tableLayoutPanelUp.Margin = new Padding(0);
            tableLayoutPanelUp.Name = "tableLayoutPanelUp";

            tableLayoutVideoPanel.ColumnCount = 1;
            tableLayoutVideoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutVideoPanel.RowCount = 2;
            tableLayoutVideoPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutVideoPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutVideoPanel.Controls.Add(splitWndsCtrl, 0, 0);
            tableLayoutVideoPanel.Controls.Add(playControlCtrl, 0, 1);
            tableLayoutVideoPanel.Dock = DockStyle.Fill;
            tableLayoutVideoPanel.Margin = new Padding(0);
            tableLayoutVideoPanel.Name = "tableLayoutVideoPanel";

            splitWndsCtrl.BackColor = SystemColors.ActiveCaptionText;
            splitWndsCtrl.Dock = DockStyle.Fill;
            splitWndsCtrl.Margin = new Padding(0);
            splitWndsCtrl.Name = "splitWndsCtrl";
            splitWndsCtrl.ScaleScreen = false;
            splitWndsCtrl.SplitWndStyle = SplitWndStyle.PlayBack;
            splitWndsCtrl.ViewSplitMode = PreviewMode.ViewMode4;

            playControlCtrl.BackColor = Color.Transparent;
            playControlCtrl.Dock = DockStyle.Fill;
            playControlCtrl.Margin = new Padding(0);
            playControlCtrl.Name = "playControlCtrl";

            tableLayoutPanelRight.ColumnCount = 1;
            tableLayoutPanelRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelRight.RowCount = 3;
            tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 200F));
            tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelRight.Controls.Add(listViewFile, 0, 0);
            tableLayoutPanelRight.Controls.Add(pictureView, 0, 1);
            tableLayoutPanelRight.Controls.Add(loadingFilesCtrl, 0, 2);
            tableLayoutPanelRight.Dock = DockStyle.Fill;
            tableLayoutPanelRight.Margin = new Padding(0);
            tableLayoutPanelRight.Name = "tableLayoutPanelRight";

            listViewFile.BackgroundImage = UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            listViewFile.BackgroundImageTiled = true;
            listViewFile.BorderStyle = BorderStyle.None;
            listViewFile.Columns.AddRange(new ColumnHeader[] { columnChan, columnType, columnStartTime, columnEndTime });
            listViewFile.Dock = DockStyle.Fill;
            listViewFile.Font = new Font("Arial", 9F);
            listViewFile.FullRowSelect = true;
            listViewFile.Margin = new Padding(0);
            listViewFile.MultiSelect = false;
            listViewFile.Name = "listViewFile";
            listViewFile.UseCompatibleStateImageBehavior = false;
            listViewFile.View = View.Details;
            listViewFile.DoubleClick += new EventHandler(listViewFile_DoubleClick);
            columnChan.Width = 40;
            columnType.Width = 60;
            columnStartTime.Width = 130;
            columnEndTime.Width = 130;

            pictureView.Dock = DockStyle.Fill;
            pictureView.Margin = new Padding(0);
            pictureView.Name = "pictureView";

            loadingFilesCtrl.BackColor = Color.Transparent;
            loadingFilesCtrl.Dock = DockStyle.Fill;
            loadingFilesCtrl.Margin = new Padding(0);
            loadingFilesCtrl.Name = "loadingFilesCtrl";
            loadingFilesCtrl.LocalLoadingEvent += new LoadingFilesCtrl.LocalFileLoadingDelegate(loadingFilesCtrl_LocalLoadingEvent);
            loadingFilesCtrl.DiskLoadingEvent += new EventHandler(loadingFilesCtrl_DiskLoadingEvent);

            comPlayTimeBar.BackColor = Color.Black;
            comPlayTimeBar.Dock = DockStyle.Fill;
            comPlayTimeBar.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comPlayTimeBar.Margin = new Padding(0);
            comPlayTimeBar.Name = "comPlayTimeBar";

            backgroundWorkerLoadDiskFile.DoWork += new DoWorkEventHandler(backgroundWorkerLoadDiskFile_DoWork);
            backgroundWorkerLoadDiskFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerLoadDiskFile_RunWorkerCompleted);

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanelMain);
            Margin = new Padding(0);
            Name = "EnforcementPlayBack";
            Size = new Size(1462, 680);
            tableLayoutPanelRight.ResumeLayout(false);
            tableLayoutVideoPanel.ResumeLayout(false);
            tableLayoutPanelUp.ResumeLayout(false);
            tableLayoutPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The column headers take their texts from the string table, not from the designer code.
        /// </summary>
        private void InitView()
        {
            columnChan.Text = StringSrc.GetInstance().FindSourceString("Chan");
            columnType.Text = StringSrc.GetInstance().FindSourceString("EnforceType");
            columnStartTime.Text = StringSrc.GetInstance().FindSourceString("StartTime");
            columnEndTime.Text = StringSrc.GetInstance().FindSourceString("StopTime");
        }

        #region 窗体控制
        /// <summary>
        /// Both mouse movement and moving the control close any open popup, so a popup is never
        /// left at a stale screen position.
        /// </summary>
        private void EnforcementPlayBack_MouseMove(object sender, MouseEventArgs e)
        {
            MoveWithWindow();
        }

        private void EnforcementPlayBack_Move(object sender, EventArgs e)
        {
            MoveWithWindow();
        }

        /// <summary>
        /// Hides the split-window and display-mode popups when the main window moves.
        /// </summary>
        public void MoveWithWindow()
        {
            _dlgSplitWnd.Visible = false;
            _dlgDisplayModeWnd.Visible = false;
        }

        private void playControlCtrl_SplitWndEvent(object sender, EventArgs e)
        {
            // A second click on the same button closes the popup instead of moving it.
            if (!_dlgSplitWnd.Visible)
            {
                // The popup's left edge is the button's right edge, and its top is one button
                // height above the control bar; both are converted to screen points through this
                // control.
                Point my = PointToScreen(new Point(playControlCtrl.Bounds.X, playControlCtrl.Bounds.Y));
                Point w = PointToScreen(new Point(playControlCtrl.picBoxSelSplitWnd.Bounds.X, playControlCtrl.picBoxSelSplitWnd.Bounds.Y));
                _dlgSplitWnd.Location = new Point(w.X + playControlCtrl.picBoxSelSplitWnd.Width, my.Y - playControlCtrl.picBoxSelSplitWnd.Height);
                _dlgSplitWnd.Visible = true;
            }
            else
            {
                _dlgSplitWnd.Visible = false;
            }
        }

        private void _dlgSplitWnd_SplitWndEvent(PreviewMode enumMode)
        {
            // The chosen layout is applied to the split area at once, and the popup closes after
            // the choice.
            splitWndsCtrl.ViewSplitMode = enumMode;
            _dlgSplitWnd.Visible = false;
        }

        private void playControlCtrl_DisplayEvent(object sender, EventArgs e)
        {
            if (!_dlgDisplayModeWnd.Visible)
            {
                Point my = PointToScreen(new Point(playControlCtrl.Bounds.X, playControlCtrl.Bounds.Y));
                Point w = PointToScreen(new Point(playControlCtrl.picBoxDisPlay.Bounds.X, playControlCtrl.picBoxDisPlay.Bounds.Y));
                _dlgDisplayModeWnd.Location = new Point(w.X + playControlCtrl.picBoxDisPlay.Width, my.Y - playControlCtrl.picBoxDisPlay.Height);
                _dlgDisplayModeWnd.Visible = true;
            }
            else
            {
                _dlgDisplayModeWnd.Visible = false;
            }
        }

        /// <summary>
        /// The chosen fill mode is applied to every one of the MAX_CHAN_COUNT play windows, not
        /// only to the selected one.
        /// </summary>
        private void _dlgDisplayModeWnd_DisplayWndEvent(VideoFillMode enumViewFillMode)
        {
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                splitWndsCtrl.PlayWindows[i].PlayWndFillMode = enumViewFillMode;
            }
            _dlgDisplayModeWnd.Visible = false;
        }
        #endregion

        #region 文件相关
        /// <summary>
        /// 载入文件夹中的取证录像
        /// </summary>
        private void LoadRecordFiles()
        {
            // Refills RecordControlMgt's list from the folder, and ShowFileList then reads it
            // back.
            RecordControlMgt.GetInstance().ReadFileInfoFromLocal(_LoadFilePath, true);

            ShowFileList();
        }

        /// <summary>
        /// 显示文件列表: channel, times and the violation type the file name gives
        /// </summary>
        private void ShowFileList()
        {
            // This is whatever the last folder or disk read left in RecordControlMgt.
            List<FILE_INFO> FilePathList = RecordControlMgt.GetInstance().GetAllRecordFilesInfo();

            //如果没有文件，给出提示
            if (FilePathList.Count == 0)
            {
                // If no files are found, the callers have already cleared the list, and _FileArray
                // and the playback's array keep their earlier contents.
                MsgBox msgTip = new MsgBox(StringSrc.GetInstance().FindSourceString("No Disk File Found"), MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return;
            }

            listViewFile.Items.Clear();
            // The array and the rows are filled from the same list in the same order, so a row's
            // index is also its index in _FileArray.
            _FileArray = FilePathList.ToArray();

            foreach (FILE_INFO fileInfo in _FileArray)
            {
                ListViewItem lvi = new ListViewItem(fileInfo.nChannel.ToString());
                // 832 类型: the converted type, then the code it came from
                if (fileInfo.EnforceMode == 1)
                {
                    // For example, an nEnfoceType of 3 with an nSubFileType of 12 is shown as "3
                    // (12)".
                    lvi.SubItems.Add(string.Format("{0} ({1})", fileInfo.nEnfoceType, fileInfo.nSubFileType));
                }
                else
                {
                    lvi.SubItems.Add(fileInfo.nEnfoceType.ToString());
                }
                lvi.SubItems.Add(fileInfo.stStartingTime.ToString("yyyy-MM-dd HH:mm:ss"));
                lvi.SubItems.Add(fileInfo.stEndingTime.ToString("yyyy-MM-dd HH:mm:ss"));
                listViewFile.Items.Add(lvi);
            }

            //设置回传文件信息到回放实例，时间条按类型着色
            _PlayBack.SetFileArray(_FileArray);
        }

        #endregion

        #region 后台获取磁盘录像
        /// <summary>
        /// Runs on the worker thread and touches only fields, RecordControlMgt and the file system;
        /// all control updates wait for RunWorkerCompleted.
        /// </summary>
        private void backgroundWorkerLoadDiskFile_DoWork(object sender, DoWorkEventArgs e)
        {
            // It is reset first, so a load that copies no picture leaves it null and the picture
            // view unchanged.
            _strNewPicture = null;
            RecordControlMgt.GetInstance().ReadEnfoceFileFromDisk(_LoadFilePath, _startTime, _stopTime);

            //有些硬盘查找不到具体项，需用备选方案
            if (RecordControlMgt.GetInstance().GetAllRecordFilesInfo().Count == 0 && _strHHD != null && _strHHD.Count > 0)
            {
                // The fallback searches the list of disks that FindDisks returned, using the same
                // time span.
                RecordControlMgt.GetInstance().ReadEnfoceFileFromDisk(_strHHD, _startTime, _stopTime);
            }

            //按时间拷贝取证图片
            TIME_PARA tStartTime = TimeFormat.DateTimeToTimePara(_startTime);
            TIME_PARA tStopTime = TimeFormat.DateTimeToTimePara(_stopTime);
            string strPicPath = LocalParamMgt.GetInstance().EnfocePicturePath;
            // A snapshot taken before copying, so that the files the copy adds can be found by
            // difference afterwards.
            List<string> oldPictures = Directory.GetFiles(strPicPath).ToList();
            List<string> disks = _LoadFilePath.Select(h => h.ToString()).ToList();
            if (_strHHD != null)
            {
                disks.AddRange(_strHHD);
            }
            foreach (string disk in disks)
            {
                // Channels are passed to the copy call 1-based, from 1 to MAX_CHAN.
                for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                {
                    DiskFileSDK.DVR_FILE_CopyPicFileByTime(disk, ref tStartTime, ref tStopTime, i + 1, 0xff, strPicPath);
                }
            }
            // If the folder held a.jpg and holds a.jpg, b.jpg and c.jpg after copying, the new
            // files are b.jpg and c.jpg, and b.jpg is kept as the first in sorted order.
            _strNewPicture = Directory.GetFiles(strPicPath).Except(oldPictures).OrderBy(h => h).FirstOrDefault();
        }

        private void backgroundWorkerLoadDiskFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog ends the ShowDialog call in the disk load handler. That handler
            // started the worker before it opened the dialog, because ShowDialog blocks.
            _loadForm.Close();
            ShowFileList();

            //显示拷贝出的取证图片
            if (_strNewPicture != null)
            {
                pictureView.ImageFile = _strNewPicture;
            }
        }
        #endregion

        #region 界面回放控件操作
        //停止当前播放
        public void StopPlay()
        {
            // Does nothing before the first load has created a playback instance.
            if (_PlayBack != null)
            {
                _PlayBack.Do(PlayState.stop);

                //刷新分割窗口
                splitWndsCtrl.ReflashPlayWnd();
            }
        }

        void SplitCtrl_OnSelectedClick(object sender, EventArgs e)
        {
            // The volume control follows the newly selected window's volume only when sound is on.
            if (_PlayBack != null && !_PlayBack.PlayCtr.SilentMode)      // 非静音
            {
                ushort volume = _PlayBack.GetSoundValue();
                playControlCtrl.SetSoundValueUI(volume);
            }
        }

        /// <summary>
        /// Hands the shared parts to a new playback instance in enforcement mode.
        /// </summary>
        private void SetPlayBack(IPlayBack playBack)
        {
            // Every part the playback drives is set on it here, and playControlCtrl gets the
            // instance, so its buttons act on the current playback.
            _PlayBack = playBack;
            _PlayBack.EnforceMode = true;
            _PlayBack.SplitCtrl = splitWndsCtrl;
            _PlayBack.TimeBar = comPlayTimeBar;
            _PlayBack.PlayCtr = playControlCtrl;
            playControlCtrl.SetPlayBack(_PlayBack);
        }

        private void listViewFile_DoubleClick(object sender, EventArgs e)
        {
            // The row index looks up the file in _FileArray, and playback starts at that file's
            // start time.
            ListViewItem lv = listViewFile.SelectedItems[0];
            FILE_INFO fileInfo = _FileArray[lv.Index];

            _PlayBack.BeginPlay(fileInfo.stStartingTime);
            playControlCtrl.OpenPlay();
        }
        #endregion

        #region 底部工具栏
        /// <summary>
        /// 选择取证录像文件夹
        /// </summary>
        private void loadingFilesCtrl_LocalLoadingEvent(string strLocalFolderFullPath)
        {
            // The current playback is stopped before the path and the instance change underneath
            // it.
            StopPlay();

            _LoadFilePath = strLocalFolderFullPath;

            // The instance is kept only when it is exactly an IPlayBackLocalFile, so after a disk
            // load a new local instance replaces the disk one.
            if (_PlayBack == null || _PlayBack.GetType() != typeof(IPlayBackLocalFile))
            {
                SetPlayBack(new IPlayBackLocalFile());
            }

            //清空之前的文件和计划表
            comPlayTimeBar.ClearSection();
            listViewFile.Items.Clear();

            LoadRecordFiles();
        }

        /// <summary>
        /// 从录像机硬盘读取取证录像
        /// </summary>
        private void loadingFilesCtrl_DiskLoadingEvent(object sender, EventArgs e)
        {
            StopPlay();

            string strDisk;
            // If no disks are found, nothing else changes and the current list stays.
            if (!ConnectControl.GetInstance().FindDisks(out strDisk, out _strHHD))
            {
                return;
            }

            NetLoadForm netDiskLoadForm = new NetLoadForm(_startTime, _stopTime, _recordType);
            if (netDiskLoadForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The span and type are stored only when the dialog returns OK, and the next dialog
            // opens with them.
            netDiskLoadForm.GetSelectedTime(ref _startTime, ref _stopTime, ref _recordType);

            // A null disk is stored as an empty string, because the worker reads this path.
            _LoadFilePath = strDisk ?? string.Empty;

            // Every disk load creates a new disk playback instance, even when the current one is
            // already a disk instance.
            SetPlayBack(new IPlayBackDiskFile());
            comPlayTimeBar.ClearSection();
            listViewFile.Items.Clear();

            _loadForm = new LoadingForm(StringSrc.GetInstance().FindSourceString("LoadDiskFile"));
            // The worker is started before the modal dialog opens, because ShowDialog does not
            // return until the completion handler closes it.
            backgroundWorkerLoadDiskFile.RunWorkerAsync();
            _loadForm.ShowDialog();
        }
        #endregion
    }
}
