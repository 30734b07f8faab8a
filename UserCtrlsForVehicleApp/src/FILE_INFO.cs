using System;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// One recording as listed from a folder, a recorder's disk or the network. A class, so callers
    /// compare it with null; the times are fields, because they are filled through out parameters.
    /// </summary>
    public class FILE_INFO
    {
        public string strFileName;
        /// <summary>
        /// Channel, 1-based.
        /// </summary>
        public uint nChannel;
        public DateTime stStartingTime;
        public DateTime stEndingTime;
        public long lFileSizeBytes;
        public int nRecordType;
        public int nEnfoceType;
        public int nSubFileType;
        public int EnforceMode;
        /// <summary>
        /// Drive letter or disk name the file was found on.
        /// </summary>
        public string strDiskPath;
        public int nUserID;
        /// <summary>
        /// Index buffer the player built for this file, kept so it need not be built again.
        /// </summary>
        public IntPtr pRefBuff;
        public uint nBuffSize;
    }
}
