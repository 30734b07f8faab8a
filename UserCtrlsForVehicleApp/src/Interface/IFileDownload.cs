/*
 * Contract for downloading by file or by time, with progress polling and a way to stop.
 */
namespace UserCtrlsForVehicleApp.Interface
{
    interface IFileDownload
    {
        bool DownLoadFile();

        bool DownLoadFileByTime(); 

        int GetDownloadProcess(); 

        void Stop();
    }
}
