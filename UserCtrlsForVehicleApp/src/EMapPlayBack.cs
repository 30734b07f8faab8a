/*
 * Shows a map web page in the embedded browser and moves vehicle markers on it from GPS records.
 * LoadMap checks connectivity, picks a Chinese or English page under the startup folder and
 * navigates there. When the page finishes loading, an HTMLScriptInvoke is built over its document
 * and stored in _ScriptInvoke. Every drawing method returns at once while that field is null, so
 * nothing is drawn before the page loads or when LoadMap skipped navigation. All three record
 * types share the same position decoding: degrees from GetLongtitude or GetLatitude, a sign from a
 * hemisphere flag, and a drop of any point with a zero coordinate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using System.Runtime.InteropServices;
namespace UserCtrlsForVehicleApp
{
    public partial class EMapPlayBack : UserControl
    {
        /// <summary>
        /// Null until OnMapDocumentCompleted runs, and replaced by a new wrapper on each completed
        /// navigation.
        /// </summary>
        private HTMLScriptInvoke _ScriptInvoke = null;
        string _htmlPath;

        [DllImport("wininet.dll")]
        public extern static bool InternetGetConnectedState(out int conState, int reder);//检测接口
        public static bool IsConnectedToInternet()//判断是否能连接Internet
        {
            int i = 0;
            // The connection flags written to the out parameter are discarded; only the returned
            // bool is used.
            return InternetGetConnectedState(out i, 0);
        }
        /// <summary>
        /// 判断能否成功连接到指定的网络地址
        /// </summary>
        private bool IsNotLimitation()
        {

            bool result = false;
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            String wstrInternetAddress = string.Empty;
            wstrInternetAddress = "mt.google.cn";
            try
            {
                // The ping has a 100 ms timeout; any exception from Send, such as a failed name
                // lookup, yields false rather than propagating.
                System.Net.NetworkInformation.PingReply reply = p.Send(wstrInternetAddress, 100);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)//如果网络可能达到
                {
                    result = true;//则返回真
                }
            }
            catch
            {
                return false;
            }
            return result;

        }


        public EMapPlayBack()
        {
            InitializeComponent();
        }

        public void LoadMap()
        {
            // Both checks must pass; otherwise nothing is loaded and _ScriptInvoke keeps its old
            // value, possibly null.
            if (IsConnectedToInternet() && IsNotLimitation())
            {
             
                // Only the exact name zh-CN selects the Chinese page; every other language gets
                // the English one.
                if (StringSource.StringSrc.GetInstance().SystemLanguageName == "zh-CN")
                {
                    _htmlPath = Application.StartupPath + "\\map\\googlemap_main_chinese.html";
                }
                else
                {
                    _htmlPath = Application.StartupPath + "\\map\\googlemap_main_english.html";
                }
                // Removing before adding keeps a single subscription when LoadMap is called more
                // than once.
                webBrowser.DocumentCompleted -= OnMapDocumentCompleted;
                webBrowser.DocumentCompleted += OnMapDocumentCompleted;
                webBrowser.Navigate(_htmlPath);
            }
        }

        private void OnMapDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            _ScriptInvoke = new HTMLScriptInvoke(webBrowser.Document);
        }

        /// <summary>
        /// 绘制回放轨迹
        /// </summary>
        public void PlayBackTrace(RUN_INFO runInfo)
        {
            if (_ScriptInvoke == null)
            {
                return;
            }
            // Records with zero validity are skipped; MoveMaker takes the same record type and has
            // no such check.
            if (runInfo.iGPSValidity == 0)
            {
                return;
            }
            float longitude = (float)GetLongtitude((uint)runInfo.iLongtitude);//计算经纬度  
            float latitude = (float)GetLatitude((uint)runInfo.iLatitude);
            float direction = runInfo.iDirection / 100;//计算方向

            if (runInfo.szLatiHemisphere == 'S') //纬度为南纬
            {
                latitude = -latitude;
            }
            if (runInfo.szLongHemisphere == 'W') //经度为西经
            {
                longitude = -longitude;
            }
            // Checked after the sign is applied; a zero coordinate is taken as no fix, so points
            // exactly on the equator or prime meridian are dropped too.
            if (longitude == 0 || latitude == 0)
            {
                return;
            }
            _ScriptInvoke.CarMove("Car", latitude, longitude, direction);//通过js脚本动态画出小车位置和经纬度/
        }

        /// <summary>
        /// 清除轨迹
        /// </summary>
        public void ClearTrace()
        {
            if (_ScriptInvoke == null)
            {
                return;
            }
            _ScriptInvoke.Remove();
        }


        public void RealGPS(NET_DVR_GPSALARMINFO realGPS)
        {
            if (_ScriptInvoke == null)
            {
                return;
            }
            string strName = realGPS.sDeviceID;
            double lng = GetLongtitude((uint)realGPS.dwLongitude);
            double lat = GetLatitude((uint)realGPS.dwLatitude);
            float fAngel = (float)(realGPS.dwDirection / 100);

            // Here both hemisphere letters sit in one array: index 1 holds the latitude letter and
            // index 0 the longitude letter.
            if (realGPS.sDirection[1] == 'S') //纬度为南纬
            {
                lat = -lat;
            }
            if (realGPS.sDirection[0] == 'W') //经度为西经
            {
                lng = -lng;
            }
            if (lng == 0 || lat == 0)
            {
                return;
            }
            _ScriptInvoke.MoveMaker(strName, strName, 1, lat, lng, fAngel, 1, 0);
        }
        public void RemoveMoveMarker(string strID)
        {
            if (_ScriptInvoke == null)
            {
                return;
            }
            _ScriptInvoke.RemoveMarker(strID);
        }

        public void HisGPS(NET_DVR_GPS_DATA hisGPS)
        {
            if (_ScriptInvoke == null)
            {
                return;
            }
            double lng = GetLongtitude(hisGPS.struGPSInfo.dwLongitude);
            double lat = GetLatitude (hisGPS.struGPSInfo.dwLatitude);
            float fAngel = (float)(hisGPS.struGPSInfo.dwVehicleDirection / 100);
            // Historical records encode the hemispheres as numbers: 1 at index 1 means south, and
            // 1 at index 0 means west.
            if (hisGPS.struGPSInfo.byDirection[1] == 1) //纬度为南纬
            {
                lat = -lat;
            }
            if (hisGPS.struGPSInfo.byDirection[0] == 1) //经度为西经
            {
                lng = -lng;
            }
            if (lng == 0 || lat == 0)
            {
                return;
            }
            _ScriptInvoke.CarMove("", lat, lng, fAngel);
        }
        public void MoveMaker(RUN_INFO runInfo)
        {
            if (_ScriptInvoke == null)
            {
                return;
            }

            double longitude = GetLongtitude((uint)runInfo.iLongtitude);//计算经纬度  
            double latitude = GetLatitude((uint)runInfo.iLatitude);
            float direction = runInfo.iDirection / 100;//计算方向

            if (runInfo.szLatiHemisphere == 'S') //纬度为南纬
            {
                latitude = -latitude;
            }
            if (runInfo.szLongHemisphere == 'W') //经度为西经
            {
                longitude = -longitude;
            }
            if (longitude == 0 || latitude == 0)
            {
                return;
            }
            // The marker id is always "1", so each call moves the same marker; the heading is
            // truncated to an int.
            _ScriptInvoke.MoveMaker("1", "", 1, latitude, longitude, (int)direction, 0, 0);
        }
        
        private double GetLongtitude(uint dwLongitude)
        {
            // Splits the raw value into whole degrees (units of 360000), whole minutes (units of
            // 6000) and hundredths of a second. For example, 41463300 gives 115 degrees with
            // remainder 63300; that is 10 minutes (0.16667) plus 3300/100 = 33 seconds (0.00917),
            // about 115.1758. The degree and minute parts use integer division, so only the
            // seconds part keeps fractions.
            double dlongitude = dwLongitude / 360000 + (dwLongitude % 360000) / 6000 / 60.0 + (dwLongitude % 360000) % 6000 / 100.0 / 3600.0;
            return dlongitude;
        }
        private double GetLatitude(uint dwLatitude)
        {
            // Same decoding as GetLongtitude, applied to the latitude value.
            double dlatitude = dwLatitude / 360000 + (dwLatitude % 360000) / 6000 / 60.0 + (dwLatitude % 360000) % 6000 / 100.0 / 3600.0;
            return dlatitude;
        }
   

    }
}
