/*
 * Wraps HCNetSDK setup in one process-wide controller. GetInstance creates it and runs Init once,
 * which initializes the SDK, registers the exception callback, starts the push server on
 * LocalParamMgt's port and IP, and starts a thread that rescans ready drives for a marker file
 * every 3 seconds. DelInstance stops that thread and the push server, calls NET_DVR_Cleanup and
 * clears the instance, so a later GetInstance runs Init again. SDK preview exceptions go to
 * handlers added through AddExceptionEvent. FindDisks and RebootDVR serve the UI and may show
 * MsgBox dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UserCtrlsForVehicleApp.Mgt;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Management;
using StringSource;

namespace UserCtrlsForVehicleApp.Mgt
{
    public class ConnectControl
    {
        const int EXCEPTION_EXCHANGE = 0x8000;                //用户交互时异常
        const int EXCEPTION_AUDIOEXCHANGE = 0x8001;        //语音对讲异常
        const int EXCEPTION_ALARM = 0x8002;                //报警异常
        const int EXCEPTION_PREVIEW = 0x8003;              //网络预览异常
        const int EXCEPTION_SERIAL = 0x8004;               //透明通道异常
        const int EXCEPTION_RECONNECT = 0x8005;        //预览时重连
        const int EXCEPTION_ALARMRECONNECT = 0x8006;        //报警时重连
        const int EXCEPTION_SERIALRECONNECT = 0x8007;        //透明通道重连
        const int SERIAL_RECONNECTSUCCESS = 0x8008;        //透明通道重连成功
        const int EXCEPTION_PLAYBACK = 0x8010;                //回放异常
        const int EXCEPTION_DISKFMT = 0x8011;                //硬盘格式化
        const int EXCEPTION_PASSIVEDECODE = 0x8012;        //被动解码异常
        const int EXCEPTION_EMAILTEST = 0x8013;        //邮件测试异常
        const int EXCEPTION_BACKUP = 0x8014;        //备份时异常
        const int PREVIEW_RECONNECTSUCCESS = 0x8015;        //预览时重连成功
        const int ALARM_RECONNECTSUCCESS = 0x8016;        //报警时重连成功

        /// <summary>
        /// Set by GetInstance and cleared by DelInstance.
        /// </summary>
        private static ConnectControl _Instance;
        private static Object _locker = new Object();

        Push _Push = new Push();
        Sadp _Sadp = new Sadp();

        /// <summary>
        /// Kept in a field so the delegate stays referenced while native SDK code may call it; a
        /// delegate that is only passed to native code can be garbage collected.
        /// </summary>
        HCNetSDK.ExceptionCallBack _exceptionCallBack;
        Thread _checkDiskThread; 
        /// <summary>
        /// Stop flag that the CheckDisk loop reads at the start of each pass.
        /// </summary>
        private  bool _check;
        /// <summary>
        /// Concatenated letters of the drives holding the marker file, for example "DE" when both D
        /// and E hold it, or empty when none do. The disk thread writes it and GetDiskPath reads
        /// it.
        /// </summary>
        string _diskPath = string.Empty;

        private ConnectControl()
        { }

        public static ConnectControl GetInstance()
        {
            lock (_locker)
            {
                if (ConnectControl._Instance == null)
                {
                    ConnectControl._Instance = new ConnectControl();
                    // Init runs inside the lock, so only the caller that creates the instance does
                    // SDK setup.
                    ConnectControl._Instance.Init();
                }
            }
            return ConnectControl._Instance;
        }

        public static void DelInstance()
        {
            // The worker thread and push server are stopped before cleanup; NET_DVR_Cleanup is
            // still called when no instance exists.
            if(_Instance != null)
            {
                _Instance.StopCheckDisk();
                _Instance.StopPushServer();
            }

            bool bIsOK = false;
            try
            {
                // If the call throws, bIsOK stays false and the error code is then read.
                bIsOK = HCNetSDK.NET_DVR_Cleanup();
            }
            catch (Exception e)
            {
                string _exceptionMessge = e.Message;
            }
            
            if (!bIsOK)
            {
                uint lCode = HCNetSDK.NET_DVR_GetLastError();
            }

            // After this, the next GetInstance builds a new instance and runs Init again.
            _Instance = null;
        }

        private void Init()
        {
            // Setup continues even when NET_DVR_Init fails.
            bool bIsOK = HCNetSDK.NET_DVR_Init();
            if (!bIsOK)
            {
                uint lCode = HCNetSDK.NET_DVR_GetLastError();
            }

            // The callback is created and registered only while this instance has none.
            if (_exceptionCallBack == null)
            {
                _exceptionCallBack = new HCNetSDK.ExceptionCallBack(ExceptionCallback);
                HCNetSDK.NET_DVR_SetExceptionCallBack_V30(0, IntPtr.Zero, _exceptionCallBack, IntPtr.Zero);
            }

            StartPushServer();

            StartCheckDisk();
        }

        void ExceptionCallback(uint dwType, Int32 lUserID, Int32 lHandle, IntPtr pUser)
        {
            // Only EXCEPTION_PREVIEW reaches subscribers, who receive the login ID, that type and
            // the handle; all other types are ignored.
            switch (dwType)
            {
                case EXCEPTION_AUDIOEXCHANGE:        //语音对讲异常
                    break;

                case EXCEPTION_ALARM:                //报警异常
                    break;

                case EXCEPTION_PREVIEW:              //网络预览异常
                    // With no subscribers, a preview exception has no effect.
                    if (_exceptionHandler != null)
                    {
                        uint iLastErr = HCNetSDK.NET_DVR_GetLastError();
                        _exceptionHandler(lUserID, EXCEPTION_PREVIEW, lHandle);
                    }

                    break;
                    
                default:
                    break;
            }
        }

        /// <summary>
        /// Private, so handlers can be attached or removed only through AddExceptionEvent and
        /// DeleteExceptionEvent.
        /// </summary>
        private event ExceptionHandler _exceptionHandler;

        public void AddExceptionEvent(ExceptionHandler handle)
        {
            _exceptionHandler += handle;
        }

        public void DeleteExceptionEvent(ExceptionHandler handle)
        {
            _exceptionHandler -= handle;
        }

        //Push Server
        private void StartPushServer()
        {
            _Push.StartServer(LocalParamMgt.GetInstance().Port, LocalParamMgt.GetInstance().IP);
            // Copies the IP and port the server was started with into workIP and workPort.
            LocalParamMgt.GetInstance().workIP = LocalParamMgt.GetInstance().IP;
            LocalParamMgt.GetInstance().workPort = LocalParamMgt.GetInstance().Port;
        }

        private void StopPushServer()
        {
            _Push.StopServer();
        }

        //Check used disk
        private void StartCheckDisk()
        {
            // The flag is set before the thread starts so the loop does not exit on its first
            // check.
            _check = true;
            _checkDiskThread = new Thread(CheckDisk);
            _checkDiskThread.Start();
        }

        private void CheckDisk()
        {
            while (true)
            {
                if (!_check)
                {
                    return;
                }

                StringBuilder _usedDisk = new StringBuilder();

                //get used disk
                DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();
                foreach (DriveInfo myDrive in allDrives)
                {
                    if (myDrive.IsReady)
                    {
                        // Builds the file path from the drive's first letter; for drive "D:\" it
                        // checks D: followed by that name.
                        string _diskFile = myDrive.Name[0] + ":\\HIKWS";
                        if (File.Exists(_diskFile))
                        {
                            _usedDisk.Append(myDrive.Name[0]);
                        }
                    }
                }

                string _used = _usedDisk.ToString();
                if (_used != "")
                {
                    // For example "CE" when drives C and E both hold the file.
                    _diskPath = _used;
                }
                else
                {
                    _diskPath = string.Empty;
                }

                // Because of this 3-second pause, a cleared _check is noticed only on the next
                // pass.
                Thread.Sleep(3000);
            }
        }

        private  void StopCheckDisk()
        {
            _check = false;

            if (_checkDiskThread != null)
            {
                // Waits up to 100 ms for the loop to return; since the loop sleeps 3000 ms per
                // pass, it is usually still sleeping, and the thread is then aborted.
                if (_checkDiskThread.Join(100) == false)
                {
                    _checkDiskThread.Abort();
                }
            }
        }

        /// <summary>
        /// Returns the WMI Name of USB disk drives that report "0" partitions and that
        /// PhysicalDriveMgt accepts. WMI errors propagate to the caller; FindDisks catches them.
        /// </summary>
        internal List<string> GetHDDNames()
        {
            List<string> _arrUsbDisk = new List<string>();

            ManagementObjectSearcher diskDriveSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            ManagementObjectCollection diskDrives = diskDriveSearcher.Get();

            string strPortions = string.Empty;
            foreach (ManagementObject drive in diskDrives)
            {
                // Drives that are not USB are skipped; ToUpper makes the comparison ignore case.
                if (drive["InterfaceType"].ToString().ToUpper() == "USB")
                {
                    strPortions = drive["Partitions"].ToString();
                    if (strPortions == "0")
                    {
                        if (PhysicalDriveMgt.GetInstance().CheckVehPhysicalDisk(drive["DeviceID"].ToString()))
                        {
                            _arrUsbDisk.Add(drive["Name"].ToString());
                        }
                    }
                }
            }

            return _arrUsbDisk;
        }

        internal Push GetPush()
        {
            return _Push;
        }

        internal Sadp GetSadp()
        {
            return _Sadp;
        }

        internal string GetDiskPath()
        {
            return _diskPath;
        }

        /// <summary>
        /// 查找录像机硬盘: the disk path and the HDD names found now; false, after telling the user, when there is neither.
        /// </summary>
        internal bool FindDisks(out string strDisk, out List<string> strHDD)
        {
            strDisk = GetDiskPath();

            strHDD = new List<string>(); //未插入优盘的话，返回为null。
            try
            {
                // If the WMI query throws, strHDD keeps the empty list assigned above.
                strHDD = GetHDDNames();
            }
            catch
            { 
                //Do nothing
            }

            // Returns false only when the disk path is empty and no HDD names were found; either
            // one alone gives true.
            if(string.IsNullOrEmpty(strDisk))
            {
                if (strHDD == null || strHDD.Count == 0 )
                {
                    // The message shown depends on whether PhysicalDriveMgt.errorCode is -1.
                    if(PhysicalDriveMgt.GetInstance().errorCode == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("LoadDiskFailed"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("No Removable Disk"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For push-mode devices, asks for confirmation first and then stops voice talk, GPS and
        /// every previewed channel; Cancel returns false without rebooting. Devices in other modes
        /// are rebooted at once with no prompt.
        /// </summary>
        internal bool RebootDVR(DeviceInfo device)
        {
            bool bRet = false;

            if (device.nConnectMode == ConnectMode.PushMode)
            {
                MsgBox box = new MsgBox(StringSrc.GetInstance().FindSourceString("RebootPushDVR?"), MsgBox.FormType.OK_Cancel);
                if (box.ShowDialog() == DialogResult.OK)
                {
                    if (device.voiceTalk != null)
                    {
                        device.voiceTalk.StopVoice();
                    }

                    if (device.gps != null)
                    {
                        device.gps.StopGPS();
                    }

                    foreach (Chan _chan in device.chanList)
                    {
                        // A non-negative nPlayWndIndex marks a channel shown in a play window;
                        // other channels are left alone.
                        if (_chan.nPlayWndIndex >= 0)
                        {
                            PreViewMgt.StopPreView(_chan);
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            // Returns the SDK's result for the reboot request on the device's login ID.
            bRet = HCNetSDK.NET_DVR_RebootDVR(device.nLoginID);
            return bRet;
        }
    }
}
