using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    #region Device structures (the parts before and after vehicledef.cs)

    /// <summary>
    /// These hold the fields this client reads or writes, with the types it uses them as; fixed
    /// arrays are sized to the counts the callers index with. Most are [Serializable] because
    /// the parameter groups in Mgt/ConnectDevice.cs that hold them are saved with
    /// BinaryFormatter.
    /// </summary>
    [Serializable]
    public struct NET_DVR_ALARMER
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sDeviceIP;
    }

    [Serializable]
    public struct NET_DVR_ALARMINCFG_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sAlarmInName;
        public byte byAlarmType;
        public byte byAlarmInHandle;
        public NET_DVR_HANDLEEXCEPTION_V30 struAlarmHandleType;
        /// <summary>
        /// One flag per channel: index i is channel i + 1, IP channels from index 32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRelRecordChan;
    }

    [Serializable]
    public struct NET_DVR_ALARMOUTCFG_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sAlarmOutName;
        public UInt32 dwAlarmOutDelay;
    }

    [Serializable]
    public struct NET_DVR_ALARMSETUPREQUESTPARAM
    {
        public NET_DVR_IPADDR struCuIp;
        public ushort wPort;
    }

    [Serializable]
    public struct NET_DVR_ANALOG_ALARMINCFG
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] byAlarmInName;
        public byte byEnableAlarmHandle;
        /// <summary>
        /// Voltage limits in hundredths of a volt.
        /// </summary>
        public ushort wAlarmInUpper;
        public ushort wAlarmInLower;
        public NET_DVR_HANDLEEXCEPTION_V30 struAlarmHandleType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRelRecordChan;
    }

    [Serializable]
    public struct NET_DVR_AP_INFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sSsid;
        public UInt32 dwMode;
        public UInt32 dwSecurity;
        public UInt32 dwChannel;
        public UInt32 dwSignalStrength;
        public UInt32 dwSpeed;
    }

    [Serializable]
    public struct NET_DVR_AP_INFO_LIST
    {
        /// <summary>
        /// Only the first dwCount entries of struApInfo are valid.
        /// </summary>
        public UInt32 dwCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public NET_DVR_AP_INFO[] struApInfo;
    }

    [Serializable]
    public struct NET_DVR_CHANNELSTATE_V30
    {
        public byte byRecordStatic;
    }

    [Serializable]
    public struct NET_DVR_CLIENTINFO
    {
        public int iChannel;
        /// <summary>
        /// Bit 31 set asks for the sub stream.
        /// </summary>
        public UInt32 uLinkMode;
        public IntPtr hPlayWnd;
        public IntPtr szMultiCastIP;
    }

    [Serializable]
    public struct NET_DVR_CMSPARAM
    {
        public NET_DVR_IPADDR struCmsAddr;
        public ushort wCmsPort;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sDeviceID;
    }

    [Serializable]
    public struct NET_DVR_COMPRESSIONCFG_V30
    {
        public NET_DVR_COMPRESSION_INFO_V30 struNormHighRecordPara;
        public NET_DVR_COMPRESSION_INFO_V30 struEventRecordPara;
        public NET_DVR_COMPRESSION_INFO_V30 struNetPara;
    }

    [Serializable]
    public struct NET_DVR_COMPRESSION_INFO_V30
    {
        public byte byStreamType;
        public byte byResolution;
        public byte byBitrateType;
        public byte byPicQuality;
        /// <summary>
        /// Bit 31 set: the low bits are a custom rate in bit/s; clear: an index into the rate
        /// list.
        /// </summary>
        public UInt32 dwVideoBitrate;
        public UInt32 dwVideoFrameRate;
        public ushort wIntervalFrameI;
    }

    [Serializable]
    public struct NET_DVR_DDNSPARA_V30
    {
        public byte byEnableDDNS;
        /// <summary>
        /// Selects the struDDNS slot in use, one slot per server type.
        /// </summary>
        public byte byHostIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public NET_DVR_SINGLE_DDNS[] struDDNS;
    }

    [Serializable]
    public struct NET_DVR_DECODERCFG_V30
    {
        public UInt32 dwBaudRate;
        public byte byDataBit;
        public byte byStopBit;
        public byte byParity;
        public byte byFlowcontrol;
        public ushort wDecoderType;
        public ushort wDecoderAddress;
    }

    [Serializable]
    public struct NET_DVR_DEVICECFG_V40
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sDVRName;
        public UInt32 dwDVRID;
        public UInt32 dwRecycleRecord;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public String sSerialNumber;
        public UInt32 dwSoftwareVersion;
        public UInt32 dwSoftwareBuildDate;
        public UInt32 dwDSPSoftwareVersion;
        public UInt32 dwDSPSoftwareBuildDate;
        public UInt32 dwPanelVersion;
        public UInt32 dwHardwareVersion;
        public byte byAlarmInPortNum;
        public byte byAlarmOutPortNum;
        public byte byDiskNum;
        public byte byChanNum;
        public byte byStartChan;
        public byte byIPChanNum;
        public byte byAnalogAlarmInPortNum;
        public ushort wDevType;
    }

    /// <summary>
    /// Filled by NET_DVR_Login_V30.
    /// </summary>
    [Serializable]
    public struct NET_DVR_DEVICEINFO_V30
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public String szSerialNumber;
        public byte szByAlarmInPortNum;
        public byte szByAlarmOutPortNum;
        public byte szByChanNum;
        public byte szByStartChan;
        public byte szByIPChanNum;
        public ushort wDevType;
    }

    [Serializable]
    public struct NET_DVR_DEVICENATINFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_DIALPARAM
    {
        public UInt32 bEnable3G;
        public NET_DVR_PPPDPARAM struPppdParam;
    }

    [Serializable]
    public struct NET_DVR_DIALREQUEST
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_DIALSTATUS
    {
        public byte byRealMode;
        public byte byUimCard;
        public UInt32 dwSignal;
        public UInt32 dwDialStatus;
        public NET_DVR_IPADDR struLocalIp;
        public NET_DVR_IPADDR struRemoteIp;
        public NET_DVR_IPADDR struNetMask;
        public NET_DVR_IPADDR struDns;
    }

    [Serializable]
    public struct NET_DVR_ETHERNET_MULTI
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_ETHERNET_V30
    {
        public NET_DVR_IPADDR struDVRIP;
        public NET_DVR_IPADDR struDVRIPMask;
        public UInt32 dwNetInterface;
        public ushort wDVRPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] byMACAddr;
    }

    [Serializable]
    public struct NET_DVR_EXCEPTION_V30
    {
        /// <summary>
        /// One handling entry per exception type, in the order of the exception list.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public NET_DVR_HANDLEEXCEPTION_V30[] struExceptionHandleType;
    }

    [Serializable]
    public struct NET_DVR_FILECOND
    {
        public int lChannel;
        public UInt32 dwFileType;
        public UInt32 dwUseCardNo;
        public NET_DVR_TIME struStartTime;
        public NET_DVR_TIME struStopTime;
    }

    [Serializable]
    public struct NET_DVR_FINDDATA_V30
    {
        /// <summary>
        /// The recorder's file name; its last two characters are the record type.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public String sFileName;
        public NET_DVR_TIME struStartTime;
        public NET_DVR_TIME struStopTime;
        public UInt32 dwFileSize;
    }

    [Serializable]
    public struct NET_DVR_FIND_PICTURE
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String sFileName;
    }

    [Serializable]
    public struct NET_DVR_FIND_PICTURE_PARAM
    {
        public int lChannel;
        /// <summary>
        /// 255 asks for every picture type.
        /// </summary>
        public byte byFileType;
        public byte byNeedCard;
        public NET_DVR_TIME struStartTime;
        public NET_DVR_TIME struStopTime;
    }

    [Serializable]
    public struct NET_DVR_GET_GPS_DATA_PARAM
    {
        /// <summary>
        /// 0 searches the span in struSeg, 1 a single point in time.
        /// </summary>
        public UInt32 dwCmdType;
        public TimeSeg struSeg;
    }

    /// <summary>
    /// A live GPS report. Longitude and latitude are in hundredths of an arc-second, the direction
    /// in hundredths of a degree; sDirection[0] is 'E' or 'W', sDirection[1] is 'N' or 'S'.
    /// </summary>
    [Serializable]
    public struct NET_DVR_GPSALARMINFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sDeviceID;
        public NET_DVR_TIME_V30 struGpsTime;
        public int dwLongitude;
        public int dwLatitude;
        public UInt32 dwDirection;
        public ushort wSpeed;
        public ushort wSatellites;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public char[] sDirection;
    }

    /// <summary>
    /// One stored position. byDirection[0] is 1 for west, byDirection[1] is 1 for south.
    /// </summary>
    [Serializable]
    public struct NET_DVR_GPSINFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] byDirection;
        public UInt32 dwLongitude;
        public UInt32 dwLatitude;
        public UInt32 dwVehicleSpeed;
        public UInt32 dwVehicleDirection;
    }

    [Serializable]
    public struct NET_DVR_GPS_DATA
    {
        public NET_DVR_GPSINFO struGPSInfo;
        public NET_DVR_TIME struTime;
    }

    [Serializable]
    public struct NET_DVR_GSENSORPARA
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    /// <summary>
    /// What to do when an alarm or exception happens: dwHandleType holds one bit per action, and
    /// byRelAlarmOut one flag per alarm output to trigger.
    /// </summary>
    [Serializable]
    public struct NET_DVR_HANDLEEXCEPTION_V30
    {
        public UInt32 dwHandleType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96)]
        public byte[] byRelAlarmOut;
    }

    [Serializable]
    public struct NET_DVR_HIDEALARM_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_IPADDR
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sIPV4;
    }

    [Serializable]
    public struct NET_DVR_IPALARMINCFG
    {
        /// <summary>
        /// One entry per IP alarm input; byIPID 0 marks an unused entry.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public NET_DVR_IPALARMININFO[] struIPAlarmInInfo;
    }

    [Serializable]
    public struct NET_DVR_IPALARMININFO
    {
        public byte byIPID;
        public byte byAlarmIn;
    }

    [Serializable]
    public struct NET_DVR_IPALARMOUTCFG
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_IPALARMOUTINFO[] struIPAlarmOutInfo;
    }

    [Serializable]
    public struct NET_DVR_IPALARMOUTINFO
    {
        public byte byIPID;
        public byte byAlarmOut;
    }

    [Serializable]
    public struct NET_DVR_IPDEVINFO_V31
    {
        public byte byEnable;
    }

    [Serializable]
    public struct NET_DVR_SCHEDTIME
    {
        public byte byStartHour;
        public byte byStartMin;
        public byte byStopHour;
        public byte byStopMin;
    }

    [Serializable]
    public struct NET_DVR_SHELTER
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_SINGLE_DDNS
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sUsername;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String sServerName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String sDomainName;
        public ushort wDDNSPort;
    }

    [Serializable]
    public struct NET_DVR_SINGLE_NET_DISK_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_SINGLE_RS232
    {
        public UInt32 dwBaudRate;
        public byte byDataBit;
        public byte byStopBit;
        public byte byParity;
        public byte byFlowcontrol;
        public UInt32 dwWorkMode;
    }

    [Serializable]
    public struct NET_DVR_STREAM_MODE
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] byRes;
    }

    /// <summary>
    /// The traffic event part of a TFS alarm: speed in km/h and the event type bit.
    /// </summary>
    [Serializable]
    public struct NET_DVR_AID_INFO
    {
        public byte byCurrentSpeed;
        public UInt32 dwAIDType;
    }

    [Serializable]
    public struct NET_DVR_TFS_ALARM
    {
        public NET_DVR_AID_INFO struAIDInfo;
        public NET_DVR_PLATE_INFO struPlateInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public NET_ITS_PICTURE_INFO[] struPicInfo;
    }

    [Serializable]
    public struct NET_DVR_TIME
    {
        public UInt32 dwYear;
        public UInt32 dwMonth;
        public UInt32 dwDay;
        public UInt32 dwHour;
        public UInt32 dwMinute;
        public UInt32 dwSecond;
    }

    /// <summary>
    /// A daylight-saving switch point: month, week of the month, day of the week and hour.
    /// </summary>
    [Serializable]
    public struct NET_DVR_TIMEPOINT
    {
        public UInt32 dwMonth;
        public UInt32 dwWeekNo;
        public UInt32 dwWeekDate;
        public UInt32 dwHour;
    }

    [Serializable]
    public struct NET_DVR_TIME_V30
    {
        public ushort wYear;
        public byte byMonth;
        public byte byDay;
        public byte byHour;
        public byte byMinute;
        public byte bySecond;
    }

    [Serializable]
    public struct NET_DVR_USER_INFO_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sUserName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sPassword;
        public byte byPriority;
    }

    [Serializable]
    public struct NET_DVR_USER_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public NET_DVR_USER_INFO_V30[] struUser;
    }

    [Serializable]
    public struct NET_DVR_VIDEOOUT_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public NET_DVR_VOOUT[] struVOOut;
    }

    [Serializable]
    public struct NET_DVR_VILOST_V30
    {
        public byte byEnableHandleVILost;
        public NET_DVR_HANDLEEXCEPTION_V30 strVILostHandleType;
    }

    [Serializable]
    public struct NET_DVR_VOICEREQUESTPARAM
    {
        public NET_DVR_IPADDR struCuIp;
        public ushort wPort;
        public int nVoiceChannel;
    }

    [Serializable]
    public struct NET_DVR_VOOUT
    {
        /// <summary>
        /// 0 NTSC, 1 PAL.
        /// </summary>
        public byte byVideoFormat;
    }

    [Serializable]
    public struct NET_DVR_WIFIETHERNET
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sIpAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sIpMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] byMACAddr;
        public UInt32 dwEnableDhcp;
        public UInt32 dwAutoDns;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sFirstDns;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sSecondDns;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sGatewayIpAddr;
    }

    [Serializable]
    public struct NET_DVR_WIFI_CFG
    {
        public NET_DVR_WIFI_CFG_EX struWifiCfg;
    }

    [Serializable]
    public struct NET_DVR_WIFI_CFG_EX
    {
        public NET_DVR_WIFIETHERNET struEtherNet;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sEssid;
        public UInt32 dwMode;
        public UInt32 dwSecurity;
    }

    [Serializable]
    public struct NET_DVR_WIFI_WORKMODE
    {
        public UInt32 dwNetworkInterfaceMode;
    }

    [Serializable]
    public struct NET_DVR_WORKSTATE_V30
    {
        /// <summary>
        /// Indexed by channel number - 1, IP channels from index 32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_CHANNELSTATE_V30[] struChanStatic;
    }

    [Serializable]
    public struct NET_DVR_ZONEANDDST
    {
        public UInt32 dwEnableDST;
        /// <summary>
        /// Daylight-saving shift in minutes, a multiple of 30.
        /// </summary>
        public byte byDSTBias;
        public NET_DVR_TIMEPOINT struBeginPoint;
        public NET_DVR_TIMEPOINT struEndPoint;
    }

    /// <summary>
    /// A picture carried with an alarm; pBuffer points to dwDataLen bytes owned by the library
    /// and valid only during the callback.
    /// </summary>
    [Serializable]
    public struct NET_ITS_PICTURE_INFO
    {
        public UInt32 dwDataLen;
        public IntPtr pBuffer;
    }

    [Serializable]
    public struct NET_ITS_PLATE_RESULT
    {
        public NET_DVR_PLATE_INFO struPlateInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public NET_ITS_PICTURE_INFO[] struPicInfo;
    }

    [Serializable]
    public struct NET_VCA_RECT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] byRes;
    }

    #endregion
}
