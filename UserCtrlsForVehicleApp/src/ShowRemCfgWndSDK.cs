/*
 * Declares managed bindings for ShowRemConfig.dll: a parameter struct, constants for its limits
 * and option values, and two imported functions.
 */
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    public static class ShowRemCfgWndSDK
    {
        /// <summary>
        /// Sequential layout keeps the declared field order, so native code sees matching offsets;
        /// each bool marshals by default as a four-byte Win32 BOOL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public unsafe struct NET_DVR_REMCONFIGPARA
        {
            public int dwSize; 
            public bool bEnableAutoSwitchMainChan;  
            public bool bEnableSubNode;             
            public bool bShowNodeIcon;            
            public bool bSupportRemoteConfig;               
            public int dwSwitchInterval;            
            public int dwSubNodeNum;                
            public int dwMainNodeNum;                       
            public int enumLanguage;                            
            public int enumStyle;                       
            /// <summary>
            /// Fixed buffers embed both arrays inline, which requires unsafe; their lengths repeat
            /// MAX_MAINNODENUM and MAX_SUBNODENUM.
            /// </summary>
            public fixed int dwMainNodeArray[15];       
            public fixed int dwSubNodeArray[20];                    
        }
        /// <summary>
        /// Being static readonly rather than const, these cannot size the fixed buffers above.
        /// </summary>
        public static readonly int MAX_MAINNODENUM = 15;  
        public static readonly int MAX_SUBNODENUM = 20;      
        public static readonly int STYLE_9000 = 1;
        public static readonly int STYLE_8000 = 2;
        public static readonly int HC_LANGUAGE_CHI = 0;
        public static readonly int HC_LANGUAGE_ENG = 1;
        [DllImport("ShowRemConfig.dll")]
        public static extern bool NET_DVR_SetRemConfigNode(int iMainNode, int iSubNode, bool bEnable = true);
        [DllImport("ShowRemConfig.dll")]
        public static extern bool NET_DVR_ShowRemConfigWnd(ref NET_DVR_REMCONFIGPARA pstRemConfigPara);

    }
}
