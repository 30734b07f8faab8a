/*
 * Shows a borderless dialog listing a device's scanned Wi-Fi access points and its Wi-Fi network
 * settings, and lets the user edit those settings. The constructor stores three settings
 * structures and an enable flag; on Load, label texts are looked up by key, then ShowWIFIConfig
 * fills the access-point list and, when the flag is set, the settings controls. The caller then
 * reads the result through GetWIFI, which copies the controls back through SetWIFIConfig before
 * returning the stored configuration. With the flag set, calling GetWIFI before Load has run
 * copies the designer defaults over the passed settings. Mouse-down on the title panel drags the
 * window through two user32 calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Dialog showing the device's scanned access points and its Wi-Fi settings, built from the
    /// values passed to the constructor. It has no system border, so the title panel handles
    /// dragging.
    /// </summary>
    public class WIFIForm : Form
    {
        

        // 拖动窗口的api
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Sends the message synchronously to the given window; the drag handler passes the move
        /// command as wParam and 0 as lParam and ignores the return value.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// The drag handler adds these: SC_MOVE + HTCAPTION = 0xF010 + 0x0002 = 0xF012, which asks
        /// Windows to move the window as if its caption were dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Read only for the interface-mode combo; SetWIFIConfig writes that combo back here, but
        /// GetWIFI does not return this structure.
        /// </summary>
        private NET_DVR_WIFI_WORKMODE _wifiMode;
        /// <summary>
        /// Only read, to fill the access-point list and its count box; nothing writes it back.
        /// </summary>
        private NET_DVR_AP_INFO_LIST _apList;
        /// <summary>
        /// The settings shown in the controls and returned by GetWIFI.
        /// </summary>
        private NET_DVR_WIFI_CFG _wifiCFG;
        /// <summary>
        /// Gates both showing the settings and copying them back; the access-point list is filled
        /// regardless of this flag.
        /// </summary>
        private bool _bWIFICFG;

        /// <summary>
        /// Builds a 3x3 table whose corner and edge cells hold border images: the top middle cell
        /// is the draggable title panel with the close picture, the centre cell (panel3) holds
        /// every settings control and the list, and the bottom middle cell is a plain image panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIFIForm));
            this.lbWIFISafeType = new System.Windows.Forms.Label();
            this.lbWIFIWorkMode = new System.Windows.Forms.Label();
            this.lbWIFISSID = new System.Windows.Forms.Label();
            this.comboWIFIWorkMode = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboWIFISafeType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboWIFIMode = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbWIFIMAC = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFIDNSEx = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFIDNS = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFIGateway = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFIMask = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFISSID = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbWIFIIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbWIFIMode = new System.Windows.Forms.Label();
            this.lbWIFIMAC = new System.Windows.Forms.Label();
            this.lbWIFIDNSEx = new System.Windows.Forms.Label();
            this.lbWIFIDNS = new System.Windows.Forms.Label();
            this.lbWIFIGateWay = new System.Windows.Forms.Label();
            this.lbWIFIMask = new System.Windows.Forms.Label();
            this.lbWIFIIP = new System.Windows.Forms.Label();
            this.tbAPNum = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbWIFIAPNum = new System.Windows.Forms.Label();
            this.lvAPlist = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxExClose = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbWIFIAutoGet = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbWIFIUseDHCP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbWIFISafeType
            // 
            this.lbWIFISafeType.AutoSize = true;
            this.lbWIFISafeType.Location = new System.Drawing.Point(265, 82);
            this.lbWIFISafeType.Name = "lbWIFISafeType";
            this.lbWIFISafeType.Size = new System.Drawing.Size(56, 17);
            this.lbWIFISafeType.TabIndex = 30;
            this.lbWIFISafeType.Text = "安全类型";
            // 
            // lbWIFIWorkMode
            // 
            this.lbWIFIWorkMode.AutoSize = true;
            this.lbWIFIWorkMode.Location = new System.Drawing.Point(25, 309);
            this.lbWIFIWorkMode.Name = "lbWIFIWorkMode";
            this.lbWIFIWorkMode.Size = new System.Drawing.Size(56, 17);
            this.lbWIFIWorkMode.TabIndex = 31;
            this.lbWIFIWorkMode.Text = "工作模式";
            // 
            // lbWIFISSID
            // 
            this.lbWIFISSID.AutoSize = true;
            this.lbWIFISSID.Location = new System.Drawing.Point(14, 19);
            this.lbWIFISSID.Name = "lbWIFISSID";
            this.lbWIFISSID.Size = new System.Drawing.Size(35, 17);
            this.lbWIFISSID.TabIndex = 32;
            this.lbWIFISSID.Text = "SSID";
            // 
            // comboWIFIWorkMode
            // 
            this.comboWIFIWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.comboWIFIWorkMode.Location = new System.Drawing.Point(86, 301);
            this.comboWIFIWorkMode.Name = "comboWIFIWorkMode";
            this.comboWIFIWorkMode.SelectedIndex = 0;
            this.comboWIFIWorkMode.Size = new System.Drawing.Size(208, 24);
            this.comboWIFIWorkMode.TabIndex = 27;
            // 
            // comboWIFISafeType
            // 
            this.comboWIFISafeType.BackColor = System.Drawing.Color.Transparent;
            this.comboWIFISafeType.Location = new System.Drawing.Point(327, 74);
            this.comboWIFISafeType.Name = "comboWIFISafeType";
            this.comboWIFISafeType.SelectedIndex = 0;
            this.comboWIFISafeType.Size = new System.Drawing.Size(208, 24);
            this.comboWIFISafeType.TabIndex = 28;
            // 
            // comboWIFIMode
            // 
            this.comboWIFIMode.BackColor = System.Drawing.Color.Transparent;
            this.comboWIFIMode.Location = new System.Drawing.Point(354, 150);
            this.comboWIFIMode.Name = "comboWIFIMode";
            this.comboWIFIMode.SelectedIndex = 0;
            this.comboWIFIMode.Size = new System.Drawing.Size(208, 24);
            this.comboWIFIMode.TabIndex = 29;
            // 
            // tbWIFIMAC
            // 
            this.tbWIFIMAC.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIMAC.HoverImage")));
            this.tbWIFIMAC.Location = new System.Drawing.Point(115, 363);
            this.tbWIFIMAC.Multiline = true;
            this.tbWIFIMAC.Name = "tbWIFIMAC";
            this.tbWIFIMAC.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIMAC.NormalImage")));
            this.tbWIFIMAC.NumberText = false;
            this.tbWIFIMAC.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIMAC.TabIndex = 22;
            // 
            // tbWIFIDNSEx
            // 
            this.tbWIFIDNSEx.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIDNSEx.HoverImage")));
            this.tbWIFIDNSEx.Location = new System.Drawing.Point(88, 274);
            this.tbWIFIDNSEx.Multiline = true;
            this.tbWIFIDNSEx.Name = "tbWIFIDNSEx";
            this.tbWIFIDNSEx.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIDNSEx.NormalImage")));
            this.tbWIFIDNSEx.NumberText = false;
            this.tbWIFIDNSEx.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIDNSEx.TabIndex = 21;
            // 
            // tbWIFIDNS
            // 
            this.tbWIFIDNS.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIDNS.HoverImage")));
            this.tbWIFIDNS.Location = new System.Drawing.Point(81, 248);
            this.tbWIFIDNS.Multiline = true;
            this.tbWIFIDNS.Name = "tbWIFIDNS";
            this.tbWIFIDNS.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIDNS.NormalImage")));
            this.tbWIFIDNS.NumberText = false;
            this.tbWIFIDNS.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIDNS.TabIndex = 24;
            // 
            // tbWIFIGateway
            // 
            this.tbWIFIGateway.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIGateway.HoverImage")));
            this.tbWIFIGateway.Location = new System.Drawing.Point(88, 154);
            this.tbWIFIGateway.Multiline = true;
            this.tbWIFIGateway.Name = "tbWIFIGateway";
            this.tbWIFIGateway.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIGateway.NormalImage")));
            this.tbWIFIGateway.NumberText = false;
            this.tbWIFIGateway.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIGateway.TabIndex = 23;
            // 
            // tbWIFIMask
            // 
            this.tbWIFIMask.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIMask.HoverImage")));
            this.tbWIFIMask.Location = new System.Drawing.Point(87, 218);
            this.tbWIFIMask.Multiline = true;
            this.tbWIFIMask.Name = "tbWIFIMask";
            this.tbWIFIMask.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIMask.NormalImage")));
            this.tbWIFIMask.NumberText = false;
            this.tbWIFIMask.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIMask.TabIndex = 18;
            // 
            // tbWIFISSID
            // 
            this.tbWIFISSID.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFISSID.HoverImage")));
            this.tbWIFISSID.Location = new System.Drawing.Point(55, 22);
            this.tbWIFISSID.Multiline = true;
            this.tbWIFISSID.Name = "tbWIFISSID";
            this.tbWIFISSID.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFISSID.NormalImage")));
            this.tbWIFISSID.NumberText = false;
            this.tbWIFISSID.Size = new System.Drawing.Size(208, 22);
            this.tbWIFISSID.TabIndex = 19;
            // 
            // tbWIFIIP
            // 
            this.tbWIFIIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIIP.HoverImage")));
            this.tbWIFIIP.Location = new System.Drawing.Point(55, 105);
            this.tbWIFIIP.Multiline = true;
            this.tbWIFIIP.Name = "tbWIFIIP";
            this.tbWIFIIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbWIFIIP.NormalImage")));
            this.tbWIFIIP.NumberText = false;
            this.tbWIFIIP.Size = new System.Drawing.Size(208, 22);
            this.tbWIFIIP.TabIndex = 20;
            // 
            // lbWIFIMode
            // 
            this.lbWIFIMode.AutoSize = true;
            this.lbWIFIMode.Location = new System.Drawing.Point(253, 157);
            this.lbWIFIMode.Name = "lbWIFIMode";
            this.lbWIFIMode.Size = new System.Drawing.Size(80, 17);
            this.lbWIFIMode.TabIndex = 13;
            this.lbWIFIMode.Text = "网口工作模式";
            // 
            // lbWIFIMAC
            // 
            this.lbWIFIMAC.AutoSize = true;
            this.lbWIFIMAC.Location = new System.Drawing.Point(41, 363);
            this.lbWIFIMAC.Name = "lbWIFIMAC";
            this.lbWIFIMAC.Size = new System.Drawing.Size(56, 17);
            this.lbWIFIMAC.TabIndex = 12;
            this.lbWIFIMAC.Text = "物理地址";
            // 
            // lbWIFIDNSEx
            // 
            this.lbWIFIDNSEx.AutoSize = true;
            this.lbWIFIDNSEx.Location = new System.Drawing.Point(14, 274);
            this.lbWIFIDNSEx.Name = "lbWIFIDNSEx";
            this.lbWIFIDNSEx.Size = new System.Drawing.Size(58, 17);
            this.lbWIFIDNSEx.TabIndex = 11;
            this.lbWIFIDNSEx.Text = "备选DNS";
            // 
            // lbWIFIDNS
            // 
            this.lbWIFIDNS.AutoSize = true;
            this.lbWIFIDNS.Location = new System.Drawing.Point(7, 248);
            this.lbWIFIDNS.Name = "lbWIFIDNS";
            this.lbWIFIDNS.Size = new System.Drawing.Size(58, 17);
            this.lbWIFIDNS.TabIndex = 14;
            this.lbWIFIDNS.Text = "首选DNS";
            // 
            // lbWIFIGateWay
            // 
            this.lbWIFIGateWay.AutoSize = true;
            this.lbWIFIGateWay.Location = new System.Drawing.Point(14, 157);
            this.lbWIFIGateWay.Name = "lbWIFIGateWay";
            this.lbWIFIGateWay.Size = new System.Drawing.Size(56, 17);
            this.lbWIFIGateWay.TabIndex = 17;
            this.lbWIFIGateWay.Text = "网关地址";
            // 
            // lbWIFIMask
            // 
            this.lbWIFIMask.AutoSize = true;
            this.lbWIFIMask.Location = new System.Drawing.Point(14, 212);
            this.lbWIFIMask.Name = "lbWIFIMask";
            this.lbWIFIMask.Size = new System.Drawing.Size(67, 17);
            this.lbWIFIMask.TabIndex = 16;
            this.lbWIFIMask.Text = "IP地址掩码";
            // 
            // lbWIFIIP
            // 
            this.lbWIFIIP.AutoSize = true;
            this.lbWIFIIP.Location = new System.Drawing.Point(6, 102);
            this.lbWIFIIP.Name = "lbWIFIIP";
            this.lbWIFIIP.Size = new System.Drawing.Size(43, 17);
            this.lbWIFIIP.TabIndex = 15;
            this.lbWIFIIP.Text = "IP地址";
            // 
            // tbAPNum
            // 
            this.tbAPNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAPNum.HoverImage")));
            this.tbAPNum.Location = new System.Drawing.Point(464, 306);
            this.tbAPNum.Multiline = true;
            this.tbAPNum.Name = "tbAPNum";
            this.tbAPNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAPNum.NormalImage")));
            this.tbAPNum.NumberText = false;
            this.tbAPNum.Size = new System.Drawing.Size(208, 22);
            this.tbAPNum.TabIndex = 10;
            // 
            // lbWIFIAPNum
            // 
            this.lbWIFIAPNum.AutoSize = true;
            this.lbWIFIAPNum.Location = new System.Drawing.Point(387, 309);
            this.lbWIFIAPNum.Name = "lbWIFIAPNum";
            this.lbWIFIAPNum.Size = new System.Drawing.Size(71, 17);
            this.lbWIFIAPNum.TabIndex = 9;
            this.lbWIFIAPNum.Text = "无线AP数量";
            // 
            // lvAPlist
            // 
            this.lvAPlist.BackColor = System.Drawing.Color.Silver;
            this.lvAPlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvAPlist.Location = new System.Drawing.Point(44, 406);
            this.lvAPlist.Name = "lvAPlist";
            this.lvAPlist.Size = new System.Drawing.Size(370, 81);
            this.lvAPlist.TabIndex = 33;
            this.lvAPlist.UseCompatibleStateImageBehavior = false;
            this.lvAPlist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SSID";
            this.columnHeader1.Width = 126;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Work Mode";
            this.columnHeader2.Width = 144;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Safety Type";
            this.columnHeader3.Width = 159;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Channel";
            this.columnHeader4.Width = 170;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Signal Strength";
            this.columnHeader5.Width = 276;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Rate";
            this.columnHeader6.Width = 216;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.backgroud;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(766, 666);
            this.tableLayoutPanel1.TabIndex = 34;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upLeft;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 64);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upRight;
            this.pictureBox4.Location = new System.Drawing.Point(751, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 64);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomRight;
            this.pictureBox2.Location = new System.Drawing.Point(751, 616);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 50);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomLeft;
            this.pictureBox1.Location = new System.Drawing.Point(0, 616);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.right;
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox7.Location = new System.Drawing.Point(751, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(15, 552);
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.left;
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox8.Location = new System.Drawing.Point(0, 64);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(15, 552);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // panelTitle
            // 
            this.panelTitle.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.upMiddle;
            this.panelTitle.Controls.Add(this.pictureBoxExClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(15, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(736, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // pictureBoxExClose
            // 
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(712, 14);
            this.pictureBoxExClose.Name = "pictureBoxExClose";
            this.pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            this.pictureBoxExClose.TabIndex = 1;
            this.pictureBoxExClose.TabStop = false;
            this.pictureBoxExClose.TipText = null;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bottomMiddle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(15, 616);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 50);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbWIFIAutoGet);
            this.panel3.Controls.Add(this.cbWIFIUseDHCP);
            this.panel3.Controls.Add(this.lbWIFISSID);
            this.panel3.Controls.Add(this.tbWIFISSID);
            this.panel3.Controls.Add(this.lbWIFIIP);
            this.panel3.Controls.Add(this.lvAPlist);
            this.panel3.Controls.Add(this.comboWIFIMode);
            this.panel3.Controls.Add(this.comboWIFISafeType);
            this.panel3.Controls.Add(this.lbWIFISafeType);
            this.panel3.Controls.Add(this.lbWIFIMode);
            this.panel3.Controls.Add(this.tbWIFIIP);
            this.panel3.Controls.Add(this.lbWIFIWorkMode);
            this.panel3.Controls.Add(this.lbWIFIGateWay);
            this.panel3.Controls.Add(this.tbAPNum);
            this.panel3.Controls.Add(this.tbWIFIGateway);
            this.panel3.Controls.Add(this.lbWIFIAPNum);
            this.panel3.Controls.Add(this.comboWIFIWorkMode);
            this.panel3.Controls.Add(this.lbWIFIMask);
            this.panel3.Controls.Add(this.tbWIFIMask);
            this.panel3.Controls.Add(this.tbWIFIMAC);
            this.panel3.Controls.Add(this.lbWIFIDNS);
            this.panel3.Controls.Add(this.tbWIFIDNSEx);
            this.panel3.Controls.Add(this.lbWIFIMAC);
            this.panel3.Controls.Add(this.tbWIFIDNS);
            this.panel3.Controls.Add(this.lbWIFIDNSEx);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(15, 64);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(736, 552);
            this.panel3.TabIndex = 7;
            // 
            // cbWIFIAutoGet
            // 
            this.cbWIFIAutoGet.BackColor = System.Drawing.Color.Transparent;
            this.cbWIFIAutoGet.Checked = false;
            this.cbWIFIAutoGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWIFIAutoGet.Location = new System.Drawing.Point(464, 426);
            this.cbWIFIAutoGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWIFIAutoGet.Name = "cbWIFIAutoGet";
            this.cbWIFIAutoGet.Size = new System.Drawing.Size(81, 18);
            this.cbWIFIAutoGet.TabIndex = 34;
            this.cbWIFIAutoGet.Text = "自动获取";
            // 
            // cbWIFIUseDHCP
            // 
            this.cbWIFIUseDHCP.BackColor = System.Drawing.Color.Transparent;
            this.cbWIFIUseDHCP.Checked = false;
            this.cbWIFIUseDHCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWIFIUseDHCP.Location = new System.Drawing.Point(463, 384);
            this.cbWIFIUseDHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWIFIUseDHCP.Name = "cbWIFIUseDHCP";
            this.cbWIFIUseDHCP.Size = new System.Drawing.Size(99, 18);
            this.cbWIFIUseDHCP.TabIndex = 34;
            this.cbWIFIUseDHCP.Text = "启动DHCP";
            // 
            // WIFIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(787, 680);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WIFIForm";
            this.Text = "WIFIForm";
            this.Load += new System.EventHandler(this.WIFIForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because InitializeComponent never assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbWIFISafeType;
        private System.Windows.Forms.Label lbWIFIWorkMode;
        private System.Windows.Forms.Label lbWIFISSID;
        private PublicCtrls.UserControlComboBox comboWIFIWorkMode;
        private PublicCtrls.UserControlComboBox comboWIFISafeType;
        private PublicCtrls.UserControlComboBox comboWIFIMode;
        private PublicCtrls.UserControlTextBox tbWIFIMAC;
        private PublicCtrls.UserControlTextBox tbWIFIDNSEx;
        private PublicCtrls.UserControlTextBox tbWIFIDNS;
        private PublicCtrls.UserControlTextBox tbWIFIGateway;
        private PublicCtrls.UserControlTextBox tbWIFIMask;
        private PublicCtrls.UserControlTextBox tbWIFISSID;
        private PublicCtrls.UserControlTextBox tbWIFIIP;
        private System.Windows.Forms.Label lbWIFIMode;
        private System.Windows.Forms.Label lbWIFIMAC;
        private System.Windows.Forms.Label lbWIFIDNSEx;
        private System.Windows.Forms.Label lbWIFIDNS;
        private System.Windows.Forms.Label lbWIFIGateWay;
        private System.Windows.Forms.Label lbWIFIMask;
        private System.Windows.Forms.Label lbWIFIIP;
        private PublicCtrls.UserControlTextBox tbAPNum;
        private System.Windows.Forms.Label lbWIFIAPNum;
        private System.Windows.Forms.ListView lvAPlist;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panelTitle;
        private PublicCtrls.TipPictureBox pictureBoxExClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private PublicCtrls.UserControlCheckBox cbWIFIAutoGet;
        private PublicCtrls.UserControlCheckBox cbWIFIUseDHCP;
        
        
        

        #region 开放接口和构造函数

        /// <summary>
        /// InitializeComponent must run first, because the fields assigned below and the controls
        /// filled on Load only exist after it. The controls are not filled here.
        /// </summary>
        public WIFIForm(NET_DVR_WIFI_WORKMODE wifiMode,NET_DVR_AP_INFO_LIST apList,NET_DVR_WIFI_CFG wifiCFG, 
            bool bEnable)
        {
            InitializeComponent();
            
            // Together these styles make the form paint only in WM_PAINT, skip the separate
            // background erase, and draw into an off-screen buffer, which reduces flicker over the
            // background images.
            this.SetStyle(ControlStyles.DoubleBuffer, true);  //双缓冲
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //禁止擦除背景.

            _wifiMode = wifiMode;
            _apList = apList;
            _wifiCFG = wifiCFG; 
            _bWIFICFG = bEnable;
            
        }

        /// <summary>
        /// Returns the stored configuration, which holds the user's edits only after SetWIFIConfig
        /// has copied the controls into it.
        /// </summary>
        public NET_DVR_WIFI_CFG GetWIFI()
        {
            // When the flag is false, the configuration comes back exactly as the constructor
            // received it.
            if (_bWIFICFG)
            {
                SetWIFIConfig();
            }
            return _wifiCFG;
        }
        #endregion

        /// <summary>
        /// Replaces the designer's label texts with strings looked up under each control's name as
        /// the key.
        /// </summary>
        private void InitLB()
        {
            // Each line fetches the shared string source and uses the control's own name as the
            // key, so renaming a control also changes which string it gets.
            this.lbWIFIAPNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIAPNum");
            this.lbWIFIDNS.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIDNS");
            this.lbWIFIDNSEx.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIDNSEx");
            this.lbWIFIGateWay.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIGateWay");
            this.lbWIFIIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIIP");
            this.lbWIFIMAC.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIMAC");
            this.lbWIFIMask.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIMask");
            this.lbWIFIMode.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIMode");
            this.lbWIFISafeType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFISafeType");
            this.lbWIFISSID.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFISSID");
            this.lbWIFIWorkMode.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbWIFIWorkMode");
            this.cbWIFIUseDHCP.Text = StringSource.StringSrc.GetInstance().FindSourceString("cbWIFIUseDHCP");
            this.cbWIFIAutoGet.Text = StringSource.StringSrc.GetInstance().FindSourceString("cbWIFIAutoGet");
        }

        /// <summary>
        /// 显示wifi配置
        /// </summary>
        private void ShowWIFIConfig()
        {
            // Clears the list first so that calling this again does not append duplicate rows.
            lvAPlist.Items.Clear();

            // The count is shown as decimal text, for example 3 for three scanned points.
            tbAPNum.Text = _apList.dwCount.ToString();

            // dwCount bounds both the row count and the indexes into struApInfo.
            for (uint i=0;i<_apList.dwCount;i++)
            {
                // The SSID fills the first column, and the sub-items below are added in header
                // order: work mode, security, channel, signal strength, rate. For example, dwMode
                // 1, dwSecurity 2, channel 6, signal 70 and speed 54 give the row SSID, "ad-hoc",
                // "WPA-PSK", "6", "70", "54".
                ListViewItem lv = lvAPlist.Items.Add(_apList.struApInfo[i].sSsid);
                // Only codes 0 and 1 have a text for the work-mode column.
                if (0 == _apList.struApInfo[i].dwMode)
                {
                    lv.SubItems.Add("mange ");
                }
                else if (1 == _apList.struApInfo[i].dwMode)
                {
                    lv.SubItems.Add("ad-hoc");
                }
                // Security codes 0 to 4 map to the five names below.
                if (0 == _apList.struApInfo[i].dwSecurity)
                {
                    lv.SubItems.Add("None");
                }
                else if (1 == _apList.struApInfo[i].dwSecurity)
                {
                    lv.SubItems.Add("WEP");
                }
                else if (2 == _apList.struApInfo[i].dwSecurity)
                {
                    lv.SubItems.Add("WPA-PSK");
                }
                else if (3 == _apList.struApInfo[i].dwSecurity)
                {
                    lv.SubItems.Add("WPA-Enterprise");
                }
                else if (4 == _apList.struApInfo[i].dwSecurity)
                {
                    lv.SubItems.Add("WPA2_PSK");
                }

                // Channel, signal strength and speed are shown as raw decimal numbers, with no
                // unit added.
                lv.SubItems.Add(_apList.struApInfo[i].dwChannel.ToString());
                lv.SubItems.Add(_apList.struApInfo[i].dwSignalStrength.ToString());
                lv.SubItems.Add(_apList.struApInfo[i].dwSpeed.ToString());
                
            }

            // When the flag is false, the AP list is still filled but the settings controls keep
            // their designer defaults.
            if (_bWIFICFG)
            {
                // The address strings are shown exactly as they are stored in the structure.
                tbWIFIIP.Text = _wifiCFG.struWifiCfg.struEtherNet.sIpAddress;
                tbWIFIMask.Text = _wifiCFG.struWifiCfg.struEtherNet.sIpMask;
                tbWIFIGateway.Text = _wifiCFG.struWifiCfg.struEtherNet.sGatewayIpAddr;
                tbWIFIDNS.Text = _wifiCFG.struWifiCfg.struEtherNet.sFirstDns;
                tbWIFIDNSEx.Text = _wifiCFG.struWifiCfg.struEtherNet.sSecondDns;
                byte[] lb = _wifiCFG.struWifiCfg.struEtherNet.byMACAddr;
                // Only the first six bytes are shown, each as two uppercase hex digits, so bytes
                // 0x0A, 0x1B, 0x2C, 0x3D, 0x4E, 0x5F give "0A:1B:2C:3D:4E:5F".
                string smac = String.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", lb[0], lb[1], lb[2], lb[3], lb[4], lb[5]);
                tbWIFIMAC.Text = smac;
                // Any nonzero flag becomes checked.
                cbWIFIUseDHCP.Checked = System.Convert.ToBoolean(_wifiCFG.struWifiCfg.struEtherNet.dwEnableDhcp);
                cbWIFIAutoGet.Checked = System.Convert.ToBoolean(_wifiCFG.struWifiCfg.struEtherNet.dwAutoDns);

                // The SSID is shown here but is not copied back by SetWIFIConfig.
                tbWIFISSID.Text = _wifiCFG.struWifiCfg.sEssid;
                // The device's numeric codes are used directly as combo indexes. The combo item
                // order must match those codes, and SetWIFIConfig writes the indexes back the same
                // way.
                comboWIFIWorkMode.SelectedIndex = (int)_wifiCFG.struWifiCfg.dwMode;
                comboWIFISafeType.SelectedIndex = (int)_wifiCFG.struWifiCfg.dwSecurity;
                // This index comes from the separate work-mode structure, not from the
                // configuration that GetWIFI returns.
                comboWIFIMode.SelectedIndex = (int)_wifiMode.dwNetworkInterfaceMode;
            }
        }

        /// <summary>
        /// Copies the controls back into the stored settings. SSID and MAC are not copied back.
        /// </summary>
        private void SetWIFIConfig()
        {
            // The text is stored exactly as typed, with no format check in this method.
            _wifiCFG.struWifiCfg.struEtherNet.sIpAddress = tbWIFIIP.Text;
            _wifiCFG.struWifiCfg.struEtherNet.sIpMask = tbWIFIMask.Text;
            _wifiCFG.struWifiCfg.struEtherNet.sGatewayIpAddr = tbWIFIGateway.Text;
            _wifiCFG.struWifiCfg.struEtherNet.sFirstDns = tbWIFIDNS.Text;
            _wifiCFG.struWifiCfg.struEtherNet.sSecondDns = tbWIFIDNSEx.Text;
            // Convert.ToUInt32 turns checked into 1 and unchecked into 0.
            _wifiCFG.struWifiCfg.struEtherNet.dwEnableDhcp = Convert.ToUInt32(cbWIFIUseDHCP.Checked);
            _wifiCFG.struWifiCfg.struEtherNet.dwAutoDns = Convert.ToUInt32(cbWIFIAutoGet.Checked);

            
            // Each combo index is written back as the device code, the reverse of the mapping in
            // ShowWIFIConfig. For example, a selected security index of 2 stores dwSecurity 2.
            _wifiCFG.struWifiCfg.dwMode = (uint)comboWIFIWorkMode.SelectedIndex;
            _wifiCFG.struWifiCfg.dwSecurity = (uint)comboWIFISafeType.SelectedIndex;
            // This value goes into _wifiMode, not into the structure that GetWIFI returns.
            _wifiMode.dwNetworkInterfaceMode = (uint)comboWIFIMode.SelectedIndex;

        }


        #region 窗口内部方法和响应事件

        /// <summary>
        /// The controls are filled on Load rather than in the constructor.
        /// </summary>
        private void WIFIForm_Load(object sender, EventArgs e)
        {
            // Fills the label texts first and then the list and settings; both run only once, when
            // the form first loads.
            InitLB();
            ShowWIFIConfig();
        }

        /// <summary>
        /// Wired only to the title panel, so pressing the mouse elsewhere in the dialog does not
        /// move it.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag.
            if (e.Button == MouseButtons.Left)
            {
                // Capture must be released before the move message is sent, so that Windows' own
                // move loop can take over the mouse.
                ReleaseCapture();//释放鼠标捕获
                //发送拖动窗口的消息
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        #endregion

    }
}
