/*
 * Four unsigned 32-bit header fields, then a pointer to unmanaged data.
 */
using System;

namespace UserCtrlsForVehicleApp
{
	public struct AdditionDataInfo
	{
		public uint lDataType;

		public uint lDataStrVersion;

		public uint lDataTimeStamp;

		public uint lDataLength;

		public IntPtr pData;
	}
}
