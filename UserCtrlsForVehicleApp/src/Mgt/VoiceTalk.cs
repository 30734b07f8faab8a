using System;
using UserCtrlsForVehicleApp.Mgt;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.Mgt
{
    public class VoiceTalk
    {
        public VoiceTalk()
        {
            // Registers the response callback only for the first instance; later instances reuse
            // the shared static delegate.
            if (_voiceResponseCallBack == null)
            {
                _voiceResponseCallBack = VoiceResponseCallBack;
                HCNetSDK.NET_DVR_SetVoiceResponseCallBack(_voiceResponseCallBack, IntPtr.Zero);
            }
            if (_voiceDataCallBack == null)
            {
                _voiceDataCallBack = VoiceDataCallBack;
            }
        }

        /// <summary>
        /// 声音对讲 start voice talk
        /// </summary>
        /// <param name="nLoginID"></param>
        /// <param name="mode">
        /// Pull Mode: Send start intercom commmand to the device, and the return value is for receiving audio data.
        /// Push Mode: Set callback function of intercom receiving audio data, the CLIENT will call it after receiving the audio data.
        /// </param>
        /// <returns></returns>
        public bool StartVoice(int nLoginID, ConnectMode mode)
        {
            if (nLoginID < 0)
            {
                return false;
            }

            // Only one talk session at a time; StopVoice must reset the handle before another
            // start can succeed.
            if (_voiceHandle != -1)
            {
                return false;
            }

            bool bRet = false;

            if (mode == ConnectMode.PullMode)
            {
                _voiceHandle = HCNetSDK.NET_DVR_StartVoiceCom_V30(nLoginID, 1, false, _voiceDataCallBack, IntPtr.Zero);
                if (_voiceHandle >= 0)
                {
                    bRet = true;
                }

            }
            else if (mode == ConnectMode.PushMode)
            {
                NET_DVR_VOICEREQUESTPARAM struVoiceRequest = new NET_DVR_VOICEREQUESTPARAM();
                struVoiceRequest.struCuIp.sIPV4 = LocalParamMgt.GetInstance().workIP;
                struVoiceRequest.wPort = (ushort)LocalParamMgt.GetInstance().workPort;
                struVoiceRequest.nVoiceChannel = 1;
                // In push mode no handle comes back here; the device later calls back with it
                // through VoiceResponseCallBack.
                bRet = HCNetSDK.NET_DVR_VoiceRequest(nLoginID, ref struVoiceRequest);
            }

            return bRet;
        }

        /// <summary>
        /// 关闭声音对讲 stop voice talk
        /// </summary>
        public void StopVoice()
        {
            HCNetSDK.NET_DVR_StopVoiceCom(_voiceHandle);
            HCNetSDK.NET_DVR_GetLastError();
            // Reset regardless of the stop result so StartVoice can run again.
            _voiceHandle = -1;
        }


        /// <summary>
        /// Runs on an SDK thread once the device answers a push-mode voice request; the handle it
        /// passes becomes the shared talk handle, so the guard in StartVoice refuses a second talk
        /// from then on.
        /// </summary>
        private int VoiceResponseCallBack(int lUserID, int lVoiceHandle, int lVoiceChannel, byte nAudioType, IntPtr pUser)
        {
            _voiceHandle = lVoiceHandle;
            return 0;

        }

        private void VoiceDataCallBack(int lVoiceComHandle, byte[] pRecvDataBuffer, uint dwBufSize, byte byAudioFlag, IntPtr pUser)
        {
        }


        /// <summary>
        /// Kept in a field so the delegate passed to NET_DVR_StartVoiceCom_V30 stays alive for as
        /// long as the talk session runs.
        /// </summary>
        private HCNetSDK.VoiceDataCallBack _voiceDataCallBack = null;
        /// <summary>
        /// Static and assigned once, so the delegate registered with the SDK stays reachable and is
        /// not collected while native code can still call it.
        /// </summary>
        private static HCNetSDK.VOICERESPONSECallBack _voiceResponseCallBack = null;
        /// <summary>
        /// Static, so every VoiceTalk instance shares one talk session; -1 means no session is
        /// open.
        /// </summary>
        private static int _voiceHandle = -1;
    }
}
