/*
 * Parses one raw record: a 32-bit timestamp, then 504 data bytes, then a 32-bit checksum at byte
 * 508, for 512 bytes in all.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	internal class VehInfoRaw : DataBase<VehInfoRaw>
	{
		public VEH_INFO_RAW vehInfoRaw;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			// Nothing is filled when the buffer is shorter than the marshalled record size.
			if (bts != null && bts.Length >= offset + System.Runtime.InteropServices.Marshal.SizeOf(this.vehInfoRaw))
			{
				this.vehInfoRaw.timeStamp = BitConverter.ToInt32(bts, offset);
				this.vehInfoRaw.vehInfo = new byte[504];
				Array.Copy(bts, offset + 4, this.vehInfoRaw.vehInfo, 0, 504);
				this.vehInfoRaw.checSum = BitConverter.ToUInt32(bts, offset + 508);
			}
		}
	}
}
