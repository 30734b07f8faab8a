/*
 * Routes live-preview operations for a channel to one of two back ends: a push-mode singleton and
 * a pull-mode object held in a static field. StartPreView picks the back end from the device's
 * connect mode. Every later operation (stop, record, snapshot, sound) finds the back end by asking
 * each one, push first, whether it is playing the channel's stored window index. StartPreView must
 * therefore succeed first, because it writes that index onto the channel, and StopPreView resets
 * it to -1. A successful start or stop also switches the channel's tree-node icon between two
 * image indexes.
 */
using System;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// 实时预览管理类
    /// </summary>
    static class PreViewMgt
    {
        /// <summary>
        /// 设置预览情况抛出异常信息处理函数
        /// </summary>
        /// <param name="handle">异常信息处理函数</param>
        public static void SetExceptionHandler(PreViewExceptionHandler handle)
        {
            //异常包含推拉实时预览
            PushPreView.GetInstance()._exceptionHandler = handle;
            // The same handler goes to both back ends, so errors from either mode reach the caller
            // through one function.
            _pullPreView.SetPreViewExceptionHandler(handle);
        }

        /// <summary>
        /// 开始预览
        /// </summary>
        /// <param name="device">设备信息类</param>
        /// <param name="chan">通道信息类</param>
        /// <param name="playWnd">播放窗口句柄</param>
        /// <param name="nPlayWndIndex">播放窗口索引值</param>
        /// <returns>是否成功</returns>
        public static bool StartPreView(DeviceInfo device, Chan chan, IntPtr playWnd, int nPlayWndIndex)
        {
            // Only device is null-checked; chan must be non-null, because the dispatch below reads
            // its channel number.
            if (device == null)
                return false;

            bool bRet = false;
            // A connect mode that is neither push nor pull leaves bRet false, so the channel and
            // its icon stay unchanged.
            if (device.nConnectMode == ConnectMode.PushMode)
            {
                //推模式
                bRet = PushPreView.GetInstance().StartPreView(device.nLoginID, chan.nChanNum, playWnd, nPlayWndIndex);

            }
            else if (device.nConnectMode == ConnectMode.PullMode)
            {
                //拉模式
                bRet = _pullPreView.StartRealPlay(device.nLoginID, chan.nChanNum, playWnd, nPlayWndIndex);
            }

            // Channel state changes only on success, so a failed start leaves nPlayWndIndex at its
            // earlier value.
            if (bRet)
            {
                //开始预览成功时，记录播放窗口索引值，并修改通道树预览图标
                chan.nPlayWndIndex = nPlayWndIndex;

                // Both the selected and the normal image are set, so the playing icon shows
                // whether or not the node is selected.
                chan.node.SelectedImageIndex = _ChanPlay;
                chan.node.ImageIndex = _ChanPlay;
            }

            return bRet;
        }

        /// <summary>
        /// 停止预览
        /// </summary>
        /// <param name="chan">通道信息类</param>
        /// <returns>是否成功</returns>
        public static bool StopPreView(Chan chan)
        {
            bool bRet = false;
            //记录停止预览的句柄值
            int nPlayWndIndex = chan.nPlayWndIndex;

            // Recording is stopped while the window index still identifies the running play. Its
            // result is ignored, so a channel that is not recording still proceeds to stop.
            StopRealRecord(chan);
            // The saved index is used, and chan.nPlayWndIndex is cleared only after a successful
            // stop, so a failed stop keeps the channel linked to its window.
            bRet = StopPreView(nPlayWndIndex);

            if (bRet)
            {
                //恢复通道树预览图标
                chan.nPlayWndIndex = -1;
                chan.node.SelectedImageIndex = _Chan;
                chan.node.ImageIndex = _Chan;
                //伴音状态恢复
                chan.bSound = false;

                // playCtrl is set elsewhere; if it is present, its text is cleared and it is
                // redrawn before the reference is dropped.
                if (chan.playCtrl != null)
                {
                    //内置预览窗口恢复默认
                    chan.playCtrl.PlayWndPlayInfo = "";
                    chan.playCtrl.PlayWndTitle = "";
                    chan.playCtrl.Refresh();
                    chan.playCtrl = null;
                }
            }

            return bRet;
        }

        //根据播放窗口找到对应推拉模式 进行预览关闭
        private static bool StopPreView(int nPlayWndIndex)
        {
            bool bRet = false;
            // Push is checked before pull; if neither back end reports this index as playing, the
            // method returns false.
            if (PushPreView.GetInstance().CheckRealPlay(nPlayWndIndex))
            {
                //推模式
                bRet = PushPreView.GetInstance().StopPreView(nPlayWndIndex);
            }
            else if (_pullPreView.CheckRealPlay(nPlayWndIndex))
            {
                //拉模式
                bRet = _pullPreView.StopRealPlay(nPlayWndIndex);
            }
            return bRet;
        }
        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="chan">通道信息类</param>
        /// <returns>是否成功</returns>
        public static bool StartRealRecord(Chan chan)
        {
            // Any recording already running on the window is stopped first, so each call starts a
            // new file.
            StopRealRecord(chan);

            bool bRet = false;

            DateTime time = DateTime.Now;
            string filepath = "";

            // Channels above 32 are labelled as IP channels and numbered from 1: number 35 gives
            // "IPC03", while number 5 gives "Chan05". The rest of the name is the parent node's
            // text plus the local time as yyyyMMddHHmmss.
            if (chan.nChanNum <= 32)
            {
                filepath = string.Format("{0}\\{1}_Chan{2:D2}_{3:D4}{4:D2}{5:D2}{6:D2}{7:D2}{8:D2}.mp4", LocalParamMgt.GetInstance().PreViewRecordPath,
                    chan.node.Parent.Text, chan.nChanNum, time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
            }
            else if (chan.nChanNum > 32)
            {
                //IPChan标记
                filepath = string.Format("{0}\\{1}_IPC{2:D2}_{3:D4}{4:D2}{5:D2}{6:D2}{7:D2}{8:D2}.mp4", LocalParamMgt.GetInstance().PreViewRecordPath,
                    chan.node.Parent.Text, chan.nChanNum - 32, time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
            }

            // A window index that neither back end is playing leaves bRet false, and no recording
            // starts.
            if (PushPreView.GetInstance().CheckRealPlay(chan.nPlayWndIndex))
            {
                //推模式
                bRet = PushPreView.GetInstance().StartRealRecord(chan.nPlayWndIndex, filepath);
            }
            else if (_pullPreView.CheckRealPlay(chan.nPlayWndIndex))
            {
                //拉模式
                bRet = _pullPreView.StartRealRecord(chan.nPlayWndIndex, filepath);
            }

            // bRecord is set only when the back end accepted the recording.
            if (bRet)
            {
                chan.bRecord = true;
            }

            return bRet;
        }
        /// <summary>
        /// 停止录像
        /// </summary>
        /// <param name="chan">通道信息类</param>
        /// <returns>是否成功</returns>
        public static bool StopRealRecord(Chan chan)
        {
            bool bRet = false;
            if (PushPreView.GetInstance().CheckRealPlay(chan.nPlayWndIndex))
            {
                //推模式
                bRet = PushPreView.GetInstance().StopRealRecord(chan.nPlayWndIndex);
            }
            else if (_pullPreView.CheckRealPlay(chan.nPlayWndIndex))
            {
                //拉模式
                bRet = _pullPreView.StopRealRecord(chan.nPlayWndIndex);
            }

            // bRecord stays unchanged when nothing was recording or the stop failed.
            if (bRet)
            {
                chan.bRecord = false;
            }

            return bRet;
        }
        /// <summary>
        /// 抓图
        /// </summary>
        /// <param name="chan">通道信息类</param>
        /// <returns>是否成功</returns>
        public static bool Snap(Chan chan)
        {
            bool bRet = false;

            DateTime time = DateTime.Now;
            // Snapshots always use the "Chan" label with the raw channel number, unlike the
            // IP-channel split in StartRealRecord, and are saved as .jpg under the snapshot path.
            string filepath = string.Format("{0}\\{1}_Chan{2:D2}_{3:D4}{4:D2}{5:D2}{6:D2}{7:D2}{8:D2}.jpg", LocalParamMgt.GetInstance().PreViewSnapPath,
                chan.node.Parent.Text, chan.nChanNum, time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);

            if (PushPreView.GetInstance().CheckRealPlay(chan.nPlayWndIndex))
            {
                //推模式
                bRet = PushPreView.GetInstance().Snap(chan.nPlayWndIndex, filepath);
            }
            else if (_pullPreView.CheckRealPlay(chan.nPlayWndIndex))
            {
                //拉模式
                bRet = _pullPreView.SnapShot(chan.nPlayWndIndex, filepath);
            }

            return bRet;
        }
        /// <summary>
        /// 开始伴音播放
        /// </summary>
        /// <param name="chan">通道信息类</param>
        /// <param name="uValue">音量值</param>
        /// <returns>是否成功</returns>
        public static bool StartSoundPlay(Chan chan, ref uint uValue)
        {
            bool bRet = false;
            // uValue is passed by ref to whichever back end is playing, which may write a volume
            // back to the caller.
            if (PushPreView.GetInstance().CheckRealPlay(chan.nPlayWndIndex))
            {
                //推模式
                bRet = PushPreView.GetInstance().StartSoundPlay(chan.nPlayWndIndex, ref uValue);
            }
            else if (_pullPreView.CheckRealPlay(chan.nPlayWndIndex))
            {
                //拉模式
                bRet = _pullPreView.StartSoundPlay(chan.nPlayWndIndex, ref uValue);
            }

            return bRet;
        }
        /// <summary>
        /// 设置音量
        /// </summary>
        public static void SetSoundValue(uint uValue)
        {
            //从控件获取的音量是uint类型 找了下接口没找到 直接传的ushort类型
            PushPreView.GetInstance().SetSoundValue((ushort)uValue);
            // The cast keeps only the low 16 bits, so 65536 becomes 0. The volume is sent to both
            // back ends whether or not either is playing.
            _pullPreView.SetSoundValue((ushort)uValue);

        }
        /// <summary>
        /// 停止伴音播放
        /// </summary>
        public static void StopSoundPlay()
        {
            // There is no channel argument; sound is stopped on both back ends.
            PushPreView.GetInstance().StopSoundPlay();
            _pullPreView.StopSoundPlay();
        }

        /// <summary>
        /// Image-list indexes for the channel tree: 4 is the idle icon and 5 is the playing icon.
        /// </summary>
        private static readonly int _Chan = 4;
        private static readonly int _ChanPlay = 5;
        //拉模式预览对象
        private static PullPreView _pullPreView = new PullPreView();
    }
}
