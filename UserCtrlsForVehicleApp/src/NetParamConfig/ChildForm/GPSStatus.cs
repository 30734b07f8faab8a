/*
 * Shows a mobile device's GPS module state, positioning state and signal strength as three pairs
 * of localized labels. GetStatus queries the device through HCNetSDK.NET_DVR_GetDeviceStatus using
 * the login ID held by the base class. It stores the returned mobile status and reads its
 * mobileStatus array again as a NET_DVR_MB_GPS_STATUS. UpdateView turns the stored codes into
 * label text, but only after a GetStatus call has succeeded, as tracked by m_bGPS. GetStatus must
 * therefore run before UpdateView for any text other than the initial placeholder to appear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public class GPSStatus : StatusBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbGPS;
        private System.Windows.Forms.Label lbGPSInfo;
        private System.Windows.Forms.Label lbLocate;
        private System.Windows.Forms.Label lbLocateInfo;
        private System.Windows.Forms.Label lbSignal;
        private System.Windows.Forms.Label lbSignalInfo;

        public GPSStatus()
            : base()
        {
            // InitView must follow this call because it writes into the labels created here,
            // replacing the designer texts with localized strings.
            InitializeComponent();

            InitView();
        }

        /// <summary>
        /// These values persist between calls, so a failed GetStatus leaves the previous reading
        /// and m_bGPS as they were.
        /// </summary>
        NET_DVR_MB_MOBILEDEV_STATUS m_struMobileStatus = new NET_DVR_MB_MOBILEDEV_STATUS();
        NET_DVR_MB_GPS_STATUS m_struGPSStatus = new NET_DVR_MB_GPS_STATUS();
        bool m_bGPS = false;

        #region implements

        /// <summary>
        /// Returns 0 when the device query succeeds and -1 otherwise, and frees its unmanaged
        /// buffers on both paths. The input buffer carries a single Int32 of value 0, and the
        /// output buffer is sized to NET_DVR_MB_MOBILEDEV_STATUS so the SDK can fill it in place.
        /// </summary>
        public override int GetStatus()
        {
            Int32 nSize = 0;
            IntPtr ptrIn = Marshal.AllocHGlobal(Marshal.SizeOf(nSize));
            Marshal.StructureToPtr(nSize, ptrIn, true);

            object obj = m_struMobileStatus;
            IntPtr ptrOut = Marshal.AllocHGlobal(Marshal.SizeOf(obj));
            Marshal.StructureToPtr(obj, ptrOut, true);

            // The call takes the login ID, a command code, the input buffer and its size, and the
            // output buffer and its size. When it returns true, the output buffer is read back
            // into the managed structure.
            if (HCNetSDK.NET_DVR_GetDeviceStatus(_deviceInfo.nLoginID, 1147, 0, ptrIn, (uint)Marshal.SizeOf(nSize), IntPtr.Zero, ptrOut, (uint)Marshal.SizeOf(obj)) == true)
            {
                obj = Marshal.PtrToStructure(ptrOut, obj.GetType());
                m_struMobileStatus = (NET_DVR_MB_MOBILEDEV_STATUS)obj;
                m_bGPS = true;

                object objTmp = m_struGPSStatus;
                int nSizeTmp = Marshal.SizeOf(objTmp);
                IntPtr ptrTmp = Marshal.AllocHGlobal(nSizeTmp);

                Marshal.StructureToPtr(objTmp, ptrTmp, true);
                // The first nSizeTmp elements of mobileStatus are copied into a buffer the size of
                // NET_DVR_MB_GPS_STATUS and then read back as that structure.
                Marshal.Copy(m_struMobileStatus.mobileStatus, 0, ptrTmp, nSizeTmp);

                objTmp = Marshal.PtrToStructure(ptrTmp, objTmp.GetType());

                m_struGPSStatus = (NET_DVR_MB_GPS_STATUS)objTmp;

                Marshal.FreeHGlobal(ptrTmp);
                Marshal.FreeHGlobal(ptrIn);
                Marshal.FreeHGlobal(ptrOut);
                return 0;
            }
            else
            {
                // On failure, the stored structures and m_bGPS keep their earlier values, so the
                // view keeps showing the last successful reading.
                Marshal.FreeHGlobal(ptrIn);
                Marshal.FreeHGlobal(ptrOut);
                return -1;
            }

        }

        public override void UpdateView()
        {
            // The labels are refreshed from the stored codes before the base class's own update
            // runs.
            ShowGPSStatus();
            base.UpdateView();
        }

        private void InitView()
        {
            // These placeholder texts remain until a successful GetStatus followed by UpdateView
            // replaces them.
            lbGPSInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbLocateInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");
            lbSignalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("UNKOWN");

            lbGPS.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPS");
            lbLocate.Text = StringSource.StringSrc.GetInstance().FindSourceString("LocateStatus");
            lbSignal.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbSignal");
        }

        private void ShowGPSStatus()
        {
            // Nothing changes until GetStatus has succeeded at least once.
            if (m_bGPS)
            {
                //GPS module status
                if (m_struGPSStatus.byGPSModule == 0)
                {
                    // Only codes 0 and 1 are mapped, and any other code leaves the label showing
                    // its previous text.
                    lbGPSInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSModule1");
                }
                else if (m_struGPSStatus.byGPSModule == 1)
                {
                    lbGPSInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSModule2");
                }

                //Locatie status
                if (m_struGPSStatus.byPositionStatus == 0)
                {
                    lbLocateInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("PositionStatus1");
                }
                else if (m_struGPSStatus.byPositionStatus == 1)
                {
                    lbLocateInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("PositionStatus2");
                }

                //Signal strenth
                if (m_struGPSStatus.bySignalStrength == 0)
                {
                    // Codes 0, 1 and 2 map to three strings. A code of 3, for example, matches no
                    // branch, so the label keeps whatever it showed before.
                    lbSignalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("SignalStrength1");
                }
                else if (m_struGPSStatus.bySignalStrength == 1)
                {
                    lbSignalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("SignalStrength2");
                }
                else if (m_struGPSStatus.bySignalStrength == 2)
                {
                    lbSignalInfo.Text = StringSource.StringSrc.GetInstance().FindSourceString("SignalStrength3");
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The labels are children in Controls and are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Places captions at x=70 and values at x=206, on rows 37 pixels apart (30, 67, 104).
        /// InitView overwrites all six designer texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbGPS = new System.Windows.Forms.Label();
            this.lbGPSInfo = new System.Windows.Forms.Label();
            this.lbLocate = new System.Windows.Forms.Label();
            this.lbLocateInfo = new System.Windows.Forms.Label();
            this.lbSignal = new System.Windows.Forms.Label();
            this.lbSignalInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbGPS
            // 
            this.lbGPS.AutoSize = true;
            this.lbGPS.Location = new System.Drawing.Point(70, 30);
            this.lbGPS.Name = "lbGPS";
            this.lbGPS.Size = new System.Drawing.Size(55, 17);
            this.lbGPS.TabIndex = 0;
            this.lbGPS.Text = "GPS模块";
            // 
            // lbGPSInfo
            // 
            this.lbGPSInfo.AutoSize = true;
            this.lbGPSInfo.Location = new System.Drawing.Point(206, 30);
            this.lbGPSInfo.Name = "lbGPSInfo";
            this.lbGPSInfo.Size = new System.Drawing.Size(43, 17);
            this.lbGPSInfo.TabIndex = 0;
            this.lbGPSInfo.Text = "label1";
            // 
            // lbLocate
            // 
            this.lbLocate.AutoSize = true;
            this.lbLocate.Location = new System.Drawing.Point(70, 67);
            this.lbLocate.Name = "lbLocate";
            this.lbLocate.Size = new System.Drawing.Size(56, 17);
            this.lbLocate.TabIndex = 0;
            this.lbLocate.Text = "定位状态";
            // 
            // lbLocateInfo
            // 
            this.lbLocateInfo.AutoSize = true;
            this.lbLocateInfo.Location = new System.Drawing.Point(206, 67);
            this.lbLocateInfo.Name = "lbLocateInfo";
            this.lbLocateInfo.Size = new System.Drawing.Size(43, 17);
            this.lbLocateInfo.TabIndex = 0;
            this.lbLocateInfo.Text = "label1";
            // 
            // lbSignal
            // 
            this.lbSignal.AutoSize = true;
            this.lbSignal.Location = new System.Drawing.Point(70, 104);
            this.lbSignal.Name = "lbSignal";
            this.lbSignal.Size = new System.Drawing.Size(56, 17);
            this.lbSignal.TabIndex = 0;
            this.lbSignal.Text = "信号强度";
            // 
            // lbSignalInfo
            // 
            this.lbSignalInfo.AutoSize = true;
            this.lbSignalInfo.Location = new System.Drawing.Point(206, 104);
            this.lbSignalInfo.Name = "lbSignalInfo";
            this.lbSignalInfo.Size = new System.Drawing.Size(43, 17);
            this.lbSignalInfo.TabIndex = 0;
            this.lbSignalInfo.Text = "label1";
            // 
            // GPSStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbSignalInfo);
            this.Controls.Add(this.lbLocateInfo);
            this.Controls.Add(this.lbGPSInfo);
            this.Controls.Add(this.lbSignal);
            this.Controls.Add(this.lbLocate);
            this.Controls.Add(this.lbGPS);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GPSStatus";
            this.Size = new System.Drawing.Size(394, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
