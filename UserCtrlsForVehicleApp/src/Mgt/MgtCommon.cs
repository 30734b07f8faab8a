/*
 * Declares delegate types for device and preview exceptions, run-info lists, live and historical
 * GPS data, alarms and device online/offline changes.
 */
using System;
using System.Collections.Generic;
using UserCtrlsForVehicleApp.SDK;


namespace UserCtrlsForVehicleApp.Mgt
{
    #region ErrorHandle Delegate
    public delegate void ExceptionHandler(int nUserID, int nException, int nHandle);
    public delegate void PreViewExceptionHandler(int nPlayWndIndex);

    public delegate void RunInfoListHandle(List<RUN_INFO> result);
    #endregion

    #region Handle Status Delegate

    public delegate void GPSDelegate(NET_DVR_GPSALARMINFO gps);
    public delegate void GPSHisDelegate(Int32 nStatus, NET_DVR_GPS_DATA gps);
    /// <summary>
    /// pAlarmInfo is a raw IntPtr whose length comes in dwBufLen, so a handler must marshal or copy
    /// those bytes itself.
    /// </summary>
    public delegate void AlarmDelegate(int lCommand, ref NET_DVR_ALARMER pAlarmer, IntPtr pAlarmInfo, uint dwBufLen, IntPtr pUser);
    public delegate void PushDeviceOnOffLine(DeviceInfo device, int nStatus);
    #endregion
}
