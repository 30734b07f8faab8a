/*
 * Fills a VEH_FILE_HEADER only when the buffer covers its whole marshalled size and the parsed
 * head has positive times; otherwise head also stays default. The incoming len is ignored.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	/// <summary>
	/// Header parsing reads from offset. res stays null unless both
	/// times are positive.
	/// </summary>
	internal class VehFileHeader : DataBase<VehFileHeader>
	{
		public VEH_FILE_HEADER vehFileHeader;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			if (bts != null && bts.Length >= offset + System.Runtime.InteropServices.Marshal.SizeOf(this.vehFileHeader))
			{
				VEH_FILE_HDDATA vehFileHDData = DataBase<VehFileHDData>.NewEntity(bts, offset, -1, 0).vehFileHDData;
				if (vehFileHDData.startTime > 0 && vehFileHDData.endTime > 0)
				{
					this.vehFileHeader.head = vehFileHDData;
					this.vehFileHeader.res = new byte[472];
					// res begins right after the head, at offset plus the head's marshalled size.
					Array.Copy(bts, offset + System.Runtime.InteropServices.Marshal.SizeOf(this.vehFileHeader.head), this.vehFileHeader.res, 0, 472);
				}
			}
		}
	}
}
