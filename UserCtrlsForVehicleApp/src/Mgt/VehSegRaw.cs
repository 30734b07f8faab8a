/*
 * Decodes one segment entry from the 1536 bytes Worker reads at 512 + k*1536 inside a segment
 * file. Worker uses only the two times and the two offsets to locate a block of records in the
 * paired info file.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	/// <summary>
	/// One 1536-byte segment entry: times at 0 and 4, info-file offsets at 28 and 32, checksum in
	/// the last 4 bytes.
	/// </summary>
	internal class VehSegRaw : DataBase<VehSegRaw>
	{
		public VEH_SEG_RAW vehSegRaw;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			if (bts != null && bts.Length >= offset + System.Runtime.InteropServices.Marshal.SizeOf(this.vehSegRaw))
			{
				this.vehSegRaw.startTime = BitConverter.ToInt32(bts, offset);
				this.vehSegRaw.endTime = BitConverter.ToInt32(bts, offset + 4);
				this.vehSegRaw.res = new byte[20];
				Array.Copy(bts, offset + 8, this.vehSegRaw.res, 0, 20);
				this.vehSegRaw.startOffset = BitConverter.ToUInt32(bts, offset + 28);
				this.vehSegRaw.endOffset = BitConverter.ToUInt32(bts, offset + 32);
				this.vehSegRaw.res1 = new byte[20];
				Array.Copy(bts, offset + 36, this.vehSegRaw.res1, 0, 20);
				this.vehSegRaw.segInfo = new byte[1476];
				// segInfo fills bytes 56 to 1531, because 56 + 1476 = 1532, which is where the
				// checksum begins.
				Array.Copy(bts, offset + 56, this.vehSegRaw.segInfo, 0, 1476);
				this.vehSegRaw.checkSum = BitConverter.ToUInt32(bts, offset + 1532);
			}
		}
	}
}
