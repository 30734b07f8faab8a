/*
 * Edits a device's exception-handling settings. GetConfig and SetConfig move the exception
 * structure between the device and memory, and ReadConfig and SaveConfig move the same
 * ExceptionData to and from local storage. The button opens a dialog for the handling entry of the
 * exception type selected in the combo box. The login ID and alarm output count come from
 * _deviceInfo, so SetDeviceInfo should be called before fetching, writing or opening the dialog.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.NetParamConfig.ChildForm;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig {
    /// <summary>
    /// 异常配置相关界面
    /// </summary>
    public partial class ExceptionConfig : ConfigBase {
        /// <summary>
        /// 异常数据结构体
        /// </summary>
        private ExceptionData _exceptionData = new ExceptionData();
        public ExceptionConfig() { 
            InitializeComponent();
            InitView();
        }

        #region 界面类型相关的操作
        /// <summary>
        /// 获取GetConfig参数
        /// </summary>
        /// <returns>获取成功则返回true，否则返回false</returns>
        public override bool GetConfig() {
            // The current structure goes along with the login ID and the get command. A non-null
            // result is the fetched structure.
            object obj = ConfigCommand.GetInstance().GetDVRConfig(_exceptionData._struException, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_EXCEPTIONCFG_V30,0);
            if (null != obj) {
                // Marks the data as fetched from the device. The handling dialog receives this
                // flag.
                _exceptionData._bException = true;
                _exceptionData._struException = (NET_DVR_EXCEPTION_V30)obj;
                _bGetConfigStatus = true;
            }
                
            
            // The base class returns _bGetConfigStatus. A null result does not change the flag, so
            // the value set earlier is reported.
            return base.GetConfig();
        }
        /// <summary>
        /// 设置SetConfig参数
        /// </summary>
        /// <returns>设置成功则返回ture，否则返回false</returns>
        public override bool SetConfig() {
            // Writes the in-memory structure, including changes made through the dialog, back to
            // the device.
            bool ret = ConfigCommand.GetInstance().SetDVRConfig(_exceptionData._struException, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_EXCEPTIONCFG_V30, 0);
            _bSetConfigStatus = ret;
            return base.SetConfig();
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public override void UpdateView() {
            // Selecting the first type gives the handling button a valid index after the view
            // refreshes.
            comboExceptionType.SelectedIndex = 0;
            base.UpdateView();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>更新数据成功则返回true，否则返回false</returns>
        public override bool UpdateData() {
            return base.UpdateData();
        }

        /// <summary>
        /// 读取本地配置
        /// </summary>
        public override void ReadConfig() {
            // ReadObj receives the current object, and its result, cast to ExceptionData, replaces
            // the stored data.
            _exceptionData = ConfigDataLocalMgt.GetInstance().ReadObj(_exceptionData) as ExceptionData;
            base.ReadConfig();
        }

        /// <summary>
        ///  保存本地配置
        /// </summary>
        public override void SaveConfig() {
           ConfigDataLocalMgt.GetInstance().SaveObj(_exceptionData);
            base.SaveConfig();
        }
        #endregion 界面类型相关的操作
        #region 界面控件相关
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView() { 
            lbExceptionType.Text=StringSrc.GetInstance().FindSourceString("lbExceptionType");
            // The order of the items matters: the selected index is used to index
            // struExceptionHandleType.
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception1"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception2"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception3"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception4"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception5"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception6"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception7"));
            comboExceptionType.Items.Add( StringSrc.GetInstance().FindSourceString("Exception8"));

            btnExceptionDeal.Text=StringSrc.GetInstance().FindSourceString("AlarmAction");
            
        }

        /// <summary>
        /// 处理方式，弹出单选对话框
        /// </summary>
        private void btnExceptionDeal_Click(object sender, EventArgs e) {
            int sel = comboExceptionType.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected. Returning here avoids a negative array
            // index.
            if (sel < 0) {
                return;
            }
            AlarmOutForm dlg = new AlarmOutForm(_exceptionData._struException.struExceptionHandleType[sel],_deviceInfo.szByAlarmOutPortNum,_exceptionData._bException,true,false,false,_deviceInfo.nLoginID);
            if (dlg.ShowDialog() == DialogResult.OK) {
                // The handling entry is replaced only when the user clicks OK. The change stays in
                // memory until SetConfig or SaveConfig runs.
                _exceptionData._struException.struExceptionHandleType[sel] = dlg.GetAlarmHandle();
            }
        }

        #endregion 界面控件相关
    }
}
