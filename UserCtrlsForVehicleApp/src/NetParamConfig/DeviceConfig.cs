/*
 * Shows a device's basic configuration and sends its editable part back to the device. GetConfig
 * reads a NET_DVR_DEVICECFG_V40 struct through ConfigCommand into the shared _deviceData cache and
 * sets its loaded flag. UpdateView formats that struct into the text boxes and combo box, and
 * UpdateData copies the device name, ID and recycle choice back into the cache. SetConfig sends
 * the cache to the device, while ReadConfig and SaveConfig exchange the same cache with a local
 * store. To send screen edits, call UpdateData before SetConfig; to show fresh values, call
 * GetConfig or ReadConfig before UpdateView.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;



namespace UserCtrlsForVehicleApp.NetParamConfig
{
    /// <summary>
    /// 设备配置类
    /// </summary>
    public class DeviceConfig : ConfigBase
    {
        private System.ComponentModel.IContainer components = null;
        private UserControlComboBox comboReCycleVideo;
        private UserControlTextBox tbAlarmOutNum;
        private UserControlTextBox tbDiskNum;
        private UserControlTextBox tbSeriNO;
        private UserControlTextBox tbControlID;
        private UserControlTextBox tbAlarmInNum;
        private UserControlTextBox tbChannelNum;
        private System.Windows.Forms.Label lbAlarmOutNum;
        private System.Windows.Forms.Label lbDiskNum;
        private System.Windows.Forms.Label lbControlID;
        private System.Windows.Forms.Label lbSeriNO;
        private System.Windows.Forms.Label lbReCycleVideo;
        private System.Windows.Forms.Label lbAlarmInNum;
        private System.Windows.Forms.Label lbChannelNum;
        private System.Windows.Forms.Label lbDeviceName;
        private System.Windows.Forms.Label lbPanelVersion;
        private UserControlTextBox tbPanelVersion;
        private System.Windows.Forms.Label lbDSPSoftVersion;
        private System.Windows.Forms.Label lbHardVersion;
        private UserControlTextBox tbDSPVersion;
        private UserControlTextBox tbHardVersion;
        private System.Windows.Forms.Label lbSoftVersion;
        private UserControlTextBox tbSoftVersion;
        private UserControlTextBox tbDeviceName;

        /// <summary>
        /// 设备参数的缓存
        /// </summary>
        DeviceData _deviceData = new DeviceData();
        /// <summary>
        /// 设备配置界面初始化
        /// </summary>
        public DeviceConfig()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to labels and the combo box
            // created there.
            this.InitView();
        }
        /// <summary>
        /// 释放组件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed on both paths, whether or not this class had a container
            // to release.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column layout, with labels at x=40 and inputs at x=220 in rows about 48
        /// pixels apart. The device name box is the only input given no ReadOnly setting; it checks
        /// for illegal input and accepts at most 32 characters. The label texts set here are
        /// replaced by InitView, and the hover and normal images come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConfig));
            this.tbDeviceName = new UserControlTextBox();
            this.lbDeviceName = new System.Windows.Forms.Label();
            this.lbChannelNum = new System.Windows.Forms.Label();
            this.lbAlarmOutNum = new System.Windows.Forms.Label();
            this.tbAlarmInNum = new UserControlTextBox();
            this.lbAlarmInNum = new System.Windows.Forms.Label();
            this.lbControlID = new System.Windows.Forms.Label();
            this.tbControlID = new UserControlTextBox();
            this.tbAlarmOutNum = new UserControlTextBox();
            this.tbDiskNum = new UserControlTextBox();
            this.lbDiskNum = new System.Windows.Forms.Label();
            this.tbChannelNum = new UserControlTextBox();
            this.lbReCycleVideo = new System.Windows.Forms.Label();
            this.lbSeriNO = new System.Windows.Forms.Label();
            this.tbSeriNO = new UserControlTextBox();
            this.lbPanelVersion = new System.Windows.Forms.Label();
            this.tbPanelVersion = new UserControlTextBox();
            this.comboReCycleVideo = new UserControlComboBox();
            this.lbHardVersion = new System.Windows.Forms.Label();
            this.tbHardVersion = new UserControlTextBox();
            this.lbSoftVersion = new System.Windows.Forms.Label();
            this.lbDSPSoftVersion = new System.Windows.Forms.Label();
            this.tbSoftVersion = new UserControlTextBox();
            this.tbDSPVersion = new UserControlTextBox();
            this.SuspendLayout();
            // 
            // tbDeviceName
            // 
            this.tbDeviceName.CheckIllegal = true;
            this.tbDeviceName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDeviceName.HoverImage")));
            this.tbDeviceName.Location = new System.Drawing.Point(220, 20);
            this.tbDeviceName.MaxLength = 32;
            this.tbDeviceName.Name = "tbDeviceName";
            this.tbDeviceName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDeviceName.NormalImage")));
            this.tbDeviceName.NumberText = false;
            this.tbDeviceName.Size = new System.Drawing.Size(208, 23);
            this.tbDeviceName.TabIndex = 20;
            // 
            // lbDeviceName
            // 
            this.lbDeviceName.AutoSize = true;
            this.lbDeviceName.Location = new System.Drawing.Point(40, 20);
            this.lbDeviceName.Name = "lbDeviceName";
            this.lbDeviceName.Size = new System.Drawing.Size(56, 17);
            this.lbDeviceName.TabIndex = 0;
            this.lbDeviceName.Text = "设备名称";
            // 
            // lbChannelNum
            // 
            this.lbChannelNum.AutoSize = true;
            this.lbChannelNum.Location = new System.Drawing.Point(40, 68);
            this.lbChannelNum.Name = "lbChannelNum";
            this.lbChannelNum.Size = new System.Drawing.Size(56, 17);
            this.lbChannelNum.TabIndex = 0;
            this.lbChannelNum.Text = "通道个数";
            // 
            // lbAlarmOutNum
            // 
            this.lbAlarmOutNum.AutoSize = true;
            this.lbAlarmOutNum.Location = new System.Drawing.Point(40, 212);
            this.lbAlarmOutNum.Name = "lbAlarmOutNum";
            this.lbAlarmOutNum.Size = new System.Drawing.Size(68, 17);
            this.lbAlarmOutNum.TabIndex = 0;
            this.lbAlarmOutNum.Text = "报警输出数";
            // 
            // tbAlarmInNum
            // 
            this.tbAlarmInNum.CheckIllegal = false;
            this.tbAlarmInNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmInNum.HoverImage")));
            this.tbAlarmInNum.Location = new System.Drawing.Point(220, 161);
            this.tbAlarmInNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAlarmInNum.Name = "tbAlarmInNum";
            this.tbAlarmInNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmInNum.NormalImage")));
            this.tbAlarmInNum.NumberText = true;
            this.tbAlarmInNum.ReadOnly = true;
            this.tbAlarmInNum.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmInNum.TabIndex = 3;
            // 
            // lbAlarmInNum
            // 
            this.lbAlarmInNum.AutoSize = true;
            this.lbAlarmInNum.Location = new System.Drawing.Point(40, 164);
            this.lbAlarmInNum.Name = "lbAlarmInNum";
            this.lbAlarmInNum.Size = new System.Drawing.Size(68, 17);
            this.lbAlarmInNum.TabIndex = 0;
            this.lbAlarmInNum.Text = "报警输入数";
            // 
            // lbControlID
            // 
            this.lbControlID.AutoSize = true;
            this.lbControlID.Location = new System.Drawing.Point(40, 351);
            this.lbControlID.Name = "lbControlID";
            this.lbControlID.Size = new System.Drawing.Size(57, 17);
            this.lbControlID.TabIndex = 0;
            this.lbControlID.Text = "遥控器ID";
            // 
            // tbControlID
            // 
            this.tbControlID.CheckIllegal = false;
            this.tbControlID.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbControlID.HoverImage")));
            this.tbControlID.Location = new System.Drawing.Point(220, 351);
            this.tbControlID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbControlID.Name = "tbControlID";
            this.tbControlID.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbControlID.NormalImage")));
            this.tbControlID.NumberText = false;
            this.tbControlID.ReadOnly = true;
            this.tbControlID.Size = new System.Drawing.Size(208, 23);
            this.tbControlID.TabIndex = 7;
            // 
            // tbAlarmOutNum
            // 
            this.tbAlarmOutNum.CheckIllegal = false;
            this.tbAlarmOutNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmOutNum.HoverImage")));
            this.tbAlarmOutNum.Location = new System.Drawing.Point(220, 209);
            this.tbAlarmOutNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAlarmOutNum.Name = "tbAlarmOutNum";
            this.tbAlarmOutNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmOutNum.NormalImage")));
            this.tbAlarmOutNum.NumberText = true;
            this.tbAlarmOutNum.ReadOnly = true;
            this.tbAlarmOutNum.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmOutNum.TabIndex = 4;
            // 
            // tbDiskNum
            // 
            this.tbDiskNum.CheckIllegal = false;
            this.tbDiskNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDiskNum.HoverImage")));
            this.tbDiskNum.Location = new System.Drawing.Point(220, 113);
            this.tbDiskNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDiskNum.Name = "tbDiskNum";
            this.tbDiskNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDiskNum.NormalImage")));
            this.tbDiskNum.NumberText = false;
            this.tbDiskNum.ReadOnly = true;
            this.tbDiskNum.Size = new System.Drawing.Size(208, 23);
            this.tbDiskNum.TabIndex = 2;
            // 
            // lbDiskNum
            // 
            this.lbDiskNum.AutoSize = true;
            this.lbDiskNum.Location = new System.Drawing.Point(40, 116);
            this.lbDiskNum.Name = "lbDiskNum";
            this.lbDiskNum.Size = new System.Drawing.Size(44, 17);
            this.lbDiskNum.TabIndex = 0;
            this.lbDiskNum.Text = "硬盘数";
            // 
            // tbChannelNum
            // 
            this.tbChannelNum.CheckIllegal = false;
            this.tbChannelNum.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbChannelNum.HoverImage")));
            this.tbChannelNum.Location = new System.Drawing.Point(220, 65);
            this.tbChannelNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbChannelNum.Name = "tbChannelNum";
            this.tbChannelNum.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbChannelNum.NormalImage")));
            this.tbChannelNum.NumberText = false;
            this.tbChannelNum.ReadOnly = true;
            this.tbChannelNum.Size = new System.Drawing.Size(208, 23);
            this.tbChannelNum.TabIndex = 22;
            // 
            // lbReCycleVideo
            // 
            this.lbReCycleVideo.AutoSize = true;
            this.lbReCycleVideo.Location = new System.Drawing.Point(40, 260);
            this.lbReCycleVideo.Name = "lbReCycleVideo";
            this.lbReCycleVideo.Size = new System.Drawing.Size(56, 17);
            this.lbReCycleVideo.TabIndex = 0;
            this.lbReCycleVideo.Text = "循环录像";
            // 
            // lbSeriNO
            // 
            this.lbSeriNO.AutoSize = true;
            this.lbSeriNO.Location = new System.Drawing.Point(40, 303);
            this.lbSeriNO.Name = "lbSeriNO";
            this.lbSeriNO.Size = new System.Drawing.Size(68, 17);
            this.lbSeriNO.TabIndex = 0;
            this.lbSeriNO.Text = "产品序列号";
            // 
            // tbSeriNO
            // 
            this.tbSeriNO.CheckIllegal = false;
            this.tbSeriNO.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbSeriNO.HoverImage")));
            this.tbSeriNO.Location = new System.Drawing.Point(220, 303);
            this.tbSeriNO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSeriNO.Name = "tbSeriNO";
            this.tbSeriNO.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbSeriNO.NormalImage")));
            this.tbSeriNO.NumberText = false;
            this.tbSeriNO.ReadOnly = true;
            this.tbSeriNO.Size = new System.Drawing.Size(208, 23);
            this.tbSeriNO.TabIndex = 6;
            // 
            // lbPanelVersion
            // 
            this.lbPanelVersion.AutoSize = true;
            this.lbPanelVersion.Location = new System.Drawing.Point(40, 495);
            this.lbPanelVersion.Name = "lbPanelVersion";
            this.lbPanelVersion.Size = new System.Drawing.Size(68, 17);
            this.lbPanelVersion.TabIndex = 15;
            this.lbPanelVersion.Text = "前面板版本";
            // 
            // tbPanelVersion
            // 
            this.tbPanelVersion.CheckIllegal = false;
            this.tbPanelVersion.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPanelVersion.HoverImage")));
            this.tbPanelVersion.Location = new System.Drawing.Point(220, 495);
            this.tbPanelVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbPanelVersion.Name = "tbPanelVersion";
            this.tbPanelVersion.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPanelVersion.NormalImage")));
            this.tbPanelVersion.NumberText = false;
            this.tbPanelVersion.ReadOnly = true;
            this.tbPanelVersion.Size = new System.Drawing.Size(208, 23);
            this.tbPanelVersion.TabIndex = 10;
            // 
            // comboReCycleVideo
            // 
            this.comboReCycleVideo.BackColor = System.Drawing.Color.Transparent;
            this.comboReCycleVideo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboReCycleVideo.Location = new System.Drawing.Point(220, 256);
            this.comboReCycleVideo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboReCycleVideo.Name = "comboReCycleVideo";
            this.comboReCycleVideo.SelectedIndex = -1;
            this.comboReCycleVideo.Size = new System.Drawing.Size(208, 22);
            this.comboReCycleVideo.TabIndex = 1;
            // 
            // lbHardVersion
            // 
            this.lbHardVersion.AutoSize = true;
            this.lbHardVersion.Location = new System.Drawing.Point(40, 547);
            this.lbHardVersion.Name = "lbHardVersion";
            this.lbHardVersion.Size = new System.Drawing.Size(56, 17);
            this.lbHardVersion.TabIndex = 12;
            this.lbHardVersion.Text = "硬件版本";
            // 
            // tbHardVersion
            // 
            this.tbHardVersion.CheckIllegal = false;
            this.tbHardVersion.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbHardVersion.HoverImage")));
            this.tbHardVersion.Location = new System.Drawing.Point(220, 547);
            this.tbHardVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbHardVersion.Name = "tbHardVersion";
            this.tbHardVersion.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbHardVersion.NormalImage")));
            this.tbHardVersion.NumberText = false;
            this.tbHardVersion.ReadOnly = true;
            this.tbHardVersion.Size = new System.Drawing.Size(208, 23);
            this.tbHardVersion.TabIndex = 11;
            // 
            // lbSoftVersion
            // 
            this.lbSoftVersion.AutoSize = true;
            this.lbSoftVersion.Location = new System.Drawing.Point(40, 399);
            this.lbSoftVersion.Name = "lbSoftVersion";
            this.lbSoftVersion.Size = new System.Drawing.Size(56, 17);
            this.lbSoftVersion.TabIndex = 13;
            this.lbSoftVersion.Text = "软件版本";
            // 
            // lbDSPSoftVersion
            // 
            this.lbDSPSoftVersion.AutoSize = true;
            this.lbDSPSoftVersion.Location = new System.Drawing.Point(40, 447);
            this.lbDSPSoftVersion.Name = "lbDSPSoftVersion";
            this.lbDSPSoftVersion.Size = new System.Drawing.Size(79, 17);
            this.lbDSPSoftVersion.TabIndex = 14;
            this.lbDSPSoftVersion.Text = "DSP软件版本";
            // 
            // tbSoftVersion
            // 
            this.tbSoftVersion.CheckIllegal = false;
            this.tbSoftVersion.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbSoftVersion.HoverImage")));
            this.tbSoftVersion.Location = new System.Drawing.Point(220, 399);
            this.tbSoftVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSoftVersion.Name = "tbSoftVersion";
            this.tbSoftVersion.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbSoftVersion.NormalImage")));
            this.tbSoftVersion.NumberText = false;
            this.tbSoftVersion.ReadOnly = true;
            this.tbSoftVersion.Size = new System.Drawing.Size(208, 23);
            this.tbSoftVersion.TabIndex = 8;
            // 
            // tbDSPVersion
            // 
            this.tbDSPVersion.CheckIllegal = false;
            this.tbDSPVersion.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDSPVersion.HoverImage")));
            this.tbDSPVersion.Location = new System.Drawing.Point(220, 447);
            this.tbDSPVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDSPVersion.Name = "tbDSPVersion";
            this.tbDSPVersion.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDSPVersion.NormalImage")));
            this.tbDSPVersion.NumberText = false;
            this.tbDSPVersion.ReadOnly = true;
            this.tbDSPVersion.Size = new System.Drawing.Size(208, 23);
            this.tbDSPVersion.TabIndex = 9;
            // 
            // DeviceConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.tbDeviceName);
            this.Controls.Add(this.lbDeviceName);
            this.Controls.Add(this.lbChannelNum);
            this.Controls.Add(this.lbAlarmOutNum);
            this.Controls.Add(this.tbAlarmInNum);
            this.Controls.Add(this.lbAlarmInNum);
            this.Controls.Add(this.lbControlID);
            this.Controls.Add(this.tbControlID);
            this.Controls.Add(this.tbAlarmOutNum);
            this.Controls.Add(this.tbDiskNum);
            this.Controls.Add(this.lbDiskNum);
            this.Controls.Add(this.tbChannelNum);
            this.Controls.Add(this.lbReCycleVideo);
            this.Controls.Add(this.lbSeriNO);
            this.Controls.Add(this.tbSeriNO);
            this.Controls.Add(this.lbPanelVersion);
            this.Controls.Add(this.tbPanelVersion);
            this.Controls.Add(this.comboReCycleVideo);
            this.Controls.Add(this.lbHardVersion);
            this.Controls.Add(this.tbHardVersion);
            this.Controls.Add(this.lbSoftVersion);
            this.Controls.Add(this.lbDSPSoftVersion);
            this.Controls.Add(this.tbSoftVersion);
            this.Controls.Add(this.tbDSPVersion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DeviceConfig";
            this.Size = new System.Drawing.Size(828, 580);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns>成功返回true，失败返回false</returns>
        public override bool GetConfig()
        {
            // The cached struct is passed as the template for the read. On a null result the cache
            // and both flags stay unchanged.
            object objConfig = ConfigCommand.GetInstance().GetDVRConfig(_deviceData._struDeviceCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_DEVICECFG_V40, 0);
            if (objConfig != null)
            {
                _deviceData._struDeviceCFG = (NET_DVR_DEVICECFG_V40)objConfig;

                // ShowBasicConfig checks this flag before showing any field.
                _deviceData._bDeviceCFG = true;
                _bGetConfigStatus = true;
            }
            // This method only records the read result in _bGetConfigStatus; the value returned is
            // whatever the base implementation gives.
            return base.GetConfig();
        }
        /// <summary>
        /// 配置给设备
        /// </summary>
        /// <returns>成功返回true，失败返回false</returns>
        public override bool SetConfig()
        {
            // This sends the cached struct as it is, so UpdateData must run first or the edits on
            // screen are not included.
            bool bret = ConfigCommand.GetInstance().SetDVRConfig(_deviceData._struDeviceCFG, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_DEVICECFG_V40, 0);
            // The SDK result is kept in the status flag rather than returned directly; the return
            // value comes from the base implementation.
            _bSetConfigStatus = bret;
            return base.SetConfig();
        }
        /// <summary>
        /// 界面显示设备配置
        /// </summary>
        public override void UpdateView()
        {
            // The controls are filled before the base UpdateView runs, so the base sees the new
            // contents.
            ShowBasicConfig();
            base.UpdateView();
        }

        /// <summary>
        /// 设置设备配置
        /// </summary>
        /// <returns>成功返回true，失败返回false</returns>
        public override bool UpdateData()
        {
            // SetBasicConfig has no failure path, so this returns true even when the ID text could
            // not be parsed.
            return SetBasicConfig();
        }
        /// <summary>
        /// 从本地缓存中读取信息
        /// </summary>
        public override void ReadConfig()
        {
            // The whole cache is replaced by the stored object. If that object is not a
            // DeviceData, the field becomes null.
            _deviceData = ConfigDataLocalMgt.GetInstance().ReadObj((DeviceData)(_deviceData)) as DeviceData;
            base.ReadConfig();
        }
        /// <summary>
        /// 保存到本地缓存中去
        /// </summary>
        public override void SaveConfig()
        {
            // The cache is stored as it is, so edits reach the local store only after UpdateData
            // has copied them in.
            ConfigDataLocalMgt.GetInstance().SaveObj(_deviceData);
            base.SaveConfig();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitView()
        {
            // Each label text is looked up by a key equal to the control's name, so a renamed
            // control needs a matching string resource.
            this.lbAlarmOutNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmOutNum");
            this.lbDiskNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDiskNum");
            this.lbControlID.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbControlID");
            this.lbSeriNO.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbSeriNO");
            this.lbReCycleVideo.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbReCycleVideo");
            this.lbAlarmInNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmInNum");
            this.lbChannelNum.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbChannelNum");
            this.lbDeviceName.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDeviceName");
            this.lbPanelVersion.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPanelVersion");
            this.lbDSPSoftVersion.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbDSPSoftVersion");
            this.lbHardVersion.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbHardVersion");
            this.lbSoftVersion.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbSoftVersion");
            // The order of these two items fixes the index meaning. ShowBasicConfig sets
            // SelectedIndex from dwRecycleRecord, and SetBasicConfig writes the index back.
            this.comboReCycleVideo.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("ReCycleVideo1"));
            this.comboReCycleVideo.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("ReCycleVideo2"));
        }
        /// <summary>
        /// 显示基本配置
        /// </summary>
        private void ShowBasicConfig()
        {

            // The controls are only filled once a configuration has been loaded from the device or
            // the cache. Otherwise they keep their current contents.
            if (_deviceData._bDeviceCFG)
            {
                // The name buffer is decoded with Encoding.Default, the same encoding
                // SetBasicConfig uses to write it, so the two stay symmetric on one machine.
                this.tbSeriNO.Text = _deviceData._struDeviceCFG.sSerialNumber;
                this.tbDeviceName.Text = System.Text.Encoding.Default.GetString(_deviceData._struDeviceCFG.sDVRName);
                // These byte-sized counts are shown as plain decimal text in read-only boxes and
                // are never written back.
                this.tbChannelNum.Text = _deviceData._struDeviceCFG.byChanNum.ToString();
                this.tbAlarmInNum.Text = _deviceData._struDeviceCFG.byAlarmInPortNum.ToString();
                this.tbAlarmOutNum.Text = _deviceData._struDeviceCFG.byAlarmOutPortNum.ToString();
                this.tbDiskNum.Text = _deviceData._struDeviceCFG.byDiskNum.ToString();
                // This assumes the device value is a valid index into the two items added in
                // InitView.
                this.comboReCycleVideo.SelectedIndex = (int)(_deviceData._struDeviceCFG.dwRecycleRecord);
                // The ID is shown in decimal, which is the form uint.TryParse in SetBasicConfig
                // expects when it reads the box back.
                this.tbControlID.Text = _deviceData._struDeviceCFG.dwDVRID.ToString();

                string strSoft = "";
                // The top byte decides the layout. If it is nonzero, bytes 3, 2 and 0 are major,
                // minor and patch, so 0x05030002 shows as V5.3.2. If it is zero, the high and low
                // 16-bit halves are major and minor, so 0x00020001 shows as V2.1. In both cases
                // the three low bytes of the build value are printed as two-digit fields, with 5
                // padded to "05".
                if (((_deviceData._struDeviceCFG.dwSoftwareVersion >> 24) & 0xFF) > 0)
                {
                    // In this layout the version's byte 1 is not printed. A build value of
                    // 0x00120305 prints as "build 120305".
                    strSoft = string.Format( "V{0}.{1}.{2} build {3:D2}{4:D2}{5:D2}", (_deviceData._struDeviceCFG.dwSoftwareVersion >> 24) & 0xFF, (_deviceData._struDeviceCFG.dwSoftwareVersion >> 16) & 0xFF, _deviceData._struDeviceCFG.dwSoftwareVersion & 0xFF, ((_deviceData._struDeviceCFG.dwSoftwareBuildDate >> 16) & 0xFF), ((_deviceData._struDeviceCFG.dwSoftwareBuildDate >> 8) & 0xFF), (_deviceData._struDeviceCFG.dwSoftwareBuildDate & 0xFF));
                }
                else
                {
                    strSoft = string.Format("V{0}.{1} build {2:D2}{3:D2}{4:D2}", (_deviceData._struDeviceCFG.dwSoftwareVersion >> 16) & 0xFFFF, _deviceData._struDeviceCFG.dwSoftwareVersion & 0xFFFF, ((_deviceData._struDeviceCFG.dwSoftwareBuildDate >> 16) & 0xFF), ((_deviceData._struDeviceCFG.dwSoftwareBuildDate >> 8) & 0xFF), (_deviceData._struDeviceCFG.dwSoftwareBuildDate & 0xFF));
                }
                this.tbSoftVersion.Text = strSoft;

                // The DSP version always uses the 16-bit halves layout, with no top-byte check.
                // For example, 0x00010002 with build date 0x00090A01 shows as V1.2 build 091001.
                string strSoftDSP = string.Format("V{0}.{1} build {2:D2}{3:D2}{4:D2}", (_deviceData._struDeviceCFG.dwDSPSoftwareVersion >> 16) & 0xFFFF, _deviceData._struDeviceCFG.dwDSPSoftwareVersion & 0xFFFF, ((_deviceData._struDeviceCFG.dwDSPSoftwareBuildDate >> 16) & 0xFF), ((_deviceData._struDeviceCFG.dwDSPSoftwareBuildDate >> 8) & 0xFF), (_deviceData._struDeviceCFG.dwDSPSoftwareBuildDate & 0xFF));
                this.tbDSPVersion.Text = strSoftDSP;

                // Printed as lowercase hex without padding, so 0x1A0 shows as "0x1a0".
                string strHardVersion = string.Format("0x{0:x}", _deviceData._struDeviceCFG.dwHardwareVersion);
                this.tbHardVersion.Text = strHardVersion;

                // Both parts start at 0, so a single-digit panel version gets minor 0.
                int front_big, front_small;
                front_big = 0;
                front_small = 0;
                // The panel version is read as decimal digits: 23 shows as V2.3 and 7 shows as
                // V7.0. Any value of 10 or more takes the second branch.
                if (_deviceData._struDeviceCFG.dwPanelVersion < 10)
                {
                    front_big = (int)(_deviceData._struDeviceCFG.dwPanelVersion);
                }
                else if (_deviceData._struDeviceCFG.dwPanelVersion >= 10)
                {
                    // A three-digit value keeps all but its last digit as the major: 123 shows as
                    // V12.3.
                    front_big = (int)(_deviceData._struDeviceCFG.dwPanelVersion / 10);
                    front_small = (int)(_deviceData._struDeviceCFG.dwPanelVersion % 10);
                }
                // The result always has exactly one digit after the point.
                string strPanelVersion = string.Format("V{0}.{1}", front_big, front_small);
                this.tbPanelVersion.Text = strPanelVersion;
            }
        }

        /// <summary>
        /// 设置设备的基本设置信息
        /// </summary>
        /// <returns>成功返回true，失败返回false</returns>
        private bool SetBasicConfig()
        {
            uint n = 0;
            // A failed parse sets n to 0, so an empty, non-numeric, negative or oversized ID is
            // stored as 0.
            uint.TryParse(this.tbControlID.Text,out n);
            // The ID box is read-only on screen, so this normally writes back the same value that
            // ShowBasicConfig displayed.
            _deviceData._struDeviceCFG.dwDVRID = n;
            // The index matches the order of items added in InitView: 0 is ReCycleVideo1 and 1 is
            // ReCycleVideo2.
            _deviceData._struDeviceCFG.dwRecycleRecord = (uint)this.comboReCycleVideo.SelectedIndex;
            // The old name is zeroed first so that a shorter new name leaves none of the previous
            // bytes behind it.
            Array.Clear(_deviceData._struDeviceCFG.sDVRName, 0, _deviceData._struDeviceCFG.sDVRName.Count());
            // An empty name gives zero bytes, so the buffer stays all zeros after the clear above.
            byte[] byteDeviceName = System.Text.Encoding.Default.GetBytes(this.tbDeviceName.Text);
            // The copy is capped at the buffer length, so a longer name is cut off and a
            // multi-byte character may be split. Encoding.Default is the system ANSI code page, so
            // the name only reads back the same under the same code page.
            Array.Copy(byteDeviceName, _deviceData._struDeviceCFG.sDVRName, Math.Min(byteDeviceName.Count(), _deviceData._struDeviceCFG.sDVRName.Count()));
            // Nothing here can fail, and parse problems are absorbed above. The caller learns
            // about a rejected configuration only through SetConfig's status.
            return true;
        }
    }
}
