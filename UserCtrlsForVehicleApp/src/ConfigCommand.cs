/*
 * Copies a caller's structure into unmanaged memory and passes it to the HCNetSDK get or set
 * configuration call for a login ID, command and channel; a get then builds a new object from the
 * filled buffer. One shared instance serves every caller, so the error code is a single field that
 * each call may overwrite; read GetLastError right after a null or false result.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp
{
    class ConfigCommand
    {

        private static object _locker = new object();
        private static ConfigCommand _Instance = null;
        /// <summary>
        /// Holds 0 after a successful get, the SDK's last error after a failed call, and 7 for a
        /// negative login ID; a successful set leaves it unchanged.
        /// </summary>
        private uint _ErrorCode;

        private ConfigCommand()
        {
        }

        public static ConfigCommand GetInstance()
        {
            // The lock makes the null check and the creation one step, so concurrent first callers
            // all get the same instance.
            lock (_locker)
            {
                if (_Instance == null)
                {
                    _Instance = new ConfigCommand();
                }
            }
            return _Instance;
        }
        #region <配置操作>
        public object GetDVRConfig(object obj, int nLoginID, SDKCommand Command, int nChannel)
        {
            if (nLoginID < 0)
            {
                _ErrorCode = 7;
                return null;
            }

            object TempObject = null;
            Type ObjType = obj.GetType();
            uint dwReturned = 0;
            // The size comes from obj's marshalled layout, so obj must be a fixed-layout
            // structure; the same size is passed to the SDK as the buffer length.
            int nSize = Marshal.SizeOf(obj);
            IntPtr TempPtr = Marshal.AllocHGlobal(nSize);
            try
            {
                // The caller's values are copied in first, so fields the SDK does not write keep
                // what the caller set.
                Marshal.StructureToPtr(obj, TempPtr, true);

                bool TempBool = HCNetSDK.NET_DVR_GetDVRConfig(nLoginID, (uint)Command, nChannel, TempPtr, (uint)nSize, ref dwReturned);
                if (TempBool)
                {
                    // A new object is built from the buffer and obj is not updated, so callers
                    // must use the return value.
                    TempObject = Marshal.PtrToStructure(TempPtr, ObjType);
                    _ErrorCode = 0;
                }
                else
                {
                    uint LastError = HCNetSDK.NET_DVR_GetLastError();
                    _ErrorCode = LastError;
                    TempObject = null;
                }
            }
            finally
            {
                // Freeing in finally releases the buffer even if marshalling or the native call
                // throws.
                Marshal.FreeHGlobal(TempPtr);
            }
            return TempObject;
        }

        /// <param name="obj">命令对应结构体实例</param>
        /// <param name="nLoginID">用户ID，NET_DVR_Login_V30的返回值</param>
        /// <param name="Command">命令</param>
        /// <param name="nChannel">通道号</param>
        public bool SetDVRConfig(object obj, int nLoginID, SDKCommand Command, int nChannel)
        {
            if (nLoginID < 0)
            {
                _ErrorCode = 7;
                return false;
            }
            
            int nSize = Marshal.SizeOf(obj);
            IntPtr TempPtr = Marshal.AllocHGlobal(nSize);
            bool TempBool;
            try
            {
                Marshal.StructureToPtr(obj, TempPtr, true);
                TempBool = HCNetSDK.NET_DVR_SetDVRConfig(nLoginID, (uint)Command, nChannel, TempPtr, (uint)nSize);
                if (!TempBool)
                {
                    uint LastError = HCNetSDK.NET_DVR_GetLastError();
                    _ErrorCode = LastError;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(TempPtr);
            }
            return TempBool;
        }

        /// <summary>
        /// The same calls for callers that pass the command as its number.
        /// </summary>
        public object GetDVRConfig(object obj, int nLoginID, int Command, int nChannel)
        {
            // The number is cast without checking that SDKCommand defines it.
            return GetDVRConfig(obj, nLoginID, (SDKCommand)Command, nChannel);
        }

        public bool SetDVRConfig(object obj, int nLoginID, int Command, int nChannel)
        {
            return SetDVRConfig(obj, nLoginID, (SDKCommand)Command, nChannel);
        }
        #endregion

        #region <Internal Get Or Set>
        public uint GetLastError()
        {
            return _ErrorCode;
        }
        #endregion
    }
}
