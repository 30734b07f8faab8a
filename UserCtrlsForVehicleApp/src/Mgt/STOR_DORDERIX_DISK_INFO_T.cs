/*
 * Mirrors an on-disk file-system descriptor as an interop struct. It holds a checksum and modify
 * stamp, magic and format-version bytes, and size and attribute fields. These are followed by
 * offset/length pairs that locate the main and current logs, the record area, four B-trees and an
 * extra-file area, and the struct ends in reserved padding.
 */
using System;

using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// With default sequential layout and 8-byte alignment for UInt64, the fields run to offset
    /// 328, and the 184-byte res7 brings the total to 512 bytes.
    /// </summary>
    public  struct STOR_DORDERIX_DISK_INFO_T {    

	    public UInt32   iCheckSum;
	    public UInt32   res1;                      // 时间戳
	    public UInt64   lModifies;                 //int8  // 修改时戳
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] szMagic;                       // 文件系统的唯一标记
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] szVersion;	                 //磁盘数据格式
	    public UInt32   iDiskAttr;                   // 磁盘属性
	    /// <summary>
	    /// res2 fills the 4 bytes after iDiskAttr so that lDiskSize sits at offset 72, an 8-byte
	    /// boundary; res3 to res6 fill the same gap after each later lone UInt32.
	    /// </summary>
	    public UInt32   res2;
	    public UInt64   lDiskSize;                 //int8  // 文件系统的大小
	    public UInt64   lMainLogOff;               //int8  // 主备份LOG文件信息
	    public UInt64   lMainLogLen;               //int8
	    public UInt64   lCurLogOff;                //int8
	    public UInt64   lCurLogLen;                //int8
	    public UInt32   iLogStatus;
	    public UInt32   res3;
	    public UInt64   lRecordOff;                //int8             
	    public UInt64   lRecordLen;                //int8
	    public UInt64   lPerFileSize;              //int8
	    public UInt64   lFileCount;                //int8
	    public UInt64   lBtree00Off;               //int8
	    public UInt64   lBtree00Len;               //int8
	    public UInt64   lBtree01Off;               //int8
	    public UInt64   lBtree01Len;              //int8
	    public UInt32   iDb0Status;
	    public UInt32   res4;
	    public UInt64  lBtree10Off;               //int8
	    public UInt64   lBtree10Len;               //int8
	    public UInt64   lBtree11Off;              //int8
	    public UInt64   lBtree11Len;              //int8
	    public UInt32   iDb1Status;
	    public UInt32   res5;
	    public UInt64   lRestoreCounts;             //int8
	    public UInt32   iRestoreTimes;
	    public UInt32   res6;
	    /// <summary>
	    /// Each B-tree name is a fixed 32-byte field, not a string; any text decoding is left to
	    /// the caller.
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] aBtree1Name;
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] aBtree2Name;
	    public UInt64   lExFileOff;                 //int8
	    public UInt64   lExFileLen;                 //int8

	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 184)]
	    public byte[] res7; 
    }
}
