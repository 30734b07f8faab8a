namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// 全局定义
    /// </summary>
    public static class ApplicationDefine
    {
        /// <summary>
        /// 获取最大支持25路通道预览
        /// </summary>
        public static readonly int MAX_CHAN_COUNT = 25;

        /// <summary>
        /// 最大支持16通道控制
        /// </summary>
        public static readonly int MAX_CHAN = 16;

        /// <summary>
        /// 在线程中检查相关条件是否满足后才让后续代码执行的辅助对象
        /// </summary>
        public static object g_lockerAppInit = new object();

        /// <summary>
        /// app主进程的初始化线程中是否已经处理完相关内容
        /// </summary>
        public static bool g_bAppInitFinish = false;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_ANALOG_CHANNUM = 32;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_ANALOG_ALARMOUT = 32;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_ANALOG_ALARMIN = 32;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_IP_DEVICE = 32;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_IP_DEVICE_V40 = 64;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_IP_CHANNEL = 32;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_IP_ALARMIN = 128;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_IP_ALARMOUT = 64;

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_CHANNUM_V30 = 64;    //最大通道数

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_ALARMOUT_V30 = 96;   //最大报警输出数

        /// <summary>
        /// 设备最大支持通道数
        /// </summary>
        public static readonly int MAX_ALARMIN_V30 = 160;   //最大报警输入数

    }
}
