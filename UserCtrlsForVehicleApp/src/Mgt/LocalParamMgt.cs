/*
 * Keeps one process-wide set of local settings in memory and persists it as a binary-serialized
 * LocalParam.dat in a subfolder of the user's Personal folder. GetInstance creates the single
 * object under a lock and runs Load before publishing it, so every property works on the
 * LocalParam that Load either deserialized or created fresh. Save rewrites the whole file when the
 * process exits and also from the finalizer. Most properties pass straight through to LocalParam
 * fields, while workPort and workIP live only on this object and are never written to the file.
 */
using System;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace UserCtrlsForVehicleApp.Mgt
{
    public class LocalParamMgt
    {
        /// <summary>
        /// Assigned only after Load has run on the new object, which is why GetInstance builds the
        /// instance in a local variable first.
        /// </summary>
        private static LocalParamMgt _Instance = null;
        private static object _locker = new object();
        private LocalParam _localParam = null;
        /// <summary>
        /// Save and Load append "\LocalParam.dat" to this path, and Load hands the path to a new
        /// LocalParam when no file can be read.
        /// </summary>
        private string _FolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\MVA3.0";
        private LocalParamMgt()
        {
            // The handler writes the settings at process exit; because the AppDomain event holds
            // this lambda, the instance stays reachable for the life of the process.
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => Save();
        }

        ~LocalParamMgt()
        {
            // A second write of the same state can follow the ProcessExit one.
            Save();  
        }
        public static LocalParamMgt GetInstance()
        {
            if (_Instance == null)
            {
                lock (_locker)
                {
                    // A thread that waited on the lock while another thread created the instance
                    // finds it set here, so Load runs only once and every caller gets the same
                    // object.
                    if (_Instance == null)
                    {
                        LocalParamMgt instance = new LocalParamMgt();
                        instance.Load();
                        _Instance = instance;
                    }
                }
            }
            return _Instance;
        }
        /*
         * 检查合法路径
         * 
         * 
         */
        public bool CheckPath(string strPath)
        {
            bool bFlag = true;
            // Paths longer than 100 characters are rejected before any disk access; a null path
            // throws here, outside the try.
            if (strPath.Length > 100)
                return false;

            try
            {
                // True means the directory already existed or was just created. An empty or
                // invalid path, or a denied access, makes Directory throw, and the catch turns
                // that into false.
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                bFlag = false;
            }

            return bFlag;
        }

        /*
         * 保存本地配置参数到文件中
         * 
         * 
         */
        private void Save()
        {
            if (!Directory.Exists(_FolderPath))
            {
                Directory.CreateDirectory(_FolderPath);
            }
            // FileMode.CreateNew throws if the file exists, so the old file is deleted first.
            if (File.Exists(_FolderPath + @"\LocalParam.dat"))
            {
                File.Delete(_FolderPath + @"\LocalParam.dat");
            }

            try
            {
                Stream file = File.Open(_FolderPath + @"\LocalParam.dat", FileMode.CreateNew);
                BinaryFormatter b = new BinaryFormatter();
                b.Serialize(file, _localParam);
                file.Close();
            }
            catch (Exception e)
            {
                // Any open or serialize failure is swallowed, so the in-memory settings are simply
                // not persisted by this call.
                string tmp = e.Message;   // 配置文件被占用 或者编译器的问题
            }
        }

        /*
         * 加载本地配置参数
         * 
         * 
         */
        private void Load()
        {
            try
            {
                // A missing file, a read error, or content that does not cast to LocalParam all
                // land in the catch.
                Stream file = File.Open(_FolderPath + @"\LocalParam.dat", FileMode.Open);
                BinaryFormatter b = new BinaryFormatter();
                _localParam = (LocalParam)b.Deserialize(file);
                file.Close();
            }
            catch (Exception e)
            {
                string tmp = e.Message;   // 没有配置文件 
                // Fallback: callers get a fresh LocalParam built from the folder path instead of
                // an exception.
                _localParam = new LocalParam(_FolderPath);
            }
        }

        /*
         * 声明：以下是本地参数配置属性。
         * 
         * 
         */
        /// <summary>
        /// RealPlayView中视频流解码方式:0-码流，1-回调，2-软解码(本地参数)
        /// </summary>
        public byte StreamMode
        {
            // Setters here and below change only the in-memory object; nothing reaches the disk
            // until Save runs.
            get { return _localParam.byStreamTransMode; }
            set { _localParam.byStreamTransMode = value; }
        }

        /// <summary>
        /// 端口(本地参数)
        /// </summary>
        public ushort Port
        {
            get { return _localParam.uPort; }
            set { _localParam.uPort = value; }
        }
        /// <summary>
        /// 端口(全局)
        /// </summary>
        public ushort workPort { get; set; }

        /// <summary>
        /// 预览录像存储路径(本地参数)
        /// </summary>
        public string PreViewRecordPath
        {
            get { return _localParam.strPreViewRecordPath; }
            set { _localParam.strPreViewRecordPath = value; }
        }
        /// <summary>
        /// 预览截图存储路径(本地参数)
        /// </summary>
        public string PreViewSnapPath
        {
            get { return _localParam.strPreViewSnapPath; }
            set { _localParam.strPreViewSnapPath = value; }
        }
        /// <summary>
        /// 设备日志存储路径(本地参数)
        /// </summary>
        public string DeviceLogPath
        {
            get { return _localParam.strDeviceLogPath; }
            set { _localParam.strDeviceLogPath = value; }
        }
        /// <summary>
        /// 本机IP列表(全局变量不在本地参数)
        /// </summary>
        public List<string> IPS
        {
            // Not cached: each read resolves the host name again and builds a new list.
            get { return GetLocalIP(); }
        }

        /// <summary>
        /// 本机IP索引值
        /// </summary>
        public int IPIndex
        {
            get { return _localParam.nIPIndex; }
            set { _localParam.nIPIndex = value; }
        }
        /// <summary>
        /// 本机IP
        /// </summary>
        public string IP
        {
            get
            {
                // Each use of IPS repeats the DNS lookup, so this getter can query up to three
                // times. With two addresses, index 1 returns the second one and index 2 returns
                // "". A negative index passes this check and makes the list indexer throw.
                if (IPS.Count > 0 && _localParam.nIPIndex < IPS.Count)
                {
                    return IPS[_localParam.nIPIndex];
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// 本机IP(全局)
        /// </summary>
        public string workIP { get; set; }

        //获取本地IP
        private List<string> GetLocalIP()
        {
            // The result holds every address DNS reports for this host, IPv4 and IPv6 alike, in
            // the order returned, so IPIndex depends on that order.
            IPAddress[] arrIpAddress = Dns.GetHostAddresses(Dns.GetHostName());
            List<string> ipList = new List<string>();

            foreach (IPAddress s in arrIpAddress)
            {
                ipList.Add(s.ToString());
            }
            return ipList;
        }

        /// <summary>
        /// 回放抓图路径
        /// </summary>
        public string PlayBackSnapPath
        {
            get { return _localParam.strPlayBackPic; }
            set { _localParam.strPlayBackPic = value; }
        }
        //回放剪辑路径
        public string PlayBackCutPath
        {
            get { return _localParam.strPlayBackCut; }
            set { _localParam.strPlayBackCut = value; }
        }
        //回放下载路径
        public string PlayBackDownloadPath
        {
            get { return _localParam.strPlayBackDown; }
            set { _localParam.strPlayBackDown = value; }
        }
        /// <summary>
        /// 实时执法存储视频缓存文件路径
        /// </summary>
        public string RealEnforceRecordPath
        {
            get { return _localParam.strRealEnforceRecordPath; }
            set { _localParam.strRealEnforceRecordPath = value; }
        }
        /// <summary>
        /// 实时执法存储抓拍文件路径
        /// </summary>
        public string RealEnforceSnapPath
        {
            get { return _localParam.strRealEnforceSnapPath; }
            set { _localParam.strRealEnforceSnapPath = value; }
        }
        /// <summary>
        /// 实时执法指定上传文件路径：存储于实时部分
        /// </summary>
        public string RealEnforcePicturePath
        {
            get { return _localParam.strRealEnforceUpdatePicPath; }
            set { _localParam.strRealEnforceUpdatePicPath = value; }
        }
        //执法存储路径
        public string EnforcePath
        {
            get { return _localParam.strEnfocePath; }
            set { _localParam.strEnfocePath = value; }
        }
        /// <summary>
        /// 执法录像里指定上传文件路径：存储于执法查询
        /// </summary>
        public string EnfocePicturePath
        {
            get { return _localParam.strEnforcePicPath; }
            set { _localParam.strEnforcePicPath = value; }
        }
        //超速开关
        public bool OverSpeedAlarmOpen
        {
            get { return _localParam.bSpeedAlarmOpen; }
            set { _localParam.bSpeedAlarmOpen = value; }
        }
        //背景音文件
        public string AlarmSoundFile
        {
            get { return _localParam.strAlarmSoundFile; }
            set { _localParam.strAlarmSoundFile = value; }
        }
        //超速预警值
        public int OverSpeedValue
        {
            get { return _localParam.nOverSpeedValue; }
            set { _localParam.nOverSpeedValue = value; }
        }
        public int SpeedUint
        {
            get { return _localParam.nSpeedUint; }
            set { _localParam.nSpeedUint = value; }
        }
        //报警通道
        public AlarmChannel CustomAlarmChannel
        {
            get
            {
                AlarmChannel ch = _localParam.alarmChannel;
                // A missing channel, or one whose bAlarm or alarmName is null, is replaced by a
                // new AlarmChannel. The replacement is stored in _localParam, so it is the object
                // returned and later saved.
                if (ch == null || ch.bAlarm == null || ch.alarmName == null)
                {
                    _localParam.alarmChannel = new AlarmChannel();
                }
                return _localParam.alarmChannel;
            }
            // The setter stores the value as given; the repair above happens only on the next
            // read.
            set { _localParam.alarmChannel = value; }
        }

        //视频解码方式
        public int DecodeFrameType
        {
            get { return _localParam.DecodeFrameType; }
            set { _localParam.DecodeFrameType = value; }
        }
        //秘钥
        public string SecretKey
        {
            // Stored in LocalParam, so it is written to LocalParam.dat with the other settings.
            get { return _localParam.SecretKey; }
            set { _localParam.SecretKey = value; }
        }

    }
}
