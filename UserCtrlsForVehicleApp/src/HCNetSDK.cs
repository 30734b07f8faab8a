/*
 * Declares the native entry points of HCNetSDK.dll and the delegate shapes the library calls back
 * through, grouped into login, configuration, pull-mode preview, push-mode services, and search,
 * download and playback. The calls are linked by handles: the user ID from NET_DVR_Login_V30 goes
 * into configuration, preview, alarm and search calls, and most opening calls return an int handle
 * that later calls take and a matching close or stop call ends. Structures passed by ref are
 * copied to native memory and back on each call. IntPtr parameters are raw memory the caller
 * allocates, fills or reads. No state is kept here; each member is a constant or a direct native
 * call.
 */
using System;
using System.Runtime.InteropServices;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Static P/Invoke surface over the device network library. Login returns the user ID every
    /// device call takes; search, download, playback and alarm calls return handles that are
    /// negative on failure, and NET_DVR_GetLastError then gives the reason.
    /// </summary>
    public static class HCNetSDK
    {
        #region 回放控制命令
        /// <summary>
        /// The library takes these as the dwControlCode of NET_DVR_PlayBackControl_V40. Casting a
        /// NETPlayBackCommand member to uint is a constant expression, so each value can stay const
        /// and serve as a switch label.
        /// </summary>
        public const uint NET_DVR_PLAYSTART = (uint)NETPlayBackCommand.NET_DVR_PLAYSTART;
        public const uint NET_DVR_PLAYPAUSE = (uint)NETPlayBackCommand.NET_DVR_PLAYPAUSE;
        public const uint NET_DVR_PLAYRESTART = (uint)NETPlayBackCommand.NET_DVR_PLAYRESTART;
        public const uint NET_DVR_PLAYFAST = (uint)NETPlayBackCommand.NET_DVR_PLAYFAST;
        public const uint NET_DVR_PLAYSLOW = (uint)NETPlayBackCommand.NET_DVR_PLAYSLOW;
        public const uint NET_DVR_PLAYNORMAL = (uint)NETPlayBackCommand.NET_DVR_PLAYNORMAL;
        public const uint NET_DVR_PLAYFRAME = (uint)NETPlayBackCommand.NET_DVR_PLAYFRAME;
        public const uint NET_DVR_PLAYSTARTAUDIO = (uint)NETPlayBackCommand.NET_DVR_PLAYSTARTAUDIO;
        public const uint NET_DVR_PLAYSTOPAUDIO = (uint)NETPlayBackCommand.NET_DVR_PLAYSTOPAUDIO;
        public const uint NET_DVR_PLAYAUDIOVOLUME = (uint)NETPlayBackCommand.NET_DVR_PLAYAUDIOVOLUME;
        #endregion

        #region 回调函数
        /// <summary>
        /// Every delegate handed to the library must stay referenced by the caller for as long as
        /// the library may call it.
        /// </summary>
        public delegate void ExceptionCallBack(uint dwType, int lUserID, int lHandle, IntPtr pUser);
        /// <summary>
        /// pAlarmInfo is untyped native memory of dwBufLen bytes, so lCommand is the only argument
        /// that can tell the handler its layout. pAlarmer is copied into a managed NET_DVR_ALARMER
        /// before the handler runs.
        /// </summary>
        public delegate void MSGCallBack(int lCommand, ref NET_DVR_ALARMER pAlarmer, IntPtr pAlarmInfo, uint dwBufLen, IntPtr pUser);
        public delegate int ALARMSETUPRESPONSECallBack(int lUserID, int lAlarmHandle, IntPtr pUser);
        /// <summary>
        /// nHandle has the same int type as the value NET_DVR_GetVehicleGpsInfo returns and
        /// NET_DVR_CloseLongCfgHandle takes.
        /// </summary>
        public delegate void GPSDataCallback(int nHandle, uint dwState, IntPtr lpBuffer, uint dwBufLen, IntPtr pUserData);
        public delegate int RegCallBackDelegate(int lUserID, ref NET_DVR_REGCALLBACKPARAM pRegCallbackParam, IntPtr pInterParam, IntPtr pUser);
        public delegate int PREVIEWRESPONSECallBack(int lUserID, int lStreamHandle, ref NET_DVR_PREVIEWCALLBACKPARAM pPreviewCallbackParam, IntPtr pUser);
        /// <summary>
        /// Serves both the pull path, where it is passed to NET_DVR_RealPlay_V30, and the push
        /// path, where NET_DVR_SetRealDataCallBack sets it. dwUser is a 32-bit uint here, matching
        /// that call's dwUser.
        /// </summary>
        public delegate void fRealDataCallBack(int lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, uint dwUser);
        public delegate int VOICERESPONSECallBack(int lUserID, int lVoiceHandle, int lVoiceChannel, byte nAudioType, IntPtr pUser);
        /// <summary>
        /// The buffer holds dwBufSize bytes, copied by the marshaller before the handler runs.
        /// </summary>
        public delegate void VoiceDataCallBack(int lVoiceComHandle, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] pRecvDataBuffer, uint dwBufSize, byte byAudioFlag, IntPtr pUser);
        #endregion

        #region 初始化、错误、登录
        /// <summary>
        /// With no MarshalAs, a bool return or argument in these imports travels as a 4-byte Win32
        /// BOOL.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_Init();
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_Cleanup();
        /// <summary>
        /// The code of the last failed call; 7 means the device could not be connected.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern uint NET_DVR_GetLastError();
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetExceptionCallBack_V30(uint nMessage, IntPtr hWnd, ExceptionCallBack fExceptionCallBack, IntPtr pUser);
        /// <summary>
        /// With no CharSet given, the strings go to the library as ANSI. lpDeviceInfo must be
        /// definitely assigned before the call because it is ref, but only its copied-back contents
        /// matter.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_Login_V30(string sDVRIP, ushort wDVRPort, string sUserName, string sPassword, ref NET_DVR_DEVICEINFO_V30 lpDeviceInfo);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_Logout_V30(int lUserID);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_RebootDVR(int lUserID);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_RestoreConfig(int lUserID);
        #endregion

        #region 参数配置与状态
        /// <summary>
        /// lpOutBuffer is unmanaged memory of dwOutBufferSize bytes that the caller allocates and
        /// later converts to the structure that dwCommand selects. lpBytesReturned comes back
        /// through its ref.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetDVRConfig(int lUserID, uint dwCommand, int lChannel, IntPtr lpOutBuffer, uint dwOutBufferSize, ref uint lpBytesReturned);
        /// <summary>
        /// The caller builds lpInBuffer in unmanaged memory itself, and dwInBufferSize gives the
        /// library its length.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetDVRConfig(int lUserID, uint dwCommand, int lChannel, IntPtr lpInBuffer, uint dwInBufferSize);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetDeviceStatus(int lUserID, uint dwCommand, uint dwCount, IntPtr lpInBuffer, uint dwInBufferSize, IntPtr lpStatusList, IntPtr lpOutBuffer, uint dwOutBufferSize);
        /// <summary>
        /// struChanStatic is indexed by channel number - 1. Channel 1 is index 0, and the first IP
        /// channel, at index 32, is channel 33.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetDVRWorkState_V30(int lUserID, ref NET_DVR_WORKSTATE_V30 lpWorkState);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetPTZProtocol(int lUserID, ref NET_DVR_PTZCFG pPtzcfg);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetDialParam(int lUserID, ref NET_DVR_DIALREQUEST lpDialRequest, ref NET_DVR_DIALPARAM lpDialParam);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetDialParam(int lUserID, ref NET_DVR_DIALREQUEST lpDialRequest, ref NET_DVR_DIALPARAM lpDialParam);
        /// <summary>
        /// The PTZCommand value is passed as its underlying integer.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_ClickKey(int lUserID, PTZCommand lKeyIndex);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_LockPanel(int lUserID);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_UnLockPanel(int lUserID);
        #endregion

        #region 拉模式预览
        /// <summary>
        /// Returns the live handle taken by NET_DVR_StopRealPlay and by the PTZ, sound, capture and
        /// save calls below. Setting bit 31 of lpClientInfo.uLinkMode asks for the sub stream;
        /// 0x80000000 sets only that bit.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_RealPlay_V30(int lUserID, ref NET_DVR_CLIENTINFO lpClientInfo, fRealDataCallBack fRealDataCallBack_V30, IntPtr pUser, bool bBlocked);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopRealPlay(int lRealHandle);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_PTZControlWithSpeed(int lRealHandle, uint dwPTZCommand, uint dwStop, uint dwSpeed);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_OpenSound(int lRealHandle);
        /// <summary>
        /// Unlike NET_DVR_OpenSound it takes no handle, so it cannot say which preview's sound to
        /// close.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_CloseSound();
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_Volume(int lRealHandle, ushort wVolume);
        /// <summary>
        /// For a char[] argument, the marshaller narrows each char to an ANSI byte but adds no
        /// terminating zero, unlike a string parameter. Any terminator has to be in the array
        /// itself.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_CapturePicture(int lRealHandle, char[] sPicFileName);
        /// <summary>
        /// The same char[] rule applies to sFileName. NET_DVR_StopSaveRealData takes the same live
        /// handle.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SaveRealData(int lRealHandle, char[] sFileName);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopSaveRealData(int lRealHandle);
        #endregion

        #region 推模式：注册服务、预览、对讲、报警与GPS
        /// <summary>
        /// RegCallBackDelegate reports an lUserID, which the push-mode requests below take.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetRegisterCallBack(RegCallBackDelegate fRegCallBack, IntPtr pUser);
        /// <summary>
        /// Returns the listen handle, or -1 when the local server could not be started.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_StartServer(string sLocalIP, ushort wLocalPort, uint dwMode);
        /// <summary>
        /// Takes the listen handle from NET_DVR_StartServer, not a user ID.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopServer(int lServerHandle);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetPreviewResponseCallBack(PREVIEWRESPONSECallBack fPreviewResponseCallBack, IntPtr pUser);
        /// <summary>
        /// Returns only a bool. The stream handle arrives as lStreamHandle in the delegate
        /// registered with NET_DVR_SetPreviewResponseCallBack.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_PreviewRequest(int lUserID, int lChannel, ref NET_DVR_PREVIEWPARAM lpPreviewParam, IntPtr lpTransParam);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetRealDataCallBack(int lRealHandle, fRealDataCallBack fRealDataCallBack, uint dwUser);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetVoiceResponseCallBack(VOICERESPONSECallBack fVoiceResponseCallBack, IntPtr pUser);
        /// <summary>
        /// bNeedCBNoEncData goes to the library as a 4-byte BOOL. The returned handle is the one
        /// NET_DVR_StopVoiceCom takes.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_StartVoiceCom_V30(int lUserID, uint dwVoiceChan, bool bNeedCBNoEncData, VoiceDataCallBack fVoiceDataCallBack, IntPtr pUser);
        /// <summary>
        /// Returns only a bool. Any voice handle arrives as lVoiceHandle in the
        /// VOICERESPONSECallBack.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_VoiceRequest(int lUserID, ref NET_DVR_VOICEREQUESTPARAM lpVoiceRequestParam);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopVoiceCom(int lVoiceComHandle);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetAlarmSetupResponseCallBack(ALARMSETUPRESPONSECallBack fAlarmSetupResponseCallBack, IntPtr pUser);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_SetDVRMessageCallBack_V30(MSGCallBack fMessageCallBack, IntPtr pUser);
        /// <summary>
        /// Returns only a bool. The alarm handle arrives as lAlarmHandle in the
        /// ALARMSETUPRESPONSECallBack.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_AlarmSetupRequest(int lUserID, ref NET_DVR_ALARMSETUPREQUESTPARAM lpAlarmSetupRequestParam);
        /// <summary>
        /// The returned handle is what NET_DVR_CloseAlarmChan_V30 takes.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_SetupAlarmChan_V30(int lUserID);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_CloseAlarmChan_V30(int lAlarmHandle);
        /// <summary>
        /// Results reach fGpsDataCallback rather than the return value. The returned handle is
        /// ended with NET_DVR_CloseLongCfgHandle.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_GetVehicleGpsInfo(int lUserID, ref NET_DVR_GET_GPS_DATA_PARAM lpGPSDataParam, GPSDataCallback fGpsDataCallback, IntPtr pUser);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_CloseLongCfgHandle(int lHandle);
        #endregion

        #region 录像、图片、日志查找，下载与远程回放
        /// <summary>
        /// Call NET_DVR_FindNextFile_V30 with the returned handle in a loop. Retry on 1002, read
        /// lpFindData on 1000, and stop on 1001, 1003 or 1004, then close the handle with
        /// NET_DVR_FindClose_V30. For example, the codes 1002, 1000, 1000, 1003 yield two records.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindFile_V30(int lUserID, ref NET_DVR_FILECOND pFindCond);
        /// <summary>
        /// 1000 a record was filled in, 1001 nothing found, 1002 still searching, 1003 no more
        /// records, 1004 the search failed.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindNextFile_V30(int lFindHandle, ref NET_DVR_FINDDATA_V30 lpFindData);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_FindClose_V30(int lFindHandle);
        /// <summary>
        /// Follows the same open, next, close pattern as the record search, using
        /// NET_DVR_FindNextPicture and NET_DVR_CloseFindPicture.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindPicture(int lUserID, ref NET_DVR_FIND_PICTURE_PARAM pFindParam);
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindNextPicture(int lFindHandle, ref NET_DVR_FIND_PICTURE lpFindData);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_CloseFindPicture(int lFindHandle);
        /// <summary>
        /// bOnlySmart goes as a 4-byte BOOL. Results are read with NET_DVR_FindNextLog_V30 and the
        /// handle is closed with NET_DVR_FindLogClose_V30.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindDVRLog_V30(int lUserID, int lSelectMode, uint dwMajorType, uint dwMinorType, ref NET_DVR_TIME lpStartTime, ref NET_DVR_TIME lpStopTime, bool bOnlySmart);
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_FindNextLog_V30(int lLogHandle, ref NET_DVR_LOG_V30 lpLogData);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_FindLogClose_V30(int lLogHandle);
        /// <summary>
        /// Poll the returned handle with NET_DVR_GetDownloadPos until it reads 100 or 200, then
        /// pass it to NET_DVR_StopGetFile. A reading of 37 means 37 percent done, so keep polling.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_GetFileByName(int lUserID, string sDVRFileName, string sSavedFileName);
        /// <summary>
        /// Fetches one channel's recording between the two times instead of by name. Its handle is
        /// polled and stopped the same way.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_GetFileByTime(int lUserID, int lChannel, ref NET_DVR_TIME lpStartTime, ref NET_DVR_TIME lpStopTime, string sSavedFileName);
        /// <summary>
        /// Percent done; 100 when finished, 200 when the download failed.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_GetDownloadPos(int lFileHandle);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopGetFile(int lFileHandle);
        /// <summary>
        /// dwControlCode takes the constants declared at the top. lpInBuffer and lpOutBuffer are
        /// raw caller memory whose sizes travel in dwInLen and lpOutLen.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_PlayBackControl_V40(int lPlayHandle, uint dwControlCode, IntPtr lpInBuffer, uint dwInLen, IntPtr lpOutBuffer, ref uint lpOutLen);
        /// <summary>
        /// Returns the play handle taken by NET_DVR_PlayBackControl_V40 and by the capture,
        /// OSD-time and stop calls. hWnd is the window handed to the library.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern int NET_DVR_PlayBackByTime(int lUserID, int lChannel, ref NET_DVR_TIME lpStartTime, ref NET_DVR_TIME lpStopTime, IntPtr hWnd);
        /// <summary>
        /// The file name goes as an ANSI string, with the terminator added by the marshaller,
        /// unlike the char[] names above.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_PlayBackCaptureFile(int lPlayHandle, string sFileName);
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_StopPlayBack(int lPlayHandle);
        /// <summary>
        /// lpOsdTime is used only as output and arrives through the ref copy-back.
        /// </summary>
        [DllImport("HCNetSDK.dll")]
        public static extern bool NET_DVR_GetPlayBackOsdTime(int lPlayHandle, ref NET_DVR_TIME lpOsdTime);
        #endregion
    }
}
