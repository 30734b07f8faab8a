/*
 * Decodes the position and motion fields of a RUN_INFO from a fixed 28-byte block that starts 204
 * bytes into the given data. IsOk is set once decoding succeeds.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
	internal class VehRunInfo : DataBase<VehRunInfo>
	{
		public RUN_INFO RunInfo;

		public bool IsOk;

		public override void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			// Example: with offset 0, the fields come from bytes 204 to 231, well inside a
			// 504-byte record payload.
			offset += 204;
			if (bts != null && bts.Length >= offset + 28)
			{
				this.RunInfo = default(RUN_INFO);
				this.RunInfo.iGPSValidity = BitConverter.ToInt32(bts, offset);
				this.RunInfo.iLongtitude = BitConverter.ToInt32(bts, offset + 4);
				this.RunInfo.iLatitude = BitConverter.ToInt32(bts, offset + 8);
				// Each hemisphere is a single byte widened to a char.
				this.RunInfo.szLongHemisphere = Convert.ToChar(bts[offset + 12]);
				this.RunInfo.szLatiHemisphere = Convert.ToChar(bts[offset + 13]);
				this.RunInfo.byteLocateMode = bts[offset + 14];
				this.RunInfo.byteSVS = bts[offset + 15];
				this.RunInfo.iSpeed = BitConverter.ToInt32(bts, offset + 16);
				this.RunInfo.iDirection = BitConverter.ToInt32(bts, offset + 20);
				this.RunInfo.nHeight = BitConverter.ToUInt16(bts, offset + 24);
				this.RunInfo.nHDOP = BitConverter.ToUInt16(bts, offset + 26);
				this.IsOk = true;
			}
		}
	}
}
