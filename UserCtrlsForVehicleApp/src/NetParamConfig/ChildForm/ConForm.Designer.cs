using System.Windows.Forms;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class ConForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConForm));
            this.comboSupport = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboMainStreamType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbSupport = new System.Windows.Forms.Label();
            this.comboSubStreamType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboESata = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbMainStreamType = new System.Windows.Forms.Label();
            this.lbESata = new System.Windows.Forms.Label();
            this.comboIPC = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbSubStreamType = new System.Windows.Forms.Label();
            this.lbIPC = new System.Windows.Forms.Label();
            this.lbDeviceType = new System.Windows.Forms.Label();
            this.lbZeroChannelNum = new System.Windows.Forms.Label();
            this.tbDeviceType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbZeroChannelNum = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.comboStoreMode = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbStoreMode = new System.Windows.Forms.Label();
            this.lbSub = new System.Windows.Forms.Label();
            this.lbMain = new System.Windows.Forms.Label();
            this.comboMajor = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboMinor = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboNetCardType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbMTU = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbAlarmPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbAlarmIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbMultiAddress = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbHTTPPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbRTSP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbPrivateDomain = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbMTU = new System.Windows.Forms.Label();
            this.lbAlarmPort = new System.Windows.Forms.Label();
            this.lbAlarmIP = new System.Windows.Forms.Label();
            this.lbMultiAddress = new System.Windows.Forms.Label();
            this.lbHttpPort = new System.Windows.Forms.Label();
            this.lbRTSP = new System.Windows.Forms.Label();
            this.lbDevicePort = new System.Windows.Forms.Label();
            this.lbPrivateDomain = new System.Windows.Forms.Label();
            this.lbNetCardType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbNTPPort = new System.Windows.Forms.Label();
            this.tbNTPMin = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbNTPPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbNTPHour = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.cbEmailJPEG = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbUploadCenter = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.userControlCheckBox1 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.userControlCheckBox2 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.SuspendLayout();
            // 
            // comboSupport
            // 
            this.comboSupport.BackColor = System.Drawing.Color.Transparent;
            this.comboSupport.Location = new System.Drawing.Point(158, 309);
            this.comboSupport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboSupport.Name = "comboSupport";
            this.comboSupport.SelectedIndex = 0;
            this.comboSupport.Size = new System.Drawing.Size(208, 24);
            this.comboSupport.TabIndex = 13;
            // 
            // comboMainStreamType
            // 
            this.comboMainStreamType.BackColor = System.Drawing.Color.Transparent;
            this.comboMainStreamType.Location = new System.Drawing.Point(158, 440);
            this.comboMainStreamType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboMainStreamType.Name = "comboMainStreamType";
            this.comboMainStreamType.SelectedIndex = 0;
            this.comboMainStreamType.Size = new System.Drawing.Size(208, 24);
            this.comboMainStreamType.TabIndex = 12;
            // 
            // lbSupport
            // 
            this.lbSupport.AutoSize = true;
            this.lbSupport.Location = new System.Drawing.Point(12, 319);
            this.lbSupport.Name = "lbSupport";
            this.lbSupport.Size = new System.Drawing.Size(56, 17);
            this.lbSupport.TabIndex = 9;
            this.lbSupport.Text = "支持能力";
            // 
            // comboSubStreamType
            // 
            this.comboSubStreamType.BackColor = System.Drawing.Color.Transparent;
            this.comboSubStreamType.Location = new System.Drawing.Point(158, 507);
            this.comboSubStreamType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboSubStreamType.Name = "comboSubStreamType";
            this.comboSubStreamType.SelectedIndex = 0;
            this.comboSubStreamType.Size = new System.Drawing.Size(208, 24);
            this.comboSubStreamType.TabIndex = 14;
            // 
            // comboESata
            // 
            this.comboESata.BackColor = System.Drawing.Color.Transparent;
            this.comboESata.Location = new System.Drawing.Point(158, 390);
            this.comboESata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboESata.Name = "comboESata";
            this.comboESata.SelectedIndex = 0;
            this.comboESata.Size = new System.Drawing.Size(208, 24);
            this.comboESata.TabIndex = 16;
            // 
            // lbMainStreamType
            // 
            this.lbMainStreamType.AutoSize = true;
            this.lbMainStreamType.Location = new System.Drawing.Point(12, 450);
            this.lbMainStreamType.Name = "lbMainStreamType";
            this.lbMainStreamType.Size = new System.Drawing.Size(68, 17);
            this.lbMainStreamType.TabIndex = 4;
            this.lbMainStreamType.Text = "主码流协议";
            // 
            // lbESata
            // 
            this.lbESata.AutoSize = true;
            this.lbESata.Location = new System.Drawing.Point(12, 400);
            this.lbESata.Name = "lbESata";
            this.lbESata.Size = new System.Drawing.Size(40, 17);
            this.lbESata.TabIndex = 7;
            this.lbESata.Text = "ESata";
            // 
            // comboIPC
            // 
            this.comboIPC.BackColor = System.Drawing.Color.Transparent;
            this.comboIPC.Location = new System.Drawing.Point(162, 571);
            this.comboIPC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboIPC.Name = "comboIPC";
            this.comboIPC.SelectedIndex = 0;
            this.comboIPC.Size = new System.Drawing.Size(208, 24);
            this.comboIPC.TabIndex = 15;
            // 
            // lbSubStreamType
            // 
            this.lbSubStreamType.AutoSize = true;
            this.lbSubStreamType.Location = new System.Drawing.Point(12, 517);
            this.lbSubStreamType.Name = "lbSubStreamType";
            this.lbSubStreamType.Size = new System.Drawing.Size(68, 17);
            this.lbSubStreamType.TabIndex = 6;
            this.lbSubStreamType.Text = "子码流协议";
            // 
            // lbIPC
            // 
            this.lbIPC.AutoSize = true;
            this.lbIPC.Location = new System.Drawing.Point(17, 581);
            this.lbIPC.Name = "lbIPC";
            this.lbIPC.Size = new System.Drawing.Size(75, 17);
            this.lbIPC.TabIndex = 5;
            this.lbIPC.Text = "IPC即插即用";
            // 
            // lbDeviceType
            // 
            this.lbDeviceType.AutoSize = true;
            this.lbDeviceType.Location = new System.Drawing.Point(12, 40);
            this.lbDeviceType.Name = "lbDeviceType";
            this.lbDeviceType.Size = new System.Drawing.Size(56, 17);
            this.lbDeviceType.TabIndex = 3;
            this.lbDeviceType.Text = "设备类型";
            // 
            // lbZeroChannelNum
            // 
            this.lbZeroChannelNum.AutoSize = true;
            this.lbZeroChannelNum.Location = new System.Drawing.Point(12, 107);
            this.lbZeroChannelNum.Name = "lbZeroChannelNum";
            this.lbZeroChannelNum.Size = new System.Drawing.Size(68, 17);
            this.lbZeroChannelNum.TabIndex = 8;
            this.lbZeroChannelNum.Text = "零通道个数";
            // 
            // tbDeviceType
            // 
            this.tbDeviceType.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDeviceType.HoverImage")));
            this.tbDeviceType.Location = new System.Drawing.Point(85, 34);
            this.tbDeviceType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.tbDeviceType.Name = "tbDeviceType";
            this.tbDeviceType.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDeviceType.NormalImage")));
            this.tbDeviceType.NumberText = false;
            this.tbDeviceType.Size = new System.Drawing.Size(208, 23);
            this.tbDeviceType.TabIndex = 10;
            // 
            // tbZeroChannelNum
            // 
            this.tbZeroChannelNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbZeroChannelNum.HoverImage")));
            this.tbZeroChannelNum.Location = new System.Drawing.Point(86, 101);
            this.tbZeroChannelNum.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.tbZeroChannelNum.Name = "tbZeroChannelNum";
            this.tbZeroChannelNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbZeroChannelNum.NormalImage")));
            this.tbZeroChannelNum.NumberText = false;
            this.tbZeroChannelNum.Size = new System.Drawing.Size(208, 23);
            this.tbZeroChannelNum.TabIndex = 11;
            // 
            // comboStoreMode
            // 
            this.comboStoreMode.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.comboStoreMode.Location = new System.Drawing.Point(74, 146);
            this.comboStoreMode.Name = "comboStoreMode";
            this.comboStoreMode.SelectedIndex = 0;
            this.comboStoreMode.Size = new System.Drawing.Size(208, 24);
            this.comboStoreMode.TabIndex = 18;
            // 
            // lbStoreMode
            // 
            this.lbStoreMode.AutoSize = true;
            this.lbStoreMode.Location = new System.Drawing.Point(12, 153);
            this.lbStoreMode.Name = "lbStoreMode";
            this.lbStoreMode.Size = new System.Drawing.Size(56, 17);
            this.lbStoreMode.TabIndex = 17;
            this.lbStoreMode.Text = "存储模式";
            // 
            // lbSub
            // 
            this.lbSub.AutoSize = true;
            this.lbSub.Location = new System.Drawing.Point(12, 262);
            this.lbSub.Name = "lbSub";
            this.lbSub.Size = new System.Drawing.Size(80, 17);
            this.lbSub.TabIndex = 21;
            this.lbSub.Text = "启用辅口缩放";
            // 
            // lbMain
            // 
            this.lbMain.AutoSize = true;
            this.lbMain.Location = new System.Drawing.Point(12, 209);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(80, 17);
            this.lbMain.TabIndex = 22;
            this.lbMain.Text = "启动主口缩放";
            // 
            // comboMajor
            // 
            this.comboMajor.BackColor = System.Drawing.Color.Transparent;
            this.comboMajor.Location = new System.Drawing.Point(108, 202);
            this.comboMajor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboMajor.Name = "comboMajor";
            this.comboMajor.SelectedIndex = 0;
            this.comboMajor.Size = new System.Drawing.Size(208, 24);
            this.comboMajor.TabIndex = 19;
            // 
            // comboMinor
            // 
            this.comboMinor.BackColor = System.Drawing.Color.Transparent;
            this.comboMinor.Location = new System.Drawing.Point(119, 255);
            this.comboMinor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboMinor.Name = "comboMinor";
            this.comboMinor.SelectedIndex = 0;
            this.comboMinor.Size = new System.Drawing.Size(208, 24);
            this.comboMinor.TabIndex = 20;
            // 
            // comboNetCardType
            // 
            this.comboNetCardType.BackColor = System.Drawing.Color.Transparent;
            this.comboNetCardType.Location = new System.Drawing.Point(119, 646);
            this.comboNetCardType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboNetCardType.Name = "comboNetCardType";
            this.comboNetCardType.SelectedIndex = -1;
            this.comboNetCardType.Size = new System.Drawing.Size(208, 24);
            this.comboNetCardType.TabIndex = 51;
            // 
            // tbMTU
            // 
            this.tbMTU.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbMTU.HoverImage")));
            this.tbMTU.Location = new System.Drawing.Point(547, 471);
            this.tbMTU.Name = "tbMTU";
            this.tbMTU.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbMTU.NormalImage")));
            this.tbMTU.NumberText = false;
            this.tbMTU.Size = new System.Drawing.Size(208, 23);
            this.tbMTU.TabIndex = 46;
            // 
            // tbAlarmPort
            // 
            this.tbAlarmPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmPort.HoverImage")));
            this.tbAlarmPort.Location = new System.Drawing.Point(547, 434);
            this.tbAlarmPort.Name = "tbAlarmPort";
            this.tbAlarmPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmPort.NormalImage")));
            this.tbAlarmPort.NumberText = false;
            this.tbAlarmPort.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmPort.TabIndex = 47;
            // 
            // tbAlarmIP
            // 
            this.tbAlarmIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmIP.HoverImage")));
            this.tbAlarmIP.Location = new System.Drawing.Point(547, 397);
            this.tbAlarmIP.Name = "tbAlarmIP";
            this.tbAlarmIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmIP.NormalImage")));
            this.tbAlarmIP.NumberText = false;
            this.tbAlarmIP.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmIP.TabIndex = 48;
            // 
            // tbMultiAddress
            // 
            this.tbMultiAddress.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbMultiAddress.HoverImage")));
            this.tbMultiAddress.Location = new System.Drawing.Point(547, 360);
            this.tbMultiAddress.Name = "tbMultiAddress";
            this.tbMultiAddress.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbMultiAddress.NormalImage")));
            this.tbMultiAddress.NumberText = false;
            this.tbMultiAddress.Size = new System.Drawing.Size(208, 23);
            this.tbMultiAddress.TabIndex = 45;
            // 
            // tbHTTPPort
            // 
            this.tbHTTPPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbHTTPPort.HoverImage")));
            this.tbHTTPPort.Location = new System.Drawing.Point(547, 323);
            this.tbHTTPPort.Name = "tbHTTPPort";
            this.tbHTTPPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbHTTPPort.NormalImage")));
            this.tbHTTPPort.NumberText = false;
            this.tbHTTPPort.Size = new System.Drawing.Size(208, 23);
            this.tbHTTPPort.TabIndex = 43;
            // 
            // tbRTSP
            // 
            this.tbRTSP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbRTSP.HoverImage")));
            this.tbRTSP.Location = new System.Drawing.Point(135, 684);
            this.tbRTSP.Name = "tbRTSP";
            this.tbRTSP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbRTSP.NormalImage")));
            this.tbRTSP.NumberText = false;
            this.tbRTSP.Size = new System.Drawing.Size(208, 23);
            this.tbRTSP.TabIndex = 44;
            // 
            // tbPort
            // 
            this.tbPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPort.HoverImage")));
            this.tbPort.Location = new System.Drawing.Point(547, 286);
            this.tbPort.Name = "tbPort";
            this.tbPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPort.NormalImage")));
            this.tbPort.NumberText = false;
            this.tbPort.Size = new System.Drawing.Size(208, 23);
            this.tbPort.TabIndex = 49;
            // 
            // tbPrivateDomain
            // 
            this.tbPrivateDomain.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPrivateDomain.HoverImage")));
            this.tbPrivateDomain.Location = new System.Drawing.Point(547, 249);
            this.tbPrivateDomain.Name = "tbPrivateDomain";
            this.tbPrivateDomain.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPrivateDomain.NormalImage")));
            this.tbPrivateDomain.NumberText = false;
            this.tbPrivateDomain.Size = new System.Drawing.Size(208, 23);
            this.tbPrivateDomain.TabIndex = 50;
            // 
            // lbMTU
            // 
            this.lbMTU.AutoSize = true;
            this.lbMTU.BackColor = System.Drawing.Color.Transparent;
            this.lbMTU.Location = new System.Drawing.Point(406, 477);
            this.lbMTU.Name = "lbMTU";
            this.lbMTU.Size = new System.Drawing.Size(60, 17);
            this.lbMTU.TabIndex = 37;
            this.lbMTU.Text = "MTU大小";
            // 
            // lbAlarmPort
            // 
            this.lbAlarmPort.AutoSize = true;
            this.lbAlarmPort.BackColor = System.Drawing.Color.Transparent;
            this.lbAlarmPort.Location = new System.Drawing.Point(406, 440);
            this.lbAlarmPort.Name = "lbAlarmPort";
            this.lbAlarmPort.Size = new System.Drawing.Size(104, 17);
            this.lbAlarmPort.TabIndex = 38;
            this.lbAlarmPort.Text = "告警主机管理端口";
            // 
            // lbAlarmIP
            // 
            this.lbAlarmIP.AutoSize = true;
            this.lbAlarmIP.BackColor = System.Drawing.Color.Transparent;
            this.lbAlarmIP.Location = new System.Drawing.Point(406, 403);
            this.lbAlarmIP.Name = "lbAlarmIP";
            this.lbAlarmIP.Size = new System.Drawing.Size(104, 17);
            this.lbAlarmIP.TabIndex = 39;
            this.lbAlarmIP.Text = "告警管理主机地址";
            // 
            // lbMultiAddress
            // 
            this.lbMultiAddress.AutoSize = true;
            this.lbMultiAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbMultiAddress.Location = new System.Drawing.Point(406, 366);
            this.lbMultiAddress.Name = "lbMultiAddress";
            this.lbMultiAddress.Size = new System.Drawing.Size(56, 17);
            this.lbMultiAddress.TabIndex = 36;
            this.lbMultiAddress.Text = "多播地址";
            // 
            // lbHttpPort
            // 
            this.lbHttpPort.AutoSize = true;
            this.lbHttpPort.BackColor = System.Drawing.Color.Transparent;
            this.lbHttpPort.Location = new System.Drawing.Point(406, 329);
            this.lbHttpPort.Name = "lbHttpPort";
            this.lbHttpPort.Size = new System.Drawing.Size(74, 17);
            this.lbHttpPort.TabIndex = 34;
            this.lbHttpPort.Text = "HTTP端口号";
            // 
            // lbRTSP
            // 
            this.lbRTSP.AutoSize = true;
            this.lbRTSP.BackColor = System.Drawing.Color.Transparent;
            this.lbRTSP.Location = new System.Drawing.Point(17, 690);
            this.lbRTSP.Name = "lbRTSP";
            this.lbRTSP.Size = new System.Drawing.Size(61, 17);
            this.lbRTSP.TabIndex = 35;
            this.lbRTSP.Text = "RTSP端口";
            // 
            // lbDevicePort
            // 
            this.lbDevicePort.AutoSize = true;
            this.lbDevicePort.BackColor = System.Drawing.Color.Transparent;
            this.lbDevicePort.Location = new System.Drawing.Point(406, 292);
            this.lbDevicePort.Name = "lbDevicePort";
            this.lbDevicePort.Size = new System.Drawing.Size(92, 17);
            this.lbDevicePort.TabIndex = 40;
            this.lbDevicePort.Text = "设备通讯端口号";
            // 
            // lbPrivateDomain
            // 
            this.lbPrivateDomain.AutoSize = true;
            this.lbPrivateDomain.BackColor = System.Drawing.Color.Transparent;
            this.lbPrivateDomain.Location = new System.Drawing.Point(406, 255);
            this.lbPrivateDomain.Name = "lbPrivateDomain";
            this.lbPrivateDomain.Size = new System.Drawing.Size(80, 17);
            this.lbPrivateDomain.TabIndex = 41;
            this.lbPrivateDomain.Text = "私有域名地址";
            // 
            // lbNetCardType
            // 
            this.lbNetCardType.AutoSize = true;
            this.lbNetCardType.BackColor = System.Drawing.Color.Transparent;
            this.lbNetCardType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbNetCardType.Location = new System.Drawing.Point(24, 653);
            this.lbNetCardType.Name = "lbNetCardType";
            this.lbNetCardType.Size = new System.Drawing.Size(56, 17);
            this.lbNetCardType.TabIndex = 42;
            this.lbNetCardType.Text = "网卡类型";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(406, 598);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 17);
            this.label16.TabIndex = 54;
            this.label16.Text = "与国际标准时间差";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(735, 625);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 17);
            this.label19.TabIndex = 55;
            this.label19.Text = "分钟";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(735, 595);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 17);
            this.label18.TabIndex = 52;
            this.label18.Text = "小时";
            // 
            // lbNTPPort
            // 
            this.lbNTPPort.AutoSize = true;
            this.lbNTPPort.BackColor = System.Drawing.Color.Transparent;
            this.lbNTPPort.Location = new System.Drawing.Point(406, 517);
            this.lbNTPPort.Name = "lbNTPPort";
            this.lbNTPPort.Size = new System.Drawing.Size(68, 17);
            this.lbNTPPort.TabIndex = 53;
            this.lbNTPPort.Text = "NTP端口号";
            // 
            // tbNTPMin
            // 
            this.tbNTPMin.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbNTPMin.HoverImage")));
            this.tbNTPMin.Location = new System.Drawing.Point(521, 620);
            this.tbNTPMin.Multiline = true;
            this.tbNTPMin.Name = "tbNTPMin";
            this.tbNTPMin.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbNTPMin.NormalImage")));
            this.tbNTPMin.NumberText = false;
            this.tbNTPMin.Size = new System.Drawing.Size(208, 22);
            this.tbNTPMin.TabIndex = 58;
            // 
            // tbNTPPort
            // 
            this.tbNTPPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbNTPPort.HoverImage")));
            this.tbNTPPort.Location = new System.Drawing.Point(521, 511);
            this.tbNTPPort.Multiline = true;
            this.tbNTPPort.Name = "tbNTPPort";
            this.tbNTPPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbNTPPort.NormalImage")));
            this.tbNTPPort.NumberText = false;
            this.tbNTPPort.Size = new System.Drawing.Size(208, 22);
            this.tbNTPPort.TabIndex = 57;
            // 
            // tbNTPHour
            // 
            this.tbNTPHour.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbNTPHour.HoverImage")));
            this.tbNTPHour.Location = new System.Drawing.Point(521, 592);
            this.tbNTPHour.Multiline = true;
            this.tbNTPHour.Name = "tbNTPHour";
            this.tbNTPHour.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbNTPHour.NormalImage")));
            this.tbNTPHour.NumberText = false;
            this.tbNTPHour.Size = new System.Drawing.Size(208, 22);
            this.tbNTPHour.TabIndex = 56;
            // 
            // cbEmailJPEG
            // 
            this.cbEmailJPEG.BackColor = System.Drawing.Color.Transparent;
            this.cbEmailJPEG.Checked = false;
            this.cbEmailJPEG.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbEmailJPEG.Location = new System.Drawing.Point(409, 226);
            this.cbEmailJPEG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbEmailJPEG.Name = "cbEmailJPEG";
            this.cbEmailJPEG.Size = new System.Drawing.Size(98, 18);
            this.cbEmailJPEG.TabIndex = 60;
            this.cbEmailJPEG.Text = "EMailJPEG";
            // 
            // cbUploadCenter
            // 
            this.cbUploadCenter.BackColor = System.Drawing.Color.Transparent;
            this.cbUploadCenter.Checked = false;
            this.cbUploadCenter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUploadCenter.Location = new System.Drawing.Point(409, 187);
            this.cbUploadCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUploadCenter.Name = "cbUploadCenter";
            this.cbUploadCenter.Size = new System.Drawing.Size(83, 18);
            this.cbUploadCenter.TabIndex = 59;
            this.cbUploadCenter.Text = "上传中心";
            // 
            // userControlCheckBox1
            // 
            this.userControlCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.userControlCheckBox1.Checked = false;
            this.userControlCheckBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userControlCheckBox1.Location = new System.Drawing.Point(419, 95);
            this.userControlCheckBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlCheckBox1.Name = "userControlCheckBox1";
            this.userControlCheckBox1.Size = new System.Drawing.Size(96, 18);
            this.userControlCheckBox1.TabIndex = 62;
            this.userControlCheckBox1.Text = "上传中心";
            // 
            // userControlCheckBox2
            // 
            this.userControlCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.userControlCheckBox2.Checked = false;
            this.userControlCheckBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userControlCheckBox2.Location = new System.Drawing.Point(419, 54);
            this.userControlCheckBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlCheckBox2.Name = "userControlCheckBox2";
            this.userControlCheckBox2.Size = new System.Drawing.Size(96, 18);
            this.userControlCheckBox2.TabIndex = 61;
            this.userControlCheckBox2.Text = "EMail JPEG";
            // 
            // ConForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1276, 939);
            this.Controls.Add(this.userControlCheckBox1);
            this.Controls.Add(this.userControlCheckBox2);
            this.Controls.Add(this.cbEmailJPEG);
            this.Controls.Add(this.cbUploadCenter);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lbNTPPort);
            this.Controls.Add(this.tbNTPMin);
            this.Controls.Add(this.tbNTPPort);
            this.Controls.Add(this.tbNTPHour);
            this.Controls.Add(this.comboNetCardType);
            this.Controls.Add(this.tbMTU);
            this.Controls.Add(this.tbAlarmPort);
            this.Controls.Add(this.tbAlarmIP);
            this.Controls.Add(this.tbMultiAddress);
            this.Controls.Add(this.tbHTTPPort);
            this.Controls.Add(this.tbRTSP);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.tbPrivateDomain);
            this.Controls.Add(this.lbMTU);
            this.Controls.Add(this.lbAlarmPort);
            this.Controls.Add(this.lbAlarmIP);
            this.Controls.Add(this.lbMultiAddress);
            this.Controls.Add(this.lbHttpPort);
            this.Controls.Add(this.lbRTSP);
            this.Controls.Add(this.lbDevicePort);
            this.Controls.Add(this.lbPrivateDomain);
            this.Controls.Add(this.lbNetCardType);
            this.Controls.Add(this.lbSub);
            this.Controls.Add(this.lbMain);
            this.Controls.Add(this.comboMajor);
            this.Controls.Add(this.comboMinor);
            this.Controls.Add(this.comboStoreMode);
            this.Controls.Add(this.lbStoreMode);
            this.Controls.Add(this.comboSupport);
            this.Controls.Add(this.comboMainStreamType);
            this.Controls.Add(this.lbSupport);
            this.Controls.Add(this.comboSubStreamType);
            this.Controls.Add(this.comboESata);
            this.Controls.Add(this.lbMainStreamType);
            this.Controls.Add(this.lbESata);
            this.Controls.Add(this.comboIPC);
            this.Controls.Add(this.lbSubStreamType);
            this.Controls.Add(this.lbIPC);
            this.Controls.Add(this.lbDeviceType);
            this.Controls.Add(this.tbDeviceType);
            this.Controls.Add(this.lbZeroChannelNum);
            this.Controls.Add(this.tbZeroChannelNum);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ConForm";
            this.Text = "ConForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControlComboBox comboSupport;
        private UserControlComboBox comboMainStreamType;
        private Label lbSupport;
        private UserControlComboBox comboSubStreamType;
        private UserControlComboBox comboESata;
        private Label lbMainStreamType;
        private Label lbESata;
        private UserControlComboBox comboIPC;
        private Label lbSubStreamType;
        private Label lbIPC;
        private Label lbDeviceType;
        private UserControlTextBox tbDeviceType;
        private Label lbZeroChannelNum;
        private UserControlTextBox tbZeroChannelNum;
        private UserControlComboBox comboStoreMode;
        private Label lbStoreMode;
        private Label lbSub;
        private Label lbMain;
        private UserControlComboBox comboMajor;
        private UserControlComboBox comboMinor;
        private UserControlComboBox comboNetCardType;
        private UserControlTextBox tbMTU;
        private UserControlTextBox tbAlarmPort;
        private UserControlTextBox tbAlarmIP;
        private UserControlTextBox tbMultiAddress;
        private UserControlTextBox tbHTTPPort;
        private UserControlTextBox tbRTSP;
        private UserControlTextBox tbPort;
        private UserControlTextBox tbPrivateDomain;
        private Label lbMTU;
        private Label lbAlarmPort;
        private Label lbAlarmIP;
        private Label lbMultiAddress;
        private Label lbHttpPort;
        private Label lbRTSP;
        private Label lbDevicePort;
        private Label lbPrivateDomain;
        private Label lbNetCardType;
        private Label label16;
        private Label label19;
        private Label label18;
        private Label lbNTPPort;
        private UserControlTextBox tbNTPMin;
        private UserControlTextBox tbNTPPort;
        private UserControlTextBox tbNTPHour;
        private UserControlCheckBox cbEmailJPEG;
        private UserControlCheckBox cbUploadCenter;
        private UserControlCheckBox userControlCheckBox1;
        private UserControlCheckBox userControlCheckBox2;
    }
}
