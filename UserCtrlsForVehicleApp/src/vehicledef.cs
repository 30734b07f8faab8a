/*
 * Declares managed copies of fixed-layout native records so they can be passed to and from
 * unmanaged code through platform invoke. None of the structs has behaviour. Each uses C#'s
 * default sequential struct layout, so field order, field types and every SizeConst together set
 * the byte offsets that the native side reads. With no StructLayout attribute the character set is
 * ANSI: each String and char field is stored as single bytes in the system code page. Several
 * records embed others by value, for example the platform parameters embedding the WVS and EHome
 * records, so changing one layout shifts the offsets of every record that contains it.
 */
using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    #region Vehicle/configuration structures

    /// <summary>
    /// The three 64-element arrays are stored inline, which keeps the record's size fixed. Before
    /// this struct is sent to native code, each array must hold its full SizeConst length, because
    /// an array shorter than declared makes Marshal.StructureToPtr throw an ArgumentException.
    /// </summary>
    [Serializable]
    public struct NET_DVR_IPPARACFG_V40
    {
        public UInt32 dwSize;
        public UInt32 dwGroupNum;
        public UInt32 dwAChanNum;
        public UInt32 dwDChanNum;
        public UInt32 dwStartDChan;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byAnalogChanEnable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_IPDEVINFO_V31[] struIPDevInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_STREAM_MODE[] struStreamMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] byRes2;
    }

    /// <summary>
    /// Layout is 16 bytes with no padding: wHeartbeatTime takes offsets 0-1, byOvertimes takes 2,
    /// and the 13 reserved bytes take 3-15.
    /// </summary>
    [Serializable]
    public struct NET_DVR_LOGONREPONSEPARAM
    {
        public ushort wHeartbeatTime;
        public byte byOvertimes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_LOG_V30
    {
        public NET_DVR_TIME strLogTime;
        public UInt32 dwMajorType;
        public UInt32 dwMinorType;
        /// <summary>
        /// sPanelUser is a char array, so the marshaler converts its 16 ANSI bytes to chars.
        /// sNetUser stays raw bytes, and the caller has to decode those.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] sPanelUser;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sNetUser;
        public NET_DVR_IPADDR struRemoteHostAddr;
        public UInt32 dwParaType;
        public UInt32 dwChannel;
        public UInt32 dwDiskNumber;
        public UInt32 dwAlarmInPort;
        public UInt32 dwAlarmOutPort;
        public UInt32 dwInfoLen;
        /// <summary>
        /// sInfo is an 11840-byte inline buffer. On the way in it is read up to the first null. On
        /// the way out at most 11839 characters fit, because the last byte holds the terminator and
        /// longer text is truncated.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11840)]
        public String sInfo;
    }

    /// <summary>
    /// 80 bytes in total: the 32 ushorts fill offsets 0-63, wSwitchTime takes 64-65 and byRes takes
    /// 66-79.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MATRIXPARA_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public ushort[] wOrder;
        public ushort wSwitchTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] byRes;
    }

    /// <summary>
    /// byRes1 brings the running size from 5 to 8, so the three 64-byte arrays start at offsets 8,
    /// 72 and 136, and struBackupTime starts at 200.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_AUTOBACKUPPARA
    {
        public UInt32 dwSize;
        public byte byEnableAutoBackup;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byRes1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byBackupChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byBackupDays;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byBackupFileType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public NET_DVR_SCHEDTIME[] struBackupTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
        public byte[] byRes2;
    }

    /// <summary>
    /// The three reserved bytes bring the running size to 4 before the 14 inline schedule entries.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_AUTOWORKPARA
    {
        public byte byCurPowerCtrlType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byRes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public NET_DVR_SCHEDTIME[] struWorkTime;
    }

    [Serializable]
    public struct NET_DVR_MB_DOWNLOADSVRPARA
    {
        public UInt32 dwSize;
        public NET_DVR_IPADDR struDownloadSvrIp;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    [Serializable]
    public struct NET_DVR_MB_EHOMEPARA
    {
        public NET_DVR_MB_IPADDR struEHomeAddr;
        /// <summary>
        /// Despite its prefix, byPuid is a 32-byte inline ANSI string. It holds at most 31
        /// characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String byPuid;
    }

    /// <summary>
    /// Offsets trace as follows: dwSize 0-3, four flag bytes 4-7, the signed iAdjustTime 8-11,
    /// byEnableAdjustTime 12, byRes1 13-17. That puts wGpsUploadInterval at 18, already aligned to
    /// 2. byGpsOsdChannel then fills 20-83 and dwSpeedLimit sits at 84. Resizing byRes1 moves every
    /// later field.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_GPSPARA
    {
        public UInt32 dwSize;
        public byte byEnableGPS;
        public byte byGpsInterface;
        public byte bySpeedUnit;
        public byte byEnableRetrieve;
        public int iAdjustTime;
        public byte byEnableAdjustTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] byRes1;
        public ushort wGpsUploadInterval;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byGpsOsdChannel;
        public UInt32 dwSpeedLimit;
        public NET_DVR_HANDLEEXCEPTION_V30 struGpsAlarm;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
        public byte[] byRes2;
    }

    /// <summary>
    /// 8 bytes in total: three status bytes followed by five reserved bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_GPS_STATUS
    {
        public byte byGPSModule;
        public byte byPositionStatus;
        public byte bySignalStrength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] byres;
    }

    /// <summary>
    /// The six acceleration readings are text, not numbers. Each sits in a 10-byte ANSI slot that
    /// is read up to its first null and holds at most 9 characters when written. Counting the
    /// module byte and the three reserved bytes, the record is 64 bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_GSENSOR_STATUS
    {
        public byte byGsensorModule;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byCurAccX;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byCurAccY;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byCurAccZ;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byRefAccX;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byRefAccY;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String byRefAccZ;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byres;
    }

    /// <summary>
    /// The port follows the embedded address, and two reserved bytes follow the port. The total
    /// size depends on the layout of NET_DVR_IPADDR.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_IPADDR
    {
        public NET_DVR_IPADDR struIP;
        public ushort wPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] byRes;
    }

    /// <summary>
    /// 68 bytes: dwSize followed by a 64-byte status array.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_MOBILEDEV_STATUS
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] mobileStatus;
    }

    /// <summary>
    /// struWVSPara and struMbEHpara are embedded by value, so their full layouts sit here in that
    /// order. Any change to either record moves byRes2.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_PLATFORMPARA
    {
        public UInt32 dwSize;
        public byte byNetEnvironment;
        public byte byCurPlatForm;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] byRes1;
        public NET_DVR_MB_WVSPARA struWVSPara;
        public NET_DVR_MB_EHOMEPARA struMbEHpara;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes2;
    }

    /// <summary>
    /// 8 bytes in total: three status bytes followed by five reserved bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_PLATFORM_STATUS
    {
        public byte byCurPlat;
        public byte byLoginStatus;
        public byte byExceptionInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] byres;
    }

    /// <summary>
    /// struAutoWorkPara is inlined, together with its 14 schedule entries. For that reason the
    /// under-voltage bytes and byRes come after the whole nested record.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_POWERCTRLPARA
    {
        public UInt32 dwSize;
        public UInt32 dwHaltDelay;
        public NET_DVR_MB_AUTOWORKPARA struAutoWorkPara;
        public byte byEnableUnderVoltProtect;
        public byte byUnderVoltPercent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
        public byte[] byRes;
    }

    /// <summary>
    /// 116 bytes with no padding: dwSize 0-3, the two 8-byte arrays 4-19, byOsdDisplay 20-83 and
    /// byRes 84-115.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_SENSORINPARA
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] byTriggerType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] byTriggerChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byOsdDisplay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] byRes;
    }

    /// <summary>
    /// Every field is byte-aligned, so the record is 54 bytes: 3 status bytes, a 16-byte IP string,
    /// a 32-byte ESSID string and 3 reserved bytes. The inline strings hold at most 15 and 31
    /// characters.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_WIFI_STATUS
    {
        public byte byEnableWiFi;
        public byte byWiFiConnectStatus;
        public byte bySignalStrength;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String byIPaddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String byEssid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byres;
    }

    /// <summary>
    /// byPassword is a 16-byte inline ANSI buffer. A 20-character value would be cut to its first
    /// 15 characters when marshaled, because one byte is kept for the terminator.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MB_WVSPARA
    {
        public NET_DVR_MB_IPADDR struWVSAddr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String byPuid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String byPassword;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] byRes;
    }

    /// <summary>
    /// 72 bytes: dwSize, six option bytes at offsets 4-9 and 62 reserved bytes at 10-71.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MOBILE_CAPTUREPIC_CFG
    {
        public UInt32 dwSize;
        public byte byPreviewFpsAdjMode;
        public byte bySelPeccType;
        public byte byOptHabit;
        public byte byEnablePeccRec;
        public byte byPicSize;
        public byte byPicQuality;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 62)]
        public byte[] byRes;
    }

    /// <summary>
    /// This struct has no Serializable attribute, so binary serialization rejects it. Its layout is
    /// 72 bytes: dwSize, four flag bytes and 64 reserved bytes.
    /// </summary>
    public struct NET_DVR_MOBILE_LOCALPLATECHK_CFG
    {
        public UInt32 dwSize;
        public byte byCheck;
        public byte byCheckAlarm;
        public byte byCheckHint;
        public byte byUploadBlackCar;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    /// <summary>
    /// byDefaultCHN fills offsets 4-6, the seven single-byte options fill 7-13 and byRes fills
    /// 14-75, for 76 bytes in total.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MOBILE_PLATE_RECOGCFG
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byDefaultCHN;
        public byte byTimeOsd;
        public byte byRecogResultOsd;
        public byte byRecogHint;
        public byte byRecogDir;
        public byte byRecogEnv;
        public byte byRecogPlateType;
        public byte byUploadPlate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 62)]
        public byte[] byRes;
    }

    /// <summary>
    /// wOverSpeed is a signed short at offsets 6-7, so a native value above 32767 reads back as
    /// negative. The seven bytes after it fill 8-14 and byRes fills 15-75, giving 76 bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MOBILE_RADAR_CFG
    {
        public UInt32 dwSize;
        public byte byEnableRadar;
        public byte byEnableAlarm;
        public short wOverSpeed;
        public byte bySpeedUnits;
        public byte bydirection;
        public byte byMeasureMode;
        public byte byTargetType;
        public byte bySensitivity;
        public byte byCaptureNum;
        public byte byUploadPlate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] byRes;
    }

    /// <summary>
    /// byMotionScope puts 6144 bytes inline, and all of them are copied on every marshal.
    /// </summary>
    [Serializable]
    public struct NET_DVR_MOTION_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6144)]
        public byte[] byMotionScope;
        public byte byMotionSensitive;
        public byte byEnableHandleMotion;
        public byte byRes;
        /// <summary>
        /// Under ANSI this char is one byte. The four single-byte fields therefore bring the offset
        /// to 6148 before struMotionHandleType.
        /// </summary>
        public char reservedData;
        public NET_DVR_HANDLEEXCEPTION_V30 struMotionHandleType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
        public NET_DVR_SCHEDTIME[] struAlarmTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRelRecordChan;
    }

    /// <summary>
    /// struEtherNet always has exactly four inline entries, and byNetworkCardNum does not change
    /// that. byIpResolver is a 64-byte ANSI buffer that holds at most 63 characters.
    /// </summary>
    [Serializable]
    public struct NET_DVR_NETCFG_MULTI
    {
        public UInt32 dwSize;
        public byte byDefaultRoute;
        public byte byNetworkCardNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] byRes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public NET_DVR_ETHERNET_MULTI[] struEtherNet;
        public NET_DVR_IPADDR struManageHost1IpAddr;
        public NET_DVR_IPADDR struManageHost2IpAddr;
        public NET_DVR_IPADDR struAlarmHostIpAddr;
        public ushort wManageHost1Port;
        public ushort wManageHost2Port;
        public ushort wAlarmHostIpPort;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String byIpResolver;
        public ushort wIpResolverPort;
        public ushort wDvrPort;
        public ushort wHttpPortNo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] byRes2;
        public NET_DVR_IPADDR struMulticastIpAddr;
        public NET_DVR_PPPOECFG struPPPoE;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] byRes3;
    }

    /// <summary>
    /// The fixed two-element arrays and the embedded PPPoE record are all inline. Offsets after
    /// struEtherNet depend on the layouts of the nested Ethernet and address records.
    /// </summary>
    [Serializable]
    public struct NET_DVR_NETCFG_V30
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public NET_DVR_ETHERNET_V30[] struEtherNet;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public NET_DVR_IPADDR[] struRes1;
        public NET_DVR_IPADDR struAlarmHostIpAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ushort[] wRes2;
        public ushort wAlarmHostIpPort;
        public byte byUseDhcp;
        public byte byRes3;
        public NET_DVR_IPADDR struDnsServer1IpAddr;
        public NET_DVR_IPADDR struDnsServer2IpAddr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String byIpResolver;
        public ushort wIpResolverPort;
        public ushort wHttpPortNo;
        public NET_DVR_IPADDR struMulticastIpAddr;
        public NET_DVR_IPADDR struGatewayIpAddr;
        public NET_DVR_PPPOECFG struPPPoE;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] byRes;
    }

    /// <summary>
    /// Always 16 inline disk entries after dwSize.
    /// </summary>
    [Serializable]
    public struct NET_DVR_NET_DISKCFG
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public NET_DVR_SINGLE_NET_DISK_INFO[] struNetDiskParam;
    }

    /// <summary>
    /// 8 bytes: four setting bytes followed by four reserved bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_NOISEREMOVE
    {
        public byte byDigitalNoiseRemoveEnable;
        public byte byDigitalNoiseRemoveLevel;
        public byte bySpectralLevel;
        public byte byTemporalLevel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] byRes;
    }

    /// <summary>
    /// The 64-byte server name fills offsets 0-63, wInterval 64-65, byEnableNTP 66, the two signed
    /// offsets 67-68, res1 69, wNtpPort 70-71 and res2 72-79, giving 80 bytes. The hour and minute
    /// differences are sbyte so that they can be negative.
    /// </summary>
    [Serializable]
    public struct NET_DVR_NTPPARA
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public String sNTPServer;
        public ushort wInterval;
        public byte byEnableNTP;
        public sbyte cTimeDifferenceH;
        public sbyte cTimeDifferenceM;
        public byte res1;
        public ushort wNtpPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] res2;
    }

    /// <summary>
    /// sChanName is raw bytes that the caller encodes and decodes, while reservedData is converted
    /// as ANSI chars. Because struMotion is embedded, its 6144-byte scope array is also inside this
    /// record.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PICCFG_V30
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sChanName;
        public UInt32 dwVideoFormat;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] reservedData;
        public UInt32 dwShowChanName;
        public ushort wShowNameTopLeftX;
        public ushort wShowNameTopLeftY;
        public NET_DVR_VILOST_V30 struVILost;
        public NET_DVR_VILOST_V30 struRes;
        public NET_DVR_MOTION_V30 struMotion;
        public NET_DVR_HIDEALARM_V30 struHideAlarm;
        public UInt32 dwEnableHide;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public NET_DVR_SHELTER[] struShelter;
        public UInt32 dwShowOsd;
        public ushort wOSDTopLeftX;
        public ushort wOSDTopLeftY;
        public byte byOSDType;
        public byte byDispWeek;
        public byte byOSDAttrib;
        public byte byHourOSDType;
        public byte byFontSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 63)]
        public byte[] byRes;
    }

    /// <summary>
    /// The two flag bytes and six reserved bytes fill offsets 0-7, so the address record starts at
    /// 8.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PLATECHECK_PARA
    {
        public byte bAlarmWhenChecked;
        public byte bInformWhenChecked;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] byRes;
        public NET_DVR_IPADDR struBlackFtpServer;
    }

    /// <summary>
    /// 20 bytes: dwSize, nine option bytes at offsets 4-12 and seven reserved bytes at 13-19.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PLATERECOG_PARA
    {
        public UInt32 dwSize;
        public byte byPrMode;
        public byte byPrScene;
        public byte byPrDetRect;
        public byte byPrPicQuality;
        public byte byPrPicMode;
        public byte byPlateOsdDisplay;
        public byte byPrProvCharIndex;
        public byte byPrProvCharIndex1;
        public byte byPrProvCharIndex2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] byRes;
    }

    /// <summary>
    /// The five info bytes and 35 reserved bytes bring the offset to 40 before struPlateRect.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PLATE_INFO
    {
        public byte byPlateType;
        public byte byColor;
        public byte byBright;
        public byte byLicenseLen;
        public byte byEntireBelieve;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 35)]
        public byte[] byRes;
        /// <summary>
        /// This field has no access modifier, so it is private and code outside the struct cannot
        /// read it. The marshaler still copies it, and it keeps its place between byRes and
        /// sLicense.
        /// </summary>
        NET_VCA_RECT struPlateRect;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sLicense;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] byBelieve;
    }

    /// <summary>
    /// The mask, user name, password and phone number are inline ANSI buffers of 16, 32, 16 and 32
    /// bytes, each holding one character fewer than its size. Where dwMTU lands depends on the two
    /// embedded address records.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PPPCFG_V30
    {
        public NET_DVR_IPADDR struRemoteIP;
        public NET_DVR_IPADDR struLocalIP;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sLocalIPMask;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sUsername;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sPassword;
        public byte byPPPMode;
        public byte byRedial;
        public byte byRedialMode;
        public byte byDataEncrypt;
        public UInt32 dwMTU;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sTelephoneNumber;
    }

    /// <summary>
    /// These four text fields are raw 32-byte arrays, not strings. The caller must encode the text
    /// and supply exactly 32 bytes, padding with zeros, when sending.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PPPDPARAM
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sDialNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sUserName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sPassword;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] sApn;
        public NET_DVR_IPADDR struLocalIp;
        public NET_DVR_IPADDR struRemoteIp;
        public ushort wMtuSize;
        public byte byVerifyProtocal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] byRes;
    }

    /// <summary>
    /// The user name and password are 32- and 16-byte ANSI buffers that hold at most 31 and 15
    /// characters.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PPPOECFG
    {
        public UInt32 dwPPPOE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sPPPoEUser;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sPPPoEPassword;
        public NET_DVR_IPADDR struPPPoEIP;
    }

    /// <summary>
    /// 16 bytes: lChannel 0-3, the two mode bytes 4-5 and byRes 6-15.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PREVIEWCALLBACKPARAM
    {
        public int lChannel;
        public byte nLinkProtocol;
        public byte nTransMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] byRes;
    }

    /// <summary>
    /// The two leading bytes come before the embedded client address, so the offsets of the ports
    /// depend on NET_DVR_IPADDR.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PREVIEWPARAM
    {
        public byte byTransProtol;
        public byte byTransMode;
        public NET_DVR_IPADDR struCuIp;
        public ushort wPort;
        public ushort wUdpPort;
        public byte bySupportQos;
        public byte byNatRequest;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] byRes;
    }

    /// <summary>
    /// Each protocol entry is 20 bytes, so the 200-entry array fills offsets 4-4003. dwPtzNum sits
    /// at 4004 and byRes at 4008-4015, giving 4016 bytes. The array length stays 200 whatever
    /// dwPtzNum holds.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PTZCFG
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public NET_DVR_PTZ_PROTOCOL[] struPtz;
        public UInt32 dwPtzNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] byRes;
    }

    /// <summary>
    /// 8 bytes: four unsigned 16-bit values with no padding.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PTZPOS
    {
        public ushort wAction;
        public ushort wPanPos;
        public ushort wTiltPos;
        public ushort wZoomPos;
    }

    /// <summary>
    /// 20 bytes: dwType followed by a 16-byte ANSI description that holds at most 15 characters.
    /// </summary>
    [Serializable]
    public struct NET_DVR_PTZ_PROTOCOL
    {
        public UInt32 dwType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sDescribe;
    }

    /// <summary>
    /// 12 bytes: two ushorts at offsets 0-3, byTrafficClass at 4 and byRes at 5-11.
    /// </summary>
    [Serializable]
    public struct NET_DVR_QOSPARAM
    {
        public ushort wMaxBitUL;
        public ushort wMaxBitDL;
        public byte byTrafficClass;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] byRes;
    }

    /// <summary>
    /// 4 bytes: wAllDayRecord 0-1, byRecordType 2, and reservedData at 3 as a single ANSI byte.
    /// </summary>
    [Serializable]
    public struct NET_DVR_RECORDDAY
    {
        public ushort wAllDayRecord;
        public byte byRecordType;
        public char reservedData;
    }

    /// <summary>
    /// reservedData is a char array, but under ANSI it takes three bytes, not six.
    /// </summary>
    [Serializable]
    public struct NET_DVR_RECORDSCHED
    {
        public NET_DVR_SCHEDTIME struRecordTime;
        public byte byRecordType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public char[] reservedData;
    }

    /// <summary>
    /// struRecAllDay holds seven 4-byte entries at offsets 8-35. The 56 schedule entries follow,
    /// and their size depends on NET_DVR_SCHEDTIME.
    /// </summary>
    [Serializable]
    public struct NET_DVR_RECORD_V30
    {
        public UInt32 dwSize;
        public UInt32 dwRecord;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public NET_DVR_RECORDDAY[] struRecAllDay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
        public NET_DVR_RECORDSCHED[] struRecordSched;
        public UInt32 dwRecordTime;
        public UInt32 dwPreRecordTime;
        public UInt32 dwRecorderDuration;
        public byte byRedundancyRec;
        public byte byAudioRec;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] byReserve;
    }

    /// <summary>
    /// The three strings take 32, 16 and 48 bytes and fill offsets 0-95. dwDeviceType sits at 96,
    /// the two status bytes at 100-101 and byRes at 102-115, giving 116 bytes.
    /// </summary>
    [Serializable]
    public struct NET_DVR_REGCALLBACKPARAM
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String sDeviceID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String sPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public String sSerialNumber;
        public UInt32 dwDeviceType;
        public byte nStatus;
        public byte byNetType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] byRes;
    }

    /// <summary>
    /// There is no Serializable attribute. szUserName fills offsets 4-35 as ANSI bytes, and
    /// bShowIPMode is marshaled as a 4-byte Win32 BOOL at 40-43. The layout depends on the process:
    /// a 64-bit process aligns hParentWnd to 48 and totals 104 bytes, while a 32-bit process places
    /// it at 44 and totals 92 bytes.
    /// </summary>
    public struct NET_DVR_REMCONFIGPARA
    {
        public int iServerID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] szUserName;
        public int iLanguageType;
        public bool bShowIPMode;
        public IntPtr hParentWnd;
        public UInt32 uBKColor;
        public UInt32 uFontColor;
        public byte byteStyle;
        public byte byDecoder;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szRes2;
    }

    /// <summary>
    /// Eight serial-port entries sit inline, followed by the complete PPP record embedded by value.
    /// </summary>
    [Serializable]
    public struct NET_DVR_RS232CFG_V30
    {
        public UInt32 dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public NET_DVR_SINGLE_RS232[] struRs232;
        public NET_DVR_PPPCFG_V30 struPPPConfig;
    }

    /// <summary>
    /// 60 bytes: dwSize 0-3, wPort 4-5 and byReserve 6-59.
    /// </summary>
    [Serializable]
    public struct NET_DVR_RTSPCFG
    {
        public UInt32 dwSize;
        public ushort wPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 54)]
        public byte[] byReserve;
    }

    #endregion
}
