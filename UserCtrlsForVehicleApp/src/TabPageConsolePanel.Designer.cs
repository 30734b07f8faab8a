namespace UserCtrlsForVehicleApp
{
    partial class TabPageConsolePanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pannelExplain = new System.Windows.Forms.Panel();
            this.lblExplain = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbRealView = new System.Windows.Forms.Label();
            this.lbLocalSetting = new System.Windows.Forms.Label();
            this.lbDeviceMgt = new System.Windows.Forms.Label();
            this.lbLogSearch = new System.Windows.Forms.Label();
            this.lbEMap = new System.Windows.Forms.Label();
            this.lbRealGPS = new System.Windows.Forms.Label();
            this.lbGPSPlayBack = new System.Windows.Forms.Label();
            this.lbEnfocePlayBack = new System.Windows.Forms.Label();
            this.lbEnfoceRealView = new System.Windows.Forms.Label();
            this.lbRealViewInfo = new System.Windows.Forms.Label();
            this.lbDeviceMgtInfo = new System.Windows.Forms.Label();
            this.lbLocalSettingInfo = new System.Windows.Forms.Label();
            this.lbLogSearchInfo = new System.Windows.Forms.Label();
            this.lbPlayBackInfo = new System.Windows.Forms.Label();
            this.lbEnfocePlayBackInfo = new System.Windows.Forms.Label();
            this.lbGPSPlayBackInfo = new System.Windows.Forms.Label();
            this.lbRealGPSInfo = new System.Windows.Forms.Label();
            this.lbEnfoceRealViewInfo = new System.Windows.Forms.Label();
            this.lbPlayBack = new System.Windows.Forms.Label();
            this.pictureBoxGPSPlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PictureBoxRealGPS = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pictureBoxExEMap = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pictureBoxExLogSearch = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pictureBoxExMDVR = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxEnfoceRealView = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxEnfocePlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxPlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxLocalSetting = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxRealView = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pannelExplain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGPSPlayBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRealGPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExEMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExLogSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExMDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfoceRealView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfocePlayBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRealView)).BeginInit();
            this.SuspendLayout();
            // 
            // pannelExplain
            // 
            this.pannelExplain.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_darkgray;
            this.pannelExplain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pannelExplain.Controls.Add(this.lblExplain);
            this.pannelExplain.Controls.Add(this.lbVersion);
            this.pannelExplain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pannelExplain.Location = new System.Drawing.Point(0, 663);
            this.pannelExplain.Margin = new System.Windows.Forms.Padding(0);
            this.pannelExplain.Name = "pannelExplain";
            this.pannelExplain.Size = new System.Drawing.Size(960, 40);
            this.pannelExplain.TabIndex = 0;
            // 
            // lblExplain
            // 
            this.lblExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExplain.AutoSize = true;
            this.lblExplain.BackColor = System.Drawing.Color.Transparent;
            this.lblExplain.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblExplain.ForeColor = System.Drawing.Color.Blue;
            this.lblExplain.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblExplain.Location = new System.Drawing.Point(3, 9);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(0, 20);
            this.lblExplain.TabIndex = 1;
            // 
            // lbVersion
            // 
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbVersion.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbVersion.ForeColor = System.Drawing.Color.Blue;
            this.lbVersion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbVersion.Location = new System.Drawing.Point(0, 0);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(960, 40);
            this.lbVersion.TabIndex = 0;
            // 
            // lbRealView
            // 
            this.lbRealView.BackColor = System.Drawing.Color.Transparent;
            this.lbRealView.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRealView.ForeColor = System.Drawing.Color.Black;
            this.lbRealView.Location = new System.Drawing.Point(103, 527);
            this.lbRealView.Name = "lbRealView";
            this.lbRealView.Size = new System.Drawing.Size(159, 37);
            this.lbRealView.TabIndex = 2;
            this.lbRealView.Text = "实时预览";
            this.lbRealView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRealView.Visible = false;
            this.lbRealView.Click += new System.EventHandler(this.picBoxRealView_Click);
            // 
            // lbLocalSetting
            // 
            this.lbLocalSetting.BackColor = System.Drawing.Color.Transparent;
            this.lbLocalSetting.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLocalSetting.ForeColor = System.Drawing.Color.Black;
            this.lbLocalSetting.Location = new System.Drawing.Point(429, 242);
            this.lbLocalSetting.Name = "lbLocalSetting";
            this.lbLocalSetting.Size = new System.Drawing.Size(132, 37);
            this.lbLocalSetting.TabIndex = 4;
            this.lbLocalSetting.Text = "参数设置";
            this.lbLocalSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalSetting.Click += new System.EventHandler(this.picBoxLocalSetting_Click);
            // 
            // lbDeviceMgt
            // 
            this.lbDeviceMgt.BackColor = System.Drawing.Color.Transparent;
            this.lbDeviceMgt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDeviceMgt.ForeColor = System.Drawing.Color.Black;
            this.lbDeviceMgt.Location = new System.Drawing.Point(711, 381);
            this.lbDeviceMgt.Name = "lbDeviceMgt";
            this.lbDeviceMgt.Size = new System.Drawing.Size(151, 37);
            this.lbDeviceMgt.TabIndex = 4;
            this.lbDeviceMgt.Text = "设备管理";
            this.lbDeviceMgt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDeviceMgt.Visible = false;
            this.lbDeviceMgt.Click += new System.EventHandler(this.DeviceMgt_Click);
            // 
            // lbLogSearch
            // 
            this.lbLogSearch.BackColor = System.Drawing.Color.Transparent;
            this.lbLogSearch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLogSearch.ForeColor = System.Drawing.Color.Black;
            this.lbLogSearch.Location = new System.Drawing.Point(142, 242);
            this.lbLogSearch.Name = "lbLogSearch";
            this.lbLogSearch.Size = new System.Drawing.Size(151, 37);
            this.lbLogSearch.TabIndex = 4;
            this.lbLogSearch.Text = "日志查询";
            this.lbLogSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLogSearch.Click += new System.EventHandler(this.LogSearch_Click);
            // 
            // lbEMap
            // 
            this.lbEMap.AutoSize = true;
            this.lbEMap.BackColor = System.Drawing.Color.Transparent;
            this.lbEMap.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEMap.Location = new System.Drawing.Point(819, 628);
            this.lbEMap.Name = "lbEMap";
            this.lbEMap.Size = new System.Drawing.Size(55, 17);
            this.lbEMap.TabIndex = 6;
            this.lbEMap.Text = "GPS查询";
            this.lbEMap.Visible = false;
            this.lbEMap.Click += new System.EventHandler(this.pictureBoxExEMap_Click);
            // 
            // lbRealGPS
            // 
            this.lbRealGPS.BackColor = System.Drawing.Color.Transparent;
            this.lbRealGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRealGPS.ForeColor = System.Drawing.Color.Black;
            this.lbRealGPS.Location = new System.Drawing.Point(672, 527);
            this.lbRealGPS.Name = "lbRealGPS";
            this.lbRealGPS.Size = new System.Drawing.Size(132, 37);
            this.lbRealGPS.TabIndex = 6;
            this.lbRealGPS.Text = "实时定位";
            this.lbRealGPS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRealGPS.Visible = false;
            this.lbRealGPS.Click += new System.EventHandler(this.PictureBoxRealGPS_Click);
            // 
            // lbGPSPlayBack
            // 
            this.lbGPSPlayBack.BackColor = System.Drawing.Color.Transparent;
            this.lbGPSPlayBack.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGPSPlayBack.ForeColor = System.Drawing.Color.Black;
            this.lbGPSPlayBack.Location = new System.Drawing.Point(711, 77);
            this.lbGPSPlayBack.Name = "lbGPSPlayBack";
            this.lbGPSPlayBack.Size = new System.Drawing.Size(132, 37);
            this.lbGPSPlayBack.TabIndex = 6;
            this.lbGPSPlayBack.Text = "轨迹回放";
            this.lbGPSPlayBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGPSPlayBack.Click += new System.EventHandler(this.pictureBoxGPSPlayBack_Click);
            // 
            // lbEnfocePlayBack
            // 
            this.lbEnfocePlayBack.BackColor = System.Drawing.Color.Transparent;
            this.lbEnfocePlayBack.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnfocePlayBack.ForeColor = System.Drawing.Color.Black;
            this.lbEnfocePlayBack.Location = new System.Drawing.Point(429, 77);
            this.lbEnfocePlayBack.Name = "lbEnfocePlayBack";
            this.lbEnfocePlayBack.Size = new System.Drawing.Size(151, 37);
            this.lbEnfocePlayBack.TabIndex = 6;
            this.lbEnfocePlayBack.Text = "取证回放";
            this.lbEnfocePlayBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEnfocePlayBack.Click += new System.EventHandler(this.picBoxEnfocePlayBack_Click);
            // 
            // lbEnfoceRealView
            // 
            this.lbEnfoceRealView.BackColor = System.Drawing.Color.Transparent;
            this.lbEnfoceRealView.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnfoceRealView.ForeColor = System.Drawing.Color.Black;
            this.lbEnfoceRealView.Location = new System.Drawing.Point(390, 527);
            this.lbEnfoceRealView.Name = "lbEnfoceRealView";
            this.lbEnfoceRealView.Size = new System.Drawing.Size(151, 37);
            this.lbEnfoceRealView.TabIndex = 6;
            this.lbEnfoceRealView.Text = "实时取证";
            this.lbEnfoceRealView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEnfoceRealView.Visible = false;
            this.lbEnfoceRealView.Click += new System.EventHandler(this.picBoxEnfoceRealView_Click);
            // 
            // lbRealViewInfo
            // 
            this.lbRealViewInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbRealViewInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRealViewInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbRealViewInfo.Location = new System.Drawing.Point(103, 564);
            this.lbRealViewInfo.Name = "lbRealViewInfo";
            this.lbRealViewInfo.Size = new System.Drawing.Size(159, 81);
            this.lbRealViewInfo.TabIndex = 2;
            this.lbRealViewInfo.Text = "预览指定设备的实时视频,并进行相应的实时操作";
            this.lbRealViewInfo.Visible = false;
            this.lbRealViewInfo.Click += new System.EventHandler(this.picBoxRealView_Click);
            // 
            // lbDeviceMgtInfo
            // 
            this.lbDeviceMgtInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbDeviceMgtInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDeviceMgtInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbDeviceMgtInfo.Location = new System.Drawing.Point(711, 418);
            this.lbDeviceMgtInfo.Name = "lbDeviceMgtInfo";
            this.lbDeviceMgtInfo.Size = new System.Drawing.Size(151, 77);
            this.lbDeviceMgtInfo.TabIndex = 4;
            this.lbDeviceMgtInfo.Text = "设备分组管理，包括添加,修改,删除和配置";
            this.lbDeviceMgtInfo.Visible = false;
            this.lbDeviceMgtInfo.Click += new System.EventHandler(this.DeviceMgt_Click);
            // 
            // lbLocalSettingInfo
            // 
            this.lbLocalSettingInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbLocalSettingInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.lbLocalSettingInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbLocalSettingInfo.Location = new System.Drawing.Point(429, 275);
            this.lbLocalSettingInfo.Name = "lbLocalSettingInfo";
            this.lbLocalSettingInfo.Size = new System.Drawing.Size(151, 81);
            this.lbLocalSettingInfo.TabIndex = 4;
            this.lbLocalSettingInfo.Text = "配置客户端常用参数";
            this.lbLocalSettingInfo.Click += new System.EventHandler(this.picBoxLocalSetting_Click);
            // 
            // lbLogSearchInfo
            // 
            this.lbLogSearchInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbLogSearchInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.lbLogSearchInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbLogSearchInfo.Location = new System.Drawing.Point(142, 275);
            this.lbLogSearchInfo.Name = "lbLogSearchInfo";
            this.lbLogSearchInfo.Size = new System.Drawing.Size(151, 81);
            this.lbLogSearchInfo.TabIndex = 4;
            this.lbLogSearchInfo.Text = "搜索、查看、备份硬盘日志以及远程日志";
            this.lbLogSearchInfo.Click += new System.EventHandler(this.LogSearch_Click);
            // 
            // lbPlayBackInfo
            // 
            this.lbPlayBackInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbPlayBackInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPlayBackInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbPlayBackInfo.Location = new System.Drawing.Point(142, 114);
            this.lbPlayBackInfo.Name = "lbPlayBackInfo";
            this.lbPlayBackInfo.Size = new System.Drawing.Size(159, 81);
            this.lbPlayBackInfo.TabIndex = 2;
            this.lbPlayBackInfo.Text = "回放本地，设备硬盘中的视频录像数据";
            this.lbPlayBackInfo.Click += new System.EventHandler(this.picBoxPlayBack_Click);
            // 
            // lbEnfocePlayBackInfo
            // 
            this.lbEnfocePlayBackInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbEnfocePlayBackInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnfocePlayBackInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbEnfocePlayBackInfo.Location = new System.Drawing.Point(429, 114);
            this.lbEnfocePlayBackInfo.Name = "lbEnfocePlayBackInfo";
            this.lbEnfocePlayBackInfo.Size = new System.Drawing.Size(156, 81);
            this.lbEnfocePlayBackInfo.TabIndex = 2;
            this.lbEnfocePlayBackInfo.Text = "回放取证设备录像,图片,制作取证证据";
            this.lbEnfocePlayBackInfo.Click += new System.EventHandler(this.picBoxEnfocePlayBack_Click);
            // 
            // lbGPSPlayBackInfo
            // 
            this.lbGPSPlayBackInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbGPSPlayBackInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGPSPlayBackInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbGPSPlayBackInfo.Location = new System.Drawing.Point(711, 114);
            this.lbGPSPlayBackInfo.Name = "lbGPSPlayBackInfo";
            this.lbGPSPlayBackInfo.Size = new System.Drawing.Size(140, 81);
            this.lbGPSPlayBackInfo.TabIndex = 2;
            this.lbGPSPlayBackInfo.Text = "回放车载设备历史定位信息,显示行车轨迹";
            this.lbGPSPlayBackInfo.Click += new System.EventHandler(this.pictureBoxGPSPlayBack_Click);
            // 
            // lbRealGPSInfo
            // 
            this.lbRealGPSInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbRealGPSInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRealGPSInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbRealGPSInfo.Location = new System.Drawing.Point(672, 564);
            this.lbRealGPSInfo.Name = "lbRealGPSInfo";
            this.lbRealGPSInfo.Size = new System.Drawing.Size(132, 81);
            this.lbRealGPSInfo.TabIndex = 2;
            this.lbRealGPSInfo.Text = "实时显示车载设备定位信息";
            this.lbRealGPSInfo.Visible = false;
            this.lbRealGPSInfo.Click += new System.EventHandler(this.PictureBoxRealGPS_Click);
            // 
            // lbEnfoceRealViewInfo
            // 
            this.lbEnfoceRealViewInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbEnfoceRealViewInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnfoceRealViewInfo.ForeColor = System.Drawing.Color.Gray;
            this.lbEnfoceRealViewInfo.Location = new System.Drawing.Point(390, 564);
            this.lbEnfoceRealViewInfo.Name = "lbEnfoceRealViewInfo";
            this.lbEnfoceRealViewInfo.Size = new System.Drawing.Size(151, 81);
            this.lbEnfoceRealViewInfo.TabIndex = 2;
            this.lbEnfoceRealViewInfo.Text = "实时操作取证设备，包括云台控制,画面预览,车牌稽查";
            this.lbEnfoceRealViewInfo.Visible = false;
            this.lbEnfoceRealViewInfo.Click += new System.EventHandler(this.picBoxEnfoceRealView_Click);
            // 
            // lbPlayBack
            // 
            this.lbPlayBack.BackColor = System.Drawing.Color.Transparent;
            this.lbPlayBack.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPlayBack.ForeColor = System.Drawing.Color.Black;
            this.lbPlayBack.Location = new System.Drawing.Point(142, 77);
            this.lbPlayBack.Name = "lbPlayBack";
            this.lbPlayBack.Size = new System.Drawing.Size(159, 37);
            this.lbPlayBack.TabIndex = 6;
            this.lbPlayBack.Text = "视频回放";
            this.lbPlayBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPlayBack.Click += new System.EventHandler(this.picBoxPlayBack_Click);
            // 
            // pictureBoxGPSPlayBack
            // 
            this.pictureBoxGPSPlayBack.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGPSPlayBack.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Map_View;
            this.pictureBoxGPSPlayBack.ImageClick = null;
            this.pictureBoxGPSPlayBack.ImageDisable = null;
            this.pictureBoxGPSPlayBack.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.Map_View_hover;
            this.pictureBoxGPSPlayBack.Location = new System.Drawing.Point(617, 77);
            this.pictureBoxGPSPlayBack.Name = "pictureBoxGPSPlayBack";
            this.pictureBoxGPSPlayBack.Size = new System.Drawing.Size(88, 70);
            this.pictureBoxGPSPlayBack.TabIndex = 7;
            this.pictureBoxGPSPlayBack.TabStop = false;
            this.pictureBoxGPSPlayBack.TipText = null;
            this.pictureBoxGPSPlayBack.Click += new System.EventHandler(this.pictureBoxGPSPlayBack_Click);
            // 
            // PictureBoxRealGPS
            // 
            this.PictureBoxRealGPS.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxRealGPS.Image = global::UserCtrlsForVehicleApp.Properties.Resources.RealMap_View;
            this.PictureBoxRealGPS.ImageClick = null;
            this.PictureBoxRealGPS.ImageDisable = null;
            this.PictureBoxRealGPS.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.RealMap_View_hove;
            this.PictureBoxRealGPS.Location = new System.Drawing.Point(575, 527);
            this.PictureBoxRealGPS.Name = "PictureBoxRealGPS";
            this.PictureBoxRealGPS.Size = new System.Drawing.Size(88, 70);
            this.PictureBoxRealGPS.TabIndex = 7;
            this.PictureBoxRealGPS.TabStop = false;
            this.PictureBoxRealGPS.TipText = null;
            this.PictureBoxRealGPS.Visible = false;
            this.PictureBoxRealGPS.Click += new System.EventHandler(this.PictureBoxRealGPS_Click);
            // 
            // pictureBoxExEMap
            // 
            this.pictureBoxExEMap.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExEMap.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Map_View;
            this.pictureBoxExEMap.ImageClick = null;
            this.pictureBoxExEMap.ImageDisable = null;
            this.pictureBoxExEMap.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.Map_View_hover;
            this.pictureBoxExEMap.Location = new System.Drawing.Point(822, 547);
            this.pictureBoxExEMap.Name = "pictureBoxExEMap";
            this.pictureBoxExEMap.Size = new System.Drawing.Size(88, 70);
            this.pictureBoxExEMap.TabIndex = 7;
            this.pictureBoxExEMap.TabStop = false;
            this.pictureBoxExEMap.TipText = null;
            this.pictureBoxExEMap.Visible = false;
            this.pictureBoxExEMap.Click += new System.EventHandler(this.pictureBoxExEMap_Click);
            // 
            // pictureBoxExLogSearch
            // 
            this.pictureBoxExLogSearch.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExLogSearch.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Local_log_search;
            this.pictureBoxExLogSearch.ImageClick = null;
            this.pictureBoxExLogSearch.ImageDisable = null;
            this.pictureBoxExLogSearch.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.LogViewHover;
            this.pictureBoxExLogSearch.Location = new System.Drawing.Point(56, 242);
            this.pictureBoxExLogSearch.Name = "pictureBoxExLogSearch";
            this.pictureBoxExLogSearch.Size = new System.Drawing.Size(88, 70);
            this.pictureBoxExLogSearch.TabIndex = 7;
            this.pictureBoxExLogSearch.TabStop = false;
            this.pictureBoxExLogSearch.TipText = null;
            this.pictureBoxExLogSearch.Click += new System.EventHandler(this.LogSearch_Click);
            // 
            // pictureBoxExMDVR
            // 
            this.pictureBoxExMDVR.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExMDVR.Image = global::UserCtrlsForVehicleApp.Properties.Resources.DVR_Management;
            this.pictureBoxExMDVR.ImageClick = null;
            this.pictureBoxExMDVR.ImageDisable = null;
            this.pictureBoxExMDVR.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.DVR_Manager_Hover;
            this.pictureBoxExMDVR.Location = new System.Drawing.Point(617, 380);
            this.pictureBoxExMDVR.Name = "pictureBoxExMDVR";
            this.pictureBoxExMDVR.Size = new System.Drawing.Size(88, 70);
            this.pictureBoxExMDVR.TabIndex = 7;
            this.pictureBoxExMDVR.TabStop = false;
            this.pictureBoxExMDVR.TipText = null;
            this.pictureBoxExMDVR.Visible = false;
            this.pictureBoxExMDVR.Click += new System.EventHandler(this.DeviceMgt_Click);
            // 
            // picBoxEnfoceRealView
            // 
            this.picBoxEnfoceRealView.BackColor = System.Drawing.Color.Transparent;
            this.picBoxEnfoceRealView.Image = global::UserCtrlsForVehicleApp.Properties.Resources.PlayBack;
            this.picBoxEnfoceRealView.ImageClick = null;
            this.picBoxEnfoceRealView.ImageDisable = null;
            this.picBoxEnfoceRealView.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.PlayBack_hover;
            this.picBoxEnfoceRealView.Location = new System.Drawing.Point(299, 527);
            this.picBoxEnfoceRealView.Name = "picBoxEnfoceRealView";
            this.picBoxEnfoceRealView.Size = new System.Drawing.Size(80, 70);
            this.picBoxEnfoceRealView.TabIndex = 5;
            this.picBoxEnfoceRealView.TabStop = false;
            this.picBoxEnfoceRealView.TipText = null;
            this.picBoxEnfoceRealView.Visible = false;
            this.picBoxEnfoceRealView.Click += new System.EventHandler(this.picBoxEnfoceRealView_Click);
            // 
            // picBoxEnfocePlayBack
            // 
            this.picBoxEnfocePlayBack.BackColor = System.Drawing.Color.Transparent;
            this.picBoxEnfocePlayBack.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Enforce;
            this.picBoxEnfocePlayBack.ImageClick = null;
            this.picBoxEnfocePlayBack.ImageDisable = null;
            this.picBoxEnfocePlayBack.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.Enforce_Hover;
            this.picBoxEnfocePlayBack.Location = new System.Drawing.Point(338, 77);
            this.picBoxEnfocePlayBack.Name = "picBoxEnfocePlayBack";
            this.picBoxEnfocePlayBack.Size = new System.Drawing.Size(80, 70);
            this.picBoxEnfocePlayBack.TabIndex = 5;
            this.picBoxEnfocePlayBack.TabStop = false;
            this.picBoxEnfocePlayBack.TipText = null;
            this.picBoxEnfocePlayBack.Click += new System.EventHandler(this.picBoxEnfocePlayBack_Click);
            // 
            // picBoxPlayBack
            // 
            this.picBoxPlayBack.BackColor = System.Drawing.Color.Transparent;
            this.picBoxPlayBack.Image = global::UserCtrlsForVehicleApp.Properties.Resources.PlayBack4200;
            this.picBoxPlayBack.ImageClick = null;
            this.picBoxPlayBack.ImageDisable = null;
            this.picBoxPlayBack.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.PlayBackHover4200;
            this.picBoxPlayBack.Location = new System.Drawing.Point(56, 77);
            this.picBoxPlayBack.Name = "picBoxPlayBack";
            this.picBoxPlayBack.Size = new System.Drawing.Size(80, 70);
            this.picBoxPlayBack.TabIndex = 5;
            this.picBoxPlayBack.TabStop = false;
            this.picBoxPlayBack.TipText = null;
            this.picBoxPlayBack.Click += new System.EventHandler(this.picBoxPlayBack_Click);
            // 
            // picBoxLocalSetting
            // 
            this.picBoxLocalSetting.BackColor = System.Drawing.Color.Transparent;
            this.picBoxLocalSetting.Image = global::UserCtrlsForVehicleApp.Properties.Resources.System_Option;
            this.picBoxLocalSetting.ImageClick = null;
            this.picBoxLocalSetting.ImageDisable = null;
            this.picBoxLocalSetting.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.System_Option_hover;
            this.picBoxLocalSetting.Location = new System.Drawing.Point(338, 242);
            this.picBoxLocalSetting.Name = "picBoxLocalSetting";
            this.picBoxLocalSetting.Size = new System.Drawing.Size(80, 70);
            this.picBoxLocalSetting.TabIndex = 3;
            this.picBoxLocalSetting.TabStop = false;
            this.picBoxLocalSetting.TipText = null;
            this.picBoxLocalSetting.Click += new System.EventHandler(this.picBoxLocalSetting_Click);
            // 
            // picBoxRealView
            // 
            this.picBoxRealView.BackColor = System.Drawing.Color.Transparent;
            this.picBoxRealView.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Main_View;
            this.picBoxRealView.ImageClick = null;
            this.picBoxRealView.ImageDisable = null;
            this.picBoxRealView.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.Main_View_hover;
            this.picBoxRealView.Location = new System.Drawing.Point(17, 527);
            this.picBoxRealView.Name = "picBoxRealView";
            this.picBoxRealView.Size = new System.Drawing.Size(80, 70);
            this.picBoxRealView.TabIndex = 1;
            this.picBoxRealView.TabStop = false;
            this.picBoxRealView.TipText = null;
            this.picBoxRealView.Visible = false;
            this.picBoxRealView.Click += new System.EventHandler(this.picBoxRealView_Click);
            // 
            // TabPageConsolePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray;
            this.Controls.Add(this.pictureBoxGPSPlayBack);
            this.Controls.Add(this.PictureBoxRealGPS);
            this.Controls.Add(this.pictureBoxExEMap);
            this.Controls.Add(this.lbGPSPlayBack);
            this.Controls.Add(this.pictureBoxExLogSearch);
            this.Controls.Add(this.lbRealGPS);
            this.Controls.Add(this.pictureBoxExMDVR);
            this.Controls.Add(this.lbEMap);
            this.Controls.Add(this.lbEnfoceRealView);
            this.Controls.Add(this.lbPlayBack);
            this.Controls.Add(this.lbEnfocePlayBack);
            this.Controls.Add(this.lbLogSearchInfo);
            this.Controls.Add(this.lbLocalSettingInfo);
            this.Controls.Add(this.lbLogSearch);
            this.Controls.Add(this.picBoxEnfoceRealView);
            this.Controls.Add(this.picBoxEnfocePlayBack);
            this.Controls.Add(this.picBoxPlayBack);
            this.Controls.Add(this.lbDeviceMgtInfo);
            this.Controls.Add(this.lbDeviceMgt);
            this.Controls.Add(this.lbLocalSetting);
            this.Controls.Add(this.picBoxLocalSetting);
            this.Controls.Add(this.lbEnfoceRealViewInfo);
            this.Controls.Add(this.lbRealGPSInfo);
            this.Controls.Add(this.lbGPSPlayBackInfo);
            this.Controls.Add(this.lbEnfocePlayBackInfo);
            this.Controls.Add(this.lbPlayBackInfo);
            this.Controls.Add(this.lbRealViewInfo);
            this.Controls.Add(this.lbRealView);
            this.Controls.Add(this.picBoxRealView);
            this.Controls.Add(this.pannelExplain);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TabPageConsolePanel";
            this.Size = new System.Drawing.Size(960, 703);
            this.Load += new System.EventHandler(this.TabPageConsolePanel_Load);
            this.pannelExplain.ResumeLayout(false);
            this.pannelExplain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGPSPlayBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRealGPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExEMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExLogSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExMDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfoceRealView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfocePlayBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRealView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pannelExplain;
        private System.Windows.Forms.Label lbVersion;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox picBoxRealView;
        private System.Windows.Forms.Label lbRealView;
        private System.Windows.Forms.Label lbLocalSetting;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox picBoxLocalSetting;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox picBoxPlayBack;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExMDVR;
        private System.Windows.Forms.Label lbDeviceMgt;
        private System.Windows.Forms.Label lbLogSearch;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExLogSearch;
        private System.Windows.Forms.Label lbEMap;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExEMap;
        private System.Windows.Forms.Label lbRealGPS;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PictureBoxRealGPS;
        private System.Windows.Forms.Label lbGPSPlayBack;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxGPSPlayBack;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox picBoxEnfocePlayBack;
        private System.Windows.Forms.Label lbEnfocePlayBack;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox picBoxEnfoceRealView;
        private System.Windows.Forms.Label lbEnfoceRealView;
        private System.Windows.Forms.Label lbRealViewInfo;
        private System.Windows.Forms.Label lbDeviceMgtInfo;
        private System.Windows.Forms.Label lbLocalSettingInfo;
        private System.Windows.Forms.Label lbLogSearchInfo;
        private System.Windows.Forms.Label lbPlayBackInfo;
        private System.Windows.Forms.Label lbEnfocePlayBackInfo;
        private System.Windows.Forms.Label lbGPSPlayBackInfo;
        private System.Windows.Forms.Label lbRealGPSInfo;
        private System.Windows.Forms.Label lbEnfoceRealViewInfo;
        private System.Windows.Forms.Label lbPlayBack;
        private System.Windows.Forms.Label lblExplain;
    }
}
