using System;
using System.IO;
using Microsoft.Win32.SafeHandles;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Opening of a disk (or of a disk image file standing for one) for raw reading, with the
    /// signature of kernel32's CreateFile.
    /// </summary>
    public static class Kernel32API
    {
        /// <summary>
        /// Returns a file handle owned by the caller, who wraps it in a SafeFileHandle and a
        /// FileStream; -1 (INVALID_HANDLE_VALUE) when the path cannot be opened. The handle is
        /// opened by the runtime itself, because a FileStream accepts only a handle the runtime
        /// made.
        /// </summary>
        public static IntPtr CreateFile(string lpFileName, FileAccess dwDesiredAccess, FileShare dwShareMode, IntPtr lpSecurityAttributes, FileMode dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile)
        {
            try
            {
                SafeFileHandle handle = new FileStream(lpFileName, dwCreationDisposition, dwDesiredAccess, dwShareMode).SafeFileHandle;
                IntPtr h = handle.DangerousGetHandle();
                // The stream opened here must not close the handle it hands on.
                handle.SetHandleAsInvalid();
                return h;
            }
            catch (Exception)
            {
                return new IntPtr(-1);
            }
        }
    }
}
