/*
 * Copies recorded video from disk storage into an .mp4 in a given folder through DiskFileSDK. It
 * copies either the whole recorded file or only the part inside a requested time window. The
 * constructor fixes the output path from the channel and the window. DownLoadFile or
 * DownLoadFileByTime then starts a copy and keeps its handle in iDownloadHandle.
 * GetDownloadProcess polls that handle and Stop ends it, so both only act after a download call
 * has stored a handle.
 */
using System;
using UserCtrlsForVehicleApp.Mgt;
using System.IO;

namespace UserCtrlsForVehicleApp.Interface
{
    public class IDiskFileDownload : IFileDownload
    {
        private FILE_INFO _File;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private string _FileName;
        /// <summary>
        /// Handle of the running copy; -1 means none was started or the last one reached 100 in
        /// GetDownloadProcess.
        /// </summary>
        private int iDownloadHandle = -1;
        public IDiskFileDownload(FILE_INFO file, DateTime startTime, DateTime endTime, string strFilePath)
        {
            _File = file;
            _StartTime = startTime;
            _EndTime = endTime;
            // The path is folder\chCC_start_end.mp4, with each time written as yyyyMMddHHmmss; for
            // example, channel 3 gives a name beginning ch03_, and the same channel and window
            // always give the same name.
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
                DiskFileSDK.DVR_FILE_Stop(iDownloadHandle);
            }
        }

        public bool DownLoadFile()
        {
            // A window that only touches the file's range at an edge counts as no overlap, so a
            // request starting exactly at the file's end returns false and no copy is started.
            if (_StartTime >= _File.stEndingTime)
            {
                return false;
            }
            if (_EndTime <= _File.stStartingTime)
            {
                return false;
            }

            // Removes output left by an earlier download with the same name; a failing delete is
            // ignored and the copy is still attempted.
            if (File.Exists(_FileName))
            {
                try
                {
                    File.Delete(_FileName);
                }
                catch
                {
                }
            }

            // A file lying wholly inside the window is copied by name; otherwise only the
            // overlapping time range is copied.
            if ((_File.stStartingTime >= _StartTime) && (_File.stEndingTime <= _EndTime))
            {
                iDownloadHandle = DiskFileSDK.DVR_FILE_CopyFile(_File.strFileName, _FileName);
                if (iDownloadHandle < 0)
                {
                    return false;
                }
            }
            else
            {
                // Clips the window to the file's range: a file covering 10:00-10:30 and a request
                // for 10:10-11:00 give 10:10-10:30.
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
                TIME_PARA Startparas = TimeFormat.DateTimeToTimePara(startTime);
                TIME_PARA Endparas = TimeFormat.DateTimeToTimePara(endTime);
                iDownloadHandle = DiskFileSDK.DVR_FILE_CopyFileByTime(_File.strDiskPath, ref Startparas, ref Endparas, (int)_File.nChannel, _FileName);
                if (iDownloadHandle < 0)
                {
                    return false;
                }
            }
            return true;
        }

        public bool DownLoadFileByTime()
        {
            // Uses the requested window as given, without checking it against the file's own
            // range.
            TIME_PARA Startparas = TimeFormat.DateTimeToTimePara(_StartTime);
            TIME_PARA Endparas = TimeFormat.DateTimeToTimePara(_EndTime);

            if (File.Exists(_FileName))
            {
                try
                {
                    File.Delete(_FileName);
                }
                catch
                {
                }
            }
            iDownloadHandle = DiskFileSDK.DVR_FILE_CopyFileByTime(_File.strDiskPath, ref Startparas, ref Endparas, (int)_File.nChannel, _FileName);
            if (iDownloadHandle < 0)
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
            int process = DiskFileSDK.DVR_FILE_GetPos(iDownloadHandle);
            // At 100 the copy is stopped and the handle reset, so every later call returns -1
            // rather than 100.
            if (process == 100)
            {
                DiskFileSDK.DVR_FILE_Stop(iDownloadHandle);
                iDownloadHandle = -1;
            }
            return process;
        }


    }
}
