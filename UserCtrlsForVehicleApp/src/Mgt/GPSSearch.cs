/*
 * Runs historical GPS queries against one device through the native SDK, either for a single
 * instant or for a time span, and passes each result to a subscriber delegate. SetDeviceInfo must
 * come before a search, because both searches read the login ID from the stored device. The SDK
 * then calls GPSHisCallback with a state code, and the callback forwards records and end states to
 * the delegate given in SetGPSHisDelegate. StopSearchGPS closes the query handle and clears the
 * SearchGPS flag, which the callback itself never resets.
 */
using System;

namespace UserCtrlsForVehicleApp.Mgt
{
    class GPSSearch
    {
        /// <summary>
        /// State codes the SDK passes as dwState to GPSHisCallback; any other value falls to the
        /// default branch and is ignored.
        /// </summary>
        const int    NET_DVR_GPS_FINDING                   = 0;
        const int	  NET_DVR_GPS_RECV						=	1;
        const int	  NET_DVR_GPS_OVER						=	2;
        const int	  NET_DVR_GPS_EXCEPTION					=	3;

        DeviceInfo        _Device;
        /// <summary>
        /// -1 means no open query; it holds the SDK's return from either search and goes back to -1
        /// in StopSearchGPS.
        /// </summary>
        int               _gpsHisHandle = -1;


        /// <summary>
        /// The delegate handed to native code is kept in a field so it stays referenced for as long
        /// as this object lives, not only during the call.
        /// </summary>
        HCNetSDK.GPSDataCallback _gpsHisCallback;//GPSHis 获取GPS回调方法
        bool _bGPSSearch;//GPS查询标志
        public bool SearchGPS { get { return _bGPSSearch; } }
        GPSHisDelegate _gpsHisDelegate;//GPSHis回调定义代理

        public GPSSearch()
        {
            if (_gpsHisCallback == null)                   
            {
                // One delegate instance is shared by point and range searches, so both report
                // through the same callback.
                _gpsHisCallback = new HCNetSDK.GPSDataCallback(GPSHisCallback);
            }
            _bGPSSearch = false;
        }
        /// <summary>
        /// 设置相应设备设备信息
        /// </summary>
        /// <param name="device"></param>
        public void SetDeviceInfo(DeviceInfo device)
        {
            _Device = device;
        }
        /// <summary>
        /// 开始搜索某个时间点的GPS数据
        /// </summary>
        /// <param name="time">时间点</param>
        /// <returns>搜索是否成功</returns>
        public bool SearchGPSPoint(DateTime time)
        {
            bool b = false;
            NET_DVR_GET_GPS_DATA_PARAM struGpsSearch = new NET_DVR_GET_GPS_DATA_PARAM();
            TimePoint p = new TimePoint();
            p.struTimePoint = ConvertTime(time);
            // The point shares the place of the span in the request, so it is sent as its begin.
            struGpsSearch.struSeg.struBeginTime = p.struTimePoint;
            // Command type 1 asks for a point query, while the range search sends 0.
            struGpsSearch.dwCmdType = 1;
            _gpsHisHandle = HCNetSDK.NET_DVR_GetVehicleGpsInfo(_Device.nLoginID, ref struGpsSearch,
               _gpsHisCallback, System.IntPtr.Zero);
            // A handle of -1 counts as failure, and the SearchGPS flag mirrors the result.
            if (_gpsHisHandle == -1)
            {
                b = false;
            }
            else
            {
                b = true;
            }
            _bGPSSearch = b;
            return b;
        }
        /// <summary>
        /// 开始搜索某个时间范围的GPS数据
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>搜索是否成功</returns>
        public bool SearchGPSRange(DateTime startTime, DateTime endTime, int nInterval = 1)
        {
            // An empty or reversed span is rejected before any SDK call; for example, start 10:00
            // and end 10:00 returns false and leaves the flag and handle unchanged.
            if (startTime >= endTime)
            {
                return false;
            }
            bool b = false;
            NET_DVR_GET_GPS_DATA_PARAM struGpsSearch = new NET_DVR_GET_GPS_DATA_PARAM();
            // nInterval is cast to uint, so a negative value wraps; for example, -1 is sent as
            // 4294967295.
            struGpsSearch.struSeg = new TimeSeg
            {
                struBeginTime = ConvertTime(startTime),
                struEndTime = ConvertTime(endTime),
                dwInterval = (uint)nInterval
            };
            struGpsSearch.dwCmdType = 0;
            _gpsHisHandle = HCNetSDK.NET_DVR_GetVehicleGpsInfo(_Device.nLoginID, ref struGpsSearch,
                 _gpsHisCallback, System.IntPtr.Zero);
            if (_gpsHisHandle == -1)
            {
                b = false;
            }
            else
            {
                b = true;
            }
            _bGPSSearch = b;
            return b;
        }

        public void SetGPSHisDelegate(GPSHisDelegate gpsHisDelegate)
        {
            _gpsHisDelegate = gpsHisDelegate;
        }

        /// <summary>
        /// 将C#的DateTime类转换成海康SDK使用的NET_DVR_TIME类
        /// </summary>
        /// <param name="t">时间值</param>
        /// <returns>NET_DVR_TIME类时间</returns>
        NET_DVR_TIME ConvertTime(DateTime t)
        {
            // Fields are copied as they are, with no time zone change, and milliseconds are
            // dropped, so 12:30:45.900 is sent as 12:30:45.
            return new NET_DVR_TIME()
            { 
                dwYear = (uint)t.Year,
                dwMonth = (uint)t.Month,
                dwDay = (uint)t.Day,
                dwHour = (uint)t.Hour,
                dwMinute = (uint)t.Minute,
                dwSecond = (uint)t.Second
            };
        }

        /// <summary>
        /// 停止搜索GPS,SearchGPS = false 查询结束
        /// </summary>
        public void StopSearchGPS()
        {
            // The flag is cleared and the handle reset even if the SDK close call reports an
            // error.
            _bGPSSearch = false;
            HCNetSDK.NET_DVR_CloseLongCfgHandle(_gpsHisHandle);
            _gpsHisHandle = -1;
        }
        /// <summary>
        /// 查找到一个GPS数据回调函数
        /// </summary>
        /// <param name="nHandle">长连接句柄</param>
        /// <param name="dwState">查找状态</param>
        /// <param name="lpBuffer">数据缓冲区</param>
        /// <param name="dwBufLen">缓冲区长度</param>
        /// <param name="pUserData">用户数据</param>
        void GPSHisCallback(Int32 nHandle, UInt32 dwState, IntPtr lpBuffer, UInt32 dwBufLen, IntPtr pUserData)
        {
            // FINDING is ignored, and RECV turns the native buffer into a managed record. OVER and
            // EXCEPTION forward an empty record, so a subscriber must tell the end of a query by
            // the state code, not by the data.
            switch (dwState)
            {
                case NET_DVR_GPS_FINDING:
                    break;
                case NET_DVR_GPS_RECV:
                    NET_DVR_GPS_DATA struGPSHisData = new NET_DVR_GPS_DATA();
                    // The buffer is read with the managed layout of NET_DVR_GPS_DATA, so that
                    // struct must match what the SDK writes.
                    struGPSHisData = (NET_DVR_GPS_DATA)System.Runtime.InteropServices.Marshal.PtrToStructure(lpBuffer, struGPSHisData.GetType());
                    if (_gpsHisDelegate != null)
                    {
                        _gpsHisDelegate((int)dwState, struGPSHisData);
                    }
                    break;
                case NET_DVR_GPS_OVER:
                    if (_gpsHisDelegate != null)
                    {
                        _gpsHisDelegate((int)dwState, new NET_DVR_GPS_DATA());
                    }
                    break;
                case NET_DVR_GPS_EXCEPTION:
                    if (_gpsHisDelegate != null)
                    {
                        _gpsHisDelegate((int)dwState, new NET_DVR_GPS_DATA());
                    }
                    break;
                default:
                    break;

            }
        }
    }
}
