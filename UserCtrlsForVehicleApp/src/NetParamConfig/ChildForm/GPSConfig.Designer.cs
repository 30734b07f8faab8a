namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class GPSConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPSConfig));
            this.lbShowChan = new System.Windows.Forms.Label();
            this.lbOverSpeedAlarm = new System.Windows.Forms.Label();
            this.lbGPSZoneAdjust = new System.Windows.Forms.Label();
            this.lbGPSCheckTime = new System.Windows.Forms.Label();
            this.lbRetrieve = new System.Windows.Forms.Label();
            this.lbGPSSpeedUint = new System.Windows.Forms.Label();
            this.lbGPSInType = new System.Windows.Forms.Label();
            this.lbGPSUploadInterval = new System.Windows.Forms.Label();
            this.multiPictureBoxTriger = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnGPSDeal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.comboZoneAdjust = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboGPSCheckTime = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboRetrieve = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboGPSSpeedUint = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboGPSInType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbOverSpeedAlarm = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbGPSUploadInterval = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.cbUseGPS = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTriger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGPSDeal)).BeginInit();
            this.SuspendLayout();
            // 
            // lbShowChan
            // 
            this.lbShowChan.AutoSize = true;
            this.lbShowChan.Location = new System.Drawing.Point(40, 195);
            this.lbShowChan.Name = "lbShowChan";
            this.lbShowChan.Size = new System.Drawing.Size(56, 17);
            this.lbShowChan.TabIndex = 16;
            this.lbShowChan.Text = "显示通道";
            // 
            // lbOverSpeedAlarm
            // 
            this.lbOverSpeedAlarm.AutoSize = true;
            this.lbOverSpeedAlarm.Location = new System.Drawing.Point(40, 160);
            this.lbOverSpeedAlarm.Name = "lbOverSpeedAlarm";
            this.lbOverSpeedAlarm.Size = new System.Drawing.Size(68, 17);
            this.lbOverSpeedAlarm.TabIndex = 16;
            this.lbOverSpeedAlarm.Text = "限速报警值";
            // 
            // lbGPSZoneAdjust
            // 
            this.lbGPSZoneAdjust.AutoSize = true;
            this.lbGPSZoneAdjust.Location = new System.Drawing.Point(40, 90);
            this.lbGPSZoneAdjust.Name = "lbGPSZoneAdjust";
            this.lbGPSZoneAdjust.Size = new System.Drawing.Size(32, 17);
            this.lbGPSZoneAdjust.TabIndex = 17;
            this.lbGPSZoneAdjust.Text = "时区";
            // 
            // lbGPSCheckTime
            // 
            this.lbGPSCheckTime.AutoSize = true;
            this.lbGPSCheckTime.Location = new System.Drawing.Point(40, 55);
            this.lbGPSCheckTime.Name = "lbGPSCheckTime";
            this.lbGPSCheckTime.Size = new System.Drawing.Size(55, 17);
            this.lbGPSCheckTime.TabIndex = 18;
            this.lbGPSCheckTime.Text = "GPS校时";
            // 
            // lbRetrieve
            // 
            this.lbRetrieve.AutoSize = true;
            this.lbRetrieve.Location = new System.Drawing.Point(429, 512);
            this.lbRetrieve.Name = "lbRetrieve";
            this.lbRetrieve.Size = new System.Drawing.Size(56, 17);
            this.lbRetrieve.TabIndex = 15;
            this.lbRetrieve.Text = "盲区补发";
            this.lbRetrieve.Visible = false;
            // 
            // lbGPSSpeedUint
            // 
            this.lbGPSSpeedUint.AutoSize = true;
            this.lbGPSSpeedUint.Location = new System.Drawing.Point(40, 125);
            this.lbGPSSpeedUint.Name = "lbGPSSpeedUint";
            this.lbGPSSpeedUint.Size = new System.Drawing.Size(56, 17);
            this.lbGPSSpeedUint.TabIndex = 13;
            this.lbGPSSpeedUint.Text = "速度单位";
            // 
            // lbGPSInType
            // 
            this.lbGPSInType.AutoSize = true;
            this.lbGPSInType.Location = new System.Drawing.Point(40, 20);
            this.lbGPSInType.Name = "lbGPSInType";
            this.lbGPSInType.Size = new System.Drawing.Size(55, 17);
            this.lbGPSInType.TabIndex = 14;
            this.lbGPSInType.Text = "GPS模块";
            // 
            // lbGPSUploadInterval
            // 
            this.lbGPSUploadInterval.AutoSize = true;
            this.lbGPSUploadInterval.Location = new System.Drawing.Point(427, 472);
            this.lbGPSUploadInterval.Name = "lbGPSUploadInterval";
            this.lbGPSUploadInterval.Size = new System.Drawing.Size(80, 17);
            this.lbGPSUploadInterval.TabIndex = 10;
            this.lbGPSUploadInterval.Text = "上传时间间隔";
            this.lbGPSUploadInterval.Visible = false;
            // 
            // multiPictureBoxTriger
            // 
            this.multiPictureBoxTriger.CursorImage = null;
            this.multiPictureBoxTriger.CursorLeftMargin = 6;
            this.multiPictureBoxTriger.CursorTopMargin = 3;
            this.multiPictureBoxTriger.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.HoverImage")));
            this.multiPictureBoxTriger.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.Image")));
            this.multiPictureBoxTriger.Location = new System.Drawing.Point(204, 191);
            this.multiPictureBoxTriger.Name = "multiPictureBoxTriger";
            this.multiPictureBoxTriger.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.NormalImage")));
            this.multiPictureBoxTriger.SelectedImage = null;
            this.multiPictureBoxTriger.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxTriger.TabIndex = 33;
            this.multiPictureBoxTriger.TabStop = false;
            this.multiPictureBoxTriger.Text = "设置";
            this.multiPictureBoxTriger.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxTriger.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxTriger.TextLeftMargin = 28;
            this.multiPictureBoxTriger.TextTopMargin = 4;
            this.multiPictureBoxTriger.Click += new System.EventHandler(this.multiPictureBoxTriger_Click);
            // 
            // btnGPSDeal
            // 
            this.btnGPSDeal.CursorImage = null;
            this.btnGPSDeal.CursorLeftMargin = 6;
            this.btnGPSDeal.CursorTopMargin = 3;
            this.btnGPSDeal.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnGPSDeal.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnGPSDeal.Location = new System.Drawing.Point(438, 151);
            this.btnGPSDeal.Name = "btnGPSDeal";
            this.btnGPSDeal.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnGPSDeal.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnGPSDeal.Size = new System.Drawing.Size(95, 27);
            this.btnGPSDeal.TabIndex = 26;
            this.btnGPSDeal.TabStop = false;
            this.btnGPSDeal.Text = "报警处理";
            this.btnGPSDeal.TextColor = System.Drawing.Color.Black;
            this.btnGPSDeal.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGPSDeal.TextLeftMargin = 23;
            this.btnGPSDeal.TextTopMargin = 6;
            this.btnGPSDeal.Click += new System.EventHandler(this.btnGPSDeal_Click);
            // 
            // comboZoneAdjust
            // 
            this.comboZoneAdjust.BackColor = System.Drawing.Color.Transparent;
            this.comboZoneAdjust.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboZoneAdjust.Location = new System.Drawing.Point(204, 85);
            this.comboZoneAdjust.Margin = new System.Windows.Forms.Padding(3, 16, 3, 16);
            this.comboZoneAdjust.Name = "comboZoneAdjust";
            this.comboZoneAdjust.SelectedIndex = -1;
            this.comboZoneAdjust.Size = new System.Drawing.Size(208, 22);
            this.comboZoneAdjust.TabIndex = 20;
            // 
            // comboGPSCheckTime
            // 
            this.comboGPSCheckTime.BackColor = System.Drawing.Color.Transparent;
            this.comboGPSCheckTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboGPSCheckTime.Location = new System.Drawing.Point(204, 50);
            this.comboGPSCheckTime.Margin = new System.Windows.Forms.Padding(3, 11, 3, 11);
            this.comboGPSCheckTime.Name = "comboGPSCheckTime";
            this.comboGPSCheckTime.SelectedIndex = -1;
            this.comboGPSCheckTime.Size = new System.Drawing.Size(208, 22);
            this.comboGPSCheckTime.TabIndex = 19;
            // 
            // comboRetrieve
            // 
            this.comboRetrieve.BackColor = System.Drawing.Color.Transparent;
            this.comboRetrieve.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboRetrieve.Location = new System.Drawing.Point(609, 512);
            this.comboRetrieve.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.comboRetrieve.Name = "comboRetrieve";
            this.comboRetrieve.SelectedIndex = -1;
            this.comboRetrieve.Size = new System.Drawing.Size(208, 22);
            this.comboRetrieve.TabIndex = 21;
            this.comboRetrieve.Visible = false;
            // 
            // comboGPSSpeedUint
            // 
            this.comboGPSSpeedUint.BackColor = System.Drawing.Color.Transparent;
            this.comboGPSSpeedUint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboGPSSpeedUint.Location = new System.Drawing.Point(204, 120);
            this.comboGPSSpeedUint.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboGPSSpeedUint.Name = "comboGPSSpeedUint";
            this.comboGPSSpeedUint.SelectedIndex = -1;
            this.comboGPSSpeedUint.Size = new System.Drawing.Size(208, 22);
            this.comboGPSSpeedUint.TabIndex = 23;
            this.comboGPSSpeedUint.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboGPSSpeedUint_SelectedIndexChanged);
            // 
            // comboGPSInType
            // 
            this.comboGPSInType.BackColor = System.Drawing.Color.Transparent;
            this.comboGPSInType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboGPSInType.Location = new System.Drawing.Point(203, 15);
            this.comboGPSInType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboGPSInType.Name = "comboGPSInType";
            this.comboGPSInType.SelectedIndex = -1;
            this.comboGPSInType.Size = new System.Drawing.Size(208, 22);
            this.comboGPSInType.TabIndex = 22;
            // 
            // tbOverSpeedAlarm
            // 
            this.tbOverSpeedAlarm.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbOverSpeedAlarm.HoverImage")));
            this.tbOverSpeedAlarm.Location = new System.Drawing.Point(204, 154);
            this.tbOverSpeedAlarm.MaxLength = 3;
            this.tbOverSpeedAlarm.Name = "tbOverSpeedAlarm";
            this.tbOverSpeedAlarm.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbOverSpeedAlarm.NormalImage")));
            this.tbOverSpeedAlarm.NumberText = true;
            this.tbOverSpeedAlarm.Size = new System.Drawing.Size(208, 23);
            this.tbOverSpeedAlarm.TabIndex = 11;
            // 
            // tbGPSUploadInterval
            // 
            this.tbGPSUploadInterval.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbGPSUploadInterval.HoverImage")));
            this.tbGPSUploadInterval.Location = new System.Drawing.Point(607, 472);
            this.tbGPSUploadInterval.Name = "tbGPSUploadInterval";
            this.tbGPSUploadInterval.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbGPSUploadInterval.NormalImage")));
            this.tbGPSUploadInterval.NumberText = false;
            this.tbGPSUploadInterval.Size = new System.Drawing.Size(208, 23);
            this.tbGPSUploadInterval.TabIndex = 12;
            this.tbGPSUploadInterval.Visible = false;
            // 
            // cbUseGPS
            // 
            this.cbUseGPS.BackColor = System.Drawing.Color.Transparent;
            this.cbUseGPS.Checked = false;
            this.cbUseGPS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUseGPS.Location = new System.Drawing.Point(430, 431);
            this.cbUseGPS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUseGPS.Name = "cbUseGPS";
            this.cbUseGPS.Size = new System.Drawing.Size(83, 23);
            this.cbUseGPS.TabIndex = 8;
            this.cbUseGPS.Text = "启用GPS";
            this.cbUseGPS.Visible = false;
            // 
            // GPSConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.multiPictureBoxTriger);
            this.Controls.Add(this.btnGPSDeal);
            this.Controls.Add(this.comboZoneAdjust);
            this.Controls.Add(this.comboGPSCheckTime);
            this.Controls.Add(this.comboRetrieve);
            this.Controls.Add(this.comboGPSSpeedUint);
            this.Controls.Add(this.comboGPSInType);
            this.Controls.Add(this.lbShowChan);
            this.Controls.Add(this.lbOverSpeedAlarm);
            this.Controls.Add(this.lbGPSZoneAdjust);
            this.Controls.Add(this.lbGPSCheckTime);
            this.Controls.Add(this.lbRetrieve);
            this.Controls.Add(this.lbGPSSpeedUint);
            this.Controls.Add(this.lbGPSInType);
            this.Controls.Add(this.tbOverSpeedAlarm);
            this.Controls.Add(this.tbGPSUploadInterval);
            this.Controls.Add(this.lbGPSUploadInterval);
            this.Controls.Add(this.cbUseGPS);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GPSConfig";
            this.Size = new System.Drawing.Size(828, 549);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTriger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGPSDeal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboZoneAdjust;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboGPSCheckTime;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboRetrieve;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboGPSSpeedUint;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboGPSInType;
        private System.Windows.Forms.Label lbOverSpeedAlarm;
        private System.Windows.Forms.Label lbGPSZoneAdjust;
        private System.Windows.Forms.Label lbGPSCheckTime;
        private System.Windows.Forms.Label lbRetrieve;
        private System.Windows.Forms.Label lbGPSSpeedUint;
        private System.Windows.Forms.Label lbGPSInType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbOverSpeedAlarm;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbGPSUploadInterval;
        private System.Windows.Forms.Label lbGPSUploadInterval;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbUseGPS;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnGPSDeal;
        private System.Windows.Forms.Label lbShowChan;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxTriger;
    }
}
