using UserCtrlsForVehicleApp.SDK;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// 车辆综合信息结构体
    /// </summary>
    public struct VEH_META_INFO
    {
        //版本信息
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public char[] szVersion;

        /* 语言*/
        public int iLanguage;  

        /* 基本信息*/
        public GENERAL_INFO stGenInfo;      

        /* 车辆信息*/
        public VEHICLE_INFO stVehInfo;      
         
        /* 运行信息*/
        public RUN_INFO stRunInfo;         

        /* 车辆状态*/
        public VEH_STATUS stVehStatus;     

        /* 环境信息*/
        public ENV_INFO stEnvInfo;          

        /* 拓展信息*/
        public AUX_INFO stAuxInfo;          

    };


}
