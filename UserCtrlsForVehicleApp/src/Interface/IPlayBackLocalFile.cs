/*
 * Plays back recorded files from local disk on up to ApplicationDefine.MAX_CHAN channels at once,
 * each in its own window of a split control, through the PlayM4SDK player. SetFileArray sorts the
 * files into per-channel lists and lays them on the time bar. BeginPlay, the time-bar drag handler
 * and Do then open, seek and steer the players. A one-second UI timer reads each channel's current
 * time, keeps channels in step, moves them to the next or previous file and grows cut marks.
 * Indexes the SDK builds for a file are fetched on a background thread and cached in the file's
 * FILE_INFO for later opens, and clips are cut by copying the file header plus the bytes between
 * two key frames into a new .mp4 file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;

namespace UserCtrlsForVehicleApp.Interface
{
    /// <summary>
    /// All per-channel state lives in parallel arrays of length _MaxChan, indexed by zero-based
    /// channel. A value of -1 in ports, file indexes, cut indexes, cut times and color handles
    /// means the slot is unused.
    /// </summary>
    public class IPlayBackLocalFile : IPlayBack
    {
        #region 变量
        /// <summary>
        /// Guards _CutChan and the cut progress values, which the public CutVideo writes from a
        /// separate copy thread.
        /// </summary>
        private readonly object _locker=new object();
        public SplitWndsCtrl SplitCtrl
        {
            get { return _splitCtrl; }
            // The setter subscribes to OnSelectedClick each time it runs, so clicking a window
            // moves sound to that window's channel.
            set { _splitCtrl = value; this._splitCtrl.OnSelectedClick += new EventHandler(_splitCtrl_OnSelectedClick); }
        }
        /// <summary>
        /// Handed to PlayM4_SetAdditionDataCallBack for every file that Play starts successfully;
        /// this property keeps the delegate referenced while native code may call it.
        /// </summary>
        public PlayM4SDK.PrivateVehicleDataCallBack PrivateCallback { get; set; }
        public ComPlayTimeBar TimeBar { get; set; }
        public PlayControlCtrl PlayCtr { get;set;}
        public EMapPlayBack EMap { get; set; }
        public GSensor GSensor { get; set; }
        public bool EnforceMode { get; set; }
        /// <summary>
        /// Invoked with false and an empty string when a drag moves a cutting channel to another
        /// file, ending that channel's cut.
        /// </summary>
        public CutNotifyDelegate OnCutEnfoce { get; set; }

        /// <summary>
        /// SDK port per channel, -1 when no player is open; Play fills it through PlayM4_GetPort
        /// and Stop(int) frees it and sets it back to -1.
        /// </summary>
        private int[] _PlayPorts;
        /// <summary>
        /// Port whose audio is on, or -1 when no channel has sound.
        /// </summary>
        private int _SoundPort;
        private int _MaxChan;
        private System.Windows.Forms.Timer _PlayTimer;
        private PlayState _PlayState;
        /// <summary>
        /// Set before a seek and cleared by SetPosByTime when PlayM4_SetPlayedTimeEx succeeds.
        /// </summary>
        private bool[] m_PositionUsing;
        /// <summary>
        /// True while a channel has an open, playing file; most per-channel operations do nothing
        /// for channels where it is false.
        /// </summary>
        private bool[] m_bPlay;
        /// <summary>
        /// Index into _Files[chan] of the file the channel plays, -1 when idle; timer_Elapsed
        /// starts an idle channel once playback time enters one of its files.
        /// </summary>
        private int[] _FileIndexes;
        private List<FILE_INFO>[] _Files;
        private SplitWndsCtrl _splitCtrl;
        /// <summary>
        /// Speed level from -4 to 4, since Fast and Slow stop at those bounds. ShowSpeed shows 2
        /// raised to it, so a level of 3 reads Speed×8 and a level of -2 reads Speed／4.
        /// </summary>
        private int _PlaySpeed;
        /// <summary>
        /// True while a channel is collecting a cut: the time reads in GetPlayMinTime and
        /// GetPlayMaxTime store its first time as start and every later one as stop.
        /// </summary>
        private bool[] bStartCut;
        private int _CutProgress;
        private int _CutChan;
        /// <summary>
        /// Start and stop time of each channel's cut, with _CutFileIndexes holding the file the cut
        /// began in; all stay -1 until the first timer read after BeginCut.
        /// </summary>
        private long[] _StartCutTimes;
        private long[] _StopCutTimes;
        private int[] _CutFileIndexes;
        /// <summary>
        /// Handle of the colored time-bar section that shows a channel's cut, -1 while none is
        /// drawn.
        /// </summary>
        private int[] _CutColorHandles;
        /// <summary>
        /// One delegate per channel, held in a field so it stays alive while the SDK keeps the
        /// pointer handed over in CreateFileIndex.
        /// </summary>
        private PlayM4SDK.pFileRefDoneCallback[] _FileRefDelegates;
        /// <summary>
        /// True once the index for the channel's open file exists, either loaded from cache in
        /// SetRefValue or reported by FileRefCallback; seeks wait on it.
        /// </summary>
        private bool[] _bFileRefCreated;
        /// <summary>
        /// Last time read from each playing channel, used to find channels ahead of or behind the
        /// others; 0xFFFFFFFF marks no read yet.
        /// </summary>
        private long[] _arCurTime;
        /// <summary>
        /// True for a channel paused by the sync check until the others catch up.
        /// </summary>
        private bool[] _bSyncWait;
        private Thread _showFrm;
        /// <summary>
        /// Time last shown on the bar; it stays 0xFFFFFFFF until the first timer read succeeds, and
        /// GetCurChanPlayFile treats that value as nothing playing.
        /// </summary>
        private long _curPlayTime = 0xFFFFFFFF;
        /// <summary>
        /// Kept in a field so the delegate passed to PlayM4_SetDisplayCallBackEx is not collected
        /// while native code may call it.
        /// </summary>
        private PlayM4SDK.DisplayCBFun DisplayCallBakc;
        /// <summary>
        /// Cleared when Play opens a file and set by the display callback, so it tells whether any
        /// frame has been shown since the last open. One flag is shared by all channels.
        /// </summary>
        private bool _finish;
        /// <summary>
        /// Volume per channel, each starting at 0x7fff; applied when sound moves to that channel.
        /// </summary>
        private ushort[] _SoundValue;
        /// <summary>
        /// Time of the last time-bar drag, -1 before any; GetPlayMinTime seeks to it again when a
        /// channel's time cannot be parsed.
        /// </summary>
        private long _posTime = -1;
        /// <summary>
        /// Progress from 0 to 100 of the threaded cut for each channel, -1 before any cut, read by
        /// GetCutProgress.
        /// </summary>
        private int[] _cutProgress;
        /// <summary>
        /// 0 for forward play and steps, 1 for reverse and 2 after stop. A value of 1 makes the
        /// timer read the greatest channel time and walk files backward.
        /// </summary>
        private int _curPlayState;
        /// <summary>
        /// True while the players decode key frames only.
        /// </summary>
        private bool _deCodeKey;
        private Thread _threadCallBack;
        /// <summary>
        /// Single hand-off slot between FileRefCallback and the RefCallBack thread. It is guarded
        /// by _oLock together with _isWirt, which marks the slot as filled.
        /// </summary>
        private CallBackData _callBackData;
        private bool _isWirt;
        private object _oLock = new object();
        /// <summary>
        /// Port and user value from one index-done callback; the user value is the file index given
        /// to PlayM4_SetFileRefCallBack.
        /// </summary>
        class CallBackData
        {
            public int iPort;
            public uint uUser;
        }
        #endregion
        #region 构造
        /// <summary>
        /// Sizes every per-channel array to MAX_CHAN and fills in the unused markers, then starts
        /// the one-second timer and the thread that collects SDK indexes. The timer ticks from the
        /// start, and each tick returns early while no channel plays because no time can be read.
        /// </summary>
        public IPlayBackLocalFile()
        {
            this.EnforceMode = false;
            this._PlayState = PlayState.stop;
            this._MaxChan = ApplicationDefine.MAX_CHAN;
            this._PlayPorts = new int[this._MaxChan];
            this._Files = new List<FILE_INFO>[this._MaxChan];
            this._PlayTimer = new System.Windows.Forms.Timer();
            this._PlayTimer.Interval = 1000;
            this._PlayTimer.Tick += new EventHandler(timer_Elapsed);
            this._PlayTimer.Start();
            this.m_PositionUsing = new bool[this._MaxChan];
            this.m_bPlay = new bool[this._MaxChan];
            this._FileIndexes = new int[this._MaxChan];
            this._FileRefDelegates = new PlayM4SDK.pFileRefDoneCallback[this._MaxChan];
            this._bFileRefCreated = new bool[this._MaxChan];
            this.bStartCut = new bool[this._MaxChan];
            this._StartCutTimes = new long[this._MaxChan];
            this._StopCutTimes = new long[this._MaxChan];
            this._CutFileIndexes = new int[this._MaxChan];
            this._CutColorHandles = new int[this._MaxChan];
            this._arCurTime = new long[this._MaxChan];
            this._bSyncWait = new bool[this._MaxChan];
            this._SoundPort = -1;
            this._SoundValue = new ushort[this._MaxChan];
            this._cutProgress = new int[this._MaxChan];
            for (int i = 0; i < this._MaxChan; i++)
            {
                this._PlayPorts[i] = -1;
                this._Files[i] = new List<FILE_INFO>();
                this.m_PositionUsing[i] = false;
                this.m_bPlay[i] = false;
                this._FileIndexes[i] = -1;
                // Each channel gets its own delegate instance, all bound to FileRefCallback, which
                // finds the channel from the port.
                this._FileRefDelegates[i] = new PlayM4SDK.pFileRefDoneCallback(this.FileRefCallback);
                this._bFileRefCreated[i] = false;
                this._CutFileIndexes[i] = -1;
                this._StartCutTimes[i] = -1;
                this._StopCutTimes[i] = -1;
                this._CutColorHandles[i] = -1;
                this.bStartCut[i] = false;
                this._arCurTime[i] = 0xFFFFFFFF;
                this._bSyncWait[i] = false;
                this._SoundValue[i] = 0x7fff;
                this._cutProgress[i] =-1;
            }
            // Runs RefCallBack for the object's lifetime; as a background thread it does not keep
            // the process alive.
            _threadCallBack = new Thread(RefCallBack);
            _threadCallBack.IsBackground = true;
            _threadCallBack.Start();
            DisplayCallBakc = DisplayCallBackFun;
        }
        /// <summary>
        /// 显示回调函数
        /// </summary>
        /// <param name="info"></param>
        private void DisplayCallBackFun(DISPLAY_INFO info)
        {
            // Set on every displayed frame; GetPlayMinTime and GetPlayMaxTime wait for it before
            // reading a channel's time.
            _finish = true;
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~IPlayBackLocalFile()
        {
            // Releases the ports of channels still playing, in the same Stop, CloseFile, FreePort
            // order as Stop(int).
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    PlayM4SDK.PlayM4_Stop(this._PlayPorts[i]);
                    PlayM4SDK.PlayM4_CloseFile(this._PlayPorts[i]);
                    PlayM4SDK.PlayM4_FreePort(this._PlayPorts[i]);
                }
            }
            //原因：当前线程正在终止某个托管线程，这可能会损坏应用程序域。如果此应用程序域的函数将被不再运行的线程调用，则该问题可以减轻运行程序隔离（通过在单独的应用程序域中运行托管线程）
            try
            {
                if (_threadCallBack != null)
                {
                    _threadCallBack.Abort();
                    _threadCallBack = null;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 接口
        /// <summary>
        /// 设置登录ID
        /// </summary>
        /// <param name="nLoginID"></param>
        public void SetLoginID(int nLoginID)
        {
        }
        /// <summary>
        /// 设置文件数组
        /// </summary>
        /// <param name="fileArray"></param>
        public void SetFileArray(FILE_INFO[] fileArray)
        {
            // Every channel list is emptied first, so a new array replaces all earlier files,
            // including any index buffers cached in them.
            foreach (List<FILE_INFO> filess in this._Files)
            {
                filess.Clear();
            }
            foreach (FILE_INFO stFile in fileArray)
            {
                // nChannel is one-based: channel 1 goes to list 0, and channels beyond MAX_CHAN
                // are dropped.
                if (stFile.nChannel - 1 < this._MaxChan)
                {
                    this._Files[stFile.nChannel - 1].Add(stFile);
                }
            }
            this.TimeBar.ClearSection();
            this.TimeBar.AddSection(this._Files, false);
            // PosToTime becomes the time bar's drag handler.
            TimeBar.SetPosDelegate(PosToTime);
            int channelCount = 0;
            // channelCount ends as the channel number of the last non-empty list that is followed
            // by an empty one, or of the last list if that list holds files. With 16 lists and
            // files on channels 1 and 7, it takes 1 at i=0 and then 7 at i=6, so the view becomes
            // ViewMode9.
            for (int i = 0; i < this._Files.Count() - 1; i++)
            {
                if (this._Files[i].Count > 0 && this._Files[i + 1].Count == 0)
                {
                    channelCount = (int)this._Files[i][0].nChannel;
                }
            }
            if (this._Files[this._Files.Count() - 1].Count != 0)
            {
                channelCount = (int)this._Files[this._Files.Count() - 1][0].nChannel;
            }
            // No files leaves channelCount at 0 and picks ViewMode4; above 16 no branch matches
            // and the view mode is left unchanged.
            if (channelCount <= 4)
            {
                this.SplitCtrl.ViewSplitMode = PreviewMode.ViewMode4;
            }
            else if ((channelCount > 4) && (channelCount <= 6))
            {
                this.SplitCtrl.ViewSplitMode = PreviewMode.ViewMode6;
            }
            else if ((channelCount > 6) && (channelCount <= 9))
            {
                this.SplitCtrl.ViewSplitMode = PreviewMode.ViewMode9;
            }
            else if ((channelCount > 9) && (channelCount <= 12))
            {
                this.SplitCtrl.ViewSplitMode = PreviewMode.ViewMode12;
            }
            else if ((channelCount > 12) && (channelCount <= 16))
            {
                this.SplitCtrl.ViewSplitMode = PreviewMode.ViewMode16;
            }           
        }
        /// <summary>
        /// 获取剪辑通道数
        /// </summary>
        /// <returns></returns>
        public int GetCutChanNum()
        {
            // Counts channels whose cut has already recorded a start, not channels merely flagged
            // by BeginCut.
            int count = 0;
            for (int i = 0; i < this.bStartCut.Count(); i++)
            {
                if (this._CutFileIndexes[i] != -1)
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// 获取播放状态
        /// </summary>
        /// <returns></returns>
        public PlayState GetPlayState()
        {
            return _PlayState;
        }
        /// <summary>
        /// 设置播放状态
        /// </summary>
        /// <param name="playstate"></param>
        public void Do(PlayState playstate)
        {
            // Acts on the players first and sets the state afterwards. A request the current state
            // does not lead from only sets the state: pause from step, for example, sets pause
            // without calling the SDK.
            switch (playstate)
            {
                case PlayState.play:
                    // Pressing play after fast or slow changes no player here. The block after the
                    // switch then turns the state back to fast or slow from _PlaySpeed, so the
                    // speed is kept.
                    if (this._PlayState == PlayState.pause)
                    {
                        this.Pause(false);
                    }
                    else if (this._PlayState == PlayState.step || this._PlayState == PlayState.stepback || this._PlayState == PlayState.reverse)
                    {
                        // NormalPlay restarts each player forward and resets the speed level to 0.
                        this.NormalPlay();
                    }
                    this._PlayState = PlayState.play;
                    this._curPlayState = 0;
                    break;

                case PlayState.reverse:
                    {
                        this.Reverse();
                        this._PlayState = PlayState.reverse;
                        // Speed resets only when reverse is entered; a repeated reverse keeps the
                        // current level.
                        if (this._curPlayState != 1)
                        {
                            this._PlaySpeed = 0;
                        }
                        this._curPlayState = 1;
                        this.ShowSpeed();
                    }
                    break;

                case PlayState.pause:
                    if (this._PlayState == PlayState.play || this._PlayState == PlayState.fast || this._PlayState == PlayState.slow)
                    {
                        this.Pause(true);
                    }
                    this._PlayState = PlayState.pause;
                    break;

                case PlayState.fast:
                    if (this._PlayState == PlayState.step || this._PlayState == PlayState.stepback)
                    {
                        this.NormalPlay();
                    }
                    // Fast raises the level by one, up to 4, and does not set _PlayState itself;
                    // the block below does.
                    this.Fast();
                    break;

                case PlayState.slow:
                    if (this._PlayState == PlayState.step || this._PlayState == PlayState.stepback)
                    {
                        this.NormalPlay();
                    }
                    this.Slow();
                    break;

                case PlayState.step:
                    this.Step();
                    this._PlayState = PlayState.step;
                    this._curPlayState = 0;
                    break;

                case PlayState.stepback:
                    this.StepBack();
                    this._PlayState = PlayState.stepback;
                    this._curPlayState = 0;
                    break;

                case PlayState.stop:
                    this.Stop();
                    this._PlayState = PlayState.stop;
                    this._curPlayState = 2;
                    break;
            }
            // Maps the speed level to the state: 0 is play, above 0 fast, below 0 slow. Fast
            // pressed twice from normal play gives _PlaySpeed 2 and state fast.
            if (playstate == PlayState.play || playstate == PlayState.fast || playstate == PlayState.slow)
            {
                if (_PlaySpeed == 0)
                {
                    this._PlayState = PlayState.play;
                }
                else if (_PlaySpeed > 0)
                {
                    this._PlayState = PlayState.fast;
                }
                else if (_PlaySpeed < 0)
                {
                    this._PlayState = PlayState.slow;
                }
            }
            // DecodeFrameType chooses when decoding drops to key frames only: never for 0, at
            // level 3 (×8) and above for 1, at level 4 (×16) for 2. Decoding returns to all frames
            // once the level falls below that threshold, checked after every Do call.
            int decodeFrame = LocalParamMgt.GetInstance ().DecodeFrameType;
            if (decodeFrame == 0)
            {
                if (_deCodeKey)
                {
                    DecodeNormail();
                }
            }
            else if(decodeFrame ==1)
            {
                //快频切换到关键帧
                if (_PlaySpeed >= 3)
                {
                    if (!_deCodeKey)
                    {
                        DecodeKeyFrame();
                    }
                }
                //快进转普通
                else
                {
                    if (_deCodeKey)
                    {
                        DecodeNormail();
                    }
                }
            }
            else if(decodeFrame ==2)
            {
                //快频切换到关键帧
                if (_PlaySpeed >= 4)
                {
                    if (!_deCodeKey)
                    {
                        DecodeKeyFrame();
                    }
                }
                //快进转普通
                else
                {
                    if (_deCodeKey)
                    {
                        DecodeNormail();
                    }
                }
            }
        }
        /// <summary>
        /// 解码普通帧
        /// </summary>
        private void DecodeNormail()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    // Frame type 0 decodes all frames and 1 key frames only; the call is made only
                    // for playing channels, and _deCodeKey records the mode for all of them.
                    PlayM4SDK.PlayM4_SetDecodeFrameType(i, 0);
                }
            }
            _deCodeKey = false;
        }
        /// <summary>
        /// 解码关键帧
        /// </summary>
        private void DecodeKeyFrame()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    PlayM4SDK.PlayM4_SetDecodeFrameType(i, 1);
                }
            }
            _deCodeKey = true;
        }
        /// <summary>
        /// 显示加载窗口
        /// </summary>
        private void ShowLoadFrom()
        {
            // ShowDialog is modal and blocks the caller until the box closes.
            new PublicCtrls.LoadingLocat().ShowDialog();
        }
        /// <summary>
        /// 开始播放
        /// </summary>
        /// <param name="stStartTime"></param>
        /// <returns></returns>
        public int BeginPlay(System.DateTime stStartTime)
        {
            // The loading box shows on this thread, without blocking it, and closes itself: the
            // toolkit under Mono cannot run a second UI thread safely (it corrupts GDI+ state).
            new PublicCtrls.LoadingLocat().Show();
            // All players stop and cut marks are cleared first, so playback always begins from a
            // stopped state.
            this.Stop();
            for (int i = 0; i < this._MaxChan; i++)
            {
                // Channels whose files do not cover the start time stay idle; timer_Elapsed starts
                // them once playback time reaches one of their files.
                if (this._Files[i].Count > 0)
                {
                    int fileindex = this.GetFileIndexByTime(stStartTime, this._Files[i]);
                    if (fileindex != -1)
                    {
                        this._FileIndexes[i] = fileindex;
                        if (this.Play(i, fileindex))
                        {
                            // Offset in seconds into the file: a file starting at T with a start
                            // time of T+90 gives 90, which SetPosByTime sends as 90000 ms.
                            long timeval = (UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stStartTime) - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][fileindex].stStartingTime));
                            this.TimeBar.SetPlayBarTime((UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][fileindex].stStartingTime) + timeval));
                            this.m_PositionUsing[i] = true;
                            this.SetPosByTime(i, timeval);
                        }
                        else
                        {
                            // When the port's last error is 29, playback is marked stopped and 0
                            // is returned at once, leaving later channels untried. Any other
                            // failure skips only this channel.
                            uint errVal = PlayM4SDK.PlayM4_GetLastError(this._PlayPorts[i]);
                            if( errVal== 29)
                            {
                                //播放尾部
                                this._PlayState = PlayState.stop;
                                return 0;
                            }
                        }
                    }
                }
            }
            // Playback begins at normal speed, forward.
            this._PlaySpeed = 0;
            this._curPlayState = 0;
            this.ShowSpeed();
            this._PlayState = PlayState.play;
         
            
            return 1;
        }
        /// <summary>
        /// 开始剪辑
        /// </summary>
        public void BeginCut()
        {
            // Only channels playing now take part. Their old cut values are reset, and the next
            // timer read records the start.
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    this._StartCutTimes[i] = -1;
                    this._StopCutTimes[i] = -1;
                    this._CutFileIndexes[i] = -1;
                    this.bStartCut[i] = true;
                }
            }
        }
        /// <summary>
        /// 结束剪辑
        /// </summary>
        public void EndCut()
        {
            // Stops collection on all channels but keeps recorded times and time-bar marks, so
            // CutVideo(bool, string) can still write them.
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.bStartCut[i] = false;
            }
        }
        /// <summary>
        /// 剪辑录像
        /// </summary>
        /// <param name="bCut"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public bool CutVideo(bool bCut, string strPath)
        {
            // Works on every channel with a drawn cut mark, and with bCut false the cut is
            // discarded. Either way the marks and times are reset afterwards. Returns false if any
            // channel's write failed.
            bool bRet = true;
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this._CutColorHandles[i] != -1)
                {
                    if ((bCut && !this.CutVideo(i, strPath)))
                    {
                        bRet = false;
                    }
                    this.bStartCut[i] = false;
                    this.TimeBar.SetColorSectionStop(this._CutColorHandles[i]);
                    this._CutColorHandles[i] = -1;
                    this._StartCutTimes[i] = -1;
                    this._StopCutTimes[i] = -1;
                    this._CutFileIndexes[i] = -1;
                }
            }
            return bRet;
        }
        /// <summary>
        /// 剪辑录像
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        private bool CutVideo(int iChan, string strPath)
        {
            // Writes the recorded cut of one channel on the calling thread. It needs a valid cut
            // file index, a start above 0 and a stop after the start; otherwise it returns false
            // without writing.
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            int fileIndex = this._CutFileIndexes[iChan];
            if ((fileIndex < 0) || (fileIndex >= this._Files[iChan].Count))
            {
                return false;
            }
            if (this._StartCutTimes[iChan] <= 0L)
            {
                return false;
            }
            if (this._StopCutTimes[iChan] <= this._StartCutTimes[iChan])
            {
                return false;
            }
            FILE_INFO stFileInfo = this._Files[iChan][fileIndex];
            lock (this._locker)
            {
                this._CutChan = iChan;
            }
            FileStream reader = new FileStream(stFileInfo.strFileName, FileMode.Open, FileAccess.Read);
            TIME_PARA timePara = UserCtrlsForVehicleApp.Mgt.TimeFormat.DateTimeToTimePara(UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._StartCutTimes[iChan]));
            string cutFile = string.Empty;
            if (this.EnforceMode)
            {
                // The name is ch plus the two-digit channel, followed by year, month, day, hour,
                // minute and second of the cut start, and in EnforceMode the file's nEnfoceType.
                // Channel index 0 gives a name starting ch01_.
                cutFile = strPath + @"\" + string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}_{7:D2}.mp4", new object[] { (iChan + 1), timePara.nYear, timePara.nMonth, timePara.nDay, timePara.nHour, timePara.nMinute, timePara.nSecond, stFileInfo.nEnfoceType });
            }
            else
            {
                cutFile = strPath + @"\" + string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.mp4", new object[] { (iChan + 1), timePara.nYear, timePara.nMonth, timePara.nDay, timePara.nHour, timePara.nMinute, timePara.nSecond });
            }
            FileStream writer = new FileStream( cutFile, FileMode.Create, FileAccess.Write);
            FRAME_POS BeginPos = new FRAME_POS();
            FRAME_POS EndPos = new FRAME_POS();
            // Without an open player, a port is opened only so SetRefValue, which reads
            // _PlayPorts, can load the cached index into it; the slot is then set back to -1.
            int nFileHandle = this._PlayPorts[iChan];
            if (nFileHandle < 0)
            {
                PlayM4SDK.PlayM4_GetPort(ref nFileHandle);
                PlayM4SDK.PlayM4_OpenFile(nFileHandle, stFileInfo.strFileName.Trim());
                this._PlayPorts[iChan] = nFileHandle;
                this.SetRefValue(iChan, fileIndex);
                this._PlayPorts[iChan] = -1;
            }
            PlayM4SDK.PlayM4_GetFileTime(nFileHandle);
            PlayM4SDK.PlayM4_GetFileTotalFrames(nFileHandle);
            // Key-frame lookups take milliseconds from the file start, so a cut starting 30 s into
            // the file asks for 30000. If no key frame is found, the copy starts at byte 0.
            bool bRet = PlayM4SDK.PlayM4_GetKeyFramePos(nFileHandle, (uint)((this._StartCutTimes[iChan] - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stFileInfo.stStartingTime)) * 1000L), 2, ref BeginPos);
            if (!bRet)
            {
                BeginPos.nFilePos = 0;
            }
            bRet = PlayM4SDK.PlayM4_GetNextKeyFramePos(nFileHandle, (uint)((this._StopCutTimes[iChan] - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stFileInfo.stStartingTime)) * 1000L), 2, ref EndPos);
            uint nErr = PlayM4SDK.PlayM4_GetLastError(nFileHandle);
            if (!bRet)
            {
                // Without an end key frame the copy runs to the end of the source file.
                EndPos.nFilePos = (int)reader.Length;
            }
            // A range of zero or fewer bytes counts as success with nothing copied.
            int iCutFileLen = EndPos.nFilePos - BeginPos.nFilePos;
            if (iCutFileLen <= 0)
            {
                return true;
            }
            bRet = true;
            // The first nFileHeader bytes of the source are written before anything else; then
            // reading jumps to the start key frame's byte position.
            int nFileHeader = PlayM4SDK.PlayM4_GetFileHeadLength();
            try
            {
                int bufSize = 1024;
                // Copied in 1 KB blocks: 2500 bytes give 2 full blocks and 452 left over. Progress
                // after each block is i*100/nCount, so 0 and then 50, and finally 100 after the
                // remainder.
                int nCount = iCutFileLen / bufSize;
                int nLeft = iCutFileLen % bufSize;
                byte[] buffer = new byte[bufSize];
                byte[] temp = new byte[nFileHeader];
                reader.Read(temp, 0, nFileHeader);
                writer.Write(temp, 0, nFileHeader);
                reader.Seek((long)BeginPos.nFilePos, SeekOrigin.Begin);
                for (int i = 0; i < nCount; i++)
                {
                    reader.Read(buffer, 0, bufSize);
                    writer.Write(buffer, 0, bufSize);
                    lock (this._locker)
                    {
                        this._CutProgress = (i * 100) / nCount;
                    }
                }
                reader.Read(buffer, 0, nLeft);
                writer.Write(buffer, 0, nLeft);
                lock (this._locker)
                {
                    this._CutProgress = 100;
                }
                reader.Close();
                writer.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                reader.Close();
                writer.Close();
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// 取消剪辑状态
        /// </summary>
        private void CancelCutState()
        {
            // Drops every drawn cut without writing it, the same reset as CutVideo(false, path).
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this._CutColorHandles[i] != -1)
                {
                    this.bStartCut[i] = false;
                    this.TimeBar.SetColorSectionStop(this._CutColorHandles[i]);
                    this._CutColorHandles[i] = -1;
                    this._StartCutTimes[i] = -1;
                    this._StopCutTimes[i] = -1;
                    this._CutFileIndexes[i] = -1;
                }
            }
        }
        /// <summary>
        /// 获取剪辑进度
        /// </summary>
        /// <returns></returns>
        public int GetCutProgress(int chan)
        {
            // Returns -1 for a channel out of range or one that has not cut yet, and 100 once a
            // threaded cut has finished copying.
            if (chan < 0 || chan >= this._MaxChan)
            {
                return -1;
            }
            return this._cutProgress[chan];
        }
        /// <summary>
        /// 关闭所有剪辑
        /// </summary>
        public void CloseAllCut()
        {
        }
        /// <summary>
        /// 获取当前播放文件
        /// </summary>
        /// <param name="chan"></param>
        /// <returns></returns>
        public FILE_INFO GetCurChanPlayFile(int chan)
        {
            // Returns the channel's file whose start is at or before the last shown time and whose
            // end is after it. Returns null before the first timer read or when no file covers
            // that time.
            if (this._curPlayTime != 0xFFFFFFFF)
            {
                if (this._Files == null || _Files.Length < chan)
                {
                    return null;
                }
                if (chan >= 0 && chan < ApplicationDefine.MAX_CHAN)
                {
                    List<FILE_INFO> lists = this._Files[chan];
                    return lists.Where(h => 
                            UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(h.stStartingTime) <= _curPlayTime 
                            && UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(h.stEndingTime) > _curPlayTime).FirstOrDefault();
                }
            }
            return null;
        }
        /// <summary>
        /// 检查剪辑通道是否能剪辑
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="chan"></param>
        /// <returns></returns>
        private bool CheckCutVideoChan(System.DateTime startTime, System.DateTime endTime, int chan )
        {
            // A cut is allowed only on a playing channel, with the end not before the start, and
            // only inside the span from the channel's earliest file start to its latest file end.
            // Gaps between files are not checked here.
            if (chan < 0 || chan >= ApplicationDefine.MAX_CHAN)
            {
                return false;
            }
            if (endTime < startTime)
            {
                return false;
            }
            if (this.m_bPlay != null && this.m_bPlay.Length >= chan)
            {
                if (!this.m_bPlay[chan])
                {
                    return false;
                }
                System.DateTime minTime = this._Files[chan].Min(h => h.stStartingTime);
                System.DateTime maxTime = this._Files[chan].Max(h => h.stEndingTime);
                if (startTime >= minTime && endTime <= maxTime)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 剪辑录像
        /// </summary>
        /// <param name="sTime"></param>
        /// <param name="eTime"></param>
        /// <param name="chan"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public bool CutVideo(System.DateTime sTime, System.DateTime eTime, int chan, string strPath)
        {
            // The cut must lie inside one file. The first file whose span holds both sTime and
            // eTime is used, and a range crossing a file boundary returns false.
            if (CheckCutVideoChan(sTime, eTime, chan))
            {
                string cutFile = string.Empty;
                TIME_PARA stBeginPara = UserCtrlsForVehicleApp.Mgt.TimeFormat.DateTimeToTimePara(sTime);
                TIME_PARA stEndPara = UserCtrlsForVehicleApp.Mgt.TimeFormat.DateTimeToTimePara(eTime);
                FILE_INFO stFileInfo = this._Files[chan].Where(h =>
                {
                    if (h.stStartingTime <= sTime && h.stEndingTime >= eTime)
                    {
                        return true;
                    }
                    return false;
                }).FirstOrDefault();
                if (stFileInfo == null)
                {
                    return false;
                }
                int fileIndex = this._Files[chan].IndexOf(stFileInfo);
                if (fileIndex < 0)
                {
                    return false;
                }

                if (EnforceMode)
                {
                    if (stFileInfo == null)
                    {
                        return false;
                    }
                    int strrand = 0;
                    // The number in the name comes from nEnfoceType when the file's EnforceMode is
                    // 0 and from nSubFileType otherwise; here it is padded to four digits.
                    if (stFileInfo.EnforceMode == 0)
                    {
                        strrand = stFileInfo.nEnfoceType;
                    }
                    else
                    {
                        strrand = stFileInfo.nSubFileType;
                    }
                    cutFile = strPath + @"\" + string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}_{7:D4}.mp4", new object[] { (chan + 1), stBeginPara.nYear, stBeginPara.nMonth, stBeginPara.nDay, stBeginPara.nHour, stBeginPara.nMinute, stBeginPara.nSecond, strrand });
                }
                else
                {
                    cutFile = strPath + @"\" + string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.mp4", new object[] { (chan + 1), stBeginPara.nYear, stBeginPara.nMonth, stBeginPara.nDay, stBeginPara.nHour, stBeginPara.nMinute, stBeginPara.nSecond });
                }
                #region 如果文件存在，则删除，
                // An older clip with the same name is deleted first; a failed delete is ignored,
                // and FileMode.Create below truncates an existing file anyway.
                if (File.Exists(cutFile))
                {
                    try
                    {
                        File.Delete(cutFile);
                    }
                    catch { }
                }
                #endregion
                FileStream reader = new FileStream(stFileInfo.strFileName, FileMode.Open, FileAccess.Read);
                FileStream writer = new FileStream(cutFile, FileMode.Create, FileAccess.Write);
                FRAME_POS BeginPos = new FRAME_POS();
                FRAME_POS EndPos = new FRAME_POS();
                int nFileHandle = this._PlayPorts[chan];
                // A temporary port is needed when the channel has no player or plays a different
                // file than the one being cut.
                bool bTempPort = nFileHandle < 0 || this._FileIndexes[chan] != fileIndex;
                if (bTempPort)
                {
                    // _PlayPorts and _bFileRefCreated point at the temporary port only while
                    // SetRefValue runs and are restored afterwards, so the playing channel's state
                    // is untouched.
                    int nPlayPort = this._PlayPorts[chan];
                    bool bRefCreated = this._bFileRefCreated[chan];
                    PlayM4SDK.PlayM4_GetPort(ref nFileHandle);
                    PlayM4SDK.PlayM4_OpenFile(nFileHandle, stFileInfo.strFileName.Trim());
                    this._PlayPorts[chan] = nFileHandle;
                    this.SetRefValue(chan, fileIndex);
                    this._PlayPorts[chan] = nPlayPort;
                    this._bFileRefCreated[chan] = bRefCreated;
                }
                PlayM4SDK.PlayM4_GetFileTime(nFileHandle);
                PlayM4SDK.PlayM4_GetFileTotalFrames(nFileHandle);
                bool bRet = PlayM4SDK.PlayM4_GetKeyFramePos(nFileHandle, (uint)((UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(sTime) - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stFileInfo.stStartingTime)) * 1000L), 2, ref BeginPos);
                if (!bRet)
                {
                    BeginPos.nFilePos = 0;
                }
                bRet = PlayM4SDK.PlayM4_GetNextKeyFramePos(nFileHandle, (uint)((UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(eTime) - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stFileInfo.stStartingTime)) * 1000L), 2, ref EndPos);
                uint nErr = PlayM4SDK.PlayM4_GetLastError(nFileHandle);
                // The temporary port is closed before copying, because the positions are already
                // in BeginPos and EndPos.
                if (bTempPort)
                {
                    PlayM4SDK.PlayM4_CloseFile(nFileHandle);
                    PlayM4SDK.PlayM4_FreePort(nFileHandle);
                }
                if (!bRet)
                {
                    EndPos.nFilePos = (int)reader.Length;
                }
                int iCutFileLen = EndPos.nFilePos - BeginPos.nFilePos;
                if (iCutFileLen <= 0)
                {
                    // In this path an empty range returns false, unlike the recorded-cut path.
                    return false;
                }
                bRet = true;
                int nFileHeader = PlayM4SDK.PlayM4_GetFileHeadLength();
                // The copy runs on its own foreground thread and the method returns true at once.
                // Callers follow it through GetCutProgress, which reaches 100 only when the copy
                // got through the last block.
                Thread cutThread = new Thread(delegate(object h)
                {
                    int bufSize = 1024;
                    int nCount = iCutFileLen / bufSize;
                    int nLeft = iCutFileLen % bufSize;
                    byte[] buffer = new byte[bufSize];
                    byte[] temp = new byte[nFileHeader];
                    try
                    {
                        reader.Read(temp, 0, nFileHeader);
                        writer.Write(temp, 0, nFileHeader);
                        reader.Seek((long)BeginPos.nFilePos, SeekOrigin.Begin);
                        for (int i = 0; i < nCount; i++)
                        {
                            reader.Read(buffer, 0, bufSize);
                            writer.Write(buffer, 0, bufSize);
                            lock (this._locker)
                            {
                                this._cutProgress[chan] = (i * 100) / nCount;
                            }
                        }
                        reader.Read(buffer, 0, nLeft);
                        writer.Write(buffer, 0, nLeft);
                        lock (this._locker)
                        {
                            this._cutProgress[chan] = 100;
                        }
                        reader.Close();
                        writer.Close();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        reader.Close();
                        writer.Close();
                        bRet = false;
                    }
                });
                //剪辑线程
                cutThread.Start();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断对应通道是否播放
        /// </summary>
        /// <param name="chan"></param>
        /// <returns></returns>
        public bool IsPlayChan(int chan)
        {
            // Returns whether the channel has an open, playing file.
            if (chan < this._MaxChan)
            {
                return this.m_bPlay[chan];
            }
            return false;
        }
        #endregion
        #region 操作
        /// <summary>
        /// 分割控件选中通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _splitCtrl_OnSelectedClick(object sender, EventArgs e)
        {
            // In silent mode a selection leaves sound alone. Otherwise sound on the old port is
            // stopped and turned on for the selected window's channel if it plays, and that
            // channel's stored volume is applied.
            if (this.PlayCtr.SilentMode)
            {
                return;
            }
            if (this._SoundPort > -1)
            {
                this.SoundOff();
            }
            if (!this.SoundOn())
            {
                return;
            }
            int index = this.SplitCtrl.SelectedIndex;
            this._SoundPort = this._PlayPorts[index];
            this.SetSoundValue(this._SoundValue[index]);
        }
        /// <summary>
        /// 打开音频
        /// </summary>
        /// <returns></returns>
        public bool SoundOn()
        {
            // Uses the window selected in the split control and fails for an index out of range, a
            // channel not playing or a missing port. _SoundPort is set before the port check, so a
            // failed call can leave -1 there.
            int index = this.SplitCtrl.SelectedIndex;
            if ((index < 0) || (index >= this._MaxChan))
            {
                return false;
            }
            if (!this.m_bPlay[index])
            {
                return false;
            }
            this._SoundPort = this._PlayPorts[index];
            if (this._SoundPort < 0)
            {
                return false;
            }
            return PlayM4SDK.PlayM4_PlaySound(_SoundPort);
        }
        /// <summary>
        /// 关闭音频
        /// </summary>
        public void SoundOff()
        {
            // PlayM4_StopSound takes no port, so it ends whatever sound is on.
            PlayM4SDK.PlayM4_StopSound();
            this._SoundPort = -1;
        }
        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="uValue"></param>
        public void SetSoundValue(ushort uValue)
        {
            if (uValue > 65535)
            {
                return;
            }
            // The value goes to the port that has sound now; _SoundValue is not changed here.
            PlayM4SDK.PlayM4_SetVolume(this._SoundPort, uValue);

        }
        /// <summary>
        /// 获取音量
        /// </summary>
        /// <returns></returns>
        public ushort GetSoundValue()
        {
            // Reads the stored value for the selected window.
            return this._SoundValue[this.SplitCtrl.SelectedIndex];
        }
        /// <summary>
        /// 截图
        /// </summary>
        /// <returns></returns>
        public bool Snap()
        {
            // Snaps playing channels in order and stops at the first failure; pictures saved
            // before it stay on disk.
            bool bRet = true;
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    if (!this.Snap(i))
                    {
                        bRet = false;
                        break;
                    }
                }
            }
            return bRet;
        }
        #endregion
        #region 操作播放
        /// <summary>
        /// 正常播放
        /// </summary>
        /// <returns></returns>
        private int NormalPlay()
        {
            // Restarts every playing port forward in its window, which ends reverse or stepping,
            // and resets the speed to normal.
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    PlayM4SDK.PlayM4_Play(this._PlayPorts[i], this.SplitCtrl.PlayWindows[i].PlayAreaWndHandle);
                }
            }

            this._PlaySpeed = 0;
            this.ShowSpeed();
            return 1;
        }
        /// <summary>
        /// 停止
        /// </summary>
        /// <returns></returns>
        private int Stop()
        {
            // Stop(int) may set the state to other through CheckPlay when the last channel stops;
            // the stop state set at the end overrides that.
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.Stop(i);
                this._arCurTime[i] = 0xFFFFFFFF;
            }
            this.CancelCutState();
            this._PlaySpeed = 0;
            this.ShowSpeed();
            if (this.SplitCtrl != null)
            {
                this.SplitCtrl.ReflashPlayWnd();
            }
            this._PlayState = PlayState.stop;
            return 1;
        }
        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="bPause"></param>
        /// <returns></returns>
        private int Pause(bool bPause)
        {
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.Pause(i, bPause);
            }
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    if (bPause)
                    {
                        // Paused windows show the localized Pause text, and on resume the speed
                        // label returns.
                        this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSource.StringSrc.GetInstance().FindSourceString("Pause");
                    }
                    else
                    {
                        this.ShowSpeed();
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// 快进
        /// </summary>
        /// <returns></returns>
        private int Fast()
        {
            // At most four levels up: from 3 one more is allowed, while from 4 the call returns -1
            // and changes nothing.
            if ((this._PlaySpeed + 1) >= 5)
            {
                return -1;
            }
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.FastPlay(i);
            }
            this._PlaySpeed++;
            this.ShowSpeed();
            return 1;
        }
        /// <summary>
        /// 慢放
        /// </summary>
        /// <returns></returns>
        private int Slow()
        {
            // The same limit below: -4 is the lowest level.
            if ((this._PlaySpeed - 1) <= -5)
            {
                return -1;
            }
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.SlowPlay(i);
            }
            this._PlaySpeed--;
            this.ShowSpeed();
            return 1;
        }
        /// <summary>
        /// 反向播放
        /// </summary>
        /// <returns></returns>
        private int Reverse()
        {
            // Reverses every playing channel; speed and labels are handled in Do.
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.Reverse(i);
            }
            return 1;
        }
        /// <summary>
        /// 显示速度
        /// </summary>
        private void ShowSpeed()
        {
            // Labels every playing window: levels above 0 as Speed×2^n, 0 as empty, and levels
            // below 0 as Speed／2^|n|, so -3 reads Speed／8.
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    if (this._PlaySpeed > 0)
                    {
                        this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed×{0}", Math.Pow(2, this._PlaySpeed));
                    }
                    else if (this._PlaySpeed == 0)
                    {
                        this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = "";
                    }
                    else if (this._PlaySpeed < 0)
                    {
                        this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed／{0}", Math.Pow(2, Math.Abs(this._PlaySpeed)));
                    }
                }
            }
        }
        /// <summary>
        /// 前向单帧
        /// </summary>
        /// <returns></returns>
        private int Step()
        {
            // Steps each playing channel one frame, then labels each playing window.
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.Step(i);
            }
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSource.StringSrc.GetInstance().FindSourceString("StepForward"); ;
                }
            }
            return 1;
        }
        /// <summary>
        /// 后向单帧
        /// </summary>
        /// <returns></returns>
        private int StepBack()
        {
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.StepBack(i);
            }
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSource.StringSrc.GetInstance().FindSourceString("StepBack"); ;
                }
            }
            return 1;
        }
        /// <summary>
        /// 定时刷新播放时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Elapsed(object sender, System.EventArgs e)
        {
            // Runs every second on the UI thread. It reads the current time as the least channel
            // time going forward and the greatest in reverse, where times fall; a failed read
            // skips the whole tick.
            long lTime = 0;
            bool bRet = false;
            if (this._curPlayState == 1)
            {
                bRet = this.GetPlayMaxTime(ref lTime);
            }
            else
            {
                bRet = this.GetPlayMinTime(ref lTime);
            }
            if (!bRet)
            {
                return;
            }
            TimeBar.SetPlayBarTime(lTime);
            this._curPlayTime = lTime;
            for (int i = 0; i < this._MaxChan; i++)
            {
                // An idle channel joins when the shown time enters one of its files; the file is
                // opened and plays from its start.
                if (this._FileIndexes[i] == -1)
                {
                    int index = this.GetFileIndexByTime(UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(lTime), this._Files[i]);
                    if (index >= 0)
                    {
                        this._FileIndexes[i] = index;
                        this.Play(i, index);
                    }
                }
                // At the end of a file, or its start in reverse, the channel moves to the next
                // file, or in reverse to the previous one seeked to its end and reversed. At the
                // last or first file the channel just stops.
                if (this.CheckStop(i))
                {
                    // Reaching a file's end ends any cut on that channel; the recorded times stay
                    // for writing.
                    bStartCut[i] = false;
                    int FileIndex = -1;
                    if (this._curPlayState == 1)
                    {
                        FileIndex = this.GetPrevFileIndex(i, this._FileIndexes[i]);
                    }
                    else
                    {
                        FileIndex = this.GetNextFileIndex(i, this._FileIndexes[i]);
                    }
                    this.Stop(i);
                    if (FileIndex != -1)
                    {
                        this.Play(i, FileIndex);
                        if (this._curPlayState == 1)
                        {
                            // The file's duration in seconds: a file from T to T+600 is entered
                            // 600 s in, at its last moment.
                            long lTimeAll = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][FileIndex].stEndingTime) - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][FileIndex].stStartingTime);
                            this.m_PositionUsing[i] = true;
                            this.SetPosByTime(i, lTimeAll);
                            this.Reverse(i);
                        }
                    }
                }
                // The first tick after a cut starts opens a black section at the start time, and
                // later ticks extend it to the latest stop time.
                if (bStartCut[i])
                {
                    if (_CutColorHandles[i] == -1)
                    {
                        this._CutColorHandles[i] = this.TimeBar.SetColorSectionStart(i, this._StartCutTimes[i], System.Drawing.Color.Black);
                    }
                    else
                    {
                        //每秒对剪辑时间绘画
                        this.TimeBar.SetColorSectionNext(this._CutColorHandles[i], this._StopCutTimes[i]);
                    }
                }
            }
        }
        /// <summary>
        /// 拉动回放进度条
        /// </summary>
        /// <param name="lTime"></param>
        private void PosToTime(long lTime)
        {
            // Drags while stopped are ignored.
            if (this._PlayState == PlayState.stop)
            {
                return;
            }
            if (EMap != null)
            {
                EMap.ClearTrace();
            }
            if (GSensor != null)
            {
                GSensor.Clear();
            }
            // Remembered for GetPlayMinTime, which seeks here again if a channel's time fails to
            // parse.
            _posTime = lTime;
            this.DragPosByTime(UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(lTime));
        }
        /// <summary>
        /// 拖动回放进度条到对应时间
        /// </summary>
        /// <param name="stPosTime"></param>
        /// <returns></returns>
        private int DragPosByTime(System.DateTime stPosTime)
        {
            new PublicCtrls.LoadingLocat().Show();
            // Waits in 100 ms steps until every playing channel has its index, because seeking
            // needs it; then channels paused for sync are resumed.
            while (true)
            {
                bool bFinish = true;
                for (int i = 0; i < this._MaxChan; i++)
                {
                    if (this.m_bPlay[i] && !this._bFileRefCreated[i])
                    {
                        bFinish = false;
                        break;
                    }
                }
                if (bFinish)
                {
                    break;
                }
                Thread.Sleep(100);
            }
            this.CancelSync();
            for (int i = 0; i < this._MaxChan; i++)
            {
                this.m_PositionUsing[i] = true;
                if (this._Files[i].Count > 0)
                {
                    int fileindex = this.GetFileIndexByTime(stPosTime, this._Files[i]);
                    if (fileindex != -1)
                    {
                        // Moving to another file on a cutting channel ends the cut. If the drag
                        // lands at or after the end of the file the cut began in, the stop is set
                        // to that file's end.
                        if (this._FileIndexes[i] != fileindex)
                        {
                            if (bStartCut[i])
                            {
                                bStartCut[i] = false;
                                if (this._CutFileIndexes[i] != -1 && stPosTime >= this._Files[i][this._CutFileIndexes[i]].stEndingTime)
                                {
                                    this._StopCutTimes[i] = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][this._CutFileIndexes[i]].stEndingTime);
                                }
                                if (OnCutEnfoce != null)
                                {
                                    OnCutEnfoce.Invoke(false,string.Empty  );
                                }
                                this.TimeBar.SetColorSectionNext(this._CutColorHandles[i], this._StopCutTimes[i]);
                            }
                            Stop(i);
                            Play(i, fileindex);

                        }
                        // Offset of the drag time into the file, sent to SetPosByTime; the bar is
                        // set to the same point.
                        long lTime = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(stPosTime) - UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][fileindex].stStartingTime);
                        this.SetPosByTime(i, lTime);
                        this.TimeBar.SetPlayBarTime(UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][fileindex].stStartingTime) + lTime);
                        // Reverse is applied again only when a frame has been shown since the last
                        // open. In a paused playback the channel is paused again, so a channel
                        // reopened by the drag does not run while the others are held.
                        if (this._curPlayState == 1 && _finish )
                        {
                            this.Reverse(i);
                        }
                        else if (this._PlayState == PlayState.pause)
                        {
                            this.Pause(i, true);
                        }
                    }
                    else
                    {
                        //离开录像时间
                        if (bStartCut[i])
                        {
                            bStartCut[i] = false;
                            //如果离开的时间大于结束时间，则剪辑的时间与结束时间一致
                            if (this._CutFileIndexes[i] != -1 && stPosTime >= this._Files[i][this._CutFileIndexes[i]].stEndingTime)
                            {
                                this._StopCutTimes[i] = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(this._Files[i][this._CutFileIndexes[i]].stEndingTime);
                            }
                            this.TimeBar.SetColorSectionNext(this._CutColorHandles[i], this._StopCutTimes[i]);
                        }
                        // A channel with no file at the drag time is stopped until playback time
                        // reaches one of its files.
                        Stop(i);
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// 拖动时间定位
        /// </summary>
        /// <param name="i"></param>
        /// <param name="lPlayTime"></param>
        private void SetPosByTime(int i, long lPlayTime)
        {
            // Blocks while the channel plays until the reference index exists, because
            // PlayM4_SetPlayedTimeEx needs it to find the position. The time is given in seconds
            // and sent in milliseconds.
            while (true)
            {
                if (this._bFileRefCreated[i] || !this.m_bPlay[i])
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);
            }
            bool bRet = false;
            bRet = PlayM4SDK.PlayM4_SetPlayedTimeEx(this._PlayPorts[i], (int)lPlayTime * 1000);
            // m_PositionUsing is cleared only when the seek succeeds.
            if (bRet)
            {
                this.m_PositionUsing[i] = false;
            }
        }
        /// <summary>
        /// Registers the index-done callback only for a file with no cached index yet. The file
        /// index goes in as the user value, so RefCallBack can store the index in the right
        /// FILE_INFO.
        /// </summary>
        private void CreateFileIndex(int iChan, int fileIndex)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return;
            }
            if (this._Files[iChan][fileIndex].nBuffSize != 0)
            {
                return;
            }
            PlayM4SDK.PlayM4_SetFileRefCallBack(this._PlayPorts[iChan], this._FileRefDelegates[iChan], (uint)fileIndex);
        }
        /// <summary>
        /// 设置存储参数
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="fileIndex"></param>
        private void SetRefValue(int iChan, int fileIndex)
        {
            // A cached index is handed to the player in _PlayPorts[iChan] and marks the channel
            // ready, so a seek need not wait for a callback.
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return;
            }
            if (this._Files[iChan][fileIndex].nBuffSize != 0)
            {
                PlayM4SDK.PlayM4_SetRefValue(_PlayPorts[iChan], _Files[iChan][fileIndex].pRefBuff, _Files[iChan][fileIndex].nBuffSize);
                _bFileRefCreated[iChan] = true;
            }
        }
        /// <summary>
        /// 文件回调
        /// </summary>
        /// <param name="iPort"></param>
        /// <param name="uUser"></param>
        private void FileRefCallback(int iPort, uint uUser)
        {
            // Called by the SDK when a port's index is built. It finds the channel by its port,
            // marks it ready, and leaves the port and file index in the shared slot for
            // RefCallBack; an unknown port is ignored.
            if (iPort < 0)
            {
                return;
            }
            List<int> arPort = new List<int>(_PlayPorts);
            int iIndex = arPort.IndexOf(iPort);
            if ((iIndex < 0) || (iIndex >= this._MaxChan))
            {
                return;
            }
            _bFileRefCreated[iIndex] = true;
            // The slot holds one entry, which RefCallBack picks up on its next 10 ms poll.
            lock (_oLock)
            {
                _isWirt = false;
                _callBackData = new CallBackData();
                _callBackData.iPort = iPort;
                _callBackData.uUser = uUser;
                _isWirt = true;
            }
        }
        /// <summary>
        /// 刷新回调
        /// </summary>
        void RefCallBack()
        {
            int iPort;
            uint uUser;
            List<int> arPort;
            int iIndex;
            IntPtr pBuf;
            uint nSize;
            int nFileIndex;
            FILE_INFO stFileInfo;
            // Polls the slot every 10 ms under _oLock for the object's lifetime. A port no longer
            // in _PlayPorts, because its channel has stopped, is dropped.
            while (true)
            {
                Thread.Sleep(10);
                lock (_oLock)
                {
                    if (_isWirt && _callBackData != null)
                    {
                        iPort = _callBackData.iPort;
                        uUser = _callBackData.uUser;
                        arPort = new List<int>(_PlayPorts);
                        iIndex = arPort.IndexOf(iPort);
                        if (iIndex < 0)
                        {
                            _isWirt = false;
                            _callBackData = null;
                            continue;
                        }
                        pBuf = IntPtr.Zero;
                        nSize = 0;
                        // The first call, with a zero buffer, learns the size, and the second
                        // fills unmanaged memory of that size. The buffer stays in the FILE_INFO
                        // as pRefBuff, so later opens of the file load the index through
                        // SetRefValue instead of building it again.
                        PlayM4SDK.PlayM4_GetRefValue(iPort, pBuf, ref nSize);
                        pBuf = Marshal.AllocHGlobal((int)nSize);
                        PlayM4SDK.PlayM4_GetRefValue(iPort, pBuf, ref nSize);
                        nFileIndex = (int)uUser;
                        // The file is found by channel, from the port, and by the user value as
                        // index, then written back into the list.
                        stFileInfo = this._Files[iIndex][nFileIndex];
                        stFileInfo.pRefBuff = pBuf;
                        stFileInfo.nBuffSize = nSize;
                        this._Files[iIndex][nFileIndex] = stFileInfo;
                        _isWirt = false;
                        _callBackData = null;
                    }
                }
            }
        }
        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="fileIndex"></param>
        /// <returns></returns>
        private bool Play(int iChan, int fileIndex)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            if ((fileIndex < 0) || (fileIndex >= this._Files[iChan].Count))
            {
                return false;
            }
            bool bRet = false;
            // The port gets the display and index callbacks, and the secret key if one is
            // configured, before the file is opened; a cached index is loaded after opening.
            bRet = PlayM4SDK.PlayM4_GetPort(ref this._PlayPorts[iChan]);
            PlayM4SDK.PlayM4_SetDisplayCallBackEx(_PlayPorts[iChan], DisplayCallBakc, IntPtr.Zero);
            this.CreateFileIndex(iChan, fileIndex);
      
            if (!string.IsNullOrEmpty(LocalParamMgt.GetInstance().SecretKey))
            {
                // The key length is passed in bits: a 16-character key gives 128.
                bRet = PlayM4SDK.PlayM4_SetSecretKey(_PlayPorts[iChan], 1, LocalParamMgt.GetInstance().SecretKey, LocalParamMgt.GetInstance().SecretKey.Length * 8);
            }
            
            bRet = PlayM4SDK.PlayM4_OpenFile(_PlayPorts[iChan], _Files[iChan][fileIndex].strFileName.Trim());
            this.SetRefValue(iChan, fileIndex);
            bRet = PlayM4SDK.PlayM4_Play(_PlayPorts[iChan], this.SplitCtrl.PlayWindows[iChan].PlayAreaWndHandle);
            // _finish goes false here, so the next time reads wait for this file's first frame.
            _finish = false;
            if (bRet)
            {
                this.m_bPlay[iChan] = true;
                this._FileIndexes[iChan] = fileIndex;
                PlayM4SDK.PlayM4_SetAdditionDataCallBack(_PlayPorts[iChan], 0x06, PrivateCallback, IntPtr.Zero);
                // State other means every channel had stopped, so the first file to play again
                // reopens the play controls and sets state play.
                if (_PlayState == PlayState.other)
                {
                    if (this.PlayCtr != null)
                    {
                        this.PlayCtr.OpenPlay();
                    }
                    _PlayState = PlayState.play ;
                    
                }
                else if (_PlayState == PlayState.fast)
                {
                    // A file opened while playback is fast is stepped up to the current speed, one
                    // PlayM4_Fast for each level in _PlaySpeed; under slow, one PlayM4_Slow for
                    // each level below zero.
                    for (int i = 0; i < this._PlaySpeed; i++)
                    {
                        this.FastPlay(iChan);
                    }
                }
                else if (_PlayState == PlayState.slow)
                {
                    for (int i = 0; i < -this._PlaySpeed; i++)
                    {
                        this.SlowPlay(iChan);
                    }
                }
                if (this.PlayCtr != null)
                {
                    this.PlayCtr.OpenSoundUI();
                }
              
                this.ShowSpeed();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool Snap(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            try
            {
                Win32API.RECT rt = new Win32API.RECT();
                // The buffer size is the play window's pixel count times 4, plus 54: a 640×480
                // window gives 1228854 bytes.
                Win32API.GetWindowRect(this.SplitCtrl.PlayWindows[iChan].PlayAreaWndHandle, ref rt);
                uint nSize = (uint)((((rt.right - rt.left) * (rt.bottom - rt.top)) * 4) + 54);
                uint nRetSize = 0;
                IntPtr pBuf = Marshal.AllocHGlobal((int)nSize);
                bRet = PlayM4SDK.PlayM4_GetJPEG(_PlayPorts[iChan], pBuf, nSize, ref nRetSize);
                // On failure an empty array is copied, so the buffer is still freed before
                // returning.
                byte[] buffer = new byte[bRet ? nRetSize : 0];
                Marshal.Copy(pBuf, buffer, 0, buffer.Length);
                Marshal.FreeHGlobal(pBuf);
                if (bRet)
                {
                    Image image = Image.FromStream(new MemoryStream(buffer), false);
                    // The name uses the time of the snap, not the video time, so two snaps of one
                    // channel in the same second share a name.
                    DateTime lTimeTag = DateTime.Now;
                    string picPath = string.Empty;
                    if (this.EnforceMode)
                    {
                        picPath = LocalParamMgt.GetInstance ().EnforcePath  + @"\" + string.Format("chan{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.jpg", new object[] { iChan + 1, lTimeTag.Year, lTimeTag.Month, lTimeTag.Day, lTimeTag.Hour, lTimeTag.Minute, lTimeTag.Second });
                    }else
                    {
                        picPath = LocalParamMgt.GetInstance ().PlayBackSnapPath  + @"\" + string.Format("chan{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.jpg", new object[] { iChan + 1, lTimeTag.Year, lTimeTag.Month, lTimeTag.Day, lTimeTag.Hour, lTimeTag.Minute, lTimeTag.Second });
                    }                  
                    // The path is built with backslashes; GDI+ writes the picture under the name as given,
                    // so the separators are made the system's own.
                    image.Save(picPath.Replace('\\', Path.DirectorySeparatorChar));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool Stop(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }

            //播放无文件可播放，播放完毕
            if (m_bPlay[iChan] )
            {            
                // The port is stopped, closed and freed in this order. A channel that is not
                // playing is left as it is and still reports true.
                PlayM4SDK.PlayM4_Stop(_PlayPorts[iChan]);
                PlayM4SDK.PlayM4_CloseFile(_PlayPorts[iChan]);
                PlayM4SDK.PlayM4_FreePort(_PlayPorts[iChan]);
                // If this port carried sound, the sound controls close and no port has sound.
                if (_PlayPorts[iChan] == this._SoundPort)
                {
                    if (this.PlayCtr != null)
                    {
                        this.PlayCtr.CloseSoundUI();
                    }
                    this._SoundPort = -1;
                }
                this._PlayPorts[iChan] = -1;
                this.m_bPlay[iChan] = false;
                // Index readiness is reset because the next file needs its own index.
                this._bFileRefCreated[iChan] = false;
                this._FileIndexes[iChan] = -1;
                this.SplitCtrl.PlayWindows[iChan].PlayWndPlayInfo = string.Empty;
                this.SplitCtrl.PlayWindows[iChan].Refresh();
                // CheckPlay marks the state as other when this was the last playing channel.
                this.CheckPlay();
            }         
            return true;
        }
        /// <summary>
        /// 反向播放
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool Reverse(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            if (this.m_bPlay[iChan])
            {
                bool bRet = PlayM4SDK.PlayM4_ReversePlay(_PlayPorts[iChan]);
                return bRet;
            }
            return false;
        }
        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="bPause"></param>
        /// <returns></returns>
        private bool Pause(int iChan, bool bPause)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            if (this.m_bPlay[iChan])
            {
                if (bPause)
                {
                    // PlayM4_Pause takes 1 to pause and 0 to resume.
                    bRet = PlayM4SDK.PlayM4_Pause(_PlayPorts[iChan], 1);
                }
                else
                {
                    bRet = PlayM4SDK.PlayM4_Pause(_PlayPorts[iChan], 0);
                }
            }
            return bRet;
        }
        /// <summary>
        /// 快速播放
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool FastPlay(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            if (this.m_bPlay[iChan])
            {
                // Up to five tries, stopping at the first success; Play relies on one successful
                // call per speed level when it catches a new file up to the current speed.
                for (int i = 0; i < 5; i++)
                {
                    bRet = PlayM4SDK.PlayM4_Fast(_PlayPorts[iChan]);
                    if (bRet)
                    {
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        /// 慢速播放
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool SlowPlay(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            if (this.m_bPlay[iChan])
            {
                for (int i = 0; i < 5; i++)
                {
                    bRet = PlayM4SDK.PlayM4_Slow(_PlayPorts[iChan]);
                    if (bRet)
                    {
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        ///前进一帧
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool Step(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            if (this.m_bPlay[iChan])
            {
                for (int i = 0; i < 5; i++)
                {
                    bRet = PlayM4SDK.PlayM4_OneByOne(_PlayPorts[iChan]);
                    if (bRet)
                    {
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        ///后退一帧
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool StepBack(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            bool bRet = false;
            if (this.m_bPlay[iChan])
            {
                for (int i = 0; i < 5; i++)
                {
                    bRet = PlayM4SDK.PlayM4_OneByOneBack(_PlayPorts[iChan]);
                    if (bRet)
                    {
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        ///检查是否播放完毕
        /// </summary>
        /// <param name="iChan"></param>
        /// <returns></returns>
        private bool CheckStop(int iChan)
        {
            if ((iChan < 0) || (iChan >= this._MaxChan))
            {
                return false;
            }
            if (!this.m_bPlay[iChan])
            {
                return false;
            }
            // PlayM4_GetPlayPos gives the position as a fraction of the file. Forward, the end is
            // at 1; in reverse, 1 - pos makes a position of 0 count as the end.
            float fStop = PlayM4SDK.PlayM4_GetPlayPos(_PlayPorts[iChan]);
            if (this._curPlayState == 1)
            {
                fStop = (1 - fStop);
            }
            if (fStop >= 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        ///取消同步
        /// </summary>
        private void CancelSync()
        {
            for (int i = 0; i < this._MaxChan; i++)
            {
                // Resumes channels paused for sync and clears their label; run before a drag, so
                // no channel stays held at an old time.
                if (this.m_bPlay[i] && this._bSyncWait[i])
                {
                    this._bSyncWait[i] = false;
                    this.Pause(i, false);
                    this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Empty;
                }
            }
        }
        /// <summary>
        ///检查播放
        /// </summary>
        private void CheckPlay()
        {
            // When no channel plays any more, the state becomes other and the play controls close;
            // Play reopens them later.
            bool bRet = false;
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    bRet = true;
                    break;
                }
            }
            if (!bRet)
            {
                this._PlayState = PlayState.other;
                if (this.PlayCtr != null)
                {
                    this.PlayCtr.ClosePlay();
                }
            }
        }

        /// <summary>
        ///获取最小播放时间
        /// </summary>
        /// <param name="lTime"></param>
        /// <returns></returns>
        private bool GetPlayMinTime(ref long lTime)
        {
            // Starts at 0xFFFFFFFF so any read time is smaller. If the value is unchanged after
            // the loop, no time was read and the tick is skipped.
            long lMinTime = 0xFFFFFFFF;
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    int iLoop = 0;
                    // At most 500 waits of 2 ms, about one second per playing channel, all on the
                    // UI thread.
                    while (!_finish)
                    {
                        System.Threading.Thread.Sleep(2);
                        iLoop += 2;
                        //防止死循环，最多等待1秒
                        if (iLoop == 1000)
                            break;
                    }
                    // The SDK returns -1 when no value is available; otherwise DWORDTimeConvert
                    // turns the value into the same long time the bar uses.
                    int dwValue = PlayM4SDK.PlayM4_GetSpecialData(_PlayPorts[i]);
                    if (dwValue != -1)
                    {
                        long lValue = -1;
                        try 
                        {
                            lValue = UserCtrlsForVehicleApp.Mgt.TimeFormat.DWORDTimeConvert((uint)dwValue);
                        }
                        catch 
                        {
                            //某些文件播放解析出错,记住时间进入下个文件
                            //防止进度条拖动时播放时间与 回放条焦点冲突
                            if (_posTime != -1)
                            {
                                PosToTime(_posTime);
                            }                          
                            // Resetting the minimum makes the method return false, so this tick
                            // leaves the bar and files alone.
                            lMinTime = 0xFFFFFFFF;
                            break;
                        }
                        this._arCurTime[i] = lValue;
                        // Cut times follow playback: the first read after BeginCut stores the
                        // start and the file, and every later read moves the stop.
                        if (this.bStartCut[i])
                        {
                            if (this._CutFileIndexes[i] == -1)
                            {
                                this._StartCutTimes[i] = lValue;
                                this._CutFileIndexes[i] = this._FileIndexes[i];
                            }
                            else
                            {
                                this._StopCutTimes[i] = lValue;
                            }
                        }
                        if (lMinTime > lValue)
                        {
                            lMinTime = lValue;
                        }
                    }
                }
            }
            if (lMinTime == 0xFFFFFFFF)
            {
                return false;
            }
            lTime = lMinTime;
            // Sync runs only in normal play. A channel ahead of the slowest by more than 2 and
            // less than 180 seconds pauses with the SyncWait text: with a minimum of 100, a
            // channel at 104 pauses, while one at 101 or at 400 keeps playing. It resumes once its
            // lead is 2 or less, or 180 or more.
            if (this._PlayState == PlayState.play)
            {
                for (int i = 0; i < this._MaxChan; i++)
                {
                    if (this.m_bPlay[i])
                    {
                        long sec_diff = this._arCurTime[i] - lMinTime;
                        if ((sec_diff > 2L) && (sec_diff < 180L))
                        {
                            if (!this._bSyncWait[i])
                            {
                                this._bSyncWait[i] = true;
                                this.Pause(i, true);
                                this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSource.StringSrc.GetInstance().FindSourceString("SyncWait");
                            }
                        }
                        else if (this._bSyncWait[i])
                        {
                            this._bSyncWait[i] = false;
                            this.Pause(i, false);
                            this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Empty;
                            this.ShowSpeed();
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 获取最大播放时间
        /// </summary>
        /// <param name="lTime"></param>
        /// <returns></returns>
        private bool GetPlayMaxTime(ref long lTime)
        {
            // Mirror of GetPlayMinTime for reverse play: it takes the greatest channel time, with
            // 0 meaning no read.
            long lMaxTime = 0L;
            for (int i = 0; i < this._MaxChan; i++)
            {
                if (this.m_bPlay[i])
                {
                    int iLoop = 0;
                    while (!_finish)
                    {
                        System.Threading.Thread.Sleep(2);
                        iLoop += 2;
                        if (iLoop == 1000)
                            break;
                    }
                    
                    int dwValue = PlayM4SDK.PlayM4_GetSpecialData(_PlayPorts[i]);
                    if (dwValue != -1)
                    {
                        long lValue = -1;
                        try
                        {
                            lValue = UserCtrlsForVehicleApp.Mgt.TimeFormat.DWORDTimeConvert((uint)dwValue);
                        }
                        catch
                        {
                            // A parse error ends the loop but keeps any maximum found before it,
                            // unlike the forward read.
                            break;
                        }
                        this._arCurTime[i] = lValue;
                        if (this.bStartCut[i])
                        {
                            if (this._CutFileIndexes[i] == -1)
                            {
                                this._StartCutTimes[i] = lValue;
                                this._CutFileIndexes[i] = this._FileIndexes[i];
                            }
                            else
                            {
                                this._StopCutTimes[i] = lValue;
                            }
                        }
                        if (lMaxTime < lValue)
                        {
                            lMaxTime = lValue;
                        }
                    }
                }
            }
            if (lMaxTime == 0)
            {
                return false;
            }
            lTime = lMaxTime;
            // In reverse, the channel furthest along has the lowest time, so channels more than 2
            // and less than 180 seconds below the maximum wait.
            if (this._curPlayState == 1)
            {
                for (int i = 0; i < this._MaxChan; i++)
                {
                    if (this.m_bPlay[i])
                    {
                        long sec_diff = lMaxTime - this._arCurTime[i];
                        if ((sec_diff > 2) && (sec_diff < 180))
                        {
                            if (!this._bSyncWait[i])
                            {
                                this._bSyncWait[i] = true;
                                this.Pause(i, true);
                                this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSource.StringSrc.GetInstance().FindSourceString("SyncWait");
                            }
                        }
                        else if (this._bSyncWait[i])
                        {
                            this._bSyncWait[i] = false;
                            this.Pause(i, false);
                            this.SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Empty;
                            this.ShowSpeed();
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获取时间对应的文件索引
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="fileList"></param>
        /// <returns></returns>
        private int GetFileIndexByTime(System.DateTime StartTime, List<FILE_INFO> fileList)
        {
            
            // Returns the first file whose start is at or before the time and whose end is after
            // it, or -1. For files spanning 0–60 and 60–120 s, a time of 60 picks the second.
            for (int i = 0; i < fileList.Count; i++)
            {            
                if (StartTime < fileList[i].stEndingTime && StartTime >= fileList[i].stStartingTime)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// 获取下一个播放文件索引
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="fileIndex"></param>
        /// <returns></returns>
        private int GetNextFileIndex(int iChan, int fileIndex)
        {
            // The next file in list order, or -1 at the last file or for an invalid index; the
            // lists keep the order SetFileArray received the files in.
            if ((fileIndex < 0) || (fileIndex >= this._Files[iChan].Count))
            {
                return -1;
            }
            if ((fileIndex + 1) < this._Files[iChan].Count)
            {
                return (fileIndex + 1);
            }
            return -1;
        }
        /// <summary>
        /// 获取上一个播放文件索引
        /// </summary>
        /// <param name="iChan"></param>
        /// <param name="fileIndex"></param>
        /// <returns></returns>
        private int GetPrevFileIndex(int iChan, int fileIndex)
        {
            if ((fileIndex < 0) || (fileIndex >= this._Files[iChan].Count))
            {
                return -1;
            }
            // Index 0 yields -1, which callers treat as no previous file.
            if ((fileIndex - 1) < this._Files[iChan].Count)
            {
                return (fileIndex - 1);
            }
            return -1;
        }
        #endregion

    }
}
