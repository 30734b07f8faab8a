/*
 * Collects numeric codes used with the device SDK: PTZ and lens actions, keypad keys,
 * configuration get/set commands, record and picture search types, traffic-event bit flags and
 * playback control commands. The enums carry no behavior; each name's meaning lies in its number,
 * so renumbering a member, or reordering one that has no explicit value, changes what that name
 * stands for. Several enums give one number to more than one name, so converting an int back to
 * the enum and calling ToString may return a different name than the caller used.
 */
namespace UserCtrlsForVehicleApp.SDK
{
    /// <summary>
    /// PTZ控制命令
    /// </summary>
    public enum PTZCtrlCommand
    {
        /// <summary>
        /// Codes start at 2 and skip 10 and 17 to 20, so the values are not contiguous and cannot
        /// be walked as a range.
        /// </summary>
        LIGHT_PWRON = 2,             /**< 接通灯光电源*/
        WIPER_PWRON = 3,            /**< 接通雨刷开关*/
        FAN_PWRON = 4,             /**< 接通风扇开关*/
        HEATER_PWRON = 5,           /**< 接通加热器开关*/
        AUX_PWRON1 = 6,             /**< 接通辅助设备开关*/
        AUX_PWRON2 = 7,             /**< 接通辅助设备开关*/
        SET_PRESET = 8,             /**< 设置预置点*/
        CLE_PRESET = 9,            /**< 清除预置点*/
        /// <summary>
        /// Lens actions come in opposing pairs one number apart: 11/12 zoom, 13/14 focus and 15/16
        /// iris.
        /// </summary>
        ZOOM_IN = 11,               /* 焦距变大(倍率变大) */
        ZOOM_OUT = 12,               /* 焦距变小(倍率变小) */
        FOCUS_NEAR = 13,               /* 焦点前调 */
        FOCUS_FAR = 14,               /* 焦点后调 */
        IRIS_OPEN = 15,               /* 光圈扩大 */
        IRIS_CLOSE = 16,               /* 光圈缩小 */

        /// <summary>
        /// Pan/tilt moves occupy 21 to 28, and the diagonals 25 to 28 are single codes rather than
        /// two directions combined; 29 is a separate automatic scan code.
        /// </summary>
        TILT_UP = 21,               /* 云台上仰 */
        TILT_DOWN = 22,               /* 云台下俯 */
        PAN_LEFT = 23,               /* 云台左转 */
        PAN_RIGHT = 24,               /* 云台右转 */
        UP_LEFT = 25,               /* 云台上仰和左转 */
        UP_RIGHT = 26,               /* 云台上仰和右转 */
        DOWN_LEFT = 27,               /* 云台下俯和左转 */
        DOWN_RIGHT = 28,               /* 云台下俯和右转 */
        PAN_AUTO = 29,              /* 云台左右自动扫描 */
    }

    public enum PTZCommand
    {
        /// <summary>
        /// Keys 1 to 9 use their own digit as the value, but the zero key uses 10, not 0.
        /// </summary>
        KEY_CODE_1 = 1,              /* 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_2 = 2,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_3 = 3,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_4 = 4,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_5 = 5,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_6 = 6,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_7 = 7,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_8 = 8,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_9 = 9,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_0 = 10,              /**< 星海bcd码键盘支持16个按键编号0x01~0x09，0x0a~0x10*/
        KEY_CODE_POWER = 11,             /**< POWER*/
        KEY_CODE_MENU = 12,             /**< MENU*/
        KEY_CODE_ENTER = 13,             /**< ENTER*/
        KEY_CODE_CANCEL = 14,             /**< CANCEL*/
        KEY_CODE_UP = 15,             /**< UP*/
        /// <summary>
        /// Each PTZ start name aliases a key code with the same value: UP/DOWN/LEFT/RIGHT are 15 to
        /// 18, AP1 equals EDIT (19), AP2 equals PAN (24), FOCUS2 equals M (25) and FOCUS1 equals A
        /// (26). One number therefore serves as both a key press and a PTZ start.
        /// </summary>
        KEY_PTZ_UP_START = 15,             /**< UP*/
        KEY_CODE_DOWN = 16,             /**< DOWN*/
        KEY_PTZ_DOWN_START = 16,             /**< DOWN*/
        KEY_CODE_LEFT = 17,             /**< LERFT*/
        KEY_PTZ_LEFT_START = 17,             /**< LERFT*/
        KEY_CODE_RIGHT = 18,             /**< RIGHT*/
        KEY_PTZ_RIGHT_START = 18,             /**< RIGHT*/
        KEY_CODE_EDIT = 19,             /**< EDIT*/
        KEY_PTZ_AP1_START = 19,             /**< EDIT*/
        KEY_CODE_ADD = 20,             /**< ADD*/
        KEY_CODE_MINUS = 21,             /**< MINUS*/
        KEY_CODE_PLAY = 22,             /**< PLAY*/
        KEY_CODE_REC = 23,             /**< REC*/
        KEY_CODE_PAN = 24,             /**< PAN*/
        KEY_PTZ_AP2_START = 24,             /**< PAN*/
        KEY_CODE_M = 25,             /**< M*/
        KEY_PTZ_FOCUS2_START = 25,             /**< M*/
        KEY_CODE_A = 26,             /**< A*/
        KEY_PTZ_FOCUS1_START = 26,             /**< A*/
        /// <summary>
        /// F1 and F2 at 27 and 28 end the key block; 29 to 31 carry no name.
        /// </summary>
        KEY_CODE_F1 = 27,             /**< F1*/
        KEY_CODE_F2 = 28,             /**< F2*/
        /// <summary>
        /// Stops are not a fixed offset from their starts: UP goes from 15 to 32 (+17) but AP2 goes
        /// from 24 to 37 (+13). FOCUS1 and FOCUS2 also swap order, with starts 26/25 and stops
        /// 38/39, so each start/stop pair must be matched by name.
        /// </summary>
        KEY_PTZ_UP_STOP = 32,             /**< UP 停*/
        KEY_PTZ_DOWN_STOP = 33,             /**< DOWN 停*/
        KEY_PTZ_LEFT_STOP = 34,             /**< LEFT 停*/
        KEY_PTZ_RIGHT_STOP = 35,             /**< RIGHT 停*/
        KEY_PTZ_AP1_STOP = 36,             /**< AP1 停*/
        KEY_PTZ_AP2_STOP = 37,             /**< AP2 停*/
        KEY_PTZ_FOCUS1_STOP = 38,             /**< FOCUS1 停*/
        KEY_PTZ_FOCUS2_STOP = 39,             /**< FOCUS2 停*/
        /// <summary>
        /// B1 and B2 have only their own start/stop pairs, 40 to 43, with no key-code alias.
        /// </summary>
        KEY_PTZ_B1_START = 40,             /**< B1 开始*/
        KEY_PTZ_B1_STOP = 41,             /**< B1 结束*/
        KEY_PTZ_B2_START = 42,             /**< B2 开始*/
        KEY_PTZ_B2_STOP = 43,             /**< B2 结束*/

        /// <summary>
        /// These keys continue after the PTZ block, so KEY_CODE_n is n + 33 here, for example
        /// KEY_CODE_11 = 44; they do not follow KEY_CODE_0 at 10.
        /// </summary>
        KEY_CODE_11 = 44,
        KEY_CODE_12 = 45,
        KEY_CODE_13 = 46,
        KEY_CODE_14 = 47,
        KEY_CODE_15 = 48,
        KEY_CODE_16 = 49,
    }
    #region ClientSdkCommand

    /// <summary>
    /// Members are grouped by feature rather than sorted by value, and blocks interleave (NTP
    /// 224/225 sits after the 1100s), so find a code by name, not by scanning the numbers in order.
    /// </summary>
    public enum SDKCommand : uint
    {
        //设备参数命令
        NET_DVR_GET_DEVICECFG = 100,
        NET_DVR_SET_DEVICECFG = 101,
        NET_DVR_GET_NETCFG = 102,
        NET_DVR_SET_NETCFG = 103,
        NET_DVR_GET_PICCFG = 104,
        NET_DVR_SET_PICCFG = 105,
        NET_DVR_GET_COMPRESSCFG = 106,
        NET_DVR_SET_COMPRESSCFG = 107,
        NET_DVR_GET_RECORDCFG = 108,
        NET_DVR_SET_RECORDCFG = 109,
        NET_DVR_GET_DECODERCFG = 110,
        NET_DVR_SET_DECODERCFG = 111,
        NET_DVR_GET_RS232CFG = 112,
        NET_DVR_SET_RS232CFG = 113,
        NET_DVR_GET_ALARMINCFG = 114,
        NET_DVR_SET_ALARMINCFG = 115,
        NET_DVR_GET_ALARMOUTCFG = 116,
        NET_DVR_SET_ALARMOUTCFG = 117,
        NET_DVR_GET_TIMECFG = 118,
        NET_DVR_SET_TIMECFG = 119,
        NET_DVR_GET_PREVIEWCFG = 120,
        NET_DVR_SET_PREVIEWCFG = 121,
        NET_DVR_GET_VIDEOOUTCFG = 122,
        NET_DVR_SET_VIDEOOUTCFG = 123,
        NET_DVR_GET_USERCFG = 124,
        NET_DVR_SET_USERCFG = 125,
        NET_DVR_GET_EXCEPTIONCFG = 126,
        NET_DVR_SET_EXCEPTIONCFG = 127,
        NET_DVR_GET_SHOWSTRING = 130,
        NET_DVR_SET_SHOWSTRING = 131,
        NET_DVR_GET_EVENTCOMPCFG = 132,
        NET_DVR_SET_EVENTCOMPCFG = 133,
        NET_DVR_GET_AUXOUTCFG = 140,
        NET_DVR_SET_AUXOUTCFG = 141,
        NET_DVR_GET_PREVIEWCFG_AUX = 142,
        NET_DVR_SET_PREVIEWCFG_AUX = 143,
        NET_DVR_GET_PICCFG_EX = 200,
        NET_DVR_SET_PICCFG_EX = 201,
        NET_DVR_GET_USERCFG_EX = 202,
        NET_DVR_SET_USERCFG_EX = 203,
        NET_DVR_GET_COMPRESSCFG_EX = 204,
        NET_DVR_SET_COMPRESSCFG_EX = 205,
        NET_DVR_GET_NETAPPCFG = 222,
        NET_DVR_SET_NETAPPCFG = 223,
        NET_DVR_GET_DDNSCFG = 226,
        NET_DVR_SET_DDNSCFG = 227,
        NET_DVR_GET_EMAILCFG = 228,
        NET_DVR_SET_EMAILCFG = 229,
        NET_DVR_GET_NFSCFG = 230,
        NET_DVR_SET_NFSCFG = 231,
        NET_DVR_GET_SHOWSTRING_EX = 238,
        NET_DVR_SET_SHOWSTRING_EX = 239,
        NET_DVR_GET_NETCFG_OTHER = 244,
        NET_DVR_SET_NETCFG_OTHER = 245,
        NET_DVR_GET_EMAILPARACFG = 250,
        NET_DVR_SET_EMAILPARACFG = 251,
        NET_DVR_GET_DDNSCFG_EX = 274,
        NET_DVR_SET_DDNSCFG_EX = 275,
        /// <summary>
        /// Here SET comes first: SET_PTZPOS is 292 and GET_PTZPOS is 293, the reverse of the
        /// even-GET, odd-SET order of 100/101; GET_PTZSCOPE at 294 has no SET partner.
        /// </summary>
        NET_DVR_SET_PTZPOS = 292,
        NET_DVR_GET_PTZPOS = 293,
        NET_DVR_GET_PTZSCOPE = 294,
        /// <summary>
        /// Versioned variants are separate codes, not flags added to a base code: GET_DEVICECFG is
        /// 100 while GET_DEVICECFG_V40 is 1100.
        /// </summary>
        NET_DVR_GET_DEVICECFG_V40 = 1100,
        NET_DVR_SET_DEVICECFG_V40 = 1101,
        NET_DVR_GET_NETCFG_V30 = 1000,
        NET_DVR_SET_NETCFG_V30 = 1001,
        NET_DVR_GET_NETCFG_MULTI = 1161,
        NET_DVR_SET_NETCFG_MULTI = 1162,
        NET_DVR_GET_NTPCFG = 224,
        NET_DVR_SET_NTPCFG = 225,
        NET_DVR_GET_DDNSCFG_V30 = 1010,
        NET_DVR_SET_DDNSCFG_V30 = 1011,
        NET_DVR_GET_ZONEANDDST = 128,
        NET_DVR_SET_ZONEANDDST = 129,

        NET_DVR_GET_COMPRESSCFG_AUD = 1058,
        NET_DVR_SET_COMPRESSCFG_AUD = 1059,

        /// <summary>
        /// GET_AP_INFO_LIST at 305 stands alone, and the WiFi config and work-mode pairs that
        /// follow it put SET on the lower number (306, 308).
        /// </summary>
        NET_DVR_GET_AP_INFO_LIST = 305,
        NET_DVR_SET_WIFI_CFG = 306,
        NET_DVR_GET_WIFI_CFG = 307,
        NET_DVR_SET_WIFI_WORKMODE = 308,
        NET_DVR_GET_WIFI_WORKMODE = 309,


        NET_DVR_GET_EMAILCFG_V30 = 1012,
        NET_DVR_SET_EMAILCFG_V30 = 1013,

        NET_DVR_GET_CCDPARAMCFG = 1067, //获取CCD参数配置 
        NET_DVR_SET_CCDPARAMCFG = 1068,  //设置CCD参数配置

        //移动设备相关
        NET_DVR_GET_MB_POWERCTRLPARA = 8000,
        NET_DVR_SET_MB_POWERCTRLPARA = 8001,
        NET_DVR_GET_AUTOBACKUPPARA = 8002,
        NET_DVR_SET_AUTOBACKUPPARA = 8003,
        NET_DVR_GET_MB_GPSPARA = 8004,
        NET_DVR_SET_MB_GPSPARA = 8005,
        NET_DVR_GET_MB_SENSORINPARA = 8006,
        NET_DVR_SET_MB_SENSORINPARA = 8007,
        NET_DVR_GET_GSENSORPARA = 8008,
        NET_DVR_SET_GSENSORPARA = 8009,
        NET_DVR_GET_MB_DOWNLOADSVRPARA = 8010,
        NET_DVR_SET_MB_DOWNLOADSVRPARA = 8011,

        NET_DVR_GET_PLATERECOG_PARA = 8012,     /* 获取车牌识别配置*/
        NET_DVR_SET_PLATERECOG_PARA = 8013,     /* 设置车牌识别配置*/
        NET_DVR_GET_ENFORCESYS_PARA = 8014,     /* 获取测速系统配置*/
        NET_DVR_SET_ENFORCESYS_PARA = 8015,     /* 设置测速系统配置*/
        NET_DVR_GET_COMPRESSCFG_V30 = 1040,
        NET_DVR_SET_COMPRESSCFG_V30 = 1041,
        NET_DVR_GET_PICCFG_V30 = 1002,
        NET_DVR_SET_PICCFG_V30 = 1003,
        NET_DVR_GET_RECORDCFG_V30 = 1004,
        NET_DVR_SET_RECORDCFG_V30 = 1005,
        NET_DVR_GET_RS232CFG_V30 = 1036,
        NET_DVR_SET_RS232CFG_V30 = 1037,
        NET_DVR_GET_DECODERCFG_V30 = 1042,
        NET_DVR_SET_DECODERCFG_V30 = 1043,
        NET_DVR_GET_ALARMINCFG_V30 = 1024,
        NET_DVR_SET_ALARMINCFG_V30 = 1025,
        NET_DVR_GET_ALARMOUTCFG_V30 = 1026,
        NET_DVR_SET_ALARMOUTCFG_V30 = 1027,
        NET_DVR_GET_USERCFG_V30 = 1006,
        NET_DVR_SET_USERCFG_V30 = 1007,
        NET_DVR_GET_EXCEPTIONCFG_V30 = 1034,
        NET_DVR_SET_EXCEPTIONCFG_V30 = 1035,
        NET_DVR_GET_CMSPARA = 1170, //获取CMS参数
        NET_DVR_SET_CMSPARA = 1171, //设置CMS参数
        /// <summary>
        /// GET_DIALSTATUS at 1172 has no SET partner, and GET_MB_DEVSTATUS at 1147 likewise stands
        /// alone.
        /// </summary>
        NET_DVR_GET_DIALSTATUS = 1172, //获取拨号状态
        /// <summary>
        /// This pair has GET on the odd value 1145 and SET on the even value 1146, the opposite of
        /// most pairs here.
        /// </summary>
        NET_DVR_GET_MB_PLATFORMPARA = 1145, // 报警服务器配置
        NET_DVR_SET_MB_PLATFORMPARA = 1146, //
        NET_DVR_GET_MB_DEVSTATUS = 1147,

        NET_DVR_GET_HDCFG = 1054, //硬盘配置
        NET_DVR_SET_HDCFG = 1055,

        NET_DVR_GET_IPPARACFG_V40 = 1062,
        NET_DVR_SET_IPPARACFG_V40 = 1063,
        NET_DVR_GET_IPPARACFG_V31 = 1060,
        NET_DVR_SET_IPPARACFG_V31 = 1061,

        // VEHICLE
        NET_DVR_GET_VIDEOOUTCFG_V30 = 1028,
        NET_DVR_SET_VIDEOOUTCFG_V30 = 1029,

        /// <summary>
        /// These four status selectors reuse 0 to 3, far below every configuration code, and carry
        /// no GET or SET prefix.
        /// </summary>
        NET_DVR_GPS_STATUS = 0, /* GPS状态*/
        NET_DVR_GSENSOR_STATUS = 1, /* GSensor状态*/
        NET_DVR_WIFI_STATUS = 2, /* WIFI状态*/
        NET_DVR_PLATFORM_STATUS = 3, /* 服务器状态*/

        /// <summary>
        /// As with MB_PLATFORMPARA, GET is odd (8017) and SET even (8018); 8016 has no name.
        /// </summary>
        NET_DVR_GET_ANALOG_ALARMINCFG = 8017,
        NET_DVR_SET_ANALOG_ALARMINCFG = 8018,

        /// <summary>
        /// From 3107 to 3114, each pair puts SET on the odd code and GET on the next even one.
        /// </summary>
        NET_DVR_SET_MCAPTUREPIC_CFG = 3107,
        NET_DVR_GET_MCAPTUREPIC_CFG = 3108,

        NET_DVR_SET_MOBILEPLATE_RECOG_CFG = 3109,
        NET_DVR_GET_MOBILEPLATE_RECOG_CFG = 3110,

        NET_DVR_SET_MOBILE_RADAR_CFG = 3111,
        NET_DVR_GET_MOBILE_RADAR_CFG = 3112,

        NET_DVR_SET_MOBILE_LOCALPLATECHK_CFG = 3113,
        NET_DVR_GET_MOBILE_LOCALPLATECHK_CFG = 3114,

        /*IPC报警相关配置*/
        NET_DVR_GET_IPALARMINCFG = 1050, //获取设备所有报警输入相关的参数 
        NET_DVR_SET_IPALARMINCFG = 1051, //设置设备所有报警输入相关的参数  
        NET_DVR_GET_IPALARMOUTCFG = 1052, //获取设备所有报警输出相关的参数 
        NET_DVR_SET_IPALARMOUTCFG = 1053, //设置设备所有报警输出相关的参数 

    }
    #endregion

    /// <summary>
    /// Record types and picture types share this one enum, and many names share values: TIMING_REC,
    /// ALL_PECCANCY_TYPE and VALID_PICTYPE are all 0. An int cast back to DiskFile therefore does
    /// not tell which meaning was intended.
    /// </summary>
    public enum DiskFile
    {
        TIMING_REC =0        , //定时录像
        MOTION_DETECT_REC=1  , //移动侦测
        ALARM_REC =2      , //报警录像
        /// <summary>
        /// CASHOUT_REC and CASHIN_REC are hex values, 49 and 65, not decimal 31 and 41.
        /// </summary>
        CASHOUT_REC = 0x31,//出门抓拍//设备支持情况:DS-9000
        CASHIN_REC = 0x41,//进门抓拍//设备支持情况:DS-9000
        ALARMORMOTION_REC = 0x03,//告警或移动侦测  
        ALARMANDMOTION_REC = 0x04,//告警与移动侦测  
        COMMAND_REC = 0x05,//命令触发  
        MANUAL_REC = 0x06,//手工录像  
        SHAKEALARM_REC =0x07,//震动报警  
        ENVIRONMENT_ALARM_REC = 0x08,//环境报警 包括声音、烟雾、视频丢失、GPS等  
        PECCANCY_REC = 0x09,//违章   

        /// <summary>
        /// ALL_RECORD_TYPE at 0xff (255) is the only member above 0x41.
        /// </summary>
        ALL_RECORD_TYPE = 0xff,//全部
        //图片类型  
        ALL_PECCANCY_TYPE = 0x00,//所有违章图片类型  
        /// <summary>
        /// PECCANCY_TYPE1 to TYPE9 have no explicit value, so each one is the previous member plus
        /// one. That makes them 1 through 9, the same numbers as MOTION_DETECT_REC (1) up to
        /// PECCANCY_REC (9).
        /// </summary>
        PECCANCY_TYPE1,  // 有效图片类型  
        PECCANCY_TYPE2,//无效图片类型
        PECCANCY_TYPE3,//未处理图片类型
        PECCANCY_TYPE4,//超速行驶
        PECCANCY_TYPE5,//闯红灯
        PECCANCY_TYPE6,//超速行驶和闯红灯
        PECCANCY_TYPE7,//进门图
        PECCANCY_TYPE8,//出门图
        PECCANCY_TYPE9,//进门图和出门图

        /// <summary>
        /// This second picture-type set numbers the same categories differently: INVALID_PICTYPE is
        /// 1, while PECCANCY_TYPE2, whose comment also says invalid pictures, is 2.
        /// </summary>
        VALID_PICTYPE = 0x00,//有效图片类型  
        INVALID_PICTYPE = 0x01, // 无效图片类型  
        UNSETTLED_PICTYPE = 0x02, //未处理图片类型  
        ALL_PICTYPE = 0x03//全部图片类型
    } ;


    #region TrafficAidType
    /// <summary>
    /// Each member is a distinct bit from 0x01 to 0x80, so types combine with bitwise OR into a
    /// byte-sized mask. For example, PARKING | INVERSE is 0x06, and without a Flags attribute
    /// ToString shows that combined value as "6".
    /// </summary>
    public enum TRAFFIC_AID_TYPE
    {
        CONGESTION       = 0x01, //拥堵
        PARKING          = 0x02, //违停
        INVERSE          = 0x04, //逆行
        PEDESTRIAN       = 0x08, //行人闯入
        DEBRIS           = 0x10, //抛洒物
        SMOKE            = 0x20, //烟雾
        SPEED            = 0x40, //超速
        VEHICLE_CONTROL_LIST = 0x80 //VEHICLE_CONTROL_LIST
    }
    #endregion

    #region PlayState
    /// <summary>
    /// Values 2, 18, 19 and 21 to 23 carry no name, so the commands are not contiguous.
    /// </summary>
    public enum NETPlayBackCommand
    {
        NET_DVR_PLAYSTART        = 1,//开始回放
	    NET_DVR_PLAYPAUSE        =  3,//暂停回放
	    NET_DVR_PLAYRESTART    =   4,//恢复播放
	    NET_DVR_PLAYFAST      =    5,//快放
	    NET_DVR_PLAYSLOW       =  6,//慢放
	    NET_DVR_PLAYNORMAL      = 7,//正常速度
	    NET_DVR_PLAYFRAME        =  8,//单帧放
	    NET_DVR_PLAYSTARTAUDIO    = 9,//打开声音
	    NET_DVR_PLAYSTOPAUDIO     = 10,//关闭声音
	    NET_DVR_PLAYAUDIOVOLUME  = 11,//调节音量
	    /// <summary>
	    /// Commands split into actions that change playback (1 to 12, 20 and 24 to 26) and queries
	    /// that read state back (13 to 17 and 27).
	    /// </summary>
	    NET_DVR_PLAYSETPOS        = 12,//改变文件回放的进度
	    NET_DVR_PLAYGETPOS        = 13,//获取文件回放的进度
	    NET_DVR_PLAYGETTIME        = 14,//获取当前已经播放的时间（按文件回放的时候有效）
	    NET_DVR_PLAYGETFRAME       = 15,//获取当前已经播放的帧数（按文件回放的时候有效）
	    NET_DVR_GETTOTALFRAMES    = 16,//获取当前播放文件总的帧数（按文件回放的时候有效）
	    NET_DVR_GETTOTALTIME       = 17,//获取当前播放文件总的时间（按文件回放的时候有效）
	    NET_DVR_THROWBFRAME      = 20,//丢B帧
	    NET_DVR_SETSPEED        =  24,//设置码流速度
	    NET_DVR_KEEPALIVE       =  25,//保持与设备的心跳
	    NET_DVR_PLAYSETTIME       =  26,//按时间回放的时候定位播放（暂时只支持PS流）
        NET_DVR_PLAYGETTOTALLEN  = 27,//获取当前播放文件的总大小（按文件回放的时候有效）
    } ;
    #endregion

}
