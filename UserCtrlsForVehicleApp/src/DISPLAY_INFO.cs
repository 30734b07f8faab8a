/*
 * Interop record that holds a native buffer pointer alongside seven 32-bit integer fields.
 */
using System;

namespace UserCtrlsForVehicleApp
{
	public struct DISPLAY_INFO
	{
		public int nPort;

		public IntPtr pBuf;

		public int nBufLen;

		public int nWidth;

		public int nHeight;

		public int nStamp;

		public int nType;

		public int nUser;
	}
}
