/*
 * Configuration page for a device's clock and video output standard, built on ConfigBase.
 * GetConfig reads the time and video-output structures from the device into _disPlayData, and
 * UpdateView shows them. UpdateData copies the edited date and time back into the time structure,
 * and SetConfig writes only that time structure to the device. SaveConfig stores the whole
 * _disPlayData object locally.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class DisPlayConfig : ConfigBase
    {

      /// <summary>
      /// Holds both device structures and the _bTime and _bPic flags that record which reads
      /// succeeded; UpdateView fills only the parts whose flag is set.
      /// </summary>
      private DisPlayData _disPlayData = new DisPlayData();
       
        /// <summary>
        /// 构造函数
        /// </summary>
        public DisPlayConfig()
        {
            InitializeComponent();
            InitView();
        }
        /// <summary>
        /// 对界面文字进行本地化
        /// </summary>
        private void InitView()
        {
            lbVideoFormat.Text = StringSource.StringSrc.GetInstance().FindSourceString("VideoFormat");
            lbTime.Text = StringSource.StringSrc.GetInstance().FindSourceString("DeviceTime");
 
        }
        /// <summary>
        /// 读取配置
        /// </summary>
        public override bool GetConfig()
        {
            object objConfig = ConfigCommand.GetInstance().GetDVRConfig(_disPlayData._struDeviceTime, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_TIMECFG, 0);
            if (objConfig != null)
            {
                _disPlayData._struDeviceTime = (NET_DVR_TIME)objConfig;
                _disPlayData._bTime = true;
                // _bGetConfigStatus follows only the time read; a failed video-output read leaves
                // it unchanged.
                _bGetConfigStatus = true;
            }
            objConfig = ConfigCommand.GetInstance().GetDVRConfig(_disPlayData._struVideoOut, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_VIDEOOUTCFG_V30, 0);
            if (objConfig != null)
            {
                _disPlayData._struVideoOut = (NET_DVR_VIDEOOUT_V30)objConfig;
                _disPlayData._bPic = true;
            }
            return base.GetConfig();
        }
        /// <summary>
        /// 发送配置
        /// </summary>
        public override bool SetConfig()
        {
            // Only the time structure is sent, so this writes whatever UpdateData last stored
            // there.
            bool devConfigStatus = ConfigCommand.GetInstance().SetDVRConfig(_disPlayData._struDeviceTime, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_TIMECFG, 0);
            _bSetConfigStatus = devConfigStatus; 
            

            return base.SetConfig();
        }
        /// <summary>
        /// 更新界面
        /// </summary>
        public override void UpdateView()
        {
            if (_disPlayData._bPic)
            {
              
                // Uses the second output entry: 1 shows NTSC, 0 shows PAL, and any other value
                // leaves the text box as it was.
                if (_disPlayData._struVideoOut.struVOOut[1].byVideoFormat == 1)
                {
                    tbVideoFormat.Text = "NTSC";
                }
                else if (_disPlayData._struVideoOut.struVOOut[1].byVideoFormat == 0)
                {
                    tbVideoFormat.Text = "PAL";
                }

            }
            if (_disPlayData._bTime)
            {
                // Falls back to the PC's current time when the device year is 0 or when the fields
                // form an invalid date, such as month 13. In that case the DateTime constructor
                // throws, the empty catch keeps dt unchanged, and finally shows dt in both
                // controls.
                DateTime dt = DateTime.Now;
                try
                {
                    if (_disPlayData._struDeviceTime.dwYear != 0)
                    {
                        dt = new DateTime((int)_disPlayData._struDeviceTime.dwYear, (int)_disPlayData._struDeviceTime.dwMonth,
                 (int)_disPlayData._struDeviceTime.dwDay, (int)_disPlayData._struDeviceTime.dwHour,
                 (int)_disPlayData._struDeviceTime.dwMinute, (int)_disPlayData._struDeviceTime.dwSecond);
                    }
                }
                catch { }
                finally
                {
                    comCalendar1.Time = dt;
                    dateTimePick.Value = dt; 
                }
               
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public override bool UpdateData()
        {
            // The date comes only from the calendar, and the hours, minutes and seconds come only
            // from the picker, whatever date the picker itself holds.
            DateTime date = comCalendar1.Time;
            DateTime time = dateTimePick.Value;
            _disPlayData._struDeviceTime.dwYear=(uint)date.Year;
            _disPlayData._struDeviceTime.dwMonth=(uint)date.Month;
            _disPlayData._struDeviceTime.dwDay=(uint)date.Day;
            _disPlayData._struDeviceTime.dwHour=(uint)time.Hour;
            _disPlayData._struDeviceTime.dwMinute=(uint)time.Minute;
            _disPlayData._struDeviceTime.dwSecond = (uint)time.Second;
            return base.UpdateData();
        }

        /// <summary>
        /// 从内存读取
        /// </summary>
        public override void ReadConfig()
        {
            // Adds nothing to the base behavior.
            base.ReadConfig();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void SaveConfig()
        {
        
            // Saves the whole object, including both read flags, not only the time fields.
            ConfigDataLocalMgt.GetInstance().SaveObj(_disPlayData);
            base.SaveConfig();
        }
    }
}
