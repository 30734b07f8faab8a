/*
 * Interop layout of six 32-bit integers followed by two fixed-length character arrays of 32 and 16
 * elements.
 */
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
	public struct AUX_INFO
	{
		public int iPatrolSpeed;

		public int iTargetSpeed;

		public int iLockSpeed;

		public int iRadarStatus;

		public int iZoomRatio;

		public int iExposeInfo;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public char[] szNPR;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] szReserve;
	}
}
