/*
 * Keeps one shared instance that runs live video preview for up to MAX_CHAN_COUNT play windows,
 * each window slot tracked by the same index across parallel arrays: decoder port, window handle,
 * stream handle, channel, login, record flag and record file. StartPreView stores the slot's
 * channel and login and sends a preview request. The SDK then calls PreviewCallBack, which finds
 * the slot by channel and login, stores the stream handle and installs RealDataCallBack. That
 * callback finds the slot by stream handle, opens a decoder port when the system header arrives,
 * feeds later packets to the decoder, and appends packets to the slot's file while recording is
 * on. A stream handle of -1 marks an idle slot, and the sound, snapshot and recording methods
 * refuse to act on one.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// 实时预览 class
    /// </summary>
    internal class PushPreView
    {
        /// <summary>
        /// Data type codes that RealDataCallBack compares with its dwDataType argument to decide
        /// how to handle each packet.
        /// </summary>
        private const uint NET_DVR_SYSHEAD = 1;
        private const uint NET_DVR_STREAMDATA = 2;
        private const uint NET_DVR_AUDIOSTREAMDATA = 3;
        private const uint NET_DVR_STD_VIDEODATA = 4;
        private const uint NET_DVR_STD_AUDIODATA = 5;
        private const uint NET_DVR_CHANGE_FORWARD = 10;
        private const uint NET_DVR_CHANGE_REVERSE = 11;
        private const uint NET_DVR_PRIVATE_DATA = 112;

        /// <summary>
        /// Private, so instances come only from GetInstance. It subscribes PrewViewExceptionHandle
        /// to ConnectControl's exception events, then sets every slot to idle.
        /// </summary>
        private PushPreView() 
        {
            //初始化变量
            ConnectControl.GetInstance().AddExceptionEvent(PrewViewExceptionHandle);
            // The -1, zero and null values set here are the idle markers that the other methods
            // test for.
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                _arPlayPort[i] = -1;
                _arPlayWnd[i] = IntPtr.Zero;
                _arStreamHandle[i] = -1;
                _arbRecord[i] = false;
                _arFileStream[i] = null;
                _arPlayChan[i] = -1;
                _arPlayUsers[i] = -1;
            }
        }

        /// <summary>
        /// Stops each slot that still holds a stream handle, then closes any record file left open
        /// in any slot.
        /// </summary>
        ~PushPreView()
        {
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                if (_arStreamHandle[i] != -1)
                {
                    StopPlay(i);
                }

                FileStream fs = _arFileStream[i];
                if (fs != null)
                {
                    fs.Close();
                }

            }
        }

        //获取实例
        public static PushPreView GetInstance()
        {
            // The lock ensures that threads calling this at the same time create only one
            // instance, and that InitPrewSet runs only once.
            lock (_locker)
            {
                if (_Instance == null)
                {
                    _Instance = new PushPreView();
                    _Instance.InitPrewSet();
                }
            }

            return _Instance;
        }

        //预览视频流回调
        private HCNetSDK.fRealDataCallBack _realDataCallBack;
        //预览回调，用于显示设备状态
        private HCNetSDK.PREVIEWRESPONSECallBack _preViewCallBack;
        

        /// <summary>
        /// 设置预览环境
        /// </summary>
        /// <returns>成功返回true, 失败返回false</returns>
        private bool InitPrewSet()
        {
            // The delegates are kept in fields so the garbage collector cannot collect them while
            // native code still holds their function pointers.
            if (_preViewCallBack == null)
            {
                _preViewCallBack = new HCNetSDK.PREVIEWRESPONSECallBack(PreviewCallBack);
            }

            if (_realDataCallBack == null)
            {
                _realDataCallBack = new HCNetSDK.fRealDataCallBack(RealDataCallBack);//预览数据回调函数 
            }

            // The response callback is registered for all previews with a zero user pointer, so
            // PreviewCallBack identifies the slot from the channel and login instead.
            bool bRet = HCNetSDK.NET_DVR_SetPreviewResponseCallBack(_preViewCallBack, IntPtr.Zero);
            return bRet;
        }

        //播放窗口
        private readonly uint PLAYBACK_STREAM_BUF = 6144000;
        /// <summary>
        /// Decoder port numbers. A slot's port stays -1 until PlayM4_GetPort fills it when the
        /// system header arrives, and StopPlay resets it.
        /// </summary>
        private Int32[] _arPlayPort = new Int32[ApplicationDefine.MAX_CHAN_COUNT];
        private IntPtr[] _arPlayWnd = new IntPtr[ApplicationDefine.MAX_CHAN_COUNT];
        //预览句柄
        private Int32[] _arStreamHandle = new Int32[ApplicationDefine.MAX_CHAN_COUNT];
        //录像文件头
        private byte[] _streamHead = new byte[40];
        //录像文件
        private Boolean[] _arbRecord = new Boolean[ApplicationDefine.MAX_CHAN_COUNT];
        //录像文件
        private FileStream[] _arFileStream = new FileStream[ApplicationDefine.MAX_CHAN_COUNT];

        /// <summary>
        /// Channel and login per slot, stored so PreviewCallBack can match a preview response to
        /// the window that asked for it.
        /// </summary>
        private Int32[] _arPlayChan = new Int32[ApplicationDefine.MAX_CHAN_COUNT];
        private Int32[] _arPlayUsers = new Int32[ApplicationDefine.MAX_CHAN_COUNT];

        /// <summary>
        /// Called with the slot index when an SDK exception hits a known stream, or when installing
        /// the data callback fails. It is skipped when null.
        /// </summary>
        public PreViewExceptionHandler _exceptionHandler;

        /// <summary>
        /// Slot whose sound was last started, or -1 if none has been.
        /// </summary>
        private int _playSoundIndex = -1;
        /// <summary>
        /// 预览控制，实时预览 realplay control
        /// </summary>
        /// <param name="nLoginID">登录句柄</param>
        /// <param name="chan">通道</param>
        /// <param name="playWnd">播放窗口</param>
        /// <param name="nPlayWndIndex">播放窗口的序号</param>
        /// <returns></returns>
        public bool StartPreView(int nLoginID, int chan, IntPtr playWnd, int nPlayWndIndex)
        {
            // Rejects indexes outside 0..MAX_CHAN_COUNT-1 before they are used on the slot arrays.
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // Transfer mode, client IPv4 address and both ports come from LocalParamMgt. The
            // protocol is fixed at 0 and QoS is off.
            NET_DVR_PREVIEWPARAM previewParam = new NET_DVR_PREVIEWPARAM();
            previewParam.byTransMode = LocalParamMgt.GetInstance().StreamMode;
            previewParam.byTransProtol = 0; //TCP丢包有等待时间，UDP丢包就丢了，不影响后续的视频内容 
            previewParam.wUdpPort = (ushort)LocalParamMgt.GetInstance().workPort;
            previewParam.wPort = (ushort)LocalParamMgt.GetInstance().workPort;
            previewParam.bySupportQos = 0; 
            previewParam.struCuIp.sIPV4 = LocalParamMgt.GetInstance().workIP;

            // If the slot is reused, its old stream and decoder port are released before the new
            // channel and login overwrite its entries.
            if (_arStreamHandle[nPlayWndIndex] != -1)
            {
                StopPlay(nPlayWndIndex);
            }

            // Stored before the request is sent, because PreviewCallBack looks up the slot from
            // these values.
            _arPlayWnd[nPlayWndIndex] = playWnd;
            _arPlayChan[nPlayWndIndex] = chan;
            _arPlayUsers[nPlayWndIndex] = nLoginID;

            // An empty NAT info structure is copied into unmanaged memory and passed as the
            // request's last argument.
            NET_DVR_DEVICENATINFO transparam = new NET_DVR_DEVICENATINFO();
            object transparamobj = transparam;
            IntPtr pTransparamtmp = Marshal.AllocHGlobal(Marshal.SizeOf(transparamobj));
            Marshal.StructureToPtr(transparamobj, pTransparamtmp, true);

            bool bRet = false;
            // True only means the request was accepted. The stream handle arrives later through
            // PreviewCallBack, so CheckRealPlay keeps returning false until then.
            bRet = HCNetSDK.NET_DVR_PreviewRequest(nLoginID, chan, ref previewParam, pTransparamtmp);
            return bRet;
        }

        //预览异常处理类
        private void PrewViewExceptionHandle(int lUserID, int nException, int nHandle)
        {
            // Finds the slot by a linear search for the stream handle. Exceptions for handles no
            // slot holds are ignored. The stream is not stopped here; that is left to
            // _exceptionHandler.
            int nPlayWndIndex = -1;
            //获得播放窗口。
            for (int i = 0; i < _arStreamHandle.Count(); i++)
            {
                if (nHandle == _arStreamHandle[i])
                {
                    nPlayWndIndex = i;
                    break;
                }
            }

            if (nPlayWndIndex < 0)
            {
                return;
            }

            if (_exceptionHandler != null)
            {
                _exceptionHandler(nPlayWndIndex);
            }
        }

        //预览状态信号量回调
        private int PreviewCallBack(int lUserID, Int32 lStreamHandle, ref NET_DVR_PREVIEWCALLBACKPARAM pPewviewCallbackParam, IntPtr pUser)
        {
            // Takes the first slot that matches both channel and login. For example, if slots 0
            // and 2 both asked for channel 1 on login 5, the handle goes to slot 0.
            int nPlayWndIndex = -1;
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                if (_arPlayChan[i] == pPewviewCallbackParam.lChannel
                    && _arPlayUsers[i] == lUserID)
                {
                    nPlayWndIndex = i;
                    break;
                }
            }

            // A response for a channel and login that no slot requested is ignored.
            if (nPlayWndIndex == -1)
            {
                return 0;
            }

            // Storing the handle makes the slot active: CheckRealPlay, Snap, sound and recording
            // start working for it, and RealDataCallBack can find it.
            _arStreamHandle[nPlayWndIndex] = lStreamHandle;
            //取流函数，建议使用回调函数方式，减小CLIENT延时
            bool bRet = HCNetSDK.NET_DVR_SetRealDataCallBack(lStreamHandle, _realDataCallBack, 0);
            // If installing the data callback fails, the handle stays stored and the failure is
            // only reported through _exceptionHandler.
            if (!bRet && _exceptionHandler != null)
            {
                _exceptionHandler(nPlayWndIndex);
            }

            return 0;
        }

        /// <summary>
        /// 预览控制，关闭实时预览，停止实时预览 stop realplay control
        /// </summary>
        /// <param name="nPlayWndIndex">窗口序号</param>
        /// <returns></returns>
        public bool StopPreView(int nPlayWndIndex)
        {
            // Returns true even for an idle slot, in which case StopPlay is called with the idle
            // values.
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT) 
            {
                return false;
            }

            StopPlay(nPlayWndIndex);
            // Sound is stopped only when it was started on this slot.
            if (nPlayWndIndex == _playSoundIndex)
            {
                StopSoundPlay();
            }

            return true;
        }

        /// <summary>
        /// 打开声音，start sound
        /// </summary>
        /// <param name="nPlayWndIndex">窗口序号</param>
        /// <returns></returns>
        public bool StartSoundPlay(int nPlayWndIndex, ref uint uValue)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT) 
            {
                return false;
            }

            // Requires a stream handle. The decoder port may still be -1 if no system header has
            // arrived yet.
            if (_arStreamHandle[nPlayWndIndex] == -1)
            {
                return false;
            }

            // _playSoundIndex is recorded even when PlayM4_PlaySound fails. uValue returns the
            // port's current volume.
            bool bRet = PlayM4SDK.PlayM4_PlaySound(_arPlayPort[nPlayWndIndex]);
            _playSoundIndex = nPlayWndIndex;
            uValue = PlayM4SDK.PlayM4_GetVolume(_arPlayPort[nPlayWndIndex]);
            return bRet;
        }

        /// <summary>
        /// 设置音量调节 Sets the volume
        /// </summary>
        /// <param name="uValue"></param>
        public void SetSoundValue(UInt16 uValue)
        {
            // Does nothing before any sound has been started. Otherwise it sets the volume on the
            // port of the slot recorded by StartSoundPlay.
            if (_playSoundIndex < 0)
            {
                return;
            }

            PlayM4SDK.PlayM4_SetVolume(_arPlayPort[_playSoundIndex], uValue);
        }

        /// <summary>
        /// 停止声音 stop sound
        /// </summary>
        /// <returns></returns>
        public bool StopSoundPlay()
        {
            // Takes no port. _playSoundIndex is left unchanged, so SetSoundValue still targets the
            // last slot.
            bool bRet = PlayM4SDK.PlayM4_StopSound();
            return bRet;
        }


        /// <summary>
        /// 捕获图片 Captures picture
        /// </summary>
        /// <param name="strSnapName">图片名称</param>
        /// <returns></returns>
        public bool Snap(int nPlayWndIndex, string strSnapName)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            if (_arStreamHandle[nPlayWndIndex] == -1)
            {
                return false;
            }

            Win32API.RECT playRect = new Win32API.RECT();
            bool bRet = false;
            bRet = Win32API.GetWindowRect(_arPlayWnd[nPlayWndIndex], ref playRect);
            // Allows 4 bytes per pixel of the window plus 54 bytes. A 640x480 window gives
            // 640*480*4+54 = 1,228,854 bytes.
            uint nBufSize = (uint)((playRect.right - playRect.left) * (playRect.bottom - playRect.top) * 4 + 54);
            uint nSizeReturned = 0;

            IntPtr jpegBuf = Marshal.AllocHGlobal((int)nBufSize);
            try
            {
                // The decoder writes the image into the buffer and reports its real length in
                // nSizeReturned. Only that many bytes are copied out.
                bRet = PlayM4SDK.PlayM4_GetJPEG(_arPlayPort[nPlayWndIndex], jpegBuf, nBufSize, ref nSizeReturned);
                if (bRet)
                {
                    byte[] type = new byte[nSizeReturned]; //图像格式解压编码后的数据流
                    Marshal.Copy(jpegBuf, type, 0, (int)nSizeReturned);

                    System.Drawing.Image img = System.Drawing.Image.FromStream(new System.IO.MemoryStream(type), false);
                    img.Save(strSnapName);
                    return true;
                }

                return false;
            }
            finally
            {
                // Frees the unmanaged buffer on every path, including exceptions thrown while
                // decoding or saving the image.
                Marshal.FreeHGlobal(jpegBuf);
            }
        }      

        /// <summary>
        /// 开始录像 Starts recording
        /// </summary>
        /// <param name="strRecordName">录像文件名</param>
        /// <returns></returns>
        public bool StartRealRecord(int nPlayWndIndex, string strRecordName)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            if (_arStreamHandle[nPlayWndIndex] == -1)
            {
                return false;
            }

            // The record flag is set before the file exists. An existing file is deleted so that
            // FileMode.CreateNew does not throw.
            _arbRecord[nPlayWndIndex] = true;
            if (File.Exists(strRecordName))
            {
                File.Delete(strRecordName);
            }
            _arFileStream[nPlayWndIndex] = new FileStream(strRecordName, FileMode.CreateNew);
            // Writes the first 40 bytes of the cached system header first, because
            // RealDataCallBack skips header packets when recording. Before any header has arrived,
            // the cache is still its initial 40-byte array.
            _arFileStream[nPlayWndIndex].Write(_streamHead, 0, 40);
            return true;
        }

        /// <summary>
        /// 停止录像 Stops recording
        /// </summary>
        /// <returns></returns>
        public bool StopRealRecord(int nPlayWndIndex)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // A slot that is not recording returns false.
            FileStream fs = _arFileStream[nPlayWndIndex];
            if (fs == null)
            {
                return false;
            }

            // The flag is cleared first so new packets stop going to the file. The close then
            // takes the same lock RealRecord uses, so it cannot interleave with a write.
            _arbRecord[nPlayWndIndex] = false;
            lock (fs)
            {
                fs.Close();
            }
            _arFileStream[nPlayWndIndex] = null;

            return true;
        }

        /// <summary>
        /// True once PreviewCallBack has stored a stream handle for the slot, even if no frames
        /// have been decoded yet.
        /// </summary>
        public bool CheckRealPlay(int nPlayWndIndex)
        {
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            if (_arStreamHandle[nPlayWndIndex] != -1)
            {
                return true;
            }

            return false;
        }

        //停止播放函数
        private void StopPlay(int index)
        {
            // Releases the network stream, then stops, closes and frees the decoder port, and
            // resets the slot to idle. The record file and sound state are left untouched.
            if (index >= 0 && index < ApplicationDefine.MAX_CHAN_COUNT)
            {
                HCNetSDK.NET_DVR_StopRealPlay(_arStreamHandle[index]);
                PlayM4SDK.PlayM4_Stop(_arPlayPort[index]);
                PlayM4SDK.PlayM4_CloseStream(_arPlayPort[index]);
                PlayM4SDK.PlayM4_FreePort(_arPlayPort[index]);
                _arPlayPort[index] = -1;
                _arPlayWnd[index] = IntPtr.Zero;
                _arStreamHandle[index] = -1;
                _arPlayChan[index] = -1;
                _arPlayUsers[index] = -1;
            }

        }

        //录像处理函数
        private void RealRecord(int nPlayWndIndex, byte[] pStream, uint dwSize)
        {
            // Writes under a lock on the file stream and checks CanWrite, which is false once
            // StopRealRecord has closed the stream.
            if (nPlayWndIndex < 0 || nPlayWndIndex >= ApplicationDefine.MAX_CHAN_COUNT) 
            {
                return;
            }

            FileStream fs = _arFileStream[nPlayWndIndex];
            if (fs == null)
            {
                return;
            }

            if (fs != null)
            {
                lock (fs)
                {
                    if (fs.CanWrite)
                    {
                        fs.Write(pStream, 0, (int)dwSize);
                    }
                }
            }

        }

        //预览视频流回调
        private void RealDataCallBack(int lRealHandle, uint dwDataType, IntPtr pBuff, uint dwBufSize, uint dwUser)
        {
            //确定播放窗口序号 identify which play window
            int nPlayWndIndex = -1;
            // The slot is found by the stream handle that PreviewCallBack stored. Packets for
            // unknown handles are dropped.
            for (int i = 0; i < _arStreamHandle.Count(); i++)
            {
                if (_arStreamHandle[i] == lRealHandle)
                {
                    nPlayWndIndex = i;
                    break;
                }
            }

            if (nPlayWndIndex < 0)
            {
                return;
            }


            //copy data from data pointer
            byte[] buffer = new byte[dwBufSize];
            // The native data is copied into a managed array so it can be both recorded and fed to
            // the decoder.
            Marshal.Copy(pBuff, buffer, 0, (int)dwBufSize);

            //如果点了录像按钮，那把数据写文件 Saves to file
            bool bRecord = _arbRecord[nPlayWndIndex];
            // Header packets are not appended, because StartRealRecord already wrote the cached
            // header at the start of the file.
            if (bRecord)
            {
                if (dwDataType != NET_DVR_SYSHEAD)
                {
                    RealRecord(nPlayWndIndex, buffer, dwBufSize);
                }
            }

            bool bRet;
            switch (dwDataType)
            {
                case NET_DVR_SYSHEAD:
                    // Caches the header for later recordings, then gets a decoder port, sets
                    // real-time mode, opens the stream with the header and a buffer of
                    // PLAYBACK_STREAM_BUF bytes, and plays into the slot's window.
                    _streamHead = buffer;
                    bRet = PlayM4SDK.PlayM4_GetPort(ref _arPlayPort[nPlayWndIndex]);
                    bRet = PlayM4SDK.PlayM4_SetStreamOpenMode(_arPlayPort[nPlayWndIndex], PlayM4SDK.STREAME_REALTIME);
                    bRet = PlayM4SDK.PlayM4_OpenStream(_arPlayPort[nPlayWndIndex], buffer, (int)dwBufSize, PLAYBACK_STREAM_BUF);
                    bRet = PlayM4SDK.PlayM4_Play(_arPlayPort[nPlayWndIndex], _arPlayWnd[nPlayWndIndex]);
                    break;
                case NET_DVR_STREAMDATA: 
                case NET_DVR_STD_VIDEODATA://pBuffer指针所指内存区域不等于出图解码所需的yuv数据即视频数据当软解失败时，返回原始流的数据。
                case NET_DVR_STD_AUDIODATA:
                    {
                        // Retries every 10 ms until the decoder accepts the data, which blocks the
                        // SDK callback thread. It exits if the port is -1, either before the
                        // header arrives or after StopPlay.
                        while(true)
                        {
                            if (_arPlayPort[nPlayWndIndex] < 0)
                            {
                                return;
                            }
                             //Put data into decoder
                            if (PlayM4SDK.PlayM4_InputData(_arPlayPort[nPlayWndIndex], buffer, (int)dwBufSize))
                            {
                                return;
                            }
                            System.Threading.Thread.Sleep(10);
                        }
                    }

                // Audio stream packets and unlisted types are recorded if recording is on, but are
                // not decoded.
                case NET_DVR_AUDIOSTREAMDATA:
                default:
                    break;
            }
        }

        /// <summary>
        /// Lock used by GetInstance to guard creation of the single instance.
        /// </summary>
        private static object _locker = new object();
        private static PushPreView _Instance = null;
    }
}
