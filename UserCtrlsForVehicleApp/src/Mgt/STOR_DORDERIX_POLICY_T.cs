/*
 * Interop layouts for an extra-file table: a header with checksum, file count, free space and end
 * offset, followed by 32 fixed entries, each holding a 32-byte name, a start offset and a length.
 */
using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp.Mgt
{
    public struct STOR_EXFILE_INFO_T {  
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] 
		public byte[] szFileName;
		public UInt64   uStartOffset;
		public UInt64  uFileLen;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] res;
    }  

    public struct STOR_EXFILE_HEADER_T {
		public UInt32   uCheckSum;
		public UInt32   uFileNums;
		public UInt64  uFreeSpace;
		public UInt64   uEndOffset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 232)]
		public byte[] res;
        /// <summary>
        /// Each entry marshals to 56 bytes, so the 32 slots add 1792 bytes to the 256-byte header
        /// fields, 2048 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] 
		public   STOR_EXFILE_INFO_T[] struExfileInfo;//32个文件
    }

}
