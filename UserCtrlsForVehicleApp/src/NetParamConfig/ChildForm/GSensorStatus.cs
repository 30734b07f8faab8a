/*
 * Reads a mobile device's G-sensor status through HCNetSDK and shows it in the labels laid out by
 * the designer half of this class. GetStatus fetches a status block for group 1, unpacks the
 * leading bytes of its embedded payload into a G-sensor structure and records success in
 * _bGsensor. UpdateView then copies those fields into the labels. Until a fetch succeeds, the
 * labels keep the "unknown" text set at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class GSensorStatus : StatusBase
    {
        /// <summary>
        /// Receives the whole device status block; its mobileStatus byte array carries the G-sensor
        /// payload.
        /// </summary>
        private NET_DVR_MB_MOBILEDEV_STATUS _mobileStatus = new NET_DVR_MB_MOBILEDEV_STATUS();
        private NET_DVR_MB_GSENSOR_STATUS _gSensorStatus = new NET_DVR_MB_GSENSOR_STATUS();
        /// <summary>
        /// Set only on a successful fetch and never cleared, so a later failed fetch leaves the
        /// last good values on screen.
        /// </summary>
        private bool _bGsensor = false;

        public GSensorStatus()
        {
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Returns 0 when the SDK call succeeds and -1 when it reports failure.
        /// </summary>
        public override int GetStatus()
        {
            Int32 iGroupNO = 1;
            // The group number 1 is marshalled into unmanaged memory as the SDK's input condition,
            // and its size is passed alongside.
            IntPtr ptrGroup = Marshal.AllocHGlobal(Marshal.SizeOf(iGroupNO));
            Marshal.StructureToPtr(iGroupNO, ptrGroup, true);
            object obj = _mobileStatus;
            IntPtr ptrStatus = Marshal.AllocHGlobal(Marshal.SizeOf(obj));
            Marshal.StructureToPtr(obj, ptrStatus, true);
            try
            {
                // The output buffer's size comes from the current _mobileStatus, which must match
                // the layout the SDK fills.
                if (HCNetSDK.NET_DVR_GetDeviceStatus(_deviceInfo.nLoginID, 1147u, 0u,
                        ptrGroup, (uint)Marshal.SizeOf(iGroupNO), IntPtr.Zero, ptrStatus, (uint)Marshal.SizeOf(_mobileStatus)))
                {
                    obj = Marshal.PtrToStructure(ptrStatus, obj.GetType());
                    _mobileStatus = (NET_DVR_MB_MOBILEDEV_STATUS)obj;
                    _bGsensor = true;
                    obj = _gSensorStatus;
                    int iSize = Marshal.SizeOf(obj);
                    IntPtr ptrGsSensor = Marshal.AllocHGlobal(iSize);
                    try
                    {
                        Marshal.StructureToPtr(obj, ptrGsSensor, true);
                        // Copies iSize bytes from the start of the payload, so the array must hold
                        // at least that many bytes.
                        Marshal.Copy(_mobileStatus.mobileStatus, 0, ptrGsSensor, iSize);
                        obj = Marshal.PtrToStructure(ptrGsSensor, obj.GetType());
                        _gSensorStatus = (NET_DVR_MB_GSENSOR_STATUS)obj;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptrGsSensor);
                    }

                    return 0;
                }
            }
            finally
            {
                // Both buffers are freed on the success return, the failure return and any
                // exception.
                Marshal.FreeHGlobal(ptrGroup);
                Marshal.FreeHGlobal(ptrStatus);
            }

            return -1;
        }

        public override void UpdateView()
        {
            ShowGSensorStatus();
            base.UpdateView();
        }

        private void InitView()
        {
            lbGsensorInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbCurX.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbCurY.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbCurZ.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbRefX.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbRefY.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbRefZ.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbCur.Text = StringSource.StringSrc.GetInstance().FindSourceString("CurValue");
            lbRef.Text = StringSource.StringSrc.GetInstance().FindSourceString("RefValue");
        }

        private void ShowGSensorStatus()
        {
            // Nothing changes before the first successful GetStatus.
            if (this._bGsensor)
            {
                // Module codes other than 0, 1 and 2 leave the previous module text in place.
                if (this._gSensorStatus.byGsensorModule == 0)
                {
                    lbGsensorInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSModule1");
                }
                else if (this._gSensorStatus.byGsensorModule == 1)
                {
                    lbGsensorInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("Module1");
                }
                else if (this._gSensorStatus.byGsensorModule == 2)
                {
                    lbGsensorInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("Module2");
                }

                // The acceleration fields are already text, so they are shown as received without
                // formatting.
                lbCurX.Text = _gSensorStatus.byCurAccX;
                lbCurY.Text = _gSensorStatus.byCurAccY;
                lbCurZ.Text = _gSensorStatus.byCurAccZ;
                lbRefX.Text = _gSensorStatus.byRefAccX;
                lbRefY.Text = _gSensorStatus.byRefAccY;
                lbRefZ.Text = _gSensorStatus.byRefAccZ;
            }
        }
    }
}
