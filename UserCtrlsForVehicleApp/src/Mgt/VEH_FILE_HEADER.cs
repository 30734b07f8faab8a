/*
 * Raw interop layouts for a vehicle-record file: a header with flags, times and a write segment, a
 * segment block with time and offset ranges, and a timestamped info block, each carrying a
 * checksum.
 */
using System;

using System.Runtime.InteropServices;



namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// vehInfo is 512 bytes minus the 4-byte timeStamp and the 4-byte checSum, so the whole block
    /// is exactly 512 bytes.
    /// </summary>
    public struct VEH_INFO_RAW
    {
        public int timeStamp;

        /* 重写第一个字段时间戳，便于检验1KB数据信息*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)(512 - sizeof(Int32) - sizeof(UInt32)))]
        public byte[] vehInfo;

        public uint checSum;
    }



    /// <summary>
    /// The field sizes sum to 1536 bytes: 4 + 4 + 20 + 4 + 4 + 20 + 1476 + 4.
    /// </summary>
    public struct VEH_SEG_RAW
    {
        public int startTime;

        public int endTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] res;

        public uint startOffset;

        public uint endOffset;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] res1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1476)]
        public byte[] segInfo;//四个段

        public uint checkSum;
    }



    public struct VEH_FILE_HDDATA
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] fileFlag;

        public byte version;

        public byte fileFull;

        public byte fileNull;

        /// <summary>
        /// The 17 bytes bring the leading byte fields to 24, so startTime starts on a 4-byte
        /// boundary.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] res;

        public int startTime;

        public int endTime;

        public uint writeSeg;   //磁盘文件头有意义，内存文件头作为返回值

        public uint checkSum;
    }



    /// <summary>
    /// VEH_FILE_HDDATA marshals to 40 bytes, so the 472 reserved bytes make the header 512 bytes.
    /// </summary>
    public struct VEH_FILE_HEADER
    {
        public VEH_FILE_HDDATA head;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 472)]
        public byte[] res;
    }
}
