using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
	/// <summary>
	/// Running data of the vehicle. The first 28 bytes are the layout Mgt/VehRunInfo.cs reads:
	/// longitude and latitude in hundredths of an arc-second, speed in cm/h, direction in
	/// hundredths of a degree. The G-sensor samples are divided by iGForceSensorValidity; 0 means
	/// no valid samples.
	/// </summary>
	public struct RUN_INFO
	{
		public int iGPSValidity;

		public int iLongtitude;

		public int iLatitude;

		// 'E' or 'W'
		public char szLongHemisphere;

		// 'N' or 'S'
		public char szLatiHemisphere;

		public byte byteLocateMode;

		// satellites in use
		public byte byteSVS;

		public int iSpeed;

		public int iDirection;

		public ushort nHeight;

		public ushort nHDOP;

		public byte byteAlarm;

		public byte byteReverse;

		public byte byteBrake;

		public byte byteTurnLeft;

		public byte byteTurnRight;

		public int iGForceSensorValidity;

		// nine samples per axis, element 4 is the one shown on the meter
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public short[] sAccX;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public short[] sAccY;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public short[] sAccZ;
	}
}
