using System;
using UserCtrlsForVehicleApp.SDK;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// 视频填充模式
    /// </summary>
    public enum VideoFillMode : short
    {
        /// <summary>
        /// The values are fixed at 0 to 2 so they can be passed to the device as numbers; keep them
        /// when adding modes.
        /// </summary>
        FullFill = 0x00,
        FourAndThreeFill=0x01,
        SixteenAndNineFill=0x02
    }

    //车辆信息私有数据结构完整体
    public struct VEH_INFO_PRIVATE
    {
        /// <summary>
        /// pData points to dwDataLen bytes that belong to the native side. Copy them out before the
        /// callback returns.
        /// </summary>
        public uint dwVehType;
        public IntPtr pData;
        public uint dwDataLen;
        public IntPtr pRes;
    }  

    /// <summary>
    /// Fixed-width text fields. Each array must keep its SizeConst length (32, then 16 for each of
    /// the other four), or marshalling fails or shifts the later fields.
    /// </summary>
    public struct VEHICLE_INFO 
    {
        /* 车辆型号*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public  char[] szVehModel;

        /* 车牌号*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public  char[] szPlateNum;          

        /* 司机姓名*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public  char[] szDriverName;        

        /* 运营商*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public  char[] szCarrier;           

        /* 预留字段*/
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public  char[] szReserve;           
    };

    //车辆状态信息
    public struct VEH_STATUS
    {
        //客户端始终以这个int值 记录为准     车辆状态，从最低位开始每一位定义为： 
        //第一位表示远光开关灯状态 0:熄灯 ；1:远光灯打开；      
        //第二位表示近光开关灯状态 0:熄灯 ；1:近光灯打开；      
        //第三位表示左转向开关状态 0:关闭 ；1:开启；      
        //第四位表示右转向开关状态 0:关闭 ；1:开启；      
        //第五位表示手刹状态 0:放手刹；1；开手刹；      
        //第六位表示手动通气状态 0:关闭 ；1:开启；      
        //第七位表示怠速继电器状态 0：关闭 ；1：开启          
        //电池状态，从最低位开始每一位定义为： 
        //第一位表示电池是否充电中 0:未充电；1:充电中；
        //第二位表示电池是否充满电 0:未充满电；1:充满电；     
        //第三位表示外电源是否连接 0:断开；1:连接；     
        //第四位表示钥匙开关状态 0:关；1:开;     
        //第五位表示启动状态 0:未启动；1:启动     
        //第六位表示刹车开关状态 0:未刹车；1:刹车     
        //第七位表示车门关闭状态 0:门关闭；1:门打开；
        public int iBatteryInfo;

        /// <summary>
        /// Reserved; keeps the native size of the structure.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] szReserve;           

    };
}
