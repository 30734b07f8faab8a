/*
 * Declares managed entry points into the native playCtrl.dll through P/Invoke, so the rest of the
 * program can call its playback functions as plain static methods. Most imports take an integer
 * port: PlayM4_GetPort writes one into the caller's variable, and that value is then handed to the
 * stream, file, playback, seek and callback functions until PlayM4_FreePort is called with it.
 * Callback delegate types are declared next to the imports that accept them.
 */
using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    public static class PlayM4SDK
    {
        /// <summary>
        /// No marshaling attributes are given, so each bool return is read as a 4-byte Win32 BOOL;
        /// the ref parameter passes the address of the caller's int, and the port number must be
        /// read from that variable after the call.
        /// </summary>
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetPort(ref int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_FreePort(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetStreamOpenMode(int iPort, int mode);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_OpenStream(int iPort, byte[] pFileHeadBuf, int nSize, uint nBufPoolSize);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_InputData(int iPort, byte[] pBuf, int nSize);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_CloseStream(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_OpenFile(int iPort, string szFileName);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_CloseFile(int nPort);
        [DllImport("playCtrl.dll")]
        public static extern uint PlayM4_GetLastError(int iPort);

        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetFileTimeEx(int nPort, ref uint uStart, ref uint uStop, ref uint uRes);
        [DllImport("playCtrl.dll")]
        public static extern uint PlayM4_GetFileTime(int iPort);


        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_Play(int iPort, IntPtr hPlayWnd);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_ReversePlay(int nPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_Stop(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_Pause(int iPort, uint nPause);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_Fast(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_Slow(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_OneByOne(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_OneByOneBack(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_PlaySound(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_StopSound();
        [DllImport("playCtrl.dll")]
        public static extern uint PlayM4_GetVolume(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetVolume(int iPort, ushort uVolume);


        /// <summary>
        /// Any delegate passed to native code here must stay referenced by managed code while the
        /// native side may still call it; otherwise the garbage collector can collect it and a
        /// later callback lands on freed memory.
        /// </summary>
        public delegate void PrivateVehicleDataCallBack(int iPort, IntPtr pData, IntPtr pUser);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetPrivateDataCallBack(int iPort, PRIVTE_DATA_TYPE privateDataType, PrivateVehicleDataCallBack pFun, IntPtr pUser);

        [DllImport("playCtrl.dll")]
        public static extern uint PlayM4_GetPlayedTimeEx(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetPlayedTimeEx(int iPort, int nTime);
        [DllImport("playCtrl.dll")]
        public static extern int PlayM4_GetSpecialData(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern float PlayM4_GetPlayPos(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetPlayPos(int iPort, float fRelativePos);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_RefreshPlay(int iPort);
        /// <summary>
        /// uSize is passed by reference, so the native side can both read the size of the
        /// caller-allocated pBuff and write a size back.
        /// </summary>
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetRefValue(int iPort, IntPtr pBuff, ref uint uSize);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetRefValue(int iPort, IntPtr pBuff, uint uSize);
      
        public delegate void pFileRefDoneCallback(int iPort , uint uUser);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetFileRefCallBack(int iPort, pFileRefDoneCallback pFileRef, uint nUser);
    
        /// <summary>
        /// The caller allocates pJpeg with uBufSize bytes; the written length comes back through
        /// pJpegSize, which may be smaller than the buffer.
        /// </summary>
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetJPEG(int iPort, IntPtr pJpeg, uint uBufSize,ref uint pJpegSize);
        /// <summary>
        /// FRAME_POS is passed by reference so the native function fills the caller's struct in
        /// place.
        /// </summary>
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetKeyFramePos(int iPort, uint uValue, uint uType, ref FRAME_POS pFramePos);
     
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_GetNextKeyFramePos(int iPort, uint uValue, uint uType, ref FRAME_POS pFramePos);
        [DllImport("playCtrl.dll")]
        public static extern int PlayM4_GetFileHeadLength();
        [DllImport("playCtrl.dll")]
        public static extern int PlayM4_GetFileTotalFrames(int iPort);
        [DllImport("playCtrl.dll")]
        public static extern int PlayM4_GetSourceBufferRemain(int nPort);
       
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_ResetSourceBuffer(int nPort); 
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetAdditionDataCallBack(int nPort, uint nSyncType, PrivateVehicleDataCallBack callBack, IntPtr pUser);

        /// <summary>
        /// The display callback receives DISPLAY_INFO by value, so the delegate gets a copy.
        /// </summary>
        public delegate void DisplayCBFun(DISPLAY_INFO pstDisplayInfo);
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetDisplayCallBackEx(int nPort, DisplayCBFun pFun, IntPtr nUser); 
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetDecodeFrameType(int nPort, uint nFrameType);
 
        /// <summary>
        /// The key is marshaled as an ANSI string and its length is passed separately in lKeyLen.
        /// </summary>
        [DllImport("playCtrl.dll")]
        public static extern bool PlayM4_SetSecretKey(int nPort, int lKeyType, string pSecretKey, int lKeyLen);

        /// <summary>
        /// These are mutable static fields rather than constants, so they cannot appear in switch
        /// case labels or attribute arguments.
        /// </summary>
        public static int STREAME_REALTIME = 0;
        public static int STREAME_FILE = 1;

    }
}
