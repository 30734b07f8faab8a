/*
 * Decodes one extra-file table slot into a STOR_EXFILE_INFO_T; ExFileHeader reads each of its 32
 * slots through it and keeps only the slots whose offset and length are both nonzero.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	/// <summary>
	/// One 56-byte table entry: 32-byte name, start offset, length, and 8 reserved bytes.
	/// </summary>
	internal class ExFileInfo : DataBase<ExFileInfo>
	{
		public STOR_EXFILE_INFO_T exFileInfo;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			// On a short buffer nothing is set, which leaves a default entry that the table drops.
			if (bts != null && bts.Length >= offset + System.Runtime.InteropServices.Marshal.SizeOf(this.exFileInfo))
			{
				this.exFileInfo.szFileName = new byte[32];
				Array.Copy(bts, offset, this.exFileInfo.szFileName, 0, 32);
				this.exFileInfo.uStartOffset = BitConverter.ToUInt64(bts, offset + 32);
				this.exFileInfo.uFileLen = BitConverter.ToUInt64(bts, offset + 40);
				this.exFileInfo.res = new byte[8];
				Array.Copy(bts, offset + 48, this.exFileInfo.res, 0, 8);
			}
		}
	}
}
