namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class WIFIStatus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvAPlist = new System.Windows.Forms.ListView();
            this.columnHeaderSSID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWorkMode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSafetyType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChannel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSignalStrength = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRate = new System.Windows.Forms.ColumnHeader();
            this.lbAP = new System.Windows.Forms.Label();
            this.lbIPInfo = new System.Windows.Forms.Label();
            this.lbSignalInfo = new System.Windows.Forms.Label();
            this.lbSSIDInfo = new System.Windows.Forms.Label();
            this.lbWIFIStatusInfo = new System.Windows.Forms.Label();
            this.lbEnableWIFIInfo = new System.Windows.Forms.Label();
            this.lbIP = new System.Windows.Forms.Label();
            this.lbSignal = new System.Windows.Forms.Label();
            this.lbSSID = new System.Windows.Forms.Label();
            this.lbWIFIStatus = new System.Windows.Forms.Label();
            this.lbEnableWIFI = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvAPlist
            // 
            this.lvAPlist.BackColor = System.Drawing.Color.Silver;
            this.lvAPlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSSID,
            this.columnHeaderWorkMode,
            this.columnHeaderSafetyType,
            this.columnHeaderChannel,
            this.columnHeaderSignalStrength,
            this.columnHeaderRate});
            this.lvAPlist.Location = new System.Drawing.Point(11, 244);
            this.lvAPlist.Name = "lvAPlist";
            this.lvAPlist.Size = new System.Drawing.Size(482, 336);
            this.lvAPlist.TabIndex = 37;
            this.lvAPlist.UseCompatibleStateImageBehavior = false;
            this.lvAPlist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSSID
            // 
            this.columnHeaderSSID.Text = "SSID";
            this.columnHeaderSSID.Width = 50;
            // 
            // columnHeaderWorkMode
            // 
            this.columnHeaderWorkMode.Text = "Work Mode";
            this.columnHeaderWorkMode.Width = 80;
            // 
            // columnHeaderSafetyType
            // 
            this.columnHeaderSafetyType.Text = "Safety Type";
            this.columnHeaderSafetyType.Width = 80;
            // 
            // columnHeaderChannel
            // 
            this.columnHeaderChannel.Text = "Channel";
            this.columnHeaderChannel.Width = 80;
            // 
            // columnHeaderSignalStrength
            // 
            this.columnHeaderSignalStrength.Text = "Signal Strength";
            this.columnHeaderSignalStrength.Width = 100;
            // 
            // columnHeaderRate
            // 
            this.columnHeaderRate.Text = "Rate";
            this.columnHeaderRate.Width = 100;
            // 
            // lbAP
            // 
            this.lbAP.AutoSize = true;
            this.lbAP.Location = new System.Drawing.Point(73, 221);
            this.lbAP.Name = "lbAP";
            this.lbAP.Size = new System.Drawing.Size(47, 17);
            this.lbAP.TabIndex = 38;
            this.lbAP.Text = "AP列表";
            // 
            // lbIPInfo
            // 
            this.lbIPInfo.AutoSize = true;
            this.lbIPInfo.Location = new System.Drawing.Point(234, 180);
            this.lbIPInfo.Name = "lbIPInfo";
            this.lbIPInfo.Size = new System.Drawing.Size(53, 17);
            this.lbIPInfo.TabIndex = 38;
            this.lbIPInfo.Text = "lbIPInfo";
            // 
            // lbSignalInfo
            // 
            this.lbSignalInfo.AutoSize = true;
            this.lbSignalInfo.Location = new System.Drawing.Point(234, 138);
            this.lbSignalInfo.Name = "lbSignalInfo";
            this.lbSignalInfo.Size = new System.Drawing.Size(77, 17);
            this.lbSignalInfo.TabIndex = 38;
            this.lbSignalInfo.Text = "lbSignalInfo";
            // 
            // lbSSIDInfo
            // 
            this.lbSSIDInfo.AutoSize = true;
            this.lbSSIDInfo.Location = new System.Drawing.Point(234, 100);
            this.lbSSIDInfo.Name = "lbSSIDInfo";
            this.lbSSIDInfo.Size = new System.Drawing.Size(43, 17);
            this.lbSSIDInfo.TabIndex = 38;
            this.lbSSIDInfo.Text = "label1";
            // 
            // lbWIFIStatusInfo
            // 
            this.lbWIFIStatusInfo.AutoSize = true;
            this.lbWIFIStatusInfo.Location = new System.Drawing.Point(234, 62);
            this.lbWIFIStatusInfo.Name = "lbWIFIStatusInfo";
            this.lbWIFIStatusInfo.Size = new System.Drawing.Size(43, 17);
            this.lbWIFIStatusInfo.TabIndex = 38;
            this.lbWIFIStatusInfo.Text = "label1";
            // 
            // lbEnableWIFIInfo
            // 
            this.lbEnableWIFIInfo.AutoSize = true;
            this.lbEnableWIFIInfo.Location = new System.Drawing.Point(234, 30);
            this.lbEnableWIFIInfo.Name = "lbEnableWIFIInfo";
            this.lbEnableWIFIInfo.Size = new System.Drawing.Size(43, 17);
            this.lbEnableWIFIInfo.TabIndex = 38;
            this.lbEnableWIFIInfo.Text = "label1";
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(70, 180);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(43, 17);
            this.lbIP.TabIndex = 38;
            this.lbIP.Text = "IP地址";
            // 
            // lbSignal
            // 
            this.lbSignal.AutoSize = true;
            this.lbSignal.Location = new System.Drawing.Point(70, 138);
            this.lbSignal.Name = "lbSignal";
            this.lbSignal.Size = new System.Drawing.Size(56, 17);
            this.lbSignal.TabIndex = 38;
            this.lbSignal.Text = "信号强度";
            // 
            // lbSSID
            // 
            this.lbSSID.AutoSize = true;
            this.lbSSID.Location = new System.Drawing.Point(70, 100);
            this.lbSSID.Name = "lbSSID";
            this.lbSSID.Size = new System.Drawing.Size(38, 17);
            this.lbSSID.TabIndex = 38;
            this.lbSSID.Text = "SSID:";
            // 
            // lbWIFIStatus
            // 
            this.lbWIFIStatus.AutoSize = true;
            this.lbWIFIStatus.Location = new System.Drawing.Point(70, 62);
            this.lbWIFIStatus.Name = "lbWIFIStatus";
            this.lbWIFIStatus.Size = new System.Drawing.Size(32, 17);
            this.lbWIFIStatus.TabIndex = 38;
            this.lbWIFIStatus.Text = "状态";
            // 
            // lbEnableWIFI
            // 
            this.lbEnableWIFI.AutoSize = true;
            this.lbEnableWIFI.Location = new System.Drawing.Point(70, 30);
            this.lbEnableWIFI.Name = "lbEnableWIFI";
            this.lbEnableWIFI.Size = new System.Drawing.Size(56, 17);
            this.lbEnableWIFI.TabIndex = 38;
            this.lbEnableWIFI.Text = "是否启用";
            // 
            // WIFIStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lvAPlist);
            this.Controls.Add(this.lbAP);
            this.Controls.Add(this.lbIPInfo);
            this.Controls.Add(this.lbSignalInfo);
            this.Controls.Add(this.lbSSIDInfo);
            this.Controls.Add(this.lbWIFIStatusInfo);
            this.Controls.Add(this.lbEnableWIFIInfo);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.lbSignal);
            this.Controls.Add(this.lbSSID);
            this.Controls.Add(this.lbWIFIStatus);
            this.Controls.Add(this.lbEnableWIFI);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WIFIStatus";
            this.Size = new System.Drawing.Size(627, 580);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvAPlist;
        private System.Windows.Forms.ColumnHeader columnHeaderSSID;
        private System.Windows.Forms.ColumnHeader columnHeaderWorkMode;
        private System.Windows.Forms.ColumnHeader columnHeaderSafetyType;
        private System.Windows.Forms.ColumnHeader columnHeaderChannel;
        private System.Windows.Forms.ColumnHeader columnHeaderSignalStrength;
        private System.Windows.Forms.ColumnHeader columnHeaderRate;
        private System.Windows.Forms.Label lbEnableWIFI;
        private System.Windows.Forms.Label lbEnableWIFIInfo;
        private System.Windows.Forms.Label lbWIFIStatus;
        private System.Windows.Forms.Label lbWIFIStatusInfo;
        private System.Windows.Forms.Label lbSSID;
        private System.Windows.Forms.Label lbSSIDInfo;
        private System.Windows.Forms.Label lbSignal;
        private System.Windows.Forms.Label lbSignalInfo;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.Label lbIPInfo;
        private System.Windows.Forms.Label lbAP;
    }
}
