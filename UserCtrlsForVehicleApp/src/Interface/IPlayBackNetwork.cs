/*
 * Plays recorded video from a networked recorder through HCNetSDK, one playback handle per
 * channel, and keeps every channel lined up in time. SetFileArray sorts the file records into
 * per-channel lists, fills the time bar and picks a split-window layout. BeginPlay stops
 * everything and opens each channel at the file that covers the chosen time. A one-second WinForms
 * timer then reads each channel's on-screen time, moves the time bar to the earliest one, opens
 * files as channels reach them, rolls ended files over to the next, and pauses channels that run
 * ahead. Clip marks are gathered on each tick between BeginCut and CutVideo, which then downloads
 * the marked span for each channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using UserCtrlsForVehicleApp.PublicCtrls;
using StringSource;
using System.Threading;

namespace UserCtrlsForVehicleApp.Interface
{
    /// <summary>
    /// Implements IPlayBack for network playback. Every per-channel array is indexed by the
    /// zero-based channel, while SDK calls get the one-based channel (iChan + 1).
    /// </summary>
    class IPlayBackNetwork:IPlayBack
    {
         /// <summary>
         /// Supplies the play window handles the SDK draws into, the selected window used for
         /// sound, and the per-window info text.
         /// </summary>
         public SplitWndsCtrl SplitCtrl { get; set; }
        public PlayM4SDK.PrivateVehicleDataCallBack PrivateCallback { get; set; }
        public ComPlayTimeBar TimeBar { get; set; }
        public PlayControlCtrl PlayCtr { get; set; }
        public EMapPlayBack EMap { get; set; }
        public GSensor GSensor { get; set; }
        public bool EnforceMode { get; set; }
        public CutNotifyDelegate OnCutEnfoce { get; set; }


        /// <summary>
        /// Playback handle returned by NET_DVR_PlayBackByTime for each channel, or -1 when the
        /// channel has no open handle.
        /// </summary>
        private int[] _PlayHandles;
        /// <summary>
        /// Handle of the channel whose audio is on, or -1. SoundOff, SetSoundValue and Stop(int)
        /// compare against it.
        /// </summary>
        private int _SoundHandle;
        private int _MaxChan;
        /// <summary>
        /// One-second UI timer whose ticks run timer_Elapsed. It is started by BeginPlay and
        /// stopped by Stop().
        /// </summary>
        private System.Windows.Forms.Timer _PlayTimer;
        private PlayState _PlayState;
        /// <summary>
        /// True for a channel from a successful Play until Stop(int). Most per-channel commands
        /// skip channels where this is false.
        /// </summary>
        private bool[] m_bPlay;
        /// <summary>
        /// Index into _Files[chan] of the file currently opened on each channel, or -1 when no file
        /// covers the playback time. Stop(int) leaves it unchanged so the timer can move on to the
        /// next file.
        /// </summary>
        private int[] _FileIndexes;
        /// <summary>
        /// File records grouped by channel, in the order SetFileArray received them.
        /// GetNextFileIndex moves through this order.
        /// </summary>
        private List<FILE_INFO>[] _Files;
        /// <summary>
        /// Signed count of speed steps shared by all channels: positive steps are fast and negative
        /// are slow. Fast and Slow keep it between -3 and 3, and ShowSpeed shows it as a factor of
        /// 2 to that power.
        /// </summary>
        private int _PlaySpeed;
        private int _UserID;
        /// <summary>
        /// Per-channel flag that a clip is being marked. While it is set, GetPlayMinTime records
        /// the start and stop times on each tick.
        /// </summary>
        private bool[] bStartCut;
        private int _CutProgress;
        private int _CutChan;
        /// <summary>
        /// Clip start and stop times in the long form produced by TimeFormat, or -1 while unset.
        /// CutVideo(int) skips any channel where stop is not after start.
        /// </summary>
        private long[] _StartCutTimes;
        private long[] _StopCutTimes;
        /// <summary>
        /// Index of the file a channel was playing when its clip start was recorded, or -1 when no
        /// start has been taken yet.
        /// </summary>
        private int[] _CutFileIndexes;
        private int[] _CutHandles;
        /// <summary>
        /// Time bar colour-section handle that draws each channel's clip, or -1 when none is drawn.
        /// </summary>
        private int[] _CutColorHandles;
      
        /// <summary>
        /// Last on-screen time read for each channel, used to measure how far it leads the earliest
        /// channel. It starts at the same 0xffffffff value that GetPlayMinTime uses for "no
        /// reading".
        /// </summary>
        private long[] _arCurTime; 
        /// <summary>
        /// True while a channel is held paused because it ran ahead of the others.
        /// </summary>
        private bool[] _bSyncWait;

        /// <summary>
        /// Thread that shows the loading dialog; a new one is started on each BeginPlay.
        /// </summary>
        private Thread _showFrm;

        // IPlayBack member
       #region
        public IPlayBackNetwork()
        {
            // The constructor gives every channel its idle state: no handle, no file, no clip, no
            // sound and speed steps unset. Playback starts in the stop state.
            EnforceMode = false;
           
            _PlayState = PlayState.stop;
            _MaxChan =(int)ApplicationDefine.MAX_CHAN;
            
            _PlayHandles = new int[_MaxChan];

            _Files = new List<FILE_INFO>[_MaxChan];

            _PlayTimer = new System.Windows.Forms.Timer();
            _PlayTimer.Interval = 1000;
            _PlayTimer.Tick += new EventHandler(timer_Elapsed);

            m_bPlay = new bool[_MaxChan];
            _FileIndexes = new int[_MaxChan];
            _SoundHandle = -1;

            bStartCut = new bool[_MaxChan];
            _StartCutTimes = new long[_MaxChan];
            _StopCutTimes = new long[_MaxChan];
            _CutFileIndexes = new int[_MaxChan];
            _CutColorHandles = new int[_MaxChan];
            _CutHandles = new int[_MaxChan];

            _arCurTime = new long[_MaxChan];
            _bSyncWait = new bool[_MaxChan];

            // -1 in the handle and index arrays marks "none" throughout the class, and every
            // method tests for that value.
            for (int i = 0; i < _MaxChan; i++)
            {
                _PlayHandles[i] = -1;
                _Files[i] = new List<FILE_INFO>();

                m_bPlay[i] = false;
                _FileIndexes[i] = -1;
                _CutFileIndexes[i] = -1;
                _StartCutTimes[i] = -1;
                _StopCutTimes[i] = -1;
                _CutColorHandles[i] = -1;
                bStartCut[i] = false;
                _CutHandles[i] = -1;

                _arCurTime[i] = 0xffffffff;
                _bSyncWait[i] = false;
            }
        }

        /// <summary>
        /// The finalizer closes any playback handle still open so the SDK sessions do not outlive
        /// the object.
        /// </summary>
        ~IPlayBackNetwork()
        {
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                if (m_bPlay[iChan])
                {
                    HCNetSDK.NET_DVR_StopPlayBack(_PlayHandles[iChan]);
                }
            }
        }

        public PlayState GetPlayState()
        {
            return _PlayState;
        }
        public void SetLoginID(int nLoginID)
        {
            _UserID = nLoginID;
        }
        /// <summary>
        /// Rebuilds the per-channel lists from a new search result, refreshes the time bar, and
        /// chooses the window layout from the highest channel that has files.
        /// </summary>
        public void SetFileArray(FILE_INFO[] fileArray)
        {
            foreach (List<FILE_INFO> list in _Files)
            {
                list.Clear();
            }
            foreach (FILE_INFO info in fileArray)
            {
                // Records whose channel is above _MaxChan are dropped, because there is no window
                // for them.
                if ((info.nChannel - 1) < _MaxChan)
                {
                    _Files[(int)(info.nChannel - 1)].Add(info);
                }
            }
            this.TimeBar.ClearSection();
            this.TimeBar.AddSection(_Files, false);

            // A click or drag on the time bar calls PosToTime, which restarts playback at that
            // position.
            this.TimeBar.SetPosDelegate(new SetPosDelegate(this.PosToTime));
            // nautoChan ends as the channel of the last non-empty list that is followed by an
            // empty one. Example: with files only on channels 1–3, i = 2 qualifies and nautoChan
            // becomes 3, giving ViewMode4.
            int nautoChan = 0;
            for (int i = 0; i < _Files.Count() - 1; i++)
            {
                if (_Files[i].Count > 0 && _Files[i + 1].Count == 0)
                {
                    nautoChan = (int)_Files[i][0].nChannel;
                }
            }
            // The loop above never looks at the last list on its own, so a non-empty last list
            // sets nautoChan here.
            if (_Files[_Files.Count() - 1].Count != 0)
            {
                nautoChan = (int)_Files[_Files.Count() - 1][0].nChannel;
            }

            // Channels 0–4 map to 4 windows, 5–6 to 6, 7–9 to 9, 10–12 to 12 and 13–16 to 16. A
            // higher value leaves the layout unchanged.
            if (nautoChan <= 4)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode4;
                return;
            }
            else if (nautoChan > 4 && nautoChan <= 6)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode6;
                return;
            }
            else if (nautoChan > 6 && nautoChan <= 9)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode9;
                return;
            }
            else if (nautoChan > 9 && nautoChan <= 12)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode12;
                return;
            }
            else if (nautoChan > 12 && nautoChan <= 16)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode16;
                return;
            }
        }

        /// <summary>
        /// Counts channels whose clip start has been recorded, meaning a cut file index was taken
        /// on a tick after BeginCut.
        /// </summary>
        public int GetCutChanNum()
        {

            int nCutChanNum = 0;
            for (int i = 0; i < bStartCut.Count(); i++)
            {
                if (_CutFileIndexes[i] != -1)
                {
                    nCutChanNum++;
                }
            }
            return nCutChanNum;
        }
        /// <summary>
        /// Arms clip marking only for channels playing now and clears their old marks. The next
        /// timer tick records each start time.
        /// </summary>
        public void BeginCut()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    _StartCutTimes[i] = -1;
                    _StopCutTimes[i] = -1;
                    _CutFileIndexes[i] = -1;
                    _CutHandles[i] = -1;
                    bStartCut[i] = true;
                }
            }
        }

        /// <summary>
        /// Disarms marking on every channel but keeps the recorded times, so CutVideo can still
        /// download them.
        /// </summary>
        public void EndCut()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                bStartCut[i] = false;
            }
        }

        /// <summary>
        /// Downloads each channel's marked span when bCut is true, then closes every drawn clip
        /// section and clears that channel's marks either way. It reports true whatever the
        /// downloads do.
        /// </summary>
        public bool CutVideo(bool bCut, string strPath)
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (bCut)
                {
                    CutVideo(i);
                }
                // Clearing happens only where a colour section exists, meaning a clip was drawn on
                // at least one tick.
                if (_CutColorHandles[i] != -1)
                {
                    bStartCut[i] = false;
                    TimeBar.SetColorSectionStop(_CutColorHandles[i]);
                    _CutColorHandles[i] = -1;
                    _StartCutTimes[i] = -1;
                    _StopCutTimes[i] = -1;
                    _CutFileIndexes[i] = -1;
                }
            }
            return true;
        }
        public int GetCutProgress(int iChan)
        {
            int nProgress = 0;
            return nProgress;
        }

        public void CloseAllCut()
        {
        }

        public FILE_INFO GetCurChanPlayFile(int chan)
        {
            FILE_INFO stFile = null;
            return stFile;
        }

        public bool CutVideo(DateTime sTime, DateTime eTime, int chan, string strPath)
        {
            return false;
        }

        public bool IsPlayChan(int chan)
        {
            return false;
        }

        /// <summary>
        /// Time bar callback. It is ignored while stopped; otherwise it clears the map trace and
        /// restarts playback at the chosen time.
        /// </summary>
        private void PosToTime(long lTime)
        {

            if (_PlayState == PlayState.stop)
            {
                return;
            }
            if (EMap != null)
            {
                EMap.ClearTrace();
            }

            BeginPlay(TimeFormat.ConvertTime(lTime));

        }
        private void DragPosByTime(DateTime stPosTime)
        {

        }

        /// <summary>
        /// Runs on its own thread. ShowDialog blocks that thread, not the UI thread, until the
        /// dialog closes.
        /// </summary>
        private void ShowLoadFrom()
        {
            LoadingLocat frmLoad = new LoadingLocat();
            frmLoad.ShowDialog();
        }

        /// <summary>
        /// Restarts playback of every channel at stStartTime. The sync pauses are cleared first,
        /// and Stop then closes all handles and resets the speed, so every file is opened fresh.
        /// </summary>
        public int BeginPlay(DateTime stStartTime)
        {
            _showFrm = new System.Threading.Thread(ShowLoadFrom);
            _showFrm.Start();

            // Sync-held channels are resumed and unflagged before Stop, so no stale SyncWait flag
            // carries into the new session.
            CancelSync();

            Stop();

            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                if (_Files[iChan].Count == 0)
                {
                    continue;
                }
                // A channel with no file covering the time is left at -1, and the timer opens it
                // later when playback reaches one of its files.
                int idx = GetFileIndexByTime(stStartTime, _Files[iChan]);
                if (idx == -1)
                {
                    _FileIndexes[iChan] = -1;
                    continue;
                }
                // Jumping past the file where a clip began ends the clip at that file's end.
                // Example: clip started in file 2 and the jump lands in file 4, so the stop time
                // becomes file 2's end and the section is drawn up to it.
                if (bStartCut[iChan])
                {
                    if (_CutFileIndexes[iChan] != -1 && idx > _CutFileIndexes[iChan])
                    {
                        bStartCut[iChan] = false;
                        _StopCutTimes[iChan] = TimeFormat.ConvertTime(_Files[iChan][_CutFileIndexes[iChan]].stEndingTime);
                        TimeBar.SetColorSectionNext(_CutColorHandles[iChan], _StopCutTimes[iChan]);
                    }
                }
                _FileIndexes[iChan] = idx;

                if (Play(iChan, idx, stStartTime))
                {
                    // The offset from the file start is added back to that start, so the bar lands
                    // on stStartTime in TimeFormat's long form.
                    long lTimeWin = TimeFormat.ConvertTime(stStartTime) - TimeFormat.ConvertTime(_Files[iChan][idx].stStartingTime);
                    TimeBar.SetPlayBarTime(TimeFormat.ConvertTime(_Files[iChan][idx].stStartingTime) + lTimeWin);
                }
                if (_PlayState == PlayState.pause)
                {
                    Pause(iChan, true);
                }

            }

            // New handles open at normal speed, so the shared step count goes back to 0 to match.
            _PlaySpeed = 0;
            ShowSpeed();

            _PlayTimer.Start();
            _PlayState = PlayState.play;
            // Returns 1 even when no channel had a file at that time.
            return 1;

        }

        /// <summary>
        /// Runs each second: moves the time bar to the earliest channel time, starts channels that
        /// have reached a file, rolls ended files on, and extends clip sections.
        /// </summary>
        private void timer_Elapsed(object sender, EventArgs e)
        {
            long lTime = 0;
            bool bTime = GetPlayMinTime(ref lTime);
            // If no playing channel returned a time, the whole tick is skipped, including starting
            // idle channels.
            if (!bTime)
            {
                return;
            }

            TimeBar.SetPlayBarTime(lTime);


            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                // An idle channel starts at the beginning of the file that covers the current
                // earliest time, not at that time itself.
                if (_FileIndexes[iChan] == -1)
                {
                    int idx = GetFileIndexByTime(TimeFormat.ConvertTime(lTime), _Files[iChan]);
                    if (idx >= 0)
                    {
                        _FileIndexes[iChan] = idx;
                        Play(iChan, idx, _Files[iChan][idx].stStartingTime);
                    }
                }

                // When a channel's on-screen time reaches its file's end, the clip is disarmed,
                // the handle is closed, and the next file in list order opens from its start. At
                // the last file the channel stays stopped.
                if (CheckStop(iChan, _FileIndexes[iChan]))
                {
                    bStartCut[iChan] = false;
                    Stop(iChan);
                    int idx = GetNextFileIndex(iChan, _FileIndexes[iChan]);
                    if (idx != -1)
                    {
                        DateTime ptime = _Files[iChan][idx].stStartingTime;
                        Play(iChan, idx, ptime);
                        bool bPlay = m_bPlay[iChan];
                    }
                }

                // GetPlayMinTime has already set the clip times earlier in this tick. The first
                // tick creates the black section at the start time, and later ticks extend it to
                // the latest stop time.
                if (bStartCut[iChan])
                {
                    if (_CutColorHandles[iChan] == -1)
                    {
                        _CutColorHandles[iChan] = TimeBar.SetColorSectionStart(iChan, _StartCutTimes[iChan], Color.Black);
                    }
                    else
                    {
                        TimeBar.SetColorSectionNext(_CutColorHandles[iChan], _StopCutTimes[iChan]);
                    }
                }
            }
        }

        /// <summary>
        /// Turns on audio for the channel in the selected window. Fails when the selection is out
        /// of range or that channel is not playing.
        /// </summary>
        public bool SoundOn()
        {

            int selectedChan = SplitCtrl.SelectedIndex;
            if (selectedChan < 0 || selectedChan >= _MaxChan)
            {
                return false;
            }
            if (!m_bPlay[selectedChan])
            {
                return false;
            }
            // The handle is remembered so SoundOff, SetSoundValue and Stop(int) can act on the
            // same stream.
            _SoundHandle = _PlayHandles[selectedChan];
            IntPtr pDest = IntPtr.Zero;
            IntPtr pOutBuffer = IntPtr.Zero;
            UInt32 uSize = 0;
            UInt32 uChan = 0;
            bool bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[selectedChan], HCNetSDK.NET_DVR_PLAYSTARTAUDIO, pDest, uSize, pOutBuffer, ref uChan);
            return bRet;
        }
        /// <summary>
        /// Turns audio off on the remembered handle and forgets it. Does nothing when no audio is
        /// on.
        /// </summary>
        public void SoundOff()
        {
            if (_SoundHandle == -1)
            {
                return;
            }
            IntPtr pDest = IntPtr.Zero;
            IntPtr pOutBuffer = IntPtr.Zero;
            UInt32 uSize = 0;
            UInt32 uChan = 0;
            HCNetSDK.NET_DVR_PlayBackControl_V40(_SoundHandle, HCNetSDK.NET_DVR_PLAYSTOPAUDIO, pDest, uSize, pOutBuffer, ref uChan);
            _SoundHandle = -1;
        }
        public void SetSoundValue(UInt16 uValue)
        {
            if (uValue > 0xFFFF)
            {
                return;
            }
            if (_SoundHandle == -1)
            {
                return;
            }
            // The volume goes to the SDK through a two-byte unmanaged buffer, which is freed right
            // after the call.
            UInt16 tmpValue = uValue;
            int len = Marshal.SizeOf(tmpValue);
            IntPtr pDest = Marshal.AllocHGlobal(len);
            Marshal.StructureToPtr(tmpValue, pDest, true);
            IntPtr pOutBuffer = IntPtr.Zero;
            UInt32 uChan = 0;
            HCNetSDK.NET_DVR_PlayBackControl_V40(_SoundHandle, HCNetSDK.NET_DVR_PLAYAUDIOVOLUME, pDest, (UInt32)len, pOutBuffer, ref uChan);
            Marshal.FreeHGlobal(pDest);

        }
        public UInt16 GetSoundValue()
        {
            return 0;
        }


        /// <summary>
        /// Closes every channel, clears the speed and labels, and stops the timer. The final state
        /// is stop even if CheckPlay set it to other during the loop.
        /// </summary>
        public int Stop()
        {
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                Stop(iChan);
            }
            _PlaySpeed = 0;
            ShowSpeed();
            SplitCtrl.ReflashPlayWnd();

            _PlayState = PlayState.stop;

            _PlayTimer.Stop();
            return 1;
        }

        /// <summary>
        /// Captures a picture from each playing channel and stops at the first failure, so later
        /// channels are not captured.
        /// </summary>
        public bool Snap()
        {
            bool bRet = true;
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    if (!Snap(i))
                    {
                        bRet = false;
                        break;
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// Pauses or resumes every playing channel and updates the labels. _PlayState is set by the
        /// caller, Do.
        /// </summary>
        public int Pause(bool bPause)
        {
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                Pause(iChan, bPause);
            }

            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    if (bPause)
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("Pause");
                    }
                    else
                    {
                        // On resume the label shows the current speed again in place of the pause
                        // text.
                        ShowSpeed();
                    }
                }
            }

            return 1;
        }

        /// <summary>
        /// Returns each playing channel to normal speed and resets the shared step count to 0.
        /// </summary>
        public int NormalPlay()
        {
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                if (m_bPlay[iChan])
                {
                    NormalPlay(iChan);
                }
            }
            _PlaySpeed = 0;
            ShowSpeed();

            return 1;
        }

        /// <summary>
        /// Sends one fast step to every channel and raises the count. At 3 the request is refused
        /// with -1. From a slow speed it moves one step toward normal, for example -2 to -1.
        /// </summary>
        public int Fast()
        {
            if (_PlaySpeed + 1 >= 4)
            {
                return -1;
            }
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                FastPlay(iChan);
            }
            _PlaySpeed++;

            ShowSpeed();
            return 1;
        }

        /// <summary>
        /// Mirror of Fast. Refused at -3; each call sends one slow step and lowers the count.
        /// </summary>
        public int Slow()
        {
            if (_PlaySpeed - 1 <= -4)
            {
                return -1;
            }

            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                SlowPlay(iChan);
            }
            _PlaySpeed--;

            ShowSpeed();
            return 1;
        }

        /// <summary>
        /// Labels each playing window with the speed factor. Example: _PlaySpeed 2 shows "Speed×4",
        /// -1 shows "Speed／2", and 0 clears the label.
        /// </summary>
        private void ShowSpeed()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    if (_PlaySpeed > 0)
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed×{0}", Math.Pow(2, _PlaySpeed));
                    }
                    else if (_PlaySpeed == 0)
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = "";
                    }
                    else if (_PlaySpeed < 0)
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed／{0}", Math.Pow(2, Math.Abs(_PlaySpeed)));
                    }
                }
            }
        }

        /// <summary>
        /// Advances every playing channel by one frame and labels it with the StepForward text.
        /// </summary>
        private int Step()
        {
            for (int iChan = 0; iChan < _MaxChan; iChan++)
            {
                Step(iChan);
            }

            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("StepForward");
                }
            }
            return 1;
        }

        private int StepBack()
        {
            return 1;
        }

        /// <summary>
        /// Turns a requested play state into SDK commands based on the current state, then stores
        /// the new state.
        /// </summary>
        public void Do(PlayState playstate)
        {
            switch (playstate)
            {
                case PlayState.play:
                    // Play resumes from pause, and it leaves frame stepping with a normal-speed
                    // command. From other states only the stored state changes.
                    if (_PlayState == PlayState.pause)
                    {
                        Pause(false);
                    }
                    else if (_PlayState == PlayState.step)
                    {
                        NormalPlay();
                    }
                    _PlayState = PlayState.play;
                    break;

                case PlayState.pause:
                    if (_PlayState == PlayState.play
                        || _PlayState == PlayState.fast
                        || _PlayState == PlayState.slow)
                    {
                        Pause(true);
                    }
                    _PlayState = PlayState.pause;
                    break;

                case PlayState.fast:
                    // Stepping is left before the speed changes. The new state comes from the sign
                    // of the step count. Example: at -1, Fast moves it to 0 and the state becomes
                    // play. At the limit the count is unchanged, and the state is set from it as
                    // it stands.
                    if (_PlayState == PlayState.step)
                    {
                        NormalPlay();
                    }
                    Fast();
                    if (_PlaySpeed == 0)
                    {
                        _PlayState = PlayState.play;

                    }
                    else if (_PlaySpeed > 0)
                    {
                        _PlayState = PlayState.fast;
                    }
                    else if (_PlaySpeed < 0)
                    {
                        _PlayState = PlayState.slow;
                    }
                    break;

                case PlayState.slow:
                    if (_PlayState == PlayState.step)
                    {
                        NormalPlay();
                    }
                    Slow();
                    if (_PlaySpeed == 0)
                    {
                        _PlayState = PlayState.play;

                    }
                    else if (_PlaySpeed > 0)
                    {
                        _PlayState = PlayState.fast;
                    }
                    else if (_PlaySpeed < 0)
                    {
                        _PlayState = PlayState.slow;
                    }
                    break;

                case PlayState.step:
                    Step();
                    _PlayState = PlayState.step;
                    break;

                case PlayState.stepback:
                    StepBack();
                    _PlayState = PlayState.stepback;
                    break;

                case PlayState.stop:
                    Stop();
                    _PlayState = PlayState.stop;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Downloads one channel's marked span to an mp4 named ch, then the two-digit one-based
        /// channel and the 14-digit start time, in PlayBackCutPath. Example: channel index 2 gives
        /// a name starting "ch03_".
        /// </summary>
        private void CutVideo(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return;
            }

            // Also rejects unmarked channels, since both times default to -1.
            if (_StopCutTimes[iChan] <= _StartCutTimes[iChan])
            {
                return;
            }
            _CutChan = iChan;

            NET_DVR_TIME netStartTime = TimeFormat.DateTimeToNETDVRTime(TimeFormat.ConvertTime(_StartCutTimes[iChan]));
            NET_DVR_TIME netStopTime = TimeFormat.DateTimeToNETDVRTime(TimeFormat.ConvertTime(_StopCutTimes[iChan]));

            string strVideoName = string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.mp4", iChan + 1, netStartTime.dwYear,
                netStartTime.dwMonth, netStartTime.dwDay, netStartTime.dwHour, netStartTime.dwMinute, netStartTime.dwSecond);

            int lRet = HCNetSDK.NET_DVR_GetFileByTime(_UserID, iChan + 1, ref netStartTime, ref netStopTime,
                 LocalParamMgt.GetInstance().PlayBackCutPath + "\\" + strVideoName);

            // The download is started through the same control call used for playback. Its handle
            // is stored as the channel's cut handle.
            if (lRet >= 0)
            {
                _CutHandles[iChan] = lRet;
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                HCNetSDK.NET_DVR_PlayBackControl_V40(_CutHandles[iChan], HCNetSDK.NET_DVR_PLAYSTART, pDest, uSize, pOutBuffer, ref uChan);

            }

            // The result is stored even when it is negative, so a failed download leaves a
            // negative cut handle.
            _CutHandles[iChan] = lRet;
        }

        /// <summary>
        /// Opens SDK playback from curTime to the end of the given file in the channel's window,
        /// starts it, and brings the new handle to the current speed.
        /// </summary>
        private bool Play(int iChan, int fileIndex, DateTime curTime)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            if (fileIndex < 0 || fileIndex >= _Files[iChan].Count)
            {
                return false;
            }
            DateTime playEndTime = _Files[iChan][fileIndex].stEndingTime;

            NET_DVR_TIME netStartTime = TimeFormat.DateTimeToNETDVRTime(curTime);
            NET_DVR_TIME netStopTime = TimeFormat.DateTimeToNETDVRTime(playEndTime);

            int lRet = HCNetSDK.NET_DVR_PlayBackByTime(_UserID, iChan + 1, ref netStartTime, ref netStopTime, SplitCtrl.PlayWindows[iChan].PlayAreaWndHandle);
            if (lRet >= 0)
            {
                m_bPlay[iChan] = true;
                _PlayHandles[iChan] = lRet;
                _FileIndexes[iChan] = fileIndex;
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYSTART, pDest, uSize, pOutBuffer, ref uChan);
                // A file opened while playback is fast or slow is stepped to the current speed.
                for (int i = 0; i < Math.Abs(_PlaySpeed); i++)
                {
                    // Example: at _PlaySpeed -2 the loop sends two slow steps.
                    if (_PlaySpeed > 0)
                    {
                        FastPlay(iChan);
                    }
                    else
                    {
                        SlowPlay(iChan);
                    }
                }

                // Opening the first channel after all were closed enables the play controls and
                // marks the session as playing.
                if (_PlayState == PlayState.stop || _PlayState == PlayState.other)
                {
                    if (PlayCtr != null)
                    {
                        PlayCtr.OpenPlay();
                    }

                    _PlayState = PlayState.play;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves a jpg from the channel's playback as chan, then the two-digit one-based channel
        /// and the current local time to the second, in PlayBackSnapPath. Two captures in the same
        /// second on a channel get the same name.
        /// </summary>
        private bool Snap(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }

            DateTime net = System.DateTime.Now;
            string strImageName = string.Format("chan{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.jpg", iChan + 1, net.Year,
                net.Month, net.Day, net.Hour, net.Minute, net.Second);

            bool bRet = HCNetSDK.NET_DVR_PlayBackCaptureFile(_PlayHandles[iChan], LocalParamMgt.GetInstance().PlayBackSnapPath + "\\" + strImageName);

            return bRet;
        }

        /// <summary>
        /// Closes a channel's playback if it is playing. When the channel carries the audio, the
        /// sound UI is closed too. _FileIndexes is kept for the next-file lookup.
        /// </summary>
        private bool Stop(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }

            if (m_bPlay[iChan])
            {
                HCNetSDK.NET_DVR_StopPlayBack(_PlayHandles[iChan]);
                if (_PlayHandles[iChan] == _SoundHandle)
                {
                    if (PlayCtr != null)
                    {
                        PlayCtr.CloseSoundUI();
                    }
                    _SoundHandle = -1;
                }

                _PlayHandles[iChan] = -1;
                m_bPlay[iChan] = false;

                SplitCtrl.PlayWindows[iChan].PlayWndPlayInfo = string.Empty;
                SplitCtrl.PlayWindows[iChan].Refresh();

                // After the last channel closes, CheckPlay sets the state to other and disables
                // the play controls.
                CheckPlay();
            }
            return true;

        }

        /// <summary>
        /// Sends pause (true) or resume (false) to one channel. Returns false when the channel is
        /// not playing.
        /// </summary>
        private bool Pause(int iChan, bool bPause)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            bool bRet = false;
            if (m_bPlay[iChan])
            {
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                if (bPause)
                {
                    bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYPAUSE, pDest, uSize, pOutBuffer, ref uChan);
                }
                else
                {
                    bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYRESTART, pDest, uSize, pOutBuffer, ref uChan);
                }
            }

            return bRet;
        }

        /// <summary>
        /// Sends one fast step to a playing channel; channels that are not playing are skipped.
        /// </summary>
        private bool FastPlay(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            if (m_bPlay[iChan])
            {
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYFAST, pDest, uSize, pOutBuffer, ref uChan);
            }

            return false;
        }

        /// <summary>
        /// Sends one slow step to a playing channel and returns the SDK result, or false when the
        /// channel is not playing.
        /// </summary>
        private bool SlowPlay(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            bool bRet = false;
            if (m_bPlay[iChan])
            {
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYSLOW, pDest, uSize, pOutBuffer, ref uChan);
            }

            return bRet;
        }

        /// <summary>
        /// Advances a playing channel by one frame.
        /// </summary>
        private bool Step(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            bool bRet = false;
            if (m_bPlay[iChan])
            {
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYFRAME, pDest, uSize, pOutBuffer, ref uChan);
            }
            return bRet;
        }

        /// <summary>
        /// Returns a playing channel to normal speed.
        /// </summary>
        private bool NormalPlay(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            bool bRet = false;
            if (m_bPlay[iChan])
            {
                IntPtr pDest = IntPtr.Zero;
                IntPtr pOutBuffer = IntPtr.Zero;
                UInt32 uSize = 0;
                UInt32 uChan = 0;
                bRet = HCNetSDK.NET_DVR_PlayBackControl_V40(_PlayHandles[iChan], HCNetSDK.NET_DVR_PLAYNORMAL, pDest, uSize, pOutBuffer, ref uChan);
            }
            return bRet;
        }

        /// <summary>
        /// Once no channel is playing, sets the state to other and closes the play controls. Play
        /// later treats other like stop.
        /// </summary>
        private void CheckPlay()
        {
            bool bHavePlay = false;
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    bHavePlay = true;
                    break;
                }
            }

            if (!bHavePlay)
            {
                _PlayState = PlayState.other;
                if (PlayCtr != null)
                {
                    PlayCtr.ClosePlay();
                }
            }
        }

        /// <summary>
        /// True when the channel's on-screen time has reached or passed the end of the given file.
        /// False on a bad index or when the SDK cannot read the time.
        /// </summary>
        private bool CheckStop(int iChan, int iFileIndex)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }

            if (iFileIndex < 0 || iFileIndex >= _Files[iChan].Count)
            {
                return false;
            }

            NET_DVR_TIME netTime = new NET_DVR_TIME();
            if (HCNetSDK.NET_DVR_GetPlayBackOsdTime(_PlayHandles[iChan], ref netTime))
            {
                long nowTime = TimeFormat.ConvertTime(_Files[iChan][iFileIndex].stEndingTime);
                long lTime = TimeFormat.NetDVRTimeConvert(netTime);
                if (lTime >= nowTime)
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Resumes every channel held for sync and clears its label, undoing the holds made in
        /// GetPlayMinTime.
        /// </summary>
        private void CancelSync()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i] && _bSyncWait[i])
                {
                    _bSyncWait[i] = false;
                    Pause(i, false);
                    SplitCtrl.PlayWindows[i].PlayWndPlayInfo = "";
                }
            }
        }

        /// <summary>
        /// Reads each playing channel's on-screen time and returns the earliest in lTime. It also
        /// records clip marks and, while playing, holds channels that run ahead.
        /// </summary>
        private bool GetPlayMinTime(ref long lTime)
        {
            // 0xffffffff is the starting minimum, so staying at that value means no channel gave a
            // reading and the method returns false.
            long lMinTime = 0xffffffff;
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    NET_DVR_TIME netTime = new NET_DVR_TIME();
                    if (HCNetSDK.NET_DVR_GetPlayBackOsdTime(_PlayHandles[i], ref netTime))
                    {
                        long tmpTime = TimeFormat.NetDVRTimeConvert(netTime);
                        _arCurTime[i] = tmpTime;
                        // The first reading after BeginCut becomes the clip start and fixes the
                        // starting file. Every later reading moves the stop time forward.
                        if (bStartCut[i])
                        {
                            if (_CutFileIndexes[i] == -1)
                            {
                                _StartCutTimes[i] = tmpTime;
                                _CutFileIndexes[i] = _FileIndexes[i];

                            }
                            else
                            {
                                _StopCutTimes[i] = tmpTime;
                            }
                        }
                        if (lMinTime > tmpTime)
                        {
                            lMinTime = tmpTime;
                        }
                    }
                }
            }

            if (lMinTime == 0xffffffff)
            {
                return false;
            }

            lTime = lMinTime;
            // Sync runs only in plain play, so pause, step and speed changes are not interfered
            // with.
            if (_PlayState == PlayState.play)
            {
                for (int i = 0; i < _MaxChan; i++)
                {
                    if (m_bPlay[i])
                    {
                        long lTimeWin = _arCurTime[i] - lMinTime;
                        // A lead over 2 and under 180 TimeFormat units pauses the channel until it
                        // is back within 2. Example: min 1000 and channel at 1005 gives a lead of
                        // 5, so it waits; once the others reach 1003 the lead is 2 and it resumes.
                        // Leads of 180 or more are not held.
                        if (lTimeWin > 2 && lTimeWin < 3 * 60)
                        {
                            if (!_bSyncWait[i])
                            {
                                _bSyncWait[i] = true;
                                Pause(i, true);
                                SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("SyncWait");
                            }
                        }
                        else
                        {
                            if (_bSyncWait[i])
                            {
                                _bSyncWait[i] = false;
                                Pause(i, false);
                                SplitCtrl.PlayWindows[i].PlayWndPlayInfo = "";
                                // Resuming puts the speed label back in place of the SyncWait
                                // text.
                                ShowSpeed();
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first file whose span holds the time, with the start included and the end
        /// excluded, or -1. Example: a file from 10:00 to 10:10 matches 10:00 but not 10:10.
        /// </summary>
        private int GetFileIndexByTime(DateTime StartTime, List<FILE_INFO> fileList)
        {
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
        /// Returns the following index in list order, or -1 at the last file or for an invalid
        /// index.
        /// </summary>
        private int GetNextFileIndex(int iChan, int fileIndex)
        {
            if (fileIndex < 0 || fileIndex >= _Files[iChan].Count)
            {
                return -1;
            }

            if (fileIndex + 1 < _Files[iChan].Count)
            {
                return fileIndex + 1;
            }
            else
            {
                return -1;
            }

        }

        #endregion
    }
}
