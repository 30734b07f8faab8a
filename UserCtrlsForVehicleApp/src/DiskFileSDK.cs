using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Passed by ref to native code, so field order and the twelve 4-byte ints (48 bytes) must stay
    /// as declared; the start fields and stop fields form one range in a single value.
    /// </summary>
    public struct TIME_PARA
    {
        /* start time */
        public int nYear;
        public int nMonth;
        public int nDay;
        public int nHour;
        public int nMinute;
        public int nSecond;
        /* stop time */
        public int nStopYear;
        public int nStopMonth;
        public int nStopDay;
        public int nStopHour;
        public int nStopMinute;
        public int nStopSecond;
    }

    /// <summary>
    /// Filled in place by DVR_FILE_FindNextFile and DVR_FILE_FindNextFileMVA, so field order and
    /// array sizes must stay in step with the native layout.
    /// </summary>
    public struct FIND_DATA
    {
        /// <summary>
        /// ByValArray of char marshals inline as a fixed 100-element array, so the managed array
        /// must hold exactly SizeConst elements when the struct is passed by ref; a shorter or null
        /// array makes marshaling throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] cFileName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] cStartTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] cStoptime;
        public Int32 dwfilesize;
        /* file type:
         * MP4_D1_P / MP4_VGA_P：102；	// file type（104:General-720P    111: Low performance-720P  109:HD-720P  101:D1-PAL  116:Top CIF-PAL 122:The preview video  120:Virtual Channel Video 102:VGA-PAL/MP4-D1-P 106:1080P）
         * MP4_D1_N / MP4_VGA_N：101；	// file type（103:General-720P    110: Low performance-720P  108:HD-720P  101:D1－NTSC  116:Top CIF-NTSC 122:The preview video  120:Virtual Channel Video 101:VGA-NTSC/MP4-D1-N 105:1080P）
         * 
         * ASF_D1_P / ASF_VGA_P：119；	[new]file type（119:General-720P    118: Low performance-720P  117:HD-720P  112:D1-PAL  116:Top CIF-PAL 121:The preview video  120:Virtual Channel Video 119:VGA-PAL/ASF-D1-P 113:1080P）
         * ASF_D1_N / ASF_VGA_N：112；	// file type（119:General-720P    118: Low performance-720P  117:HD-720P  112:D1-NTSC  116:Top CIF-NTSC 121:The preview video  120:Virtual Channel Video 114:VGA-NTSC/ASF-D1-N 115:1080P）
         */
        public Int32 nSubFileType;
    }

    /// <summary>
    /// Nine status bytes plus three reserve bytes bring the offset to 12, so the two ushort
    /// bitmasks start on an even boundary with no hidden padding.
    /// </summary>
    public struct EXCEPTION_INFO
    {
        public byte hdFull;                 //storage space is full; 0-not full, 1-full
        public byte hdErr;                  //Error! No Disk; 0-no problem with hard disk, 1-problem with HDD
        public byte  ethernetBroken;		//network	0:regular 1:broken
        public byte  ipaddrConflict;		//IP	0:regular 1:conflict
        public byte  recordingErr;			//whether recording or not	0:nomral 1:record exception 
        public byte  videoInputExce;		//video input exception
        public byte  gpsErr;				// GPS error
        public byte  ipcIpaddrConflict;		// IP camera CONFLICT
        public byte  ipcNoSignal;			// IP camera Signal-free
        /// <summary>
        /// Must hold exactly 3 elements before this struct is marshaled, or the fixed-size copy
        /// fails.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] res;					// keeep
        /// <summary>
        /// Each set bit marks one disk with a problem, so several disks can be flagged at once.
        /// </summary>
        public ushort hdErrNo;				//bitmask for HDD
        public ushort hdFullNo;				//bitmask for HDD
    }

    // GForce LeftRight FrontRear UpsUpDown
    public enum GForceMeterMode : short
    {
        // Left right
        LeftRight = 0x00,

        //  Front and back
        FrontRear = 0x01,

        // Up and down
        UpDown = 0x02
    };

    // 0-longitude 1-latitude
    public enum GPSDescription :  short{
        /// <summary>
        /// Short-sized values so the enum fits a 2-byte native field; the spelling is used by name
        /// elsewhere and must stay as is.
        /// </summary>
        LONGTITUDE = 0x00,
        LATITUDE = 0x01
    };

    /// <summary>
    /// Generic Info
    /// </summary>
    public struct GENERAL_INFO {
        /// <summary>
        /// Fields stay in this order because the struct is marshaled as a block; each char array
        /// must hold exactly 32 elements.
        /// </summary>
        public int iTimeStamp;
        // deviceName
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] szDeviceName;

        // ChanName
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] szChanName;

        // Power supply voltage
        public int iVoltage;

        // Inner temperature
        public int iInnerTemperature;

        // keep
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] szReserve;
    };

    /// <summary>
    /// Environment Information
    /// </summary>
    public struct ENV_INFO {
        // extra temperature
        public int iExtTemperature;

        // humidity
        public int iHumidity;

        // passenger number
        public int iPassengerNum;

        // keep
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] szReserve;
    };

    /// <summary>
    /// Laid out sequentially for native use; pErrorTime is pointer sized, so the struct size
    /// differs between 32-bit and 64-bit processes.
    /// </summary>
    public struct FRAME_POS
    {
        public int nFilePos;
        public int nFrameNum;
        public int nFrameTime;
        public int nErrorFrameNum;	//playback, how many consecutive frames of errors continuously
        public System.IntPtr pErrorTime;	//relative time offset of frame. 0 means playback normally
        public int nErrorLostFrameNum;	//playback, how many lost frames are there
        public int nErrorFrameSize;	//byte size of error frames
    }

    /// <summary>
    /// Every Find* call returns an int handle that the matching FindNext* call walks and the
    /// matching Find*Close call releases; playback calls return a handle that the other DVR_FILE_*
    /// playback calls take until DVR_FILE_Stop.
    /// </summary>
    public static class DiskFileSDK
    {
        /// <summary>
        /// Single-char disk form of DVR_FILE_FindFileEx; a returned handle goes to
        /// DVR_FILE_FindNextFile and then DVR_FILE_FindClose.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindFile(char nDiskDriver, int nChannel, int nType, int nSubType,
                                           ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);

        /*Query the file list of the specified logic disk
	     * nDiskDriver the specified disk, support 1~255
	     * nChannel Channel, 0xff means all channels
	     * nType fiile type
	     * nSubType sub file type
	     * pStartTime start time
	     * pStopTime stop time
	     */
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindFileEx(string nDiskDriver, int nChannel, int nType, int nSubType,
                                           ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);

        //to get the next file
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindNextFile(int lFindHandle, ref FIND_DATA lpFindData);

        //Mult_Vehicle_Alarm SDK
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindNextFileMVA(int lFindHandle, ref FIND_DATA lpFindData);

        //To close
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindClose(int lFindHandle);

        /*
         * Brief Descriptions: Refresh file index list
         * Input: pDiskDrives, logic disk list, "DCBAE"
         * Input: iDiskDrivesCount, logic disk count, the default value 4 is better
         */
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_ReadFileIndex(string pDiskDrives, int iDiskDrivesCount = 4);

        //Play the specified file
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_Play(string sFileName, IntPtr hPlayWnd, string sKey);

        //Reverse paly
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_ReversePlay(string sFileName, IntPtr hPlayWnd);

        //switch to reverse play from forward play, or switch to forward play from reverse play
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_Reverse(int lPlayHandle, int iPlayMode);

        //Stop playback
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_Stop(int lPlayHandle);

        /*
         * Brief: Extract the related video file according to conditions 
         * Input: sDiskDriver, the specified disk, support 1~255
         * Input: pStartTime, pStopTime, the specified file time
         * Input: nChannel, the specified channel, -1 represents all channels
         * Input: sDesFileName, the destination file
         */
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_CopyFileByTime(string sDiskDriver, ref TIME_PARA pStartTime, ref TIME_PARA pStopTime,
                                                        int nChannel, string sDesFileName);
        //to set play position
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_SetPos(int lPlayHandle, int nPos);

        //to get play position
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_GetPos(int lPlayHandle);

        //Adjust playback to the faster speed
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_Fast(int lPlayHandle);

        //Adjust playback to the slower speed
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_Slow(int lPlayHandle);

        //Adjust playback to the original speed
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_NormalPlay(int lPlayHandle);

        //Play frame by frame
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_OneByOne(int lPlayHandle);

        //Play backwards frame by frame in reverse play
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_OneByOneBack(int lPlayHandle);

        //To turn on the playback of audio
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_PlaySound(int lPlayHandle);

        //To turn off the playback of audio
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_CloseSound();

        //Adjust playback volume
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_SetVolume(int lPlayHandle, ushort wVolume);

        //To pause playback
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_Pause(int lPlayHandle, bool bPause);

        //To copy the file to the destination file
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_CopyFile(string sFileName, string sNewFileName);

        //GetLastError
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_GetLastError();

        //To set the OSD callback function
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_SetPrivateDataCallBack(int lPlayHandle, PlayM4SDK.PrivateVehicleDataCallBack callback, int dwUser);

        /// <summary>
        /// Fills the TIME_PARA passed in with the on-screen time of the frame now shown for this
        /// play handle.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_GetOsdTime(int lPlayHandle, ref TIME_PARA pTimePara);

        /// <summary>
        /// Seeks the playback by the start fields of the TIME_PARA rather than by the position
        /// value DVR_FILE_SetPos uses.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_SetPosByTime(int lPlayHandle, ref TIME_PARA pTimePara);

        /// <summary>
        /// Writes the current frame of this play handle to the given bitmap file path.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_CapturePicture(int lPlayHandle, string sBmpFileName);

        //To query log file
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindLog(char nDiskDriver, char cSelType, UInt32 dwMajorType, UInt32 dwMinorType,
                                       ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);
        /// <summary>
        /// String-disk form of DVR_FILE_FindLog; the handle it returns is walked with
        /// DVR_FILE_FindNextLog.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindLogEx(string pDiskDriver, char cSelType, UInt32 dwMajorType, UInt32 dwMinorType,
                                       ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);
        /// <summary>
        /// Returns false when no more log entries remain for the handle.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindNextLog(int lLogHandle, ref DVRLOG lpLogData);
        /// <summary>
        /// Releases a handle from DVR_FILE_FindLog or DVR_FILE_FindLogEx once the walk ends.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindLogClose(int lLogHandle);

        //To query vehicle data
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindVehData(char nDiskDriver, ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);
        /// <summary>
        /// String-disk form of DVR_FILE_FindVehData; the returned handle goes to
        /// DVR_FILE_FindNextVeh.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern int DVR_FILE_FindVehDataEx(string pDiskDriver, ref TIME_PARA pStartTime, ref TIME_PARA pStopTime);
        /// <summary>
        /// Returns false when no more vehicle records remain for the handle.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindNextVeh(int lVehHandle, ref VEH_META_INFO lpVehData);
        /// <summary>
        /// Releases a handle from DVR_FILE_FindVehData or DVR_FILE_FindVehDataEx.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_FindVehClose(int lVehHandle);

        //To copy the picture files
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_CopyPicFileByTime(string sDiskDriver, ref TIME_PARA pStartTime, ref TIME_PARA pStopTime,
                                       int nChannel, int iType, string sDestDir);
        /// <summary>
        /// Like DVR_FILE_CopyPicFileByTime but with an explicit count, which lets the disk string
        /// carry more than one drive.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_CopyPicFileByTimeEx(string sDiskDriver, int icount, ref TIME_PARA pStartTime,
                                    ref TIME_PARA pStopTime, int nChannel, int iType, string sDestDir);

        /// <summary>
        /// Process-wide setting with no handle, so it affects every later call that uses channel
        /// numbers.
        /// </summary>
        [DllImport("DiskFileSDK.dll")]
        public static extern bool DVR_FILE_SetChannelOffSet(UInt32 lOffset);
    }
}
