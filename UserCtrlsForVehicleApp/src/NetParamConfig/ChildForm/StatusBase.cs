using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Base of the device status pages shown by StatusForm: the host sets the device, calls
    /// GetStatus (0 success, -1 failure) and then UpdateView to show what was read.
    /// </summary>
    public class StatusBase : UserControl
    {
        /// <summary>
        /// 设备信息结构体
        /// </summary>
        protected DeviceInfo _deviceInfo;

        public StatusBase()
        {
        }

        /// <summary>
        /// Must be called before GetStatus, which reads nLoginID from it.
        /// </summary>
        public void SetDeviceInfo(DeviceInfo device)
        {
            this._deviceInfo = device;
        }

        /// <summary>
        /// 获取状态的虚函数，具体的操作在具体的继承类中实现
        /// </summary>
        public virtual int GetStatus()
        {
            return 0;
        }

        /// <summary>
        /// 用获取的状态更新界面
        /// </summary>
        public virtual void UpdateView()
        {
        }
    }
}
