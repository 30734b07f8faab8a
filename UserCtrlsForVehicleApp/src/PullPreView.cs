/*
 * Manages live video previews through HCNetSDK for up to MAX_CHAN_COUNT play windows. It keeps one
 * SDK play handle per window index in _arPlayHandle, where -1 marks an empty window. Starting a
 * preview first stops whatever that window was showing. Snapshot, local recording, PTZ and sound
 * calls look up the window's handle and pass it to the SDK. Sound belongs to at most one window at
 * a time, tracked in _channelPlaySound. The constructor registers a callback with ConnectControl
 * that maps a failing SDK handle back to its window index and passes that index to the handler
 * given to SetPreViewExceptionHandler.
 */
using System;
using System.Linq;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// 预览管理
    /// </summary>
    class PullPreView
    {
        /// <summary>
        /// 预览的预览异常处理行为
        /// </summary>
        Mgt.PreViewExceptionHandler _exceptionHandler;

        /// <summary>
        /// 用于标识录像播放句柄，
        /// 录像回放时由sdk返回给应用程序的录像播放句柄 对应通道的值
        /// </summary>
        private int[] _arPlayHandle = new int[ApplicationDefine.MAX_CHAN_COUNT];

        /// <summary>
        /// 播放声音的通道信息
        /// </summary>
        int _channelPlaySound = -1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PullPreView()
        {
            // 向连接管理器注册 预览异常处理回调
            // 在当前进程中，将 PrewViewExceptionHandle 作为 异常处理方法 ，
            // 当有任何一个 预览异常 时，会自动将对应的预览异常通道及句柄传到 预览异常处理行为 中，由其处理
            Mgt.ConnectControl.GetInstance().AddExceptionEvent(new Mgt.ExceptionHandler(this.PrewViewExceptionHandle));

            // 将播放句柄数组赋空值 -1
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                // Slots start at -1 rather than 0 because a handle of 0 counts as a running
                // preview in this class.
                _arPlayHandle[i] = -1;
            }
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~PullPreView()
        {
            //停止所有预览
            StopAllRealPlay();
        }

        /// <summary>
        /// 设置预览异常处理行为
        /// </summary>
        /// <param name="handler">异常处理行为</param>
        public void SetPreViewExceptionHandler(Mgt.PreViewExceptionHandler handler)
        {
            // Until a handler is set, preview exceptions are matched to a window but otherwise
            // dropped.
            _exceptionHandler = handler;
        }

        /// <summary>
        /// 启动预览
        /// </summary>
        /// <param name="nLoginID">登录ID</param>
        /// <param name="iChannel">通道号</param>
        /// <param name="hPlayWnd">播放窗口句柄</param>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <returns></returns>
        public bool StartRealPlay(int nLoginID, int iChannel, IntPtr hPlayWnd, int nPlayWndIndex)
        {
            // 参数无效
            if ((iChannel <= 0) || (hPlayWnd == IntPtr.Zero) || (nPlayWndIndex < 0) || nLoginID < 0)
            {
                // Channel numbers start at 1 here. A channel of 0, a zero window handle, or a
                // negative login ID or window index fails at once without calling the SDK.
                return false;
            }

            // 先停止预览
            StopRealPlay(nPlayWndIndex);

            // The StopRealPlay call above releases any preview already in this window, including
            // its sound if it owned it, so the slot's old handle is not overwritten while still
            // playing.
            bool bRet = false;

            // 预览
            NET_DVR_CLIENTINFO lpClientInfo = new NET_DVR_CLIENTINFO();
            lpClientInfo.iChannel = iChannel;

            // 高位1表示只取子码流
            lpClientInfo.uLinkMode = (uint)(0x80000000);    // 主/子码流标志
            // Only bit 0 of StreamMode survives the shift to bit 31, and the AND keeps the high
            // bit only when that bit is set. StreamMode 1 gives 0x80000000; StreamMode 0 or 2
            // gives 0.
            lpClientInfo.uLinkMode = lpClientInfo.uLinkMode & ((uint)Mgt.LocalParamMgt.GetInstance().StreamMode << 31);

            // 播放窗口
            lpClientInfo.hPlayWnd = hPlayWnd;
            lpClientInfo.szMultiCastIP = IntPtr.Zero;
            // The SDK's return value is stored as is, so a failed start leaves its negative result
            // in the slot.
            _arPlayHandle[nPlayWndIndex] = HCNetSDK.NET_DVR_RealPlay_V30(nLoginID, ref lpClientInfo, null, IntPtr.Zero, false);

            // 根据sdk返回的值做判断
            if (_arPlayHandle[nPlayWndIndex] < 0)
            {
                bRet = false;
            }
            else
            {
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// 云台操作
        /// </summary>
        /// <param name="nPlayWndIndex">窗口索引</param>
        /// <param name="command">云台控制命令</param>
        /// <param name="nStop">动作：一般和预览开始发送的命令是相反的。如改变视频输出制式的“0-视频制式为PAL，1-视频制式为NTSC”</param>
        /// <returns></returns>
        public bool PTZControl(int nPlayWndIndex, SDK.PTZCtrlCommand command, int nStop, int nSpeed)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // The stored handle is passed without checking it, so an empty slot sends -1 to the
            // SDK and the SDK's result is returned.
            bool bRet = HCNetSDK.NET_DVR_PTZControlWithSpeed(_arPlayHandle[nPlayWndIndex], (uint)command,
                                                                            (uint)nStop, (uint)nSpeed);
            return bRet;
        }

        #region 私有函数

        /// <summary>
        /// 预览异常回调函数
        /// </summary>
        /// <param name="lUserID">预览帐号ID</param>
        /// <param name="nException">异常类型</param>
        /// <param name="nHandle">预览句柄</param>
        private void PrewViewExceptionHandle(int lUserID, int nException, int nHandle)
        {
            int nIndex = -1;

            // 预览句柄转应用程序中的通道
            // 遍历当前应用程序中的 通道-预览句柄 的集合
            // 如果 发生异常的预览句柄 在 通道-预览句柄集合 中存在，则获取到通道值
            for (int i = 0; i < _arPlayHandle.Count(); ++i)
            {
                // A linear search over every slot: the first slot holding the handle wins, and a
                // handle not in the table is ignored.
                if (nHandle == _arPlayHandle[i])
                {
                    nIndex = i;
                    break;
                }
            }

            // 如果不包含此预览句柄，则返回
            if (nIndex < 0)
            {
                return;
            }

            // 如果 预览异常处理行为 为空，则返回
            // 如果 预览异常处理行为 不为空，则执行预览异常处理行为 重连 停止等控制功能
            if (_exceptionHandler != null)
            {
                // The handler receives only the window index; the user ID and exception type are
                // not passed on.
                _exceptionHandler(nIndex);
            }
        }
        #endregion

        #region 新增函数

        /// <summary>
        /// 停止指定播放窗口预览
        /// </summary>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <returns></returns>
        public bool StopRealPlay(int nPlayWndIndex)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // 停止声音播放
            if (nPlayWndIndex == _channelPlaySound)
            {
                // Sound is closed before the preview, so _channelPlaySound no longer points at
                // this window once its handle is reset.
                StopSoundPlay();
            }

            bool bRet = true;

            // An empty slot counts as already stopped and returns true without an SDK call.
            // Otherwise the slot is reset to -1 even when the SDK stop fails, and false is
            // returned.
            if (_arPlayHandle[nPlayWndIndex] >= 0)
            {
                bRet = HCNetSDK.NET_DVR_StopRealPlay(_arPlayHandle[nPlayWndIndex]);
                if (false == bRet)
                {
                    bRet = false;
                }

                // 停止音频
                if (nPlayWndIndex == _channelPlaySound)
                {
                    StopSoundPlay();
                }

                _arPlayHandle[nPlayWndIndex] = -1;
            }

            return bRet;
        }

        /// <summary>
        /// 停止所有播放窗口的预览
        /// </summary>
        public void StopAllRealPlay()
        {
            // Unlike StopRealPlay, this ignores SDK results and leaves the sound state alone.
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                if (_arPlayHandle[i] >= 0)
                {
                    HCNetSDK.NET_DVR_StopRealPlay(_arPlayHandle[i]);
                    _arPlayHandle[i] = -1;
                }
            }
        }

        /// <summary>
        /// 开视频声音
        /// </summary>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <param name="uValue">声音大小</param>
        /// <returns></returns>
        public bool StartSoundPlay(int nPlayWndIndex, ref uint uValue)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // The window becomes the sound owner before the SDK call and stays the owner even if
            // opening sound fails.
            _channelPlaySound = nPlayWndIndex;
            bool bRet = HCNetSDK.NET_DVR_OpenSound(_arPlayHandle[nPlayWndIndex]);

            return bRet;
        }

        /// <summary>
        /// 关闭视频声音
        /// </summary>
        /// <returns></returns>
        public bool StopSoundPlay()
        {
            // NET_DVR_CloseSound takes no handle, and the owner is cleared whatever it returns.
            bool bRet = HCNetSDK.NET_DVR_CloseSound();
            _channelPlaySound = -1;

            return bRet;
        }

        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="uVolume">音量</param>
        /// <returns></returns>
		public bool SetSoundValue(ushort uVolume)
        {
            // With no sound window this does nothing and reports success.
            if (_channelPlaySound < 0)
            {
                return true;
            }

            bool bRet = HCNetSDK.NET_DVR_Volume(_arPlayHandle[_channelPlaySound], uVolume);
            return bRet;
        }

        /// <summary>
        /// 获取是否有预览视频
        /// </summary>
        /// <param name="nPlayWndIndex"></param>
        /// <returns>有预览视频返回true</returns>
        public bool CheckRealPlay(int nPlayWndIndex)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // Any value other than -1 counts as playing here, whereas CheckAnyChanIsStartViewState
            // counts only values of 0 or more.
            if (_arPlayHandle[nPlayWndIndex] != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 检测是否有 通道预览句柄 值大于0 即 开始预览
        /// </summary>
        /// <returns>如果存在，则返回true</returns>
        public bool CheckAnyChanIsStartViewState()
        {
            bool bRet = false;
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                if (_arPlayHandle[i] >= 0)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <returns></returns>
        public bool SnapShot(int nPlayWndIndex, string strStoreFullFilePath)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }
            bool bRet = false;
            // Snapshot and both recording calls act only on a window whose handle is 0 or more and
            // return false otherwise. The file path is passed to the SDK as a char array.
            if (_arPlayHandle[nPlayWndIndex] >= 0)
            {
                bRet = HCNetSDK.NET_DVR_CapturePicture(_arPlayHandle[nPlayWndIndex], strStoreFullFilePath.ToCharArray());
            }

            return bRet;
        }

        /// <summary>
        /// 开始本地录像
        /// </summary>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <param name="strRecordName">录像名</param>
        /// <returns></returns>
        public bool StartRealRecord(int nPlayWndIndex, string strRecordName)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }
            bool bRet = false;
            if (_arPlayHandle[nPlayWndIndex] >= 0)
            {
                bRet = HCNetSDK.NET_DVR_SaveRealData(_arPlayHandle[nPlayWndIndex], strRecordName.ToCharArray());
            }

            return bRet;
        }

        /// <summary>
        /// 停止本地录像
        /// </summary>
        /// <param name="nPlayWndIndex">播放窗口索引</param>
        /// <returns></returns>
        public bool StopRealRecord(int nPlayWndIndex)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }
            bool bRet = false;
            // An empty slot returns false even though nothing was recording, so false does not
            // tell an empty window from an SDK failure.
            if (_arPlayHandle[nPlayWndIndex] >= 0)
            {
                bRet = HCNetSDK.NET_DVR_StopSaveRealData(_arPlayHandle[nPlayWndIndex]);
            }

            return bRet;
        }
        #endregion
    }

}
