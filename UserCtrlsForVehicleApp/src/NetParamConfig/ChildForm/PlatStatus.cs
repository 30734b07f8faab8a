/*
 * PlatStatus is a StatusBase panel that reads a device's platform status through the HCNetSDK and
 * shows it as text in three info labels. GetStatus sends a 4-byte condition value of 3 and command
 * 1147 to NET_DVR_GetDeviceStatus. It receives a mobile-device status struct and reinterprets that
 * struct's mobileStatus byte array as a platform status struct. UpdateView then turns the byte
 * codes in the cached platform struct into localized strings from StringSrc. Until one GetStatus
 * call succeeds, the labels keep the "UNKOWN" text set by InitView.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class PlatStatus : StatusBase
    {
        //状态
        NET_DVR_MB_MOBILEDEV_STATUS _mobileStatus = new NET_DVR_MB_MOBILEDEV_STATUS();
        /// <summary>
        /// Filled only from bytes copied out of _mobileStatus.mobileStatus, never by an SDK call of
        /// its own.
        /// </summary>
        NET_DVR_MB_PLATFORM_STATUS _platStatus = new NET_DVR_MB_PLATFORM_STATUS();

        /// <summary>
        /// Set to true by the first successful GetStatus and never cleared in this class, so a
        /// later failed query leaves the earlier values on screen.
        /// </summary>
        bool _bPlat = false;

        public PlatStatus()
        {
            // Must run before InitView, which writes to the labels created here.
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Returns 0 when the SDK call succeeds and -1 when it returns false; both paths free the
        /// two unmanaged buffers they allocate.
        /// </summary>
        public override int GetStatus()
        {
            UInt32 dwSize = (uint)Marshal.SizeOf(_mobileStatus);
            IntPtr ptrMobileStatus = Marshal.AllocHGlobal((Int32)dwSize);
            // Writes the struct's current contents into the buffer so the SDK starts from the
            // struct layout rather than uninitialized memory.
            Marshal.StructureToPtr(_mobileStatus, ptrMobileStatus, false);

            // The condition is one 32-bit unsigned value, so StructureToPtr on the boxed uint
            // fills exactly these 4 bytes.
            UInt32 dwConditionSize = 4;
            IntPtr ptrCondition = Marshal.AllocHGlobal((Int32)dwConditionSize);
            uint dwUCondition = 3;
            Marshal.StructureToPtr(dwUCondition, ptrCondition, false);
            // Uses the login ID held in _deviceInfo and passes the condition buffer with its size,
            // IntPtr.Zero in the next slot, and the output buffer with its size.
            if (HCNetSDK.NET_DVR_GetDeviceStatus(_deviceInfo.nLoginID, 1147, 0,
                                                ptrCondition, dwConditionSize, IntPtr.Zero, ptrMobileStatus, dwSize))
            {
                // The buffer has to be read back before FreeHGlobal; freeing it first would leave
                // nothing valid to read.
                _mobileStatus = (NET_DVR_MB_MOBILEDEV_STATUS)Marshal.PtrToStructure(ptrMobileStatus, _mobileStatus.GetType());
                Marshal.FreeHGlobal(ptrMobileStatus);
                Marshal.FreeHGlobal(ptrCondition);
                _bPlat = true;

                // dwSize is reused here for the platform struct's marshaled size.
                dwSize = (uint)Marshal.SizeOf(_platStatus);
                IntPtr ptrPlatStatus = Marshal.AllocHGlobal((Int32)dwSize);
                Marshal.StructureToPtr(_platStatus, ptrPlatStatus, false);
                // Overwrites the whole platform buffer with the first dwSize bytes of the array;
                // the array must hold at least dwSize bytes, or Marshal.Copy throws.
                Marshal.Copy(_mobileStatus.mobileStatus, 0, ptrPlatStatus, (Int32)dwSize);
                _platStatus = (NET_DVR_MB_PLATFORM_STATUS)Marshal.PtrToStructure(ptrPlatStatus, _platStatus.GetType());
                Marshal.FreeHGlobal(ptrPlatStatus);
                return 0;
            }
            else
            {
                Marshal.FreeHGlobal(ptrMobileStatus);
                Marshal.FreeHGlobal(ptrCondition);
                return -1;
            }
        }

        /// <summary>
        /// Refreshes the labels from the structs cached by GetStatus and then hands over to the
        /// base class.
        /// </summary>
        public override void UpdateView()
        {
            ShowPlatStatus();
            base.UpdateView();
        }

        private void InitView()
        {
            // Placeholder text for the three value labels until a successful query replaces it.
            lbRegisterInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbPlatInfo.Text = StringSrc.GetInstance().FindSourceString("UNKOWN");

            // Caption labels are matched by their designer Name strings, so renaming a label in
            // the designer silently stops its caption from being localized.
            foreach (Control child in this.Controls)
            {
                if (child.Name.Equals("lbRegister"))
                {
                    child.Text = StringSrc.GetInstance().FindSourceString("Register");
                }
                if (child.Name.Equals("lbException"))
                {
                    child.Text = StringSrc.GetInstance().FindSourceString("RegisterException");
                }
                if (child.Name.Equals("lbPlat"))
                {
                    child.Text = StringSrc.GetInstance().FindSourceString("Plat");
                }
            }
        }

        private void ShowPlatStatus()
        {
            // Nothing changes until GetStatus has succeeded at least once.
            if (_bPlat)
            {
                // A byLoginStatus value other than 0 or 1 leaves the register label showing its
                // previous text.
                if (0 == _platStatus.byLoginStatus)
                {
                    lbRegisterInfo.Text = StringSrc.GetInstance().FindSourceString("LoginFail");
                }
                else if (1 == _platStatus.byLoginStatus)
                {
                    lbRegisterInfo.Text = StringSrc.GetInstance().FindSourceString("LoginSucc");
                }

                // byCurPlat decides both the platform caption and which set of keys
                // byExceptionInfo is looked up in. For example, byCurPlat 1 with byExceptionInfo
                // 11 shows "Plat2" and "NOException". A byCurPlat above 2 changes neither label.
                if (0 == _platStatus.byCurPlat)
                {
                    lbPlatInfo.Text = StringSrc.GetInstance().FindSourceString("Plat1");
                   
                    // For this platform, codes 0–4 map to WVSException1–5 and code 5 maps to the
                    // no-exception string; any other value leaves the label unchanged.
                    switch (_platStatus.byExceptionInfo)
                    {
                        case 0:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("WVSException1");
                            break;
                        case 1:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("WVSException2");
                            break;
                        case 2:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("WVSException3");
                            break;
                        case 3:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("WVSException4");
                            break;
                        case 4:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("WVSException5");
                            break;
                        case 5:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("NOException");
                            break;
                    }
                }
                else if (1 == _platStatus.byCurPlat)
                {
                    lbPlatInfo.Text = StringSrc.GetInstance().FindSourceString("Plat2");
                    // This platform uses twelve codes: 0–10 map to iVMSException1–11, and 11 maps
                    // to NOException.
                    switch (_platStatus.byExceptionInfo)
                    {
                        case 0:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException1");
                            break;
                        case 1:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException2");
                            break;
                        case 2:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException3");
                            break;
                        case 3:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException4");
                            break;
                        case 4:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException5");
                            break;
                        case 5:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException6");
                            break;
                        case 6:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException7");
                            break;
                        case 7:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException8");
                            break;
                        case 8:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException9");
                            break;
                        case 9:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException10");
                            break;
                        case 10:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("iVMSException11");
                            break;
                        case 11:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("NOException");
                            break;
                    }
                }
                else if (2 == _platStatus.byCurPlat)
                {
                    lbPlatInfo.Text = StringSrc.GetInstance().FindSourceString("Plat3");
                    // Codes 0–4 map to PushException1–5 and 5 maps to NOException, while 6 and 7
                    // map to PushException7 and PushException8. Values above 7 leave the exception
                    // label as it was.
                    switch (_platStatus.byExceptionInfo)
                    {
                        case 0:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException1");
                            break;
                        case 1:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException2");
                            break;
                        case 2:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException3");
                            break;
                        case 3:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException4");
                            break;
                        case 4:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException5");
                            break;
                        case 5:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("NOException");
                            break;
                        case 6:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException7");
                            break;
                        case 7:
                            lbExceptionInfo.Text = StringSrc.GetInstance().FindSourceString("PushException8");
                            break;
                    }
                }
            }
        }

    }
}
