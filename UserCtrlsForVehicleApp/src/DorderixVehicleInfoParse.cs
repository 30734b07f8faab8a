using System;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Reads the vehicle data that the player hands on from the stream's private data. The data
    /// is one VEH_META_INFO in its native layout (the record DVR_FILE_FindNextVeh fills), so it is
    /// marshalled back as that structure.
    /// </summary>
    public static class DorderixVehicleInfoParse
    {
        /// <summary>
        /// Fills info from data; false when data is too short to hold a whole record.
        /// </summary>
        public static bool GetVehicleRunInfo(byte[] data, ref VEH_META_INFO info)
        {
            if (data == null || data.Length < Marshal.SizeOf(typeof(VEH_META_INFO)))
            {
                return false;
            }
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                info = (VEH_META_INFO)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(VEH_META_INFO));
            }
            finally
            {
                handle.Free();
            }
            return true;
        }
    }
}
