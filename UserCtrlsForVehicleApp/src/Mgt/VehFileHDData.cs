/*
 * Decodes the header at the start of each segment file. Worker reads it from a 40-byte buffer,
 * skips a file whose fileNull is 1, and keeps a file whose time span overlaps the search range. It
 * reads at most writeSeg segment entries from that file.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	/// <summary>
	/// 40-byte header at the start of each segment file: times at 24 and 28, the count of written
	/// segment entries at 32.
	/// </summary>
	internal class VehFileHDData : DataBase<VehFileHDData>
	{
		public VEH_FILE_HDDATA vehFileHDData;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			if (bts != null && bts.Length >= offset + System.Runtime.InteropServices.Marshal.SizeOf(this.vehFileHDData))
			{
				this.vehFileHDData.fileFlag = new byte[4];
				Array.Copy(bts, offset, this.vehFileHDData.fileFlag, 0, 4);
				this.vehFileHDData.version = bts[offset + 4];
				this.vehFileHDData.fileFull = bts[offset + 5];
				// A value of 1 makes Worker skip the whole file.
				this.vehFileHDData.fileNull = bts[offset + 6];
				this.vehFileHDData.res = new byte[17];
				Array.Copy(bts, offset + 7, this.vehFileHDData.res, 0, 17);
				this.vehFileHDData.startTime = BitConverter.ToInt32(bts, offset + 24);
				this.vehFileHDData.endTime = BitConverter.ToInt32(bts, offset + 28);
				// Worker stops earlier when the file length cannot hold this many entries.
				this.vehFileHDData.writeSeg = BitConverter.ToUInt32(bts, offset + 32);
				this.vehFileHDData.checkSum = BitConverter.ToUInt32(bts, offset + 36);
			}
		}
	}
}
