/*
 * Defines serializable data holders for a vehicle device-management tool. DeviceInfo records one
 * device's connection, login and channel counts, with runtime-only objects attached. RegionArea
 * forms a tree of region names that GetRegionList flattens depth-first, and ConnectDevice pairs
 * that tree's root with the device list. Each remaining class pairs boolean flags with the NET_DVR
 * structures or fixed-size arrays they are named after, so a whole group of parameters can be
 * stored or copied as one object graph.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// One device's connection and capability record; fields marked NonSerialized are skipped when
    /// it is serialized and come back as null after deserialization.
    /// </summary>
    [Serializable]
    public class DeviceInfo
    {
        public string strRegion;
        public string strDeviceName;
        public string strSerialNumber;
        public string strDeviceType;
        public ConnectMode nConnectMode;
        public string strIP;
        /// <summary>
        /// UInt16 limits the port to 0–65535.
        /// </summary>
        public UInt16 uPort;
        public string strUser;
        public string strPassword;
        public byte szByAlarmInPortNum;
        public byte szByAlarmOutPortNum;
        public byte byAnalogAlarmInPortNum;
        public UInt16 uDeviceType;
        public byte szByChanNum;
        public byte szByStartChan;
        public byte szByAudioChanNum;
        public UInt32 dwIPStartChan;
        public byte szByIPChanNum;
        /// <summary>
        /// No length is set here, so the array stays null until something assigns it.
        /// </summary>
        public Boolean[] arIPEnable;
        /// <summary>
        /// Starts at -1; because it is serialized, a stored value is restored on deserialization,
        /// not this initializer.
        /// </summary>
        public int nLoginID = -1;
        /// <summary>
        /// The voice-talk, GPS and channel objects exist only while the program runs, so they are
        /// excluded from serialization.
        /// </summary>
        [NonSerialized]
        public VoiceTalk voiceTalk;
        [NonSerialized]
        public GPSReceive gps;
        [NonSerialized]
        public List<Chan> chanList;
    }

    /// <summary>
    /// 通道
    /// </summary>
    public class Chan
    {
        /// <summary>
        /// The tree node that stands for this channel in the device tree.
        /// </summary>
        public TreeNode node;
        /// <summary>
        /// 通道号
        /// </summary>
        public int nChanNum;
        /// <summary>
        /// 预览窗口
        /// </summary>
        public PlayWndCtrl playCtrl;
        /// <summary>
        /// 是否正在录像
        /// </summary>
        public bool bRecord = false;
        /// <summary>
        /// 是否正在监听
        /// </summary>
        public bool bSound = false;
        /// <summary>
        /// 播放窗口序号
        /// </summary>
        public int nPlayWndIndex = -1;
    }

    [Serializable()]
    class RegionArea
    {
        public string strRegion = "";
        /// <summary>
        /// Child regions, giving an arbitrarily deep tree; the list is created empty for every
        /// node.
        /// </summary>
        public List<RegionArea> ChildRegionList = new List<RegionArea>();

        /// <summary>
        /// Collects this node's name and every descendant's name in depth-first pre-order, parent
        /// before children. For root R with children A (which has child A1) and B, the result is R,
        /// A, A1, B.
        /// </summary>
        public List<string> GetRegionList()
        {
            List<string> regionList = new List<string>();

            GetRegionList(ref regionList, this);

            return regionList;
        }

        /// <summary>
        /// Recursive worker that appends into the one shared list, so all levels end up in a single
        /// flat result.
        /// </summary>
        private void GetRegionList(ref List<string> regionList, RegionArea region)
        {
            // Null entries in a child list are skipped instead of added.
            if (region == null) return;

            regionList.Add(region.strRegion);

            if (region.ChildRegionList.Count == 0) return;

            // Visits children in list order, finishing each child's whole subtree before the next
            // sibling.
            for (int i = 0; i < region.ChildRegionList.Count; i++)
            {
                GetRegionList(ref regionList, region.ChildRegionList[i]);
            }
        }
    }

    [Serializable()]
    class ConnectDevice
    {
        /// <summary>
        /// Root of the region tree; its own name is the first entry GetRegionList returns.
        /// </summary>
        public RegionArea _rootRegion = new RegionArea();
        /// <summary>
        /// Every configured device, serialized together with the region tree.
        /// </summary>
        public List<DeviceInfo> DeviceInfoList = new List<DeviceInfo>();
    }
    [Serializable()]
    class DeviceData
    {
        /// <summary>
        /// Each flag sits beside the structure it is named for in the same class.
        /// </summary>
        public Boolean _bDeviceCFG = false; //设备配置
        public Boolean _bIpAlarmOutCFG = false; //IP报警输出
        public NET_DVR_DEVICECFG_V40 _struDeviceCFG = new NET_DVR_DEVICECFG_V40();
    }

    [Serializable()]
    class VehicleData
    {
        public Boolean _bAutoBackUp = false;
        public Boolean _bGSensor = false;//g-sensor
        public Boolean _bSensor = false;//sensor
        public Boolean _bGPS = false;//GPS
        public Boolean _bDown = false;//下载
        public Boolean _bPlate = false;//车牌数据叠加
        public Boolean _bCMS = false;//报警服务器
        public Boolean _bDial = false;//拨号

        /// <summary>
        /// The structures are created here, so they exist before any flag is set.
        /// </summary>
        public NET_DVR_MB_AUTOBACKUPPARA _struAutoBackup = new NET_DVR_MB_AUTOBACKUPPARA();
        public NET_DVR_GSENSORPARA _struGsensor = new NET_DVR_GSENSORPARA();
        public NET_DVR_MB_SENSORINPARA _struSensorIn = new NET_DVR_MB_SENSORINPARA();
        public NET_DVR_MB_GPSPARA _struGps = new NET_DVR_MB_GPSPARA();
        public NET_DVR_MB_DOWNLOADSVRPARA _struDown = new NET_DVR_MB_DOWNLOADSVRPARA();
        public NET_DVR_CMSPARAM _struCMS = new NET_DVR_CMSPARAM();
        public NET_DVR_DIALPARAM _struDial = new NET_DVR_DIALPARAM();
        public NET_DVR_DIALREQUEST _struDialRequest = new NET_DVR_DIALREQUEST();
    }
    [Serializable()]
    class StartUpData
    {
        public Boolean _bPowerCltr = false;
        public NET_DVR_MB_POWERCTRLPARA _struPowerCltr = new NET_DVR_MB_POWERCTRLPARA();
    }
    [Serializable()]
    class ThirdGenerationDial
    {
        public Boolean _bDial = false;
        public NET_DVR_DIALPARAM _struDial = new NET_DVR_DIALPARAM();
        public NET_DVR_DIALREQUEST _struDialRequest = new NET_DVR_DIALREQUEST();
    }
    [Serializable()]
    class GPSData
    {
        public Boolean _bGPS = false;
        public NET_DVR_MB_GPSPARA _struGps = new NET_DVR_MB_GPSPARA();
    }
    [Serializable()]
    class GSensorData
    {
        public Boolean _bGSensor = false;
        public NET_DVR_GSENSORPARA _struGsensor = new NET_DVR_GSENSORPARA();
    }
    [Serializable()]
    class SensorInData
    {
        public Boolean _bSensor = false;
        public NET_DVR_MB_SENSORINPARA _struSensorIn = new NET_DVR_MB_SENSORINPARA();
    }
    [Serializable()]
    class NetData
    {
        public Boolean _bNetCFG = false;        //网络配置
        public Boolean _bNtpPara = false;       //Ntp
        public Boolean _bDown = false;          //下载
        public NET_DVR_NETCFG_V30 _struNetCFG = new NET_DVR_NETCFG_V30();
        public NET_DVR_NTPPARA _struNtpPara = new NET_DVR_NTPPARA();
        public NET_DVR_MB_DOWNLOADSVRPARA _struDown = new NET_DVR_MB_DOWNLOADSVRPARA();
    }
    [Serializable()]
    class TimeZoneData
    {
        public Boolean _bZone = false; //时区
        public NET_DVR_ZONEANDDST _struZoneCFG = new NET_DVR_ZONEANDDST();
    }
    [Serializable()]
    class SerialPortData
    {
        public Boolean _bRS232 = false; //RS232
        /// <summary>
        /// Both flag arrays have 32 slots, matching the 32-element structure arrays below index by
        /// index.
        /// </summary>
        public Boolean[] _arB485 = new Boolean[32];//485
        public Boolean[] _IpB485 = new Boolean[32];//ip串口
        public NET_DVR_RS232CFG_V30 _struRS232 = new NET_DVR_RS232CFG_V30();
        /// <summary>
        /// Only the array is allocated; its elements are not assigned here.
        /// </summary>
        public NET_DVR_DECODERCFG_V30[] _ar485 = new NET_DVR_DECODERCFG_V30[32];//485
        public NET_DVR_DECODERCFG_V30[] _Ip485 = new NET_DVR_DECODERCFG_V30[32];//ip串口
    }
    [Serializable()]
    class RecordData
    {
        /// <summary>
        /// Four parallel 64-slot arrays: flag slot i goes with structure slot i of the same kind.
        /// </summary>
        public Boolean[] _arbRecord = new Boolean[64];
        public Boolean[] _arbComCFG = new Boolean[64];
        public NET_DVR_RECORD_V30[] _arRecord = new NET_DVR_RECORD_V30[64];
        public NET_DVR_COMPRESSIONCFG_V30[] _arComCFG = new NET_DVR_COMPRESSIONCFG_V30[64];
    }

    [Serializable()]
    class DisPlayData
    {
        public Boolean _bTime = false; //设备叠加字符
        public Boolean _bPic = false;

        /// <summary>
        /// Though initialized here, these two fields are not serialized; after deserialization the
        /// initializer does not run and they hold their type's default.
        /// </summary>
        [NonSerialized()]
        public NET_DVR_TIME _struDeviceTime = new NET_DVR_TIME();
        [NonSerialized()]
        public NET_DVR_VIDEOOUT_V30 _struVideoOut = new NET_DVR_VIDEOOUT_V30();
    }
    [Serializable()]
    class ChannelData
    {
        public Boolean[] _arbPic = new Boolean[64];
        public NET_DVR_PICCFG_V30[] _arPic = new NET_DVR_PICCFG_V30[64];
    }

    [Serializable()]
    class AlarmInData
    {
        /// <summary>
        /// Local and analog inputs use 32 slots each, and IP inputs use 128, the same size as
        /// _ipcAlarmIn below.
        /// </summary>
        public bool[] _arBAlarmIn = new bool[32];
        public bool[] _arBAnalogAlarmIn = new bool[32]; //模拟报警输入开关
        public bool[] _bIpAlarmInCFG = new bool[128];  //各个IP报警输入开关

        public NET_DVR_ALARMINCFG_V30[] _arAlarmIn = new NET_DVR_ALARMINCFG_V30[32];
        public NET_DVR_ANALOG_ALARMINCFG[] _arAnalogAlarmIn = new NET_DVR_ANALOG_ALARMINCFG[32];
        public NET_DVR_IPALARMINCFG _ipAlarmInCFG = new NET_DVR_IPALARMINCFG();

        public NET_DVR_ALARMINCFG_V30[] _ipcAlarmIn = new NET_DVR_ALARMINCFG_V30[128];
    }
    [Serializable()]
    class TerminalAlarmData
    {
        public Boolean _bAlarm = false;
        public NET_DVR_ALARMINCFG_V30 _alarm = new NET_DVR_ALARMINCFG_V30();
    }
    [Serializable()]
    class AlarmOutData
    {
        public bool[] _arBAlarmOut = new bool[32];
        /// <summary>
        /// 64 IP output flags, one for each slot of _ipcAlarmOut.
        /// </summary>
        public bool[] _ipcBAlarmOut = new bool[64];  //各个IP报警输出开关

        public NET_DVR_ALARMOUTCFG_V30[] _arAlarmOut = new NET_DVR_ALARMOUTCFG_V30[32];
        public NET_DVR_IPALARMOUTCFG _ipcAlarmOutCFG = new NET_DVR_IPALARMOUTCFG();
        public NET_DVR_ALARMOUTCFG_V30[] _ipcAlarmOut = new NET_DVR_ALARMOUTCFG_V30[64];
    }

    [Serializable()]
    class UserData
    {
        public Boolean _bUser = false;
        public NET_DVR_USER_V30 _struUser = new NET_DVR_USER_V30();
    }
    [Serializable()]
    class ExceptionData
    {
        public Boolean _bException = false;
        public NET_DVR_EXCEPTION_V30 _struException = new NET_DVR_EXCEPTION_V30();
    }
    [Serializable()]
    class PlatData
    {
        public Boolean _bPlat = false; //第三方感知平台
        public NET_DVR_MB_PLATFORMPARA _struPlat = new NET_DVR_MB_PLATFORMPARA();

        /// <summary>
        /// Same flag-and-structure pair as the CMS fields in VehicleData, kept as a separate copy
        /// in this class.
        /// </summary>
        public Boolean _bCMS = false;//报警服务器
        public NET_DVR_CMSPARAM _struCMS = new NET_DVR_CMSPARAM();
    }
    [Serializable()]
    class EnforceData
    {
        /// <summary>
        /// Unlike the other classes, these flags have no initializer and start at the bool default,
        /// false.
        /// </summary>
        public bool _bCapture; // 联动抓拍参数获取
        public NET_DVR_MOBILE_CAPTUREPIC_CFG _struCapture = new NET_DVR_MOBILE_CAPTUREPIC_CFG();

        public bool _bMobilePlate; // 车载车牌识别参数获取
        public NET_DVR_MOBILE_PLATE_RECOGCFG _struMobilePlate = new NET_DVR_MOBILE_PLATE_RECOGCFG();

        public bool _bRadar; // 雷达测速
        public NET_DVR_MOBILE_RADAR_CFG _struRadar = new NET_DVR_MOBILE_RADAR_CFG();

        public bool _bPlateCheck; // 本地白名单名单比对
        public NET_DVR_MOBILE_LOCALPLATECHK_CFG _struPlateCheck = new NET_DVR_MOBILE_LOCALPLATECHK_CFG();
    }
}
