namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class NetConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetConfig));
            this.comboNetCardType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbDownIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbDown = new System.Windows.Forms.Label();
            this.cbUseDHCP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbNTP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.lbNTPIP = new System.Windows.Forms.Label();
            this.lbDiff = new System.Windows.Forms.Label();
            this.tbNTPTimeDis = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbNTPIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbMACAddress = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbDNSEx = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbDNS = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbGateWay = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbIPMask = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbIPAddress = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbMACAddress = new System.Windows.Forms.Label();
            this.lbDNSEx = new System.Windows.Forms.Label();
            this.lbDNS = new System.Windows.Forms.Label();
            this.lbGateWay = new System.Windows.Forms.Label();
            this.lbMask = new System.Windows.Forms.Label();
            this.lbNetCardType = new System.Windows.Forms.Label();
            this.lbIP = new System.Windows.Forms.Label();
            this.txtAlarmHostIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.labAlarmHostIP = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboNetCardType
            // 
            this.comboNetCardType.BackColor = System.Drawing.Color.Transparent;
            this.comboNetCardType.Enabled = false;
            this.comboNetCardType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboNetCardType.Location = new System.Drawing.Point(220, 20);
            this.comboNetCardType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboNetCardType.Name = "comboNetCardType";
            this.comboNetCardType.SelectedIndex = -1;
            this.comboNetCardType.Size = new System.Drawing.Size(208, 22);
            this.comboNetCardType.TabIndex = 10;
            // 
            // tbDownIP
            // 
            this.tbDownIP.CheckIllegal = false;
            this.tbDownIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDownIP.HoverImage")));
            this.tbDownIP.Location = new System.Drawing.Point(220, 269);
            this.tbDownIP.MaxLength = 20;
            this.tbDownIP.Name = "tbDownIP";
            this.tbDownIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDownIP.NormalImage")));
            this.tbDownIP.NumberText = false;
            this.tbDownIP.Size = new System.Drawing.Size(208, 23);
            this.tbDownIP.TabIndex = 33;
            // 
            // lbDown
            // 
            this.lbDown.AutoSize = true;
            this.lbDown.Location = new System.Drawing.Point(40, 275);
            this.lbDown.Name = "lbDown";
            this.lbDown.Size = new System.Drawing.Size(92, 17);
            this.lbDown.TabIndex = 38;
            this.lbDown.Text = "自动下载服务器";
            // 
            // cbUseDHCP
            // 
            this.cbUseDHCP.BackColor = System.Drawing.Color.Transparent;
            this.cbUseDHCP.Checked = false;
            this.cbUseDHCP.Enabled = false;
            this.cbUseDHCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUseDHCP.Location = new System.Drawing.Point(456, 52);
            this.cbUseDHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUseDHCP.Name = "cbUseDHCP";
            this.cbUseDHCP.Size = new System.Drawing.Size(105, 18);
            this.cbUseDHCP.TabIndex = 26;
            this.cbUseDHCP.Text = "自动获取IP";
            this.cbUseDHCP.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbUseDHCP_CheckedChanged);
            // 
            // cbNTP
            // 
            this.cbNTP.BackColor = System.Drawing.Color.Transparent;
            this.cbNTP.Checked = false;
            this.cbNTP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNTP.Location = new System.Drawing.Point(42, 321);
            this.cbNTP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbNTP.Name = "cbNTP";
            this.cbNTP.Size = new System.Drawing.Size(105, 18);
            this.cbNTP.TabIndex = 34;
            this.cbNTP.Text = "启用NTP校时";
            this.cbNTP.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbNTP_CheckedChanged);
            // 
            // lbNTPIP
            // 
            this.lbNTPIP.AutoSize = true;
            this.lbNTPIP.BackColor = System.Drawing.Color.Transparent;
            this.lbNTPIP.Location = new System.Drawing.Point(39, 364);
            this.lbNTPIP.Name = "lbNTPIP";
            this.lbNTPIP.Size = new System.Drawing.Size(68, 17);
            this.lbNTPIP.TabIndex = 33;
            this.lbNTPIP.Text = "服务器地址";
            // 
            // lbDiff
            // 
            this.lbDiff.AutoSize = true;
            this.lbDiff.BackColor = System.Drawing.Color.Transparent;
            this.lbDiff.Location = new System.Drawing.Point(38, 409);
            this.lbDiff.Name = "lbDiff";
            this.lbDiff.Size = new System.Drawing.Size(56, 17);
            this.lbDiff.TabIndex = 34;
            this.lbDiff.Text = "校时间隔";
            // 
            // tbNTPTimeDis
            // 
            this.tbNTPTimeDis.CheckIllegal = false;
            this.tbNTPTimeDis.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbNTPTimeDis.HoverImage")));
            this.tbNTPTimeDis.Location = new System.Drawing.Point(218, 404);
            this.tbNTPTimeDis.MaxLength = 5;
            this.tbNTPTimeDis.Multiline = true;
            this.tbNTPTimeDis.Name = "tbNTPTimeDis";
            this.tbNTPTimeDis.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbNTPTimeDis.NormalImage")));
            this.tbNTPTimeDis.NumberText = true;
            this.tbNTPTimeDis.Size = new System.Drawing.Size(208, 22);
            this.tbNTPTimeDis.TabIndex = 36;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(432, 409);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 17);
            this.label17.TabIndex = 32;
            this.label17.Text = "Min";
            // 
            // tbNTPIP
            // 
            this.tbNTPIP.CheckIllegal = false;
            this.tbNTPIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbNTPIP.HoverImage")));
            this.tbNTPIP.Location = new System.Drawing.Point(219, 359);
            this.tbNTPIP.MaxLength = 20;
            this.tbNTPIP.Multiline = true;
            this.tbNTPIP.Name = "tbNTPIP";
            this.tbNTPIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbNTPIP.NormalImage")));
            this.tbNTPIP.NumberText = false;
            this.tbNTPIP.Size = new System.Drawing.Size(208, 22);
            this.tbNTPIP.TabIndex = 35;
            // 
            // tbMACAddress
            // 
            this.tbMACAddress.CheckIllegal = false;
            this.tbMACAddress.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbMACAddress.HoverImage")));
            this.tbMACAddress.Location = new System.Drawing.Point(220, 232);
            this.tbMACAddress.Name = "tbMACAddress";
            this.tbMACAddress.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbMACAddress.NormalImage")));
            this.tbMACAddress.NumberText = false;
            this.tbMACAddress.ReadOnly = true;
            this.tbMACAddress.Size = new System.Drawing.Size(208, 23);
            this.tbMACAddress.TabIndex = 32;
            // 
            // tbDNSEx
            // 
            this.tbDNSEx.CheckIllegal = false;
            this.tbDNSEx.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDNSEx.HoverImage")));
            this.tbDNSEx.Location = new System.Drawing.Point(220, 195);
            this.tbDNSEx.MaxLength = 20;
            this.tbDNSEx.Name = "tbDNSEx";
            this.tbDNSEx.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDNSEx.NormalImage")));
            this.tbDNSEx.NumberText = false;
            this.tbDNSEx.Size = new System.Drawing.Size(208, 23);
            this.tbDNSEx.TabIndex = 31;
            // 
            // tbDNS
            // 
            this.tbDNS.CheckIllegal = false;
            this.tbDNS.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDNS.HoverImage")));
            this.tbDNS.Location = new System.Drawing.Point(220, 164);
            this.tbDNS.MaxLength = 20;
            this.tbDNS.Name = "tbDNS";
            this.tbDNS.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDNS.NormalImage")));
            this.tbDNS.NumberText = false;
            this.tbDNS.Size = new System.Drawing.Size(208, 23);
            this.tbDNS.TabIndex = 30;
            // 
            // tbGateWay
            // 
            this.tbGateWay.CheckIllegal = false;
            this.tbGateWay.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbGateWay.HoverImage")));
            this.tbGateWay.Location = new System.Drawing.Point(220, 127);
            this.tbGateWay.MaxLength = 20;
            this.tbGateWay.Name = "tbGateWay";
            this.tbGateWay.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbGateWay.NormalImage")));
            this.tbGateWay.NumberText = false;
            this.tbGateWay.Size = new System.Drawing.Size(208, 23);
            this.tbGateWay.TabIndex = 29;
            // 
            // tbIPMask
            // 
            this.tbIPMask.CheckIllegal = false;
            this.tbIPMask.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbIPMask.HoverImage")));
            this.tbIPMask.Location = new System.Drawing.Point(220, 90);
            this.tbIPMask.MaxLength = 20;
            this.tbIPMask.Name = "tbIPMask";
            this.tbIPMask.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbIPMask.NormalImage")));
            this.tbIPMask.NumberText = false;
            this.tbIPMask.Size = new System.Drawing.Size(208, 23);
            this.tbIPMask.TabIndex = 28;
            // 
            // tbIPAddress
            // 
            this.tbIPAddress.CheckIllegal = false;
            this.tbIPAddress.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbIPAddress.HoverImage")));
            this.tbIPAddress.Location = new System.Drawing.Point(220, 53);
            this.tbIPAddress.MaxLength = 20;
            this.tbIPAddress.Name = "tbIPAddress";
            this.tbIPAddress.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbIPAddress.NormalImage")));
            this.tbIPAddress.NumberText = false;
            this.tbIPAddress.Size = new System.Drawing.Size(208, 23);
            this.tbIPAddress.TabIndex = 25;
            // 
            // lbMACAddress
            // 
            this.lbMACAddress.AutoSize = true;
            this.lbMACAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbMACAddress.Location = new System.Drawing.Point(39, 238);
            this.lbMACAddress.Name = "lbMACAddress";
            this.lbMACAddress.Size = new System.Drawing.Size(56, 17);
            this.lbMACAddress.TabIndex = 5;
            this.lbMACAddress.Text = "物理地址";
            // 
            // lbDNSEx
            // 
            this.lbDNSEx.AutoSize = true;
            this.lbDNSEx.BackColor = System.Drawing.Color.Transparent;
            this.lbDNSEx.Location = new System.Drawing.Point(40, 201);
            this.lbDNSEx.Name = "lbDNSEx";
            this.lbDNSEx.Size = new System.Drawing.Size(82, 17);
            this.lbDNSEx.TabIndex = 10;
            this.lbDNSEx.Text = "备选DNS地址";
            // 
            // lbDNS
            // 
            this.lbDNS.AutoSize = true;
            this.lbDNS.BackColor = System.Drawing.Color.Transparent;
            this.lbDNS.Location = new System.Drawing.Point(39, 164);
            this.lbDNS.Name = "lbDNS";
            this.lbDNS.Size = new System.Drawing.Size(82, 17);
            this.lbDNS.TabIndex = 15;
            this.lbDNS.Text = "首选DNS地址";
            // 
            // lbGateWay
            // 
            this.lbGateWay.AutoSize = true;
            this.lbGateWay.BackColor = System.Drawing.Color.Transparent;
            this.lbGateWay.Location = new System.Drawing.Point(40, 127);
            this.lbGateWay.Name = "lbGateWay";
            this.lbGateWay.Size = new System.Drawing.Size(56, 17);
            this.lbGateWay.TabIndex = 16;
            this.lbGateWay.Text = "网关地址";
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.BackColor = System.Drawing.Color.Transparent;
            this.lbMask.Location = new System.Drawing.Point(39, 90);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size(67, 17);
            this.lbMask.TabIndex = 17;
            this.lbMask.Text = "IP地址掩码";
            // 
            // lbNetCardType
            // 
            this.lbNetCardType.AutoSize = true;
            this.lbNetCardType.BackColor = System.Drawing.Color.Transparent;
            this.lbNetCardType.Location = new System.Drawing.Point(40, 20);
            this.lbNetCardType.Name = "lbNetCardType";
            this.lbNetCardType.Size = new System.Drawing.Size(56, 17);
            this.lbNetCardType.TabIndex = 14;
            this.lbNetCardType.Text = "网卡类型";
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.BackColor = System.Drawing.Color.Transparent;
            this.lbIP.Location = new System.Drawing.Point(40, 53);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(43, 17);
            this.lbIP.TabIndex = 14;
            this.lbIP.Text = "IP地址";
            // 
            // txtAlarmHostIP
            // 
            this.txtAlarmHostIP.CheckIllegal = false;
            this.txtAlarmHostIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("txtAlarmHostIP.HoverImage")));
            this.txtAlarmHostIP.Location = new System.Drawing.Point(218, 450);
            this.txtAlarmHostIP.MaxLength = 20;
            this.txtAlarmHostIP.Name = "txtAlarmHostIP";
            this.txtAlarmHostIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("txtAlarmHostIP.NormalImage")));
            this.txtAlarmHostIP.NumberText = false;
            this.txtAlarmHostIP.Size = new System.Drawing.Size(208, 23);
            this.txtAlarmHostIP.TabIndex = 40;
            // 
            // labAlarmHostIP
            // 
            this.labAlarmHostIP.AutoSize = true;
            this.labAlarmHostIP.BackColor = System.Drawing.Color.Transparent;
            this.labAlarmHostIP.Location = new System.Drawing.Point(40, 453);
            this.labAlarmHostIP.Name = "labAlarmHostIP";
            this.labAlarmHostIP.Size = new System.Drawing.Size(67, 17);
            this.labAlarmHostIP.TabIndex = 39;
            this.labAlarmHostIP.Text = "报警主机IP";
            // 
            // NetConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.txtAlarmHostIP);
            this.Controls.Add(this.labAlarmHostIP);
            this.Controls.Add(this.comboNetCardType);
            this.Controls.Add(this.tbDownIP);
            this.Controls.Add(this.lbDown);
            this.Controls.Add(this.cbUseDHCP);
            this.Controls.Add(this.cbNTP);
            this.Controls.Add(this.lbNTPIP);
            this.Controls.Add(this.lbDiff);
            this.Controls.Add(this.tbNTPTimeDis);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbNTPIP);
            this.Controls.Add(this.tbMACAddress);
            this.Controls.Add(this.tbDNSEx);
            this.Controls.Add(this.tbDNS);
            this.Controls.Add(this.tbGateWay);
            this.Controls.Add(this.tbIPMask);
            this.Controls.Add(this.tbIPAddress);
            this.Controls.Add(this.lbMACAddress);
            this.Controls.Add(this.lbDNSEx);
            this.Controls.Add(this.lbDNS);
            this.Controls.Add(this.lbGateWay);
            this.Controls.Add(this.lbMask);
            this.Controls.Add(this.lbNetCardType);
            this.Controls.Add(this.lbIP);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "NetConfig";
            this.Size = new System.Drawing.Size(828, 549);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbMACAddress;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbDNSEx;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbDNS;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbGateWay;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbIPMask;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbIPAddress;
        private System.Windows.Forms.Label lbMACAddress;
        private System.Windows.Forms.Label lbDNSEx;
        private System.Windows.Forms.Label lbDNS;
        private System.Windows.Forms.Label lbGateWay;
        private System.Windows.Forms.Label lbMask;
        private System.Windows.Forms.Label lbIP;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbNTP;
        private System.Windows.Forms.Label lbNTPIP;
        private System.Windows.Forms.Label lbDiff;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbNTPTimeDis;
        private System.Windows.Forms.Label label17;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbNTPIP;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbDownIP;
        private System.Windows.Forms.Label lbDown;
        private System.Windows.Forms.Label lbNetCardType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboNetCardType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbUseDHCP;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox txtAlarmHostIP;
        private System.Windows.Forms.Label labAlarmHostIP;
    }
}
