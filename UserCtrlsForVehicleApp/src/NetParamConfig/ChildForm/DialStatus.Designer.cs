namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class DialStatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbRealMode = new System.Windows.Forms.Label();
            this.lbUim = new System.Windows.Forms.Label();
            this.lbSignal = new System.Windows.Forms.Label();
            this.lbDialStatus = new System.Windows.Forms.Label();
            this.lbLocalIP = new System.Windows.Forms.Label();
            this.lbRemoteIP = new System.Windows.Forms.Label();
            this.lbMask = new System.Windows.Forms.Label();
            this.lbDNS = new System.Windows.Forms.Label();
            this.lbRealModeInfo = new System.Windows.Forms.Label();
            this.lbUimInfo = new System.Windows.Forms.Label();
            this.lbSignalInfo = new System.Windows.Forms.Label();
            this.lbDialStatusInfo = new System.Windows.Forms.Label();
            this.lbLocalIPInfo = new System.Windows.Forms.Label();
            this.lbRemoteIPInfo = new System.Windows.Forms.Label();
            this.lbMaskInfo = new System.Windows.Forms.Label();
            this.lbDNSInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbRealMode
            // 
            this.lbRealMode.AutoSize = true;
            this.lbRealMode.Location = new System.Drawing.Point(70, 30);
            this.lbRealMode.Name = "lbRealMode";
            this.lbRealMode.Size = new System.Drawing.Size(56, 17);
            this.lbRealMode.TabIndex = 3;
            this.lbRealMode.Text = "实时模式";
            // 
            // lbUim
            // 
            this.lbUim.AutoSize = true;
            this.lbUim.Location = new System.Drawing.Point(70, 65);
            this.lbUim.Name = "lbUim";
            this.lbUim.Size = new System.Drawing.Size(55, 17);
            this.lbUim.TabIndex = 3;
            this.lbUim.Text = "Uim信息";
            // 
            // lbSignal
            // 
            this.lbSignal.AutoSize = true;
            this.lbSignal.Location = new System.Drawing.Point(70, 100);
            this.lbSignal.Name = "lbSignal";
            this.lbSignal.Size = new System.Drawing.Size(56, 17);
            this.lbSignal.TabIndex = 3;
            this.lbSignal.Text = "信号强度";
            // 
            // lbDialStatus
            // 
            this.lbDialStatus.AutoSize = true;
            this.lbDialStatus.Location = new System.Drawing.Point(70, 289);
            this.lbDialStatus.Name = "lbDialStatus";
            this.lbDialStatus.Size = new System.Drawing.Size(56, 17);
            this.lbDialStatus.TabIndex = 3;
            this.lbDialStatus.Text = "拨号状态";
            this.lbDialStatus.Visible = false;
            // 
            // lbLocalIP
            // 
            this.lbLocalIP.AutoSize = true;
            this.lbLocalIP.Location = new System.Drawing.Point(70, 135);
            this.lbLocalIP.Name = "lbLocalIP";
            this.lbLocalIP.Size = new System.Drawing.Size(43, 17);
            this.lbLocalIP.TabIndex = 3;
            this.lbLocalIP.Text = "本地IP";
            // 
            // lbRemoteIP
            // 
            this.lbRemoteIP.AutoSize = true;
            this.lbRemoteIP.Location = new System.Drawing.Point(70, 170);
            this.lbRemoteIP.Name = "lbRemoteIP";
            this.lbRemoteIP.Size = new System.Drawing.Size(32, 17);
            this.lbRemoteIP.TabIndex = 3;
            this.lbRemoteIP.Text = "网关";
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.Location = new System.Drawing.Point(70, 205);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size(32, 17);
            this.lbMask.TabIndex = 3;
            this.lbMask.Text = "掩码";
            // 
            // lbDNS
            // 
            this.lbDNS.AutoSize = true;
            this.lbDNS.Location = new System.Drawing.Point(70, 240);
            this.lbDNS.Name = "lbDNS";
            this.lbDNS.Size = new System.Drawing.Size(37, 17);
            this.lbDNS.TabIndex = 3;
            this.lbDNS.Text = "DNS:";
            // 
            // lbRealModeInfo
            // 
            this.lbRealModeInfo.AutoSize = true;
            this.lbRealModeInfo.Location = new System.Drawing.Point(266, 30);
            this.lbRealModeInfo.Name = "lbRealModeInfo";
            this.lbRealModeInfo.Size = new System.Drawing.Size(56, 17);
            this.lbRealModeInfo.TabIndex = 3;
            this.lbRealModeInfo.Text = "实时模式";
            // 
            // lbUimInfo
            // 
            this.lbUimInfo.AutoSize = true;
            this.lbUimInfo.Location = new System.Drawing.Point(266, 65);
            this.lbUimInfo.Name = "lbUimInfo";
            this.lbUimInfo.Size = new System.Drawing.Size(55, 17);
            this.lbUimInfo.TabIndex = 3;
            this.lbUimInfo.Text = "Uim信息";
            // 
            // lbSignalInfo
            // 
            this.lbSignalInfo.AutoSize = true;
            this.lbSignalInfo.Location = new System.Drawing.Point(266, 100);
            this.lbSignalInfo.Name = "lbSignalInfo";
            this.lbSignalInfo.Size = new System.Drawing.Size(56, 17);
            this.lbSignalInfo.TabIndex = 3;
            this.lbSignalInfo.Text = "信号强度";
            // 
            // lbDialStatusInfo
            // 
            this.lbDialStatusInfo.AutoSize = true;
            this.lbDialStatusInfo.Location = new System.Drawing.Point(266, 289);
            this.lbDialStatusInfo.Name = "lbDialStatusInfo";
            this.lbDialStatusInfo.Size = new System.Drawing.Size(56, 17);
            this.lbDialStatusInfo.TabIndex = 3;
            this.lbDialStatusInfo.Text = "拨号状态";
            this.lbDialStatusInfo.Visible = false;
            // 
            // lbLocalIPInfo
            // 
            this.lbLocalIPInfo.AutoSize = true;
            this.lbLocalIPInfo.Location = new System.Drawing.Point(266, 135);
            this.lbLocalIPInfo.Name = "lbLocalIPInfo";
            this.lbLocalIPInfo.Size = new System.Drawing.Size(43, 17);
            this.lbLocalIPInfo.TabIndex = 3;
            this.lbLocalIPInfo.Text = "本地IP";
            // 
            // lbRemoteIPInfo
            // 
            this.lbRemoteIPInfo.AutoSize = true;
            this.lbRemoteIPInfo.Location = new System.Drawing.Point(266, 170);
            this.lbRemoteIPInfo.Name = "lbRemoteIPInfo";
            this.lbRemoteIPInfo.Size = new System.Drawing.Size(32, 17);
            this.lbRemoteIPInfo.TabIndex = 3;
            this.lbRemoteIPInfo.Text = "网关";
            // 
            // lbMaskInfo
            // 
            this.lbMaskInfo.AutoSize = true;
            this.lbMaskInfo.Location = new System.Drawing.Point(266, 205);
            this.lbMaskInfo.Name = "lbMaskInfo";
            this.lbMaskInfo.Size = new System.Drawing.Size(32, 17);
            this.lbMaskInfo.TabIndex = 3;
            this.lbMaskInfo.Text = "掩码";
            // 
            // lbDNSInfo
            // 
            this.lbDNSInfo.AutoSize = true;
            this.lbDNSInfo.Location = new System.Drawing.Point(266, 240);
            this.lbDNSInfo.Name = "lbDNSInfo";
            this.lbDNSInfo.Size = new System.Drawing.Size(34, 17);
            this.lbDNSInfo.TabIndex = 3;
            this.lbDNSInfo.Text = "DNS";
            // 
            // DialStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbDNSInfo);
            this.Controls.Add(this.lbDNS);
            this.Controls.Add(this.lbMaskInfo);
            this.Controls.Add(this.lbMask);
            this.Controls.Add(this.lbRemoteIPInfo);
            this.Controls.Add(this.lbRemoteIP);
            this.Controls.Add(this.lbLocalIPInfo);
            this.Controls.Add(this.lbLocalIP);
            this.Controls.Add(this.lbDialStatusInfo);
            this.Controls.Add(this.lbDialStatus);
            this.Controls.Add(this.lbSignalInfo);
            this.Controls.Add(this.lbSignal);
            this.Controls.Add(this.lbUimInfo);
            this.Controls.Add(this.lbUim);
            this.Controls.Add(this.lbRealModeInfo);
            this.Controls.Add(this.lbRealMode);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DialStatus";
            this.Size = new System.Drawing.Size(526, 410);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRealMode;
        private System.Windows.Forms.Label lbUim;
        private System.Windows.Forms.Label lbSignal;
        private System.Windows.Forms.Label lbDialStatus;
        private System.Windows.Forms.Label lbLocalIP;
        private System.Windows.Forms.Label lbRemoteIP;
        private System.Windows.Forms.Label lbMask;
        private System.Windows.Forms.Label lbDNS;
        private System.Windows.Forms.Label lbRealModeInfo;
        private System.Windows.Forms.Label lbUimInfo;
        private System.Windows.Forms.Label lbSignalInfo;
        private System.Windows.Forms.Label lbDialStatusInfo;
        private System.Windows.Forms.Label lbLocalIPInfo;
        private System.Windows.Forms.Label lbRemoteIPInfo;
        private System.Windows.Forms.Label lbMaskInfo;
        private System.Windows.Forms.Label lbDNSInfo;
    }
}
