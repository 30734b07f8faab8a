/*
 * Reads a disk header's checksum and two embedded-file fields from a buffer, and sets isSucceed
 * only when the checksum matches.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	internal class DORDERIX_DISK_INFO : DataBase<DORDERIX_DISK_INFO>
	{
		public STOR_DORDERIX_DISK_INFO_T diskInfo;

		public bool isSucceed;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			// The caller's len is ignored; the marshalled struct size is used instead.
			len = System.Runtime.InteropServices.Marshal.SizeOf(this.diskInfo);
			if (bts != null && bts.Length >= offset + len)
			{
				this.diskInfo.iCheckSum = BitConverter.ToUInt32(bts, offset);
				this.diskInfo.lExFileOff = BitConverter.ToUInt64(bts, offset + 312);
				this.diskInfo.lExFileLen = BitConverter.ToUInt64(bts, offset + 320);
				// The sum covers every byte after the stored checksum.
				int checkSum = CheckHelper.CheckSum(bts, offset + 4, len - 4);
				if (this.diskInfo.iCheckSum == checkSum)
				{
					this.isSucceed = true;
				}
			}
		}
	}
}
