using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig {
    /// <summary>
    /// 此类定义了所有的配置窗口的基本功能
    /// </summary>
    public partial class ConfigBase : UserControl {
        /// <summary>
        /// 是否获取参数成功
        /// </summary>
        protected bool _bGetConfigStatus;
        
        /// <summary>
        /// 是否设置参数成功
        /// </summary>
        protected bool _bSetConfigStatus;
        
        /// <summary>
        /// 设备信息结构体
        /// </summary>
        protected DeviceInfo _deviceInfo;
        public ConfigBase() {
            
            InitializeComponent();
        }

        /// <summary>
        /// 获取GetConfig状态
        /// </summary>
        public bool Getgetconfigstatus() {
            return _bGetConfigStatus;
        }
        /// <summary>
        /// 获取SetConfig状态
        /// </summary>
        public bool Getsetconfigstatus() { 
            return _bSetConfigStatus;
        }
        /// <summary>
        /// 设置设备信息
        /// </summary>
        /// <param name="device">设备信息结构体</param>
        public void SetDeviceInfo(DeviceInfo device) {
            // Derived classes read nLoginID from this, so it must be set before GetConfig or
            // SetConfig.
            this._deviceInfo = device;
        }

        /// <summary>
        /// 设置配置的虚函数，具体的操作在具体的继承类中实现
        /// </summary>
        /// <returns>配置设置成功则返回true，否则返回false</returns>
        public virtual bool SetConfig() {
            // Derived overrides store the device result in _bSetConfigStatus and then call this,
            // so the flag must be set before the base call.
            if (_bSetConfigStatus) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取配置的虚函数，具体的操作在具体的继承类中实现
        /// </summary>
        /// <returns>配置获取成功则返回true，否则返回false</returns>
        public virtual bool GetConfig() {
            // Same contract as SetConfig: overrides set _bGetConfigStatus first. Nothing here
            // clears it, so a true value stays from an earlier success.
            if (_bGetConfigStatus) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新数据，用数据初始化界面的虚函数
        /// </summary>
        public virtual void UpdateView() { 
        }
        /// <summary>
        /// 更新界面，用界面更新数据的函数
        /// </summary>
        public virtual bool UpdateData() { 
            // By default there is nothing to check, so the data is always accepted.
            return true;
        }
        
        /// <summary>
        /// 从本地读取配置的虚函数，具体的操作在继承类的重载中实现
        /// </summary>
        public virtual void ReadConfig() { 
        }

        /// <summary>
        /// 保存配置的虚函数，具体的操作在继承类的中重载实现
        /// </summary>
        public virtual void SaveConfig() { 
        }
    }
}
