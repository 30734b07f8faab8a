/*
 * Provides the playback toolbar: each button forwards a command to the IPlayBack supplied through
 * SetPlayBack, and handlers that use it return early while none is set. Most handlers also reject
 * the request when GetPlayState reports stop or other. The m_bIsPlayState flag decides which of
 * the overlapping Play and Pause boxes is shown and what the next click on them sends; OpenPlay
 * and ClosePlay let the owner sync it with real playback. Volume moves between the 0–100 track bar
 * and the 0–65535 ushort used by the playback. On every resize the buttons are laid out in a row
 * starting from the horizontal centre.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using UserCtrlsForVehicleApp.Interface;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    public partial class PlayControlCtrl : UserControl
    {
        public CutNotifyDelegate OnCutEnfoce { get; set; }

        /// <summary>
        /// 是否显示分屏按钮
        /// </summary>
        public bool DisplaySplitWnd
        {
            set
            {
                // Setting the property shows or hides the split-window button at once; the default
                // of false matches that button starting hidden.
                _displaySplitWnd = value;
                picBoxSelSplitWnd.Visible = _displaySplitWnd;
            }
            get
            {
                return _displaySplitWnd;
            }
        }

        private bool _displaySplitWnd = false;

        /// <summary>
        /// Stays null until SetPlayBack is called. Every method here that uses it checks for null
        /// first.
        /// </summary>
        IPlayBack _playBack = null;

        public void SetPlayBack(IPlayBack playback)
        {
            _playBack = playback;
        }

        /// <summary>
        /// When set, PicBoxStop_Click refuses to stop and shows a message instead; PlayStop_Click
        /// clears it.
        /// </summary>
        bool bStartCut = false;

        TimeFormatMode m_enumTimeFormatMode;

        /// <summary>
        /// 判断当前是否是静音模式
        /// </summary>
        public bool SilentMode
        {
            get
            {
                // Muted is read from the UI: the track bar is visible only while sound is on, so
                // EnablePlayControl and CloseSoundUI both make this report true.
                return !trkBarSoundLevel.Visible;
            }
        }

        public PlayControlCtrl()
        {
            InitializeComponent();
            // Dragging the track bar raises TrackEvent, which sends each new 0–100 position to
            // SetSoundValue.
            trkBarSoundLevel.TrackEvent += (SetSoundValue);
        }
        //将reverse设为不可见
        public void SetReverseVisible(bool bVisible)
        {
            pictureBoxReverse.Visible = bVisible;
        }

        /// <summary>
        /// Also resets the UI to the stopped look: Play shown, Pause and the volume bar hidden. The
        /// display and split-window buttons are not touched.
        /// </summary>
        public void EnablePlayControl(bool bEnable)
        {
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            trkBarSoundLevel.Visible = false;
            PicBoxPlay.Enabled = bEnable;
            PicBoxSound.Enabled = bEnable;
            PicBoxCapture.Enabled = bEnable;
            PicBoxStop.Enabled = bEnable;
            PicBoxPlayFast.Enabled = bEnable;
            PicBoxSlowPlay.Enabled = bEnable;
            PicBoxPlayNextFrame.Enabled = bEnable;
            PicBoxFrameBack.Enabled = bEnable;
            pictureBoxCut.Enabled = bEnable;
            pictureBoxReverse.Enabled = bEnable;
        }      
               
        private void PlayControlCtrl_Load(object sender, EventArgs e)
        {
            // Tooltip text is looked up by key once, at load, so text changed in the string source
            // later is not picked up.
            toolTip.SetToolTip(PicBoxPlay, StringSrc.GetInstance().FindSourceString("PlayToolTip"));
            toolTip.SetToolTip(PicboxPause, StringSrc.GetInstance().FindSourceString("PauseToolTip"));
            toolTip.SetToolTip(PicBoxFrameBack, StringSrc.GetInstance().FindSourceString("PlayBackFrameToolTip"));
            toolTip.SetToolTip(PicBoxSlowPlay, StringSrc.GetInstance().FindSourceString("PlaySlowToolTip"));
            toolTip.SetToolTip(PicBoxStop, StringSrc.GetInstance().FindSourceString("PlayStopToolTip"));
            toolTip.SetToolTip(PicBoxPlayNextFrame, StringSrc.GetInstance().FindSourceString("PlayNextFrameToolTip"));
            toolTip.SetToolTip(PicBoxPlayFast, StringSrc.GetInstance().FindSourceString("PlayFastToolTip"));
            toolTip.SetToolTip(PicBoxCapture, StringSrc.GetInstance().FindSourceString("CaptureToolTip"));
            toolTip.SetToolTip(PicBoxSound, StringSrc.GetInstance().FindSourceString("SoundToolTip"));
            toolTip.SetToolTip(pictureBoxCut, StringSrc.GetInstance().FindSourceString("CutToolTip"));
            toolTip.SetToolTip(pictureBoxReverse, StringSrc.GetInstance().FindSourceString("ReverseToolTip"));
        }
        private void SetSoundValue(uint uValue)
        {
            if (null != _playBack)
            {
                // Scales 0–100 to 0–65535, e.g. 50 gives 32767.5, truncated to 32767; 100 gives
                // 65535. The track bar's MaxValue of 100 keeps the result within ushort range.
                uValue = (ushort)(uValue * 65535.0 / 100.0);
                _playBack.SetSoundValue((ushort)uValue);
            }
        }

        //按钮坐标
        static readonly int CONTROL_Y_POS_35PIX = 6;
        /// <summary>
        /// Both rows use Y = 6. SoundValuePos subtracts 3, so the taller track bar sits at Y = 3.
        /// </summary>
        static readonly int CONTROL_Y_POS_25PIX = 6;
        static readonly int CONTROL_SPACE = 15;
        private void PlayControlCtrl_SizeChanged(object sender, EventArgs e)
        {
            // The order matters: each position is computed from a button placed earlier. Example
            // at width 966: Play at X 483, then NextFrame 529, Fast 575, Capture 621, Sound 680,
            // volume bar 730 to the right; FrameBack 437, Slow 388, Stop 342, Reverse 295, Cut
            // 248, SplitWnd 201, Display 154 to the left. Hidden buttons still take their slot.
            PlayAndPauseBtnResetPos();
            PlayPreFrameBtnResetPos();
            PlaySlowBtnResetPos();
            PlayStopBtnResetPos();
            PlayNextFrameBtnResetPos();
            PlayFastBtnResetPos();
            CapPicBtnResetPos();
            SoundBtnResetPos();
            ReverseBtnResetPos();
            CutBtnResetPos();
            SoundValuePos();
            SelSplitWndPos();
            DisplayBtnPos();
        }

        /// <summary>
        /// True means Pause is showing, so the next click on the Play/Pause pair sends pause. Fast
        /// and slow set it to true; step, step back and stop set it to false.
        /// </summary>
        bool m_bIsPlayState = false;
        /// <summary>
        /// Wired to both PicBoxPlay and PicboxPause, since only one of them is visible at a time.
        /// </summary>
        private void PicBoxPlayPause_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.other == _playBack.GetPlayState() ||
                PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }

            // The toggle follows the local flag rather than GetPlayState, so the owner must call
            // OpenPlay or ClosePlay whenever playback starts or stops elsewhere.
            if (!m_bIsPlayState)
            {
                _playBack.Do(PlayState.play);
                PicBoxPlay.Visible = false;
                PicboxPause.Visible = true;
            }
            else
            {
                _playBack.Do(PlayState.pause);
                PicBoxPlay.Visible = true;
                PicboxPause.Visible = false;
            }
            m_bIsPlayState = !m_bIsPlayState;
        }

        private void PicBoxSound_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.other == _playBack.GetPlayState() ||
                PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }

            if (trkBarSoundLevel.Visible == true)
            {
                PicBoxSound.Image = Properties.Resources.voice_change_disable;
                trkBarSoundLevel.Visible = false;
                _playBack.SoundOff();
            }
            else
            {
                // The UI changes only if SoundOn succeeds. The volume then starts at 0x7FFF
                // (32767), which the bar shows as 50.
                if (_playBack.SoundOn())
                {
                    _playBack.SetSoundValue((UInt16)0x7FFF);
                    trkBarSoundLevel.CurrentValue = 50;
                    trkBarSoundLevel.Visible = true;
                    PicBoxSound.Image = UserCtrlsForVehicleApp.Properties.Resources.voice_change;
                }
            }
        }
        public void OpenSoundUI()
        {
            if (null == _playBack)
            {
                return;
            }
            // Switches sound off and on again, then writes back the volume the playback already
            // held. Converting back truncates: 32767 / 65535 * 100 = 49.999, so the bar shows 49.
            _playBack.SoundOff();
            if (_playBack.SoundOn())
            {
                UInt16 uValue = _playBack.GetSoundValue();
                _playBack.SetSoundValue((UInt16)uValue);
                trkBarSoundLevel.CurrentValue = (uint)((((double)uValue / 65535.0) * 1.0) * 100.0);
                trkBarSoundLevel.Visible = true;
                PicBoxSound.Image = UserCtrlsForVehicleApp.Properties.Resources.voice_change;
            }
        }
        public void CloseSoundUI()
        {
            PicBoxSound.Image = UserCtrlsForVehicleApp.Properties.Resources.voice_change_disable;
            trkBarSoundLevel.Visible = false;
        }
        public void SetSoundValueUI(UInt16 value)
        {
            // Only moves the bar and does not change the playback volume. 65535 shows as 100, 0 as
            // 0, and values in between are truncated down.
            uint uValue = (uint)((((double)value / 65535.0) * 1.0) * 100.0);
            trkBarSoundLevel.CurrentValue = uValue;
        }
        public void OpenPlay()
        {
            PicBoxPlay.Visible = false;
            PicboxPause.Visible = true;
            m_bIsPlayState = true;
            // The immediate Refresh repaints the newly shown Pause box right away instead of
            // waiting for the next paint message.
            PicboxPause.Refresh();//主动刷新界面处理
            // Swaps in the active snapshot image; ClosePlay restores the greyed one.
            PicBoxCapture.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot;
        }

        public void ClosePlay()
        {
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            m_bIsPlayState = false;
            PicBoxPlay.Refresh();//主动刷新界面处理
            PicBoxCapture.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot_dis;
        }

        private string GetCurrentTimeByCustomerFormat()
        {
            string strCurrentTime;
            strCurrentTime = System.DateTime.Now.ToLongTimeString();
            // The year is padded to four digits and the month and day to two, joined by dots and
            // followed by a space and the long time string. Any mode not listed uses the
            // year-first layout.
            switch (m_enumTimeFormatMode)
            {
                case TimeFormatMode.YYYYMMDD:
                    strCurrentTime = string.Format("{0:D4}.{1:D2}.{2:D2} {3}", System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, strCurrentTime);
                    break;
                case TimeFormatMode.MMDDYYYY:
                    strCurrentTime = string.Format("{0:D2}.{1:D2}.{2:D4} {3}", System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Year, strCurrentTime);
                    break;
                case TimeFormatMode.DDMMYYYY:
                    strCurrentTime = string.Format("{0:D2}.{1:D2}.{2:D4} {3}", System.DateTime.Now.Day, System.DateTime.Now.Month, System.DateTime.Now.Year, strCurrentTime);
                    break;
                default:
                    strCurrentTime = string.Format("{0:D4}.{1:D2}.{2:D2} {3}", System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, strCurrentTime);
                    break;
            }
            return strCurrentTime;

        }
        private void PlayAndPauseBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            // The Play/Pause pair is anchored at the left edge of the centre line, so the whole
            // row depends on this being placed first.
            pt.X = this.Width / 2;
            pt.Y = CONTROL_Y_POS_35PIX;
            PicBoxPlay.Location = pt;
            PicboxPause.Location = pt;
        }
        private void PlayNextFrameBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxPlay.Location.X + PicBoxPlay.Width + CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxPlayNextFrame.Location = pt;
        }
        private void PlayFastBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxPlayNextFrame.Location.X + PicBoxPlayNextFrame.Width + CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxPlayFast.Location = pt;
        }
        private void CapPicBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxPlayFast.Location.X + PicBoxPlayFast.Width + CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxCapture.Location = pt;
        }
        private void SoundBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxCapture.Location.X + PicBoxCapture.Width + CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxSound.Location = pt;
        }
        private void SoundValuePos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxSound.Location.X + PicBoxSound.Width + CONTROL_SPACE;
            // The volume bar sits right of the sound button and 3 px higher.
            pt.Y = CONTROL_Y_POS_25PIX - 3;
            trkBarSoundLevel.Location = pt;
        }
        private void PlayPreFrameBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            // Buttons left of Play are placed by subtracting their own width and the 15 px gap
            // from the X of their right-hand neighbour.
            pt.X = PicBoxPlay.Location.X - PicBoxFrameBack.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxFrameBack.Location = pt;
        }
        private void PlaySlowBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxFrameBack.Location.X - PicBoxSlowPlay.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxSlowPlay.Location = pt;
        }
        private void PlayStopBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = PicBoxSlowPlay.Location.X - PicBoxStop.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            PicBoxStop.Location = pt;
        }
        private void CutBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            // Uses the X of the reverse button, so ReverseBtnResetPos must run first.
            pt.X = pictureBoxReverse.Location.X - pictureBoxCut.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            pictureBoxCut.Location = pt;
        }
        private void ReverseBtnResetPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            // Offsets by the cut button's width, not the reverse button's. Both are 32 px wide, so
            // Reverse lands at Stop.X − 47.
            pt.X = PicBoxStop.Location.X - pictureBoxCut.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            pictureBoxReverse.Location = pt;
        }
        private void SelSplitWndPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = pictureBoxCut.Location.X - picBoxSelSplitWnd.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            picBoxSelSplitWnd.Location = pt;
        }
        private void DisplayBtnPos()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = picBoxSelSplitWnd.Location.X - picBoxDisPlay.Width - CONTROL_SPACE;
            pt.Y = CONTROL_Y_POS_25PIX;
            picBoxDisPlay.Location = pt;
        }

        private void PlayStop_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            // Unlike the other buttons, only the stop state is rejected here; a state of other
            // still goes through.
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // Resets the toggle and the cut flag along with the buttons, so the next Play click
            // sends play.
            m_bIsPlayState = false;
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            _playBack.Do(PlayState.stop);
            bStartCut = false;
        }
        private void PlayFast_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // Fast and slow both count as playing, so the Pause box is shown and the next click
            // pauses.
            m_bIsPlayState = true;
            PicBoxPlay.Visible = false;
            PicboxPause.Visible = true;
            _playBack.Do(PlayState.fast);
        }
        private void PlaySlow_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            m_bIsPlayState = true;
            PicBoxPlay.Visible = false;
            PicboxPause.Visible = true;
            _playBack.Do(PlayState.slow);
        }
        private void PlayStep_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // A single step leaves playback paused, so Play is shown again.
            m_bIsPlayState = false;
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            _playBack.Do(PlayState.step);
        }
        private void PlayStepBack_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // Disk-file and network playback are refused with a message before any UI state
            // changes.
            if (_playBack is IPlayBackDiskFile ||
                _playBack is IPlayBackNetwork)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("NotStepBack"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                return;
            }
            m_bIsPlayState = false;
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            _playBack.Do(PlayState.stepback);
        }
        private void PicBoxCapture_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            if (PlayState.other == _playBack.GetPlayState() ||
                PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // Snap and the 500 ms sleep run on the calling thread, so the box stays disabled until
            // both return. Afterwards the active image is restored, replacing the greyed one set
            // on mouse down.
            PicBoxCapture.Enabled = false;
            bool flag = _playBack.Snap();
            System.Threading.Thread.Sleep(500);
            PicBoxCapture.Enabled = true;
            PicBoxCapture.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot;
            if (false == flag)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("SnapFail"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
            }
        }
        private void picBoxCapture_MouseDown(object sender, MouseEventArgs e)
        {
            // Gives visual press feedback: a left press greys the icon only while capture is
            // enabled, and the Click handler restores it.
            if (e.Button == MouseButtons.Left && PicBoxCapture.Enabled == true)
            {
                PicBoxCapture.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot_dis;
            }
        }
        private void pictureBoxCut_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            //当前网络模式不支持剪切功能
            if (_playBack is IPlayBackNetwork)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("NotCut"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                return;
            }
            if (PlayState.other == _playBack.GetPlayState() ||
                PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // The cut applies to the selected split window, which must be playing a channel with a
            // known file; otherwise the click does nothing.
            int winNo = _playBack.SplitCtrl.SelectedIndex;

            if (!_playBack.IsPlayChan(winNo))
            {
                return;
            }
            FILE_INFO fileInfo = _playBack.GetCurChanPlayFile(winNo);
            if (fileInfo == null)
            {
                return;
            }

            // The cut dialog is modal and gets the same playback object.
            frmCutVideo frmCutVedio = new frmCutVideo(_playBack);
            frmCutVedio.ShowDialog();
        }
        private void PicBoxStop_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            // Only the other state is rejected, so pressing stop while already stopped still sends
            // stop.
            if (PlayState.other == _playBack.GetPlayState())
            {
                return;
            }
            // Stopping is refused with a message while a cut is marked as started.
            if (bStartCut)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("CutBeforeStop"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                return;
            }
            // Shows Play but leaves m_bIsPlayState unchanged; a later OpenPlay or ClosePlay call
            // resets it.
            PicBoxPlay.Visible = true;
            PicboxPause.Visible = false;
            _playBack.Do(PlayState.stop);
        }
        private void pictureBoxReverse_Click(object sender, EventArgs e)
        {
            if (null == _playBack)
            {
                return;
            }
            // Reverse is offered only for playback that is neither network nor disk file; those
            // two get a message even when stopped.
            if (_playBack is IPlayBackNetwork ||
                _playBack is IPlayBackDiskFile)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("NotReverse"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                return;
            }
            if (PlayState.stop == _playBack.GetPlayState())
            {
                return;
            }
            // Acts as a toggle: while reversing, a click sends play, and in any other state except
            // stop it sends reverse.
            if (PlayState.reverse == _playBack.GetPlayState())
            {
                _playBack.Do(PlayState.play);
            }
            else
            {
                _playBack.Do(PlayState.reverse);
            }
        }
        //分屏模式选择 
        public event EventHandler SplitWndEvent;      
        private void picBoxSelSplitWnd_Click(object sender, EventArgs e)
        {
            if (SplitWndEvent != null)
            {
                // Passes on the clicked picture box as sender, so subscribers receive the button
                // rather than this control.
                SplitWndEvent(sender, e);
            }
        }

        public event EventHandler DisplayEvent;
        private void picBoxDisPlay_Click(object sender, EventArgs e)
        {
            // Same forwarding as the split-window button; the owner decides what the display
            // action does.
            if (DisplayEvent != null)
            {
                DisplayEvent(sender, e);
            }
        }      
    }
}
