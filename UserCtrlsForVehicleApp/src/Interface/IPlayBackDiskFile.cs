/*
 * Drives synchronized playback of a recorder disk's files over all channels, with one slot per
 * zero-based channel in each array. SetFileArray groups the files by channel, fills the time bar
 * and picks the split layout. BeginPlay then opens each channel at the start time. Do routes play,
 * pause, speed and step commands to every open handle. A one-second timer calls GetPlayMinTime,
 * which reads each channel's on-screen time, moves the bar, holds channels that run ahead and
 * records cut times. The timer then opens channels the bar has reached and hands each finished
 * file on to the next. PosToTime reacts to bar clicks. Cut marking goes through BeginCut, the
 * timer and CutVideo, and copies report through GetCutProgress.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using UserCtrlsForVehicleApp.PublicCtrls;
using StringSource;

namespace UserCtrlsForVehicleApp.Interface
{
    /// <summary>
    /// Plays the recordings found on a vehicle recorder's disk, every channel at once on one
    /// timeline, through the DiskFileSDK playback calls. Each playing channel holds a play handle;
    /// a 1 s timer reads each handle's on-screen time to move the time bar, keep the channels in
    /// step and hand over to the next file. A value of -1 in the per-channel arrays means "none".
    /// </summary>
    public class IPlayBackDiskFile : IPlayBack
    {
        #region 变量
        /// <summary>
        /// Guards _CutHandles and _cutProgress between CopyByTime and GetCutProgress, which may be
        /// called from a progress poller.
        /// </summary>
        private readonly object _locker = new object();
        public SplitWndsCtrl SplitCtrl
        {
            get { return _splitCtrl; }
            // Each assignment subscribes to the control's selection clicks, which move the audio
            // to the clicked window.
            set { _splitCtrl = value; _splitCtrl.OnSelectedClick += new EventHandler(_splitCtrl_OnSelectedClick); }
        }
        public PlayM4SDK.PrivateVehicleDataCallBack PrivateCallback { get; set; }
        public ComPlayTimeBar TimeBar { get; set; }
        public PlayControlCtrl PlayCtr { get; set; }
        public EMapPlayBack EMap { get; set; }
        public GSensor GSensor { get; set; }
        public bool EnforceMode { get; set; }
        public CutNotifyDelegate OnCutEnfoce { get; set; }

        private SplitWndsCtrl _splitCtrl;
        /// <summary>
        /// Play handle of each channel, or -1 when the channel has nothing open.
        /// </summary>
        private int[] _PlayHandles;
        /// <summary>
        /// The play handle whose audio is open, or -1; Stop(int) uses it to close the sound UI when
        /// that channel stops.
        /// </summary>
        private int _SoundHandle;
        private int _MaxChan;
        private System.Windows.Forms.Timer _PlayTimer;
        private PlayState _PlayState;
        /// <summary>
        /// True while the channel has an open play handle; most loops act only on these channels.
        /// </summary>
        private bool[] m_bPlay;
        /// <summary>
        /// Index into _Files[chan] of the file open on that channel, or -1.
        /// </summary>
        private int[] _FileIndexes;
        private List<FILE_INFO>[] _Files;
        /// <summary>
        /// Speed level from -4 to 4, where 0 is normal; each step doubles or halves the rate.
        /// </summary>
        private int _PlaySpeed;
        /// <summary>
        /// True while a cut mark is being recorded on the channel; the timer fills in the times
        /// while it is set.
        /// </summary>
        private bool[] bStartCut;
        /// <summary>
        /// Start and stop of the marked cut in TimeFormat's long form; -1 while unset.
        /// </summary>
        private long[] _StartCutTimes;
        private long[] _StopCutTimes;
        /// <summary>
        /// File index where the cut started; a cut may not cross into another file.
        /// </summary>
        private int[] _CutFileIndexes;
        /// <summary>
        /// Handles of running copy jobs, or -1.
        /// </summary>
        private int[] _CutHandles;
        /// <summary>
        /// Time bar section drawn for the channel's cut mark, or -1.
        /// </summary>
        private int[] _CutColorHandles;
        private int[] _cutProgress;
        /// <summary>
        /// Last on-screen time read for each channel, used to compare channels for sync; 0xFFFFFFFF
        /// when unread.
        /// </summary>
        private long[] _arCurTime;
        /// <summary>
        /// True while the channel is paused so that slower channels can catch up.
        /// </summary>
        private bool[] _bSyncWait;
        /// <summary>
        /// Volume remembered per window, so clicking back to a window restores its level.
        /// </summary>
        private ushort[] _SoundValue;
        /// <summary>
        /// 0xFFFFFFFF means no play time read yet.
        /// </summary>
        private long _curPlayTime = 0xFFFFFFFF;
        #endregion

        #region 构造
        public IPlayBackDiskFile()
        {
            EnforceMode = false;
            _PlayState = PlayState.stop;
            _MaxChan = ApplicationDefine.MAX_CHAN;
            // Every per-channel slot starts at its "none" value, so Stop() and the timer find
            // nothing open.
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
            _CutHandles = new int[_MaxChan];
            _CutColorHandles = new int[_MaxChan];
            _cutProgress = new int[_MaxChan];
            _arCurTime = new long[_MaxChan];
            _bSyncWait = new bool[_MaxChan];
            _SoundValue = new ushort[_MaxChan];
            for (int i = 0; i < _MaxChan; i++)
            {
                _PlayHandles[i] = -1;
                _Files[i] = new List<FILE_INFO>();
                _FileIndexes[i] = -1;
                _StartCutTimes[i] = -1;
                _StopCutTimes[i] = -1;
                _CutFileIndexes[i] = -1;
                _CutHandles[i] = -1;
                _CutColorHandles[i] = -1;
                _cutProgress[i] = -1;
                _arCurTime[i] = 0xFFFFFFFF;
                _SoundValue[i] = 0x7fff;
            }
        }
        #endregion

        #region 接口
        public void SetLoginID(int nLoginID)
        {
        }

        /// <summary>
        /// Groups the files by their 1-based channel, places them on the time bar and picks the
        /// split layout from the highest channel, as the local and network sources do.
        /// </summary>
        public void SetFileArray(FILE_INFO[] fileArray)
        {
            // Clearing every channel's list keeps files from an earlier disk out of the new
            // layout.
            foreach (List<FILE_INFO> list in _Files)
            {
                list.Clear();
            }
            foreach (FILE_INFO info in fileArray)
            {
                // nChannel counts from 1, so channel 1 goes to slot 0; files on channels beyond
                // _MaxChan are dropped.
                if (info.nChannel - 1 < _MaxChan)
                {
                    _Files[info.nChannel - 1].Add(info);
                }
            }
            TimeBar.ClearSection();
            TimeBar.AddSection(_Files, false);
            TimeBar.SetPosDelegate(new SetPosDelegate(PosToTime));
            int channelCount = 0;
            // Finds the highest channel with files. With files on channels 1, 2 and 5, slot 1
            // (channel 3 empty) sets 2 and then slot 4 (channel 6 empty) sets 5, so the layout is
            // ViewMode6.
            for (int i = 0; i < _Files.Count() - 1; i++)
            {
                if (_Files[i].Count > 0 && _Files[i + 1].Count == 0)
                {
                    channelCount = (int)_Files[i][0].nChannel;
                }
            }
            // The loop never looks past the last slot, so a last slot with files is checked here.
            if (_Files[_Files.Count() - 1].Count != 0)
            {
                channelCount = (int)_Files[_Files.Count() - 1][0].nChannel;
            }
            // A count of 0 also gives the four-window layout; above 16 the layout is left as it
            // was.
            if (channelCount <= 4)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode4;
            }
            else if (channelCount <= 6)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode6;
            }
            else if (channelCount <= 9)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode9;
            }
            else if (channelCount <= 12)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode12;
            }
            else if (channelCount <= 16)
            {
                SplitCtrl.ViewSplitMode = PreviewMode.ViewMode16;
            }
        }

        public int GetCutChanNum()
        {
            int count = 0;
            for (int i = 0; i < _MaxChan; i++)
            {
                // Counts channels whose cut has recorded a start file, whether or not marking is
                // still on.
                if (_CutFileIndexes[i] != -1)
                {
                    count++;
                }
            }
            return count;
        }

        public PlayState GetPlayState()
        {
            return _PlayState;
        }

        /// <summary>
        /// Opens, for every channel, the file that holds the start time and seeks it there.
        /// </summary>
        public int BeginPlay(DateTime stStartTime)
        {
            // The loading box shows on this thread, without blocking it, and closes itself (as in IPlayBackLocalFile).
            new LoadingLocat().Show();
            // Held channels are resumed and everything is stopped, leaving the state at stop. The
            // first successful Play below then turns the controls on and sets the state to play.
            CancelSync();
            Stop();
            for (int i = 0; i < _MaxChan; i++)
            {
                // A channel with no file covering the start time stays idle; the timer opens it
                // once the bar reaches one of its files.
                int idx = GetFileIndexByTime(stStartTime, _Files[i]);
                if (idx == -1)
                {
                    continue;
                }
                if (Play(i, idx, stStartTime))
                {
                    TimeBar.SetPlayBarTime(TimeFormat.ConvertTime(stStartTime));
                }
            }
            _PlaySpeed = 0;
            ShowSpeed();
            _PlayTimer.Start();
            _PlayState = PlayState.play;
            // Always reports 1, even when no channel opened.
            return 1;
        }

        public void Do(PlayState playstate)
        {
            switch (playstate)
            {
                case PlayState.play:
                    // Play resumes from pause or leaves step mode; from fast or slow it only
                    // changes the state, and the speed level stays as it was.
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
                    // Pause affects only running states; from step or stop it just records the
                    // pause state.
                    if (_PlayState == PlayState.play || _PlayState == PlayState.fast || _PlayState == PlayState.slow)
                    {
                        Pause(true);
                    }
                    _PlayState = PlayState.pause;
                    break;
                case PlayState.fast:
                    // Speed changes leave step mode first, so the handles run continuously again.
                    if (_PlayState == PlayState.step)
                    {
                        NormalPlay();
                    }
                    Fast();
                    break;
                case PlayState.slow:
                    if (_PlayState == PlayState.step)
                    {
                        NormalPlay();
                    }
                    Slow();
                    break;
                case PlayState.step:
                    Step();
                    _PlayState = PlayState.step;
                    break;
                case PlayState.stop:
                    Stop();
                    break;
                default:
                    // Reverse and step back are not offered for the disk (PlayControlCtrl refuses them).
                    break;
            }
            if (playstate == PlayState.fast || playstate == PlayState.slow)
            {
                // The state follows the resulting speed: fast from -1 reaches 0 and reads as play,
                // and fast from 0 reaches 1 and reads as fast. A refused change leaves the speed,
                // and so the state, as it was.
                _PlayState = (_PlaySpeed == 0) ? PlayState.play : (_PlaySpeed > 0 ? PlayState.fast : PlayState.slow);
            }
        }

        public bool Snap()
        {
            bool bRet = true;
            for (int i = 0; i < _MaxChan; i++)
            {
                // Capture stops at the first failing channel, so later channels are not snapped.
                if (m_bPlay[i] && !Snap(i))
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Marks the cut start on every playing channel; the timer fills in the times.
        /// </summary>
        public void BeginCut()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    // The old marks are cleared; the next timer tick records this channel's
                    // current time as the start and its open file as the cut file.
                    _StartCutTimes[i] = -1;
                    _StopCutTimes[i] = -1;
                    _CutFileIndexes[i] = -1;
                    bStartCut[i] = true;
                }
            }
        }

        public void EndCut()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                // Only stops recording; the start and stop times remain for CutVideo.
                bStartCut[i] = false;
            }
        }

        /// <summary>
        /// Saves each channel's marked range (when bCut is set) and clears the marks.
        /// </summary>
        public bool CutVideo(bool bCut, string strPath)
        {
            bool bRet = true;
            for (int i = 0; i < _MaxChan; i++)
            {
                // A channel counts as marked only once the timer has drawn its section, which
                // needs a recorded start time.
                if (_CutColorHandles[i] == -1)
                {
                    continue;
                }
                // Copying needs a start time greater than 0 and a stop after it; the range is
                // copied from the file in which the mark began. Whether or not bCut is set, the
                // marks and the bar section are cleared.
                if (bCut && _StartCutTimes[i] > 0 && _StopCutTimes[i] > _StartCutTimes[i])
                {
                    if (!CopyByTime(i, _Files[i][_CutFileIndexes[i]], TimeFormat.ConvertTime(_StartCutTimes[i]), TimeFormat.ConvertTime(_StopCutTimes[i]), strPath))
                    {
                        bRet = false;
                    }
                }
                bStartCut[i] = false;
                TimeBar.SetColorSectionStop(_CutColorHandles[i]);
                _CutColorHandles[i] = -1;
                _StartCutTimes[i] = -1;
                _StopCutTimes[i] = -1;
                _CutFileIndexes[i] = -1;
            }
            return bRet;
        }

        public void CloseAllCut()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (_CutHandles[i] != -1)
                {
                    DiskFileSDK.DVR_FILE_Stop(_CutHandles[i]);
                    _CutHandles[i] = -1;
                }
            }
        }

        /// <summary>
        /// Progress of the channel's copy, 0..100, or -1 when none ran. At 100 the copy handle is
        /// closed.
        /// </summary>
        public int GetCutProgress(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return -1;
            }
            // Reading and closing the handle happen under the lock, so CopyByTime cannot swap the
            // handle in between.
            lock (_locker)
            {
                if (_CutHandles[iChan] != -1)
                {
                    _cutProgress[iChan] = DiskFileSDK.DVR_FILE_GetPos(_CutHandles[iChan]);
                    if (_cutProgress[iChan] >= 100)
                    {
                        // The handle closes at 100 but _cutProgress keeps its last value, so later
                        // calls still return the final progress.
                        DiskFileSDK.DVR_FILE_Stop(_CutHandles[iChan]);
                        _CutHandles[iChan] = -1;
                    }
                }
                return _cutProgress[iChan];
            }
        }

        public bool SoundOn()
        {
            // Window indexes match channel indexes, so the selected window picks which play handle
            // carries the sound.
            int index = SplitCtrl.SelectedIndex;
            if (index < 0 || index >= _MaxChan || !m_bPlay[index])
            {
                return false;
            }
            _SoundHandle = _PlayHandles[index];
            return DiskFileSDK.DVR_FILE_PlaySound(_SoundHandle);
        }

        public void SoundOff()
        {
            DiskFileSDK.DVR_FILE_CloseSound();
            _SoundHandle = -1;
        }

        public void SetSoundValue(ushort uValue)
        {
            int index = SplitCtrl.SelectedIndex;
            if (index >= 0 && index < _MaxChan)
            {
                // The volume is stored even when no sound is open, and used when sound is next
                // opened on this window.
                _SoundValue[index] = uValue;
            }
            if (_SoundHandle != -1)
            {
                DiskFileSDK.DVR_FILE_SetVolume(_SoundHandle, uValue);
            }
        }

        public ushort GetSoundValue()
        {
            int index = SplitCtrl.SelectedIndex;
            if (index < 0 || index >= _MaxChan)
            {
                return 0;
            }
            return _SoundValue[index];
        }

        /// <summary>
        /// The file of the channel that holds the current bar time, or null.
        /// </summary>
        public FILE_INFO GetCurChanPlayFile(int chan)
        {
            // Before the first timer reading, _curPlayTime is still the unread marker and no file
            // is returned.
            if (_curPlayTime == 0xFFFFFFFF || chan < 0 || chan >= _MaxChan)
            {
                return null;
            }
            // A file matches when its start is at or before the bar time and its end is after it.
            return _Files[chan].Where(h => TimeFormat.ConvertTime(h.stStartingTime) <= _curPlayTime
                && TimeFormat.ConvertTime(h.stEndingTime) > _curPlayTime).FirstOrDefault();
        }

        /// <summary>
        /// Copies the range of one playing channel out of the disk into strPath. The whole range
        /// must lie in one file; the copy runs in the SDK and GetCutProgress reports it.
        /// </summary>
        public bool CutVideo(DateTime sTime, DateTime eTime, int chan, string strPath)
        {
            if (chan < 0 || chan >= _MaxChan || eTime < sTime || !m_bPlay[chan])
            {
                return false;
            }
            // The first file whose span covers both ends of the range is used; a range split over
            // two files gets null and fails.
            FILE_INFO stFileInfo = _Files[chan].Where(h => h.stStartingTime <= sTime && h.stEndingTime >= eTime).FirstOrDefault();
            if (stFileInfo == null)
            {
                return false;
            }
            return CopyByTime(chan, stFileInfo, sTime, eTime, strPath);
        }

        public bool IsPlayChan(int chan)
        {
            if (chan < 0 || chan >= _MaxChan)
            {
                return false;
            }
            return m_bPlay[chan];
        }
        #endregion

        #region 操作
        private void _splitCtrl_OnSelectedClick(object sender, EventArgs e)
        {
            // In silent mode a click changes nothing about the audio.
            if (PlayCtr == null || PlayCtr.SilentMode)
            {
                return;
            }
            if (_SoundHandle > -1)
            {
                SoundOff();
            }
            // The newly selected window's audio opens at the volume last set for it.
            if (SoundOn())
            {
                SetSoundValue(_SoundValue[SplitCtrl.SelectedIndex]);
            }
        }

        private bool CopyByTime(int iChan, FILE_INFO stFileInfo, DateTime sTime, DateTime eTime, string strPath)
        {
            // Named by the 1-based channel and the range start, so channel index 2 from 08:05:09
            // gives "ch03_" followed by the date and 080509 ".mp4".
            string cutFile = Path.Combine(strPath, string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.mp4",
                iChan + 1, sTime.Year, sTime.Month, sTime.Day, sTime.Hour, sTime.Minute, sTime.Second));
            if (File.Exists(cutFile))
            {
                try
                {
                    // A file that cannot be deleted is left in place; the copy call below still
                    // runs.
                    File.Delete(cutFile);
                }
                catch { }
            }
            TIME_PARA stStart = TimeFormat.DateTimeToTimePara(sTime);
            TIME_PARA stStop = TimeFormat.DateTimeToTimePara(eTime);
            lock (_locker)
            {
                // A copy already running on this channel is stopped, and its handle is replaced.
                if (_CutHandles[iChan] != -1)
                {
                    DiskFileSDK.DVR_FILE_Stop(_CutHandles[iChan]);
                }
                _CutHandles[iChan] = DiskFileSDK.DVR_FILE_CopyFileByTime(stFileInfo.strDiskPath, ref stStart, ref stStop, iChan + 1, cutFile);
                // Progress starts at 0 for a started copy and at -1 for one that failed to start.
                _cutProgress[iChan] = (_CutHandles[iChan] < 0) ? -1 : 0;
                return _CutHandles[iChan] >= 0;
            }
        }

        /// <summary>
        /// Opens the file on the channel's window and seeks it to curTime when that lies after the
        /// file's start. The first channel to open turns the play controls on.
        /// </summary>
        private bool Play(int iChan, int fileIndex, DateTime curTime)
        {
            if (iChan < 0 || iChan >= _MaxChan || fileIndex < 0 || fileIndex >= _Files[iChan].Count)
            {
                return false;
            }
            FILE_INFO stFile = _Files[iChan][fileIndex];
            // The file plays in this channel's window, with the secret key from LocalParamMgt.
            int handle = DiskFileSDK.DVR_FILE_Play(stFile.strFileName, SplitCtrl.PlayWindows[iChan].PlayAreaWndHandle, LocalParamMgt.GetInstance().SecretKey);
            if (handle < 0)
            {
                return false;
            }
            _PlayHandles[iChan] = handle;
            m_bPlay[iChan] = true;
            _FileIndexes[iChan] = fileIndex;
            if (PrivateCallback != null)
            {
                DiskFileSDK.DVR_FILE_SetPrivateDataCallBack(handle, PrivateCallback, 0);
            }
            // Seeking happens only when the time lies after the file's start; earlier times play
            // from the start.
            if (curTime > stFile.stStartingTime)
            {
                TIME_PARA stPos = TimeFormat.DateTimeToTimePara(curTime);
                DiskFileSDK.DVR_FILE_SetPosByTime(handle, ref stPos);
            }
            // The current speed level is applied again to the new handle, so speed -2 means two
            // Slow calls and the channel matches the others.
            for (int i = 0; i < Math.Abs(_PlaySpeed); i++)
            {
                if (_PlaySpeed > 0)
                {
                    DiskFileSDK.DVR_FILE_Fast(handle);
                }
                else
                {
                    DiskFileSDK.DVR_FILE_Slow(handle);
                }
            }
            // A channel opened while paused opens paused as well.
            if (_PlayState == PlayState.pause)
            {
                DiskFileSDK.DVR_FILE_Pause(handle, true);
            }
            // After a full stop, or after every channel has ended, the first channel to open turns
            // the play controls back on.
            if (_PlayState == PlayState.stop || _PlayState == PlayState.other)
            {
                if (PlayCtr != null)
                {
                    PlayCtr.OpenPlay();
                }
                _PlayState = PlayState.play;
            }
            if (PlayCtr != null)
            {
                PlayCtr.OpenSoundUI();
            }
            ShowSpeed();
            return true;
        }

        private bool Stop(int iChan)
        {
            if (iChan < 0 || iChan >= _MaxChan)
            {
                return false;
            }
            if (m_bPlay[iChan])
            {
                DiskFileSDK.DVR_FILE_Stop(_PlayHandles[iChan]);
                // If this channel carried the sound, the sound UI closes and the sound marker is
                // cleared.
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
                _FileIndexes[iChan] = -1;
                _bSyncWait[iChan] = false;
                SplitCtrl.PlayWindows[iChan].PlayWndPlayInfo = string.Empty;
                SplitCtrl.PlayWindows[iChan].Refresh();
                // Stopping the last open channel leaves the state at other and closes the
                // controls.
                CheckPlay();
            }
            return true;
        }

        private int Stop()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                Stop(i);
                // The channel's last reading is cleared, so it no longer counts in sync
                // comparisons.
                _arCurTime[i] = 0xFFFFFFFF;
            }
            for (int i = 0; i < _MaxChan; i++)
            {
                // Cut sections still on the bar are closed and all their marks reset.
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
            _PlaySpeed = 0;
            _PlayTimer.Stop();
            if (SplitCtrl != null)
            {
                SplitCtrl.ReflashPlayWnd();
            }
            // Set after the loops, so an explicit stop overrides the other state that CheckPlay
            // may have set.
            _PlayState = PlayState.stop;
            return 1;
        }

        private void CheckPlay()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    return;
                }
            }
            // Other marks that every channel ended on its own. PosToTime ignores only the stop
            // state, so a bar click can still reopen channels from other.
            _PlayState = PlayState.other;
            if (PlayCtr != null)
            {
                PlayCtr.ClosePlay();
            }
        }

        private int Pause(bool bPause)
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    DiskFileSDK.DVR_FILE_Pause(_PlayHandles[i], bPause);
                    if (bPause)
                    {
                        // A paused window shows the pause label; resuming calls ShowSpeed, which
                        // replaces it.
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("Pause");
                    }
                }
            }
            if (!bPause)
            {
                ShowSpeed();
            }
            return 1;
        }

        private int NormalPlay()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    DiskFileSDK.DVR_FILE_NormalPlay(_PlayHandles[i]);
                }
            }
            _PlaySpeed = 0;
            ShowSpeed();
            return 1;
        }

        /// <summary>
        /// Speed levels -4..4 as for local files; each level doubles or halves the rate.
        /// </summary>
        private int Fast()
        {
            // Level 4 is the ceiling: from 4, 4 + 1 reaches 5 and the call is refused with -1,
            // leaving the handles untouched.
            if (_PlaySpeed + 1 >= 5)
            {
                return -1;
            }
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    DiskFileSDK.DVR_FILE_Fast(_PlayHandles[i]);
                }
            }
            _PlaySpeed++;
            ShowSpeed();
            return 1;
        }

        private int Slow()
        {
            // Level -4 is the floor, checked the same way.
            if (_PlaySpeed - 1 <= -5)
            {
                return -1;
            }
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    DiskFileSDK.DVR_FILE_Slow(_PlayHandles[i]);
                }
            }
            _PlaySpeed--;
            ShowSpeed();
            return 1;
        }

        private int Step()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    DiskFileSDK.DVR_FILE_OneByOne(_PlayHandles[i]);
                    SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("StepForward");
                }
            }
            return 1;
        }

        private void ShowSpeed()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i])
                {
                    if (_PlaySpeed > 0)
                    {
                        // Level 2 shows "Speed×4" and level -3 shows "Speed／8"; normal speed
                        // clears the label.
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed×{0}", Math.Pow(2, _PlaySpeed));
                    }
                    else if (_PlaySpeed == 0)
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = "";
                    }
                    else
                    {
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Format("Speed／{0}", Math.Pow(2, Math.Abs(_PlaySpeed)));
                    }
                }
            }
        }

        private bool Snap(int iChan)
        {
            DateTime now = DateTime.Now;
            // Saved to the enforcement path in enforce mode, otherwise to the snapshot path. The
            // name uses the 1-based channel and the current clock time, not the video time.
            string picPath = Path.Combine(EnforceMode ? LocalParamMgt.GetInstance().EnforcePath : LocalParamMgt.GetInstance().PlayBackSnapPath,
                string.Format("chan{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}.bmp", iChan + 1, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));
            return DiskFileSDK.DVR_FILE_CapturePicture(_PlayHandles[iChan], picPath);
        }

        /// <summary>
        /// The time bar was clicked or dragged: every channel moves to the file that holds the new
        /// time (seeking inside the open file, or opening another), or stops if none does.
        /// </summary>
        private void PosToTime(long lTime)
        {
            // Bar moves while stopped are ignored.
            if (_PlayState == PlayState.stop)
            {
                return;
            }
            if (EMap != null)
            {
                // The map trace and G-sensor display are cleared, since the data shown for the old
                // time no longer applies.
                EMap.ClearTrace();
            }
            if (GSensor != null)
            {
                GSensor.Clear();
            }
            // Held channels are resumed before seeking, so none stay paused at the new time.
            CancelSync();
            DateTime stPosTime = TimeFormat.ConvertTime(lTime);
            for (int i = 0; i < _MaxChan; i++)
            {
                int idx = GetFileIndexByTime(stPosTime, _Files[i]);
                // Moving out of the cut's file ends the mark. If the new time lies past that
                // file's end, the stop time is set to the file's end. Otherwise the last recorded
                // stop time is kept, and the bar section is closed there.
                if (bStartCut[i] && _CutFileIndexes[i] != -1 && idx != _CutFileIndexes[i])
                {
                    bStartCut[i] = false;
                    if (stPosTime >= _Files[i][_CutFileIndexes[i]].stEndingTime)
                    {
                        _StopCutTimes[i] = TimeFormat.ConvertTime(_Files[i][_CutFileIndexes[i]].stEndingTime);
                    }
                    TimeBar.SetColorSectionNext(_CutColorHandles[i], _StopCutTimes[i]);
                }
                // If the same file is already open, the channel seeks within it; otherwise it
                // closes, and it reopens only when some file covers the time.
                if (idx != -1 && m_bPlay[i] && idx == _FileIndexes[i])
                {
                    TIME_PARA stPos = TimeFormat.DateTimeToTimePara(stPosTime);
                    DiskFileSDK.DVR_FILE_SetPosByTime(_PlayHandles[i], ref stPos);
                }
                else
                {
                    Stop(i);
                    if (idx != -1)
                    {
                        Play(i, idx, stPosTime);
                    }
                }
            }
            TimeBar.SetPlayBarTime(lTime);
        }

        /// <summary>
        /// Once a second: moves the bar to the earliest channel time, starts channels whose
        /// recordings the bar has reached, hands over at a file's end and draws the cut marks.
        /// </summary>
        private void timer_Elapsed(object sender, EventArgs e)
        {
            long lTime = 0;
            // When no channel's time can be read, nothing moves this tick.
            if (!GetPlayMinTime(ref lTime))
            {
                return;
            }
            TimeBar.SetPlayBarTime(lTime);
            // Kept for GetCurChanPlayFile.
            _curPlayTime = lTime;
            for (int i = 0; i < _MaxChan; i++)
            {
                // An idle channel starts when the bar time falls inside one of its files, and it
                // opens that file from its start.
                if (_FileIndexes[i] == -1)
                {
                    int idx = GetFileIndexByTime(TimeFormat.ConvertTime(lTime), _Files[i]);
                    if (idx >= 0)
                    {
                        Play(i, idx, _Files[i][idx].stStartingTime);
                    }
                }
                if (CheckStop(i))
                {
                    bStartCut[i] = false;
                    // The next index must be taken before Stop(i), which resets _FileIndexes[i] to
                    // -1.
                    int idx = GetNextFileIndex(i, _FileIndexes[i]);
                    Stop(i);
                    if (idx != -1)
                    {
                        Play(i, idx, _Files[i][idx].stStartingTime);
                    }
                }
                // The first tick with a start time creates a black section at the start; later
                // ticks stretch it to the latest stop time.
                if (bStartCut[i] && _StartCutTimes[i] > 0)
                {
                    if (_CutColorHandles[i] == -1)
                    {
                        _CutColorHandles[i] = TimeBar.SetColorSectionStart(i, _StartCutTimes[i], Color.Black);
                    }
                    else
                    {
                        TimeBar.SetColorSectionNext(_CutColorHandles[i], _StopCutTimes[i]);
                    }
                }
            }
        }

        /// <summary>
        /// A file is done once its on-screen time reaches the file's end.
        /// </summary>
        private bool CheckStop(int iChan)
        {
            if (!m_bPlay[iChan] || _FileIndexes[iChan] < 0)
            {
                return false;
            }
            TIME_PARA stTime = new TIME_PARA();
            // A time that cannot be read means the file is not treated as finished.
            if (!DiskFileSDK.DVR_FILE_GetOsdTime(_PlayHandles[iChan], ref stTime))
            {
                return false;
            }
            return TimeFormat.TimeParaConvert(stTime) >= TimeFormat.ConvertTime(_Files[iChan][_FileIndexes[iChan]].stEndingTime);
        }

        private void CancelSync()
        {
            for (int i = 0; i < _MaxChan; i++)
            {
                if (m_bPlay[i] && _bSyncWait[i])
                {
                    _bSyncWait[i] = false;
                    DiskFileSDK.DVR_FILE_Pause(_PlayHandles[i], false);
                    SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Empty;
                }
            }
        }

        /// <summary>
        /// Reads every playing channel's on-screen time, records cut times, and in plain play
        /// holds channels more than 2 s (and less than 180 s) ahead of the slowest one.
        /// </summary>
        private bool GetPlayMinTime(ref long lTime)
        {
            // The unread marker doubles as "no channel read", tested after the loop.
            long lMinTime = 0xFFFFFFFF;
            for (int i = 0; i < _MaxChan; i++)
            {
                if (!m_bPlay[i])
                {
                    continue;
                }
                TIME_PARA stTime = new TIME_PARA();
                if (!DiskFileSDK.DVR_FILE_GetOsdTime(_PlayHandles[i], ref stTime))
                {
                    continue;
                }
                long lValue;
                // A time that will not convert leaves this channel out of this tick.
                try
                {
                    lValue = TimeFormat.TimeParaConvert(stTime);
                }
                catch
                {
                    continue;
                }
                _arCurTime[i] = lValue;
                // The first reading after BeginCut fixes the cut's start time and file; each later
                // one moves the stop time.
                if (bStartCut[i])
                {
                    if (_CutFileIndexes[i] == -1)
                    {
                        _StartCutTimes[i] = lValue;
                        _CutFileIndexes[i] = _FileIndexes[i];
                    }
                    else
                    {
                        _StopCutTimes[i] = lValue;
                    }
                }
                if (lMinTime > lValue)
                {
                    lMinTime = lValue;
                }
            }
            if (lMinTime == 0xFFFFFFFF)
            {
                return false;
            }
            lTime = lMinTime;
            // Holding applies only at normal play, not while fast, slow, paused or stepping.
            if (_PlayState == PlayState.play)
            {
                for (int i = 0; i < _MaxChan; i++)
                {
                    if (!m_bPlay[i])
                    {
                        continue;
                    }
                    long sec_diff = _arCurTime[i] - lMinTime;
                    // If the slowest channel is at 100, a channel at 103 is held (gap 3) and one
                    // at 102 runs. A channel at 300 (gap 200) is not held and is released if it
                    // was held, since such a gap cannot be closed by waiting.
                    if (sec_diff > 2 && sec_diff < 180)
                    {
                        if (!_bSyncWait[i])
                        {
                            _bSyncWait[i] = true;
                            DiskFileSDK.DVR_FILE_Pause(_PlayHandles[i], true);
                            SplitCtrl.PlayWindows[i].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("SyncWait");
                        }
                    }
                    else if (_bSyncWait[i])
                    {
                        _bSyncWait[i] = false;
                        DiskFileSDK.DVR_FILE_Pause(_PlayHandles[i], false);
                        SplitCtrl.PlayWindows[i].PlayWndPlayInfo = string.Empty;
                        ShowSpeed();
                    }
                }
            }
            return true;
        }

        private int GetFileIndexByTime(DateTime StartTime, List<FILE_INFO> fileList)
        {
            // A file's span is half-open, start included and end excluded; the first matching file
            // in list order wins.
            for (int i = 0; i < fileList.Count; i++)
            {
                if (StartTime < fileList[i].stEndingTime && StartTime >= fileList[i].stStartingTime)
                {
                    return i;
                }
            }
            return -1;
        }

        private int GetNextFileIndex(int iChan, int fileIndex)
        {
            // The next file is simply the next in list order; after the last file -1 stops the
            // channel.
            if (fileIndex < 0 || fileIndex + 1 >= _Files[iChan].Count)
            {
                return -1;
            }
            return fileIndex + 1;
        }
        #endregion
    }
}
