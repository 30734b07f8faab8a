/*
 * Parses a file-table header of counts and offsets, followed by 32 entries of 56 bytes each
 * starting at byte 256. It sets isSucceed when the stored checksum matches.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	internal class ExFileHeader : DataBase<ExFileHeader>
	{
		public STOR_EXFILE_HEADER_T exFileHeader;

		public bool isSucceed;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			len = System.Runtime.InteropServices.Marshal.SizeOf(this.exFileHeader);
			if (bts != null && bts.Length >= offset + len)
			{
				this.exFileHeader.uCheckSum = BitConverter.ToUInt32(bts, offset);
				this.exFileHeader.uFileNums = BitConverter.ToUInt32(bts, offset + 4);
				this.exFileHeader.uFreeSpace = BitConverter.ToUInt64(bts, offset + 8);
				this.exFileHeader.uEndOffset = BitConverter.ToUInt64(bts, offset + 16);
				this.exFileHeader.res = new byte[232];
				Array.Copy(bts, offset + 24, this.exFileHeader.res, 0, 232);
				this.exFileHeader.struExfileInfo = new STOR_EXFILE_INFO_T[32];
				int i = 0;
				while (i < 32)
				{
					// Entry i sits at offset + 256 + i * 56; for the last entry, i = 31, that is
					// offset + 1992, ending exactly at 2048.
					STOR_EXFILE_INFO_T exFileInfo = DataBase<ExFileInfo>.NewEntity(bts, offset + 256 + i * 56, -1, 0).exFileInfo;
					// Entries with a zero start offset or zero length stay as default structs in
					// the array.
					if (exFileInfo.uStartOffset > 0UL && exFileInfo.uFileLen > 0UL)
					{
						this.exFileHeader.struExfileInfo[i] = exFileInfo;
					}
					i++;
				}
				int checkSum = CheckHelper.CheckSum(bts, 4, len - 4);
				if (checkSum == this.exFileHeader.uCheckSum)
				{
					this.isSucceed = true;
				}
			}
		}
	}
}
