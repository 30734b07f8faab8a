/*
 * LocalParam holds the client's local settings as plain public fields: the stream transport mode
 * and port, folder paths for preview, playback, device-log and enforcement files, and overspeed
 * alarm options. It also holds an AlarmChannel with 16 alarm flags and names. The constructor
 * builds the playback, device-log and enforcement folders under a given root and creates any that
 * are missing. The preview and real-time enforcement paths are left empty. Both classes are
 * Serializable, so a whole settings object can be saved and restored at once.
 */
using System;
using System.IO;


namespace UserCtrlsForVehicleApp.Mgt
{
    [Serializable]
    public class LocalParam
    {
        public int nIPIndex;
        public byte byStreamTransMode = 1;      //0-TCP方式, 1-UDP方式
        public ushort uPort = 10001;
        public string strPreViewRecordPath = "";        //实预览录像路径
        public string strPreViewSnapPath = "";          //实时预览抓图的存储路径     
        public string strDeviceLogPath = "";        //设备日志路径
        public int nSpeedUint;                      //车载速度计量单位


        //The following paths is added 2012-1-29
        public string strPlayBackPic = "";       //回放抓图路径         
        public string strPlayBackCut = "";         //剪切路径
        public string strPlayBackDown = "";        //回放下载文件路径


        public string strEnfocePath = "";        //被执法图片路径
        public string strEnforcePicPath = "";    //回放执法图片存储路径

        public string strRealEnforceRecordPath = "";    //实预览执法录像路径
        public string strRealEnforceSnapPath = "";      //实预览执法图片路径       
        public string strRealEnforceUpdatePicPath = ""; //实时执法图片升级路径

        public bool bSpeedAlarmOpen = true;            //车载超速报警是否启用         
        /// <summary>
        /// The default is built from Environment.CurrentDirectory when the object is created, so it
        /// depends on the working directory at that moment.
        /// </summary>
        public string strAlarmSoundFile = Environment.CurrentDirectory + "\\alarm_input.wav";   //报警声音文件
        public int nOverSpeedValue = 100;               //超速报警的值     
        public int DecodeFrameType = 0;           //解码的帧率类型
        public AlarmChannel alarmChannel = new AlarmChannel();      //报警通道名                               
        public string SecretKey = string.Empty;  //连接UI的加密KEY


        /// <summary>
        /// Each path is strPath plus a backslash subfolder; for example, strPath "D:\Data" gives
        /// "D:\Data\PlayBack\Snap". CreateDirectory also creates missing parent folders, so
        /// PlayBack need not exist first. An invalid root or a denied folder throws out of the
        /// constructor.
        /// </summary>
        public LocalParam(string strPath)
        {
            byStreamTransMode = 1;
            uPort = 10001;

            //playback picture dir  
            strPlayBackPic = strPath + "\\PlayBack\\Snap";
            if (!System.IO.Directory.Exists(strPlayBackPic))
            {
                System.IO.Directory.CreateDirectory(strPlayBackPic);
            }

            //cut
            strPlayBackCut = strPath + "\\PlayBack\\Cut";
            if (!System.IO.Directory.Exists(strPlayBackCut))
            {
                System.IO.Directory.CreateDirectory(strPlayBackCut);
            }

            //download
            strPlayBackDown = strPath + "\\PlayBack\\Download";
            if (!System.IO.Directory.Exists(strPlayBackDown))
            {
                System.IO.Directory.CreateDirectory(strPlayBackDown);
            }

            //device log
            strDeviceLogPath = strPath + "\\DeviceLog";
            if (!System.IO.Directory.Exists(strDeviceLogPath))
            {
                System.IO.Directory.CreateDirectory(strDeviceLogPath);
            }


            /*
            strEnforcePicPath和strEnfocePath的路径指向不同; 
            strEnforcePicPath是上传给服务器的时候用的;
            strEnfocePath是下载文件时才用的
             */

            strEnforcePicPath = strPath + "\\BackEnforce\\Picture";       //for picture upload to server
            if (!System.IO.Directory.Exists(strEnforcePicPath))
            {
                System.IO.Directory.CreateDirectory(strEnforcePicPath);
            }

            strEnfocePath = strPath + "\\BackEnforce\\EnfoceData";    //for download enforce file
            if (!System.IO.Directory.Exists(strEnfocePath))
            {
                System.IO.Directory.CreateDirectory(strEnfocePath);
            }


        }


        /// <summary>
        /// Only fixed drives count. The strict &gt; means the first drive seen wins a tie. For
        /// example, with C: at 10 GB free and D: at 50 GB, it returns "D:\". If no fixed drive has
        /// more than zero bytes free, it returns "C:\".
        /// </summary>
        private string GetMaxFreeDisk()
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            long freeSpace = 0;
            string strTemp = @"C:\";

            foreach (DriveInfo d in allDrives)
            {
                if(d.DriveType == DriveType.Fixed){
                    if(d.TotalFreeSpace > freeSpace){
                        freeSpace = d.TotalFreeSpace;
                        strTemp = d.Name;
                    }
                }               
            }
            return strTemp;
        }
               

    }

    [Serializable]
    public class AlarmChannel
    {
        /// <summary>
        /// The two arrays are parallel: the same index refers to the same channel.
        /// </summary>
        public bool[] bAlarm;
        public string[] alarmName;

        public AlarmChannel()
        {
            bAlarm = new bool[16];
            alarmName = new string[16];
            for (int i = 0; i < 16; i++)
            {
                bAlarm[i] = false;
                // The number is one-based and padded to two digits, so index 0 becomes "Alarm 01"
                // and index 15 becomes "Alarm 16".
                alarmName[i] = string.Format("Alarm {0}", (i + 1).ToString("D2"));
            }
        }
    }
}
