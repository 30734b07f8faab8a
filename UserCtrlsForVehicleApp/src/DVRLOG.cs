/*
 * Interop log record with sequential layout: 16-element character and byte arrays, unsigned 32-bit
 * fields and four single char fields.
 */
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
	public struct DVRLOG
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] logTime;

		public uint majorLogType;

		public uint minorLogType;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] panelUserName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] netUserName;

		public uint hostAddr;

		public uint paraType;

		/// <summary>
		/// Each char field here marshals by default as one ANSI byte.
		/// </summary>
		public char channelNo;

		public char hardDiskNo;

		public char alarmInNo;

		public char alarmOutNo;
	}
}
