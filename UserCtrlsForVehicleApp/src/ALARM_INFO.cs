/*
 * Interop record with sequential layout: single-byte fields, fixed-length inline byte arrays, a
 * 256-element character array and four unsigned 32-bit fields. Marshal.SizeOf and structure
 * marshalling therefore see a fixed size.
 */
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
	public struct ALARM_INFO
	{
		public byte upperSpeed;

		public byte lowerSpeed;

		public byte upperTemp;

		public byte lowerTemp;

		public byte upperAccX;

		public byte upperAccY;

		public byte upperAccZ;

		public byte videoLost;

		public byte frontDoorAlarm;

		public byte midDoorAlarm;

		public byte backDoorAlarm;

		public byte illFrontDoorAlarm;

		public byte illMidDoorAlarm;

		public byte illBackDoorAlarm;

		public byte oilWatch;

		public byte mileageWatch;

		public byte putInGeoradius;

		public byte putOutGeoradius;

		public byte brakeFast;

		public byte motdetAlarm;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] alarmStatus;

		/// <summary>
		/// Under the default ANSI character set for structs, each element marshals as one byte, so
		/// this array takes 256 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public char[] alarmName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] videoChan;

		public byte connectPlatform;

		public byte platFailType;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] res;

		public uint platIp;

		public uint platPort;

		public uint platFailTime;

		public uint illegalAccessTime;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		public byte[] res2;
	}
}
