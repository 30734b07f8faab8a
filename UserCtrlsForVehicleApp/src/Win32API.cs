using System;
using System.Runtime.InteropServices;
using System.Text;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Static P/Invoke surface over the Windows window, device-context and profile calls the
    /// controls use (user32.dll, gdi32.dll, kernel32.dll).
    /// </summary>
    public static class Win32API
    {
        /// <summary>
        /// Window rectangle in screen coordinates; right and bottom lie just outside the window.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// A zero hWnd gives the DC of the whole screen; every DC taken here must be given back
        /// with ReleaseDC.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        /// <summary>
        /// nIndex 88 (LOGPIXELSX) and 90 (LOGPIXELSY) give the screen's dots per inch.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll")]
        public static extern bool RedrawWindow(IntPtr hWnd, ref RECT lprcUpdate, IntPtr hrgnUpdate, uint flags);
        /// <summary>
        /// Returns the window that held the capture before, or IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetCapture(IntPtr hWnd);
        /// <summary>
        /// A zero hWndNewParent makes the window a top-level window; returns the previous parent.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

        /// <summary>
        /// Copies the value of lpKeyName in section lpAppName of the .ini file lpFileName into
        /// lpReturnedString (at most nSize - 1 characters), or lpDefault when there is none;
        /// returns the number of characters copied.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
    }
}
