/*
 * Downloads recorded video from a networked recorder into an .mp4 in a given folder through
 * HCNetSDK, using the login handle held in the file's nUserID. DownLoadFile fetches the whole file
 * by name when it lies inside the requested window, and otherwise the overlapping time range.
 * DownLoadFileByTime fetches the window as given. In both paths the transfer is only started by a
 * following playback-start command on the returned handle. GetDownloadProcess then polls progress,
 * turning 200 into -1 and releasing the handle at 100, and Stop ends an unfinished transfer.
 */
using System;
using UserCtrlsForVehicleApp.Mgt;
using System.IO;

namespace UserCtrlsForVehicleApp.Interface
{
    public class INetworkFileDownload : IFileDownload
    {
        private FILE_INFO _File;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private string _FileName;
        /// <summary>
        /// Stays -1 until a fetch handle is obtained, and becomes -1 again after GetDownloadProcess
        /// sees 100.
        /// </summary>
        private int iDownloadHandle = -1;
        public INetworkFileDownload(FILE_INFO file, DateTime startTime, DateTime endTime, string strFilePath)
        {
            _File = file;
            _StartTime = startTime;
            _EndTime = endTime;
            _FileName = strFilePath + "\\"
                        + string.Format("ch{0:D2}_{1:D4}{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}_{7:D4}{8:D2}{9:D2}{10:D2}{11:D2}{12:D2}",
                        _File.nChannel,
                        startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, startTime.Second,
                        endTime.Year, endTime.Month, endTime.Day, endTime.Hour, endTime.Minute, endTime.Second)
                        + ".mp4";
        }

        public void Stop()
        {
            if (iDownloadHandle != -1)
            {
                HCNetSDK.NET_DVR_StopGetFile(iDownloadHandle);
            }
        }

        public bool DownLoadFile()
        {
            // A window that only touches the file's range at an edge counts as no overlap and
            // returns false before any request is sent.
            if (_StartTime >= _File.stEndingTime)
            {
                return false;
            }
            if (_EndTime <= _File.stStartingTime)
            {
                return false;
            }

            // A failing delete here is not caught and throws to the caller.
            if (File.Exists(_FileName))
            {
                File.Delete(_FileName);
            }

            if ((_File.stStartingTime >= _StartTime) && (_File.stEndingTime <= _EndTime))
            {
                iDownloadHandle = HCNetSDK.NET_DVR_GetFileByName(_File.nUserID, _File.strFileName, _FileName);
                if (iDownloadHandle < 0)
                {
                    HCNetSDK.NET_DVR_GetLastError();
                    return false;
                }
            }
            else
            {
                // Clips the window to the file's range by taking the later of the two starts and
                // the earlier of the two ends.
                DateTime startTime, endTime;
                if (_StartTime > _File.stStartingTime)
                {
                    startTime = _StartTime;
                }
                else
                {
                    startTime = _File.stStartingTime;
                }
                if (_EndTime > _File.stEndingTime)
                {
                    endTime = _File.stEndingTime;
                }
                else
                {
                    endTime = _EndTime;
                }
                NET_DVR_TIME struStartTime = TimeFormat.DateTimeToNETDVRTime(startTime);
                NET_DVR_TIME struEndTime = TimeFormat.DateTimeToNETDVRTime(endTime);
                iDownloadHandle = HCNetSDK.NET_DVR_GetFileByTime(_File.nUserID, (int)_File.nChannel, ref struStartTime, ref struEndTime, _FileName);
                if (iDownloadHandle < 0)
                {
                    return false;
                }
            }
            IntPtr p = IntPtr.Zero;
            IntPtr pOutValue = IntPtr.Zero;
            uint test1 = 0;
            UInt32 out1 = 0;
            // The fetch calls only return a handle, and the PLAYSTART control command is what
            // starts the data flow. If that command fails, the whole call returns false even
            // though the handle is already stored.
            bool rt = HCNetSDK.NET_DVR_PlayBackControl_V40(iDownloadHandle, HCNetSDK.NET_DVR_PLAYSTART, p, test1, pOutValue, ref out1);
            if (!rt)
            {
                return false;
            }
            return true;
        }

        public bool DownLoadFileByTime()
        {
            // This path neither checks overlap with the file's range nor removes an existing
            // output file before fetching.
            NET_DVR_TIME startTime = TimeFormat.DateTimeToNETDVRTime(_StartTime);
            NET_DVR_TIME endTime = TimeFormat.DateTimeToNETDVRTime(_EndTime);
            iDownloadHandle = HCNetSDK.NET_DVR_GetFileByTime(_File.nUserID, (int)_File.nChannel, ref startTime, ref endTime, _FileName);
            if (iDownloadHandle < 0)
            {
                return false;
            }

            IntPtr p = IntPtr.Zero;
            IntPtr pOutValue = IntPtr.Zero;
            uint test1 = 0;
            UInt32 out1 = 0;
            bool rt = HCNetSDK.NET_DVR_PlayBackControl_V40(iDownloadHandle, HCNetSDK.NET_DVR_PLAYSTART, p, test1, pOutValue, ref out1);
            if (!rt)
            {
                return false;
            }
            return true;
        }

        public int GetDownloadProcess()
        {
            if (iDownloadHandle < 0)
            {
                return -1;
            }
            int process = HCNetSDK.NET_DVR_GetDownloadPos(iDownloadHandle);
            if (process == 100)//下载结束
            {
                HCNetSDK.NET_DVR_StopGetFile(iDownloadHandle);
                iDownloadHandle = -1;
            }
            // A failure code is reported as -1, the same value returned when there is no handle.
            if (process == 200)//下载失败
            {
                return -1;
            }
            return process;
        }


    }
}
