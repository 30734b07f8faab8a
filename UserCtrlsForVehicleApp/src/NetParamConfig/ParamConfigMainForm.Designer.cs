using UserCtrlsForVehicleApp.NetParamConfig.ChildForm;

namespace UserCtrlsForVehicleApp.NetParamConfig
{
    partial class ParamConfigMainForm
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
            this.backgroundGetConfig = new System.ComponentModel.BackgroundWorker();
            this.backgroundSetConfig = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pictureBoxExClose = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveLocal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnSaveAll = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnReadLocal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnSave = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxDisPlay = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.pictureBoxBasicConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.channelConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.ChannelConfig();
            this.startControlConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.StartControlConfig();
            this.thirdGenerationConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.ThirdGenerationConfig();
            this.gpsConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.GPSConfig();
            this.gSensorConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.GSensorConfig();
            this.sensorInConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SensorInConfig();
            this.platConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.PlatConfig();
            this.NetConfigView = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.NetConfig();
            this.disPlayConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.DisPlayConfig();
            this.timeZoneConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.TimeZoneConfig();
            this.deviceConfig = new DeviceConfig();
            this.recordConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.RecordConfig();
            this.userConfig = new UserConfig();
            this.exceptionConfig = new ExceptionConfig();
            this.alarmInConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.AlarmInConfig();
            this.serialPortConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SerialPortConfig();
            this.alarmOutConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.AlarmOutConfig();
            this.terminalAlarmConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.TerminalAlarmConfig();
            this.enforceConfig = new UserCtrlsForVehicleApp.NetParamConfig.ChildForm.EnforceConfig();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbConfigStatus = new System.Windows.Forms.Label();
            this.lbLoad = new System.Windows.Forms.Label();
            this.lbViewTitle = new System.Windows.Forms.Label();
            this.pictureBoxRecordConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxAlarmOutConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxExceptionConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxUserConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxChannelConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxNetConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxSerialPortConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxStartConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBox3GConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxGPSConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxGSensorConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxSensorInConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxCMSConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxAlarmInConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxTerminalAlarmConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxTimeZoneConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.PictureBoxEnforceConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReadLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDisPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBasicConfig)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecordConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAlarmOutConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxExceptionConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUserConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxChannelConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxNetConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSerialPortConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStartConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3GConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGPSConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGSensorConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSensorInConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCMSConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAlarmInConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTerminalAlarmConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTimeZoneConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxEnforceConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundGetConfig
            // 
            this.backgroundGetConfig.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundGetConfig_DoWork);
            this.backgroundGetConfig.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundGetConfig_ProgressChanged);
            this.backgroundGetConfig.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundGetConfig_RunWorkerCompleted);
            // 
            // backgroundSetConfig
            // 
            this.backgroundSetConfig.WorkerReportsProgress = true;
            this.backgroundSetConfig.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundSetConfig_DoWork);
            this.backgroundSetConfig.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundSetConfig_ProgressChanged);
            this.backgroundSetConfig.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundSetConfig_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.backgroud;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 819);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upLeft;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 64);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upRight;
            this.pictureBox4.Location = new System.Drawing.Point(886, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(14, 64);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomRight;
            this.pictureBox2.Location = new System.Drawing.Point(886, 769);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 50);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomLeft;
            this.pictureBox1.Location = new System.Drawing.Point(0, 769);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.right;
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox7.Location = new System.Drawing.Point(886, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 705);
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
            this.pictureBox8.Size = new System.Drawing.Size(14, 705);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // panelTitle
            // 
            this.panelTitle.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.upMiddle;
            this.panelTitle.Controls.Add(this.lbTitle);
            this.panelTitle.Controls.Add(this.pictureBoxExClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(14, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(872, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(4, 13);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(80, 17);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "设备参数配置";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // pictureBoxExClose
            // 
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageDisable = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(848, 12);
            this.pictureBoxExClose.Name = "pictureBoxExClose";
            this.pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            this.pictureBoxExClose.TabIndex = 1;
            this.pictureBoxExClose.TabStop = false;
            this.pictureBoxExClose.TipText = null;
            this.pictureBoxExClose.Click += new System.EventHandler(this.pictureBoxExClose_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bottomMiddle;
            this.panel2.Controls.Add(this.btnSaveLocal);
            this.panel2.Controls.Add(this.btnSaveAll);
            this.panel2.Controls.Add(this.btnReadLocal);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 769);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(872, 50);
            this.panel2.TabIndex = 6;
            // 
            // btnSaveLocal
            // 
            this.btnSaveLocal.CursorImage = null;
            this.btnSaveLocal.CursorLeftMargin = 6;
            this.btnSaveLocal.CursorTopMargin = 3;
            this.btnSaveLocal.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnSaveLocal.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveLocal.Location = new System.Drawing.Point(763, 13);
            this.btnSaveLocal.Name = "btnSaveLocal";
            this.btnSaveLocal.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveLocal.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveLocal.Size = new System.Drawing.Size(95, 25);
            this.btnSaveLocal.TabIndex = 3;
            this.btnSaveLocal.TabStop = false;
            this.btnSaveLocal.Text = "导出";
            this.btnSaveLocal.TextColor = System.Drawing.Color.Black;
            this.btnSaveLocal.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveLocal.TextLeftMargin = 30;
            this.btnSaveLocal.TextTopMargin = 6;
            this.btnSaveLocal.Click += new System.EventHandler(this.btnSaveLocal_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.CursorImage = null;
            this.btnSaveAll.CursorLeftMargin = 6;
            this.btnSaveAll.CursorTopMargin = 3;
            this.btnSaveAll.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnSaveAll.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveAll.Location = new System.Drawing.Point(516, 13);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveAll.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSaveAll.Size = new System.Drawing.Size(95, 25);
            this.btnSaveAll.TabIndex = 3;
            this.btnSaveAll.TabStop = false;
            this.btnSaveAll.Text = "保存所有";
            this.btnSaveAll.TextColor = System.Drawing.Color.Black;
            this.btnSaveAll.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveAll.TextLeftMargin = 25;
            this.btnSaveAll.TextTopMargin = 6;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // btnReadLocal
            // 
            this.btnReadLocal.CursorImage = null;
            this.btnReadLocal.CursorLeftMargin = 6;
            this.btnReadLocal.CursorTopMargin = 3;
            this.btnReadLocal.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnReadLocal.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnReadLocal.Location = new System.Drawing.Point(644, 13);
            this.btnReadLocal.Name = "btnReadLocal";
            this.btnReadLocal.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnReadLocal.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnReadLocal.Size = new System.Drawing.Size(95, 25);
            this.btnReadLocal.TabIndex = 3;
            this.btnReadLocal.TabStop = false;
            this.btnReadLocal.Text = "导入";
            this.btnReadLocal.TextColor = System.Drawing.Color.Black;
            this.btnReadLocal.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadLocal.TextLeftMargin = 30;
            this.btnReadLocal.TextTopMargin = 6;
            this.btnReadLocal.Click += new System.EventHandler(this.btnReadLocal_Click);
            // 
            // btnSave
            // 
            this.btnSave.CursorImage = null;
            this.btnSave.CursorLeftMargin = 6;
            this.btnSave.CursorTopMargin = 3;
            this.btnSave.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnSave.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSave.Location = new System.Drawing.Point(397, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSave.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnSave.Size = new System.Drawing.Size(95, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存";
            this.btnSave.TextColor = System.Drawing.Color.Black;
            this.btnSave.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.TextLeftMargin = 30;
            this.btnSave.TextTopMargin = 6;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(14, 64);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(872, 705);
            this.panel3.TabIndex = 7;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(872, 705);
            this.panel7.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxDisPlay, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxBasicConfig, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxRecordConfig, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxAlarmOutConfig, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxExceptionConfig, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxUserConfig, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxChannelConfig, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxNetConfig, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxSerialPortConfig, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxStartConfig, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.PictureBox3GConfig, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxGPSConfig, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxGSensorConfig, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxSensorInConfig, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxCMSConfig, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxAlarmInConfig, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxTerminalAlarmConfig, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxTimeZoneConfig, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.PictureBoxEnforceConfig, 0, 18);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 18;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(872, 705);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // PictureBoxDisPlay
            // 
            this.PictureBoxDisPlay.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.DisplayConfig;
            this.PictureBoxDisPlay.CursorLeftMargin = 10;
            this.PictureBoxDisPlay.CursorTopMargin = 6;
            this.PictureBoxDisPlay.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxDisPlay.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxDisPlay.Location = new System.Drawing.Point(0, 360);
            this.PictureBoxDisPlay.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxDisPlay.Name = "PictureBoxDisPlay";
            this.PictureBoxDisPlay.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxDisPlay.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxDisPlay.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxDisPlay.TabIndex = 0;
            this.PictureBoxDisPlay.TabStop = false;
            this.PictureBoxDisPlay.Text = "显示设置";
            this.PictureBoxDisPlay.TextColor = System.Drawing.Color.Black;
            this.PictureBoxDisPlay.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxDisPlay.TextLeftMargin = 40;
            this.PictureBoxDisPlay.TextTopMargin = 8;
            this.PictureBoxDisPlay.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // pictureBoxBasicConfig
            // 
            this.pictureBoxBasicConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Device_Config;
            this.pictureBoxBasicConfig.CursorLeftMargin = 10;
            this.pictureBoxBasicConfig.CursorTopMargin = 8;
            this.pictureBoxBasicConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.pictureBoxBasicConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.pictureBoxBasicConfig.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBasicConfig.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxBasicConfig.Name = "pictureBoxBasicConfig";
            this.pictureBoxBasicConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.pictureBoxBasicConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.pictureBoxBasicConfig.Size = new System.Drawing.Size(145, 36);
            this.pictureBoxBasicConfig.TabIndex = 0;
            this.pictureBoxBasicConfig.TabStop = false;
            this.pictureBoxBasicConfig.Text = "设备信息";
            this.pictureBoxBasicConfig.TextColor = System.Drawing.Color.Black;
            this.pictureBoxBasicConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pictureBoxBasicConfig.TextLeftMargin = 40;
            this.pictureBoxBasicConfig.TextTopMargin = 8;
            this.pictureBoxBasicConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.channelConfig);
            this.panel4.Controls.Add(this.startControlConfig);
            this.panel4.Controls.Add(this.thirdGenerationConfig);
            this.panel4.Controls.Add(this.gpsConfig);
            this.panel4.Controls.Add(this.gSensorConfig);
            this.panel4.Controls.Add(this.sensorInConfig);
            this.panel4.Controls.Add(this.platConfig);
            this.panel4.Controls.Add(this.NetConfigView);
            this.panel4.Controls.Add(this.disPlayConfig);
            this.panel4.Controls.Add(this.timeZoneConfig);
            this.panel4.Controls.Add(this.deviceConfig);
            this.panel4.Controls.Add(this.recordConfig);
            this.panel4.Controls.Add(this.userConfig);
            this.panel4.Controls.Add(this.exceptionConfig);
            this.panel4.Controls.Add(this.alarmInConfig);
            this.panel4.Controls.Add(this.serialPortConfig);
            this.panel4.Controls.Add(this.alarmOutConfig);
            this.panel4.Controls.Add(this.terminalAlarmConfig);
            this.panel4.Controls.Add(this.enforceConfig);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(145, 36);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.tableLayoutPanel2.SetRowSpan(this.panel4, 18);
            this.panel4.Size = new System.Drawing.Size(727, 669);
            this.panel4.TabIndex = 1;
            // 
            // channelConfig
            // 
            this.channelConfig.BackColor = System.Drawing.Color.LightGray;
            this.channelConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.channelConfig.Location = new System.Drawing.Point(0, 0);
            this.channelConfig.Name = "channelConfig";
            this.channelConfig.Size = new System.Drawing.Size(727, 669);
            this.channelConfig.TabIndex = 9;
            // 
            // startControlConfig
            // 
            this.startControlConfig.BackColor = System.Drawing.Color.LightGray;
            this.startControlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startControlConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.startControlConfig.Location = new System.Drawing.Point(0, 0);
            this.startControlConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.startControlConfig.Name = "startControlConfig";
            this.startControlConfig.Size = new System.Drawing.Size(727, 669);
            this.startControlConfig.TabIndex = 10;
            // 
            // thirdGenerationConfig
            // 
            this.thirdGenerationConfig.BackColor = System.Drawing.Color.LightGray;
            this.thirdGenerationConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thirdGenerationConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.thirdGenerationConfig.Location = new System.Drawing.Point(0, 0);
            this.thirdGenerationConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.thirdGenerationConfig.Name = "thirdGenerationConfig";
            this.thirdGenerationConfig.Size = new System.Drawing.Size(727, 669);
            this.thirdGenerationConfig.TabIndex = 11;
            // 
            // gpsConfig
            // 
            this.gpsConfig.BackColor = System.Drawing.Color.LightGray;
            this.gpsConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpsConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpsConfig.Location = new System.Drawing.Point(0, 0);
            this.gpsConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gpsConfig.Name = "gpsConfig";
            this.gpsConfig.Size = new System.Drawing.Size(727, 669);
            this.gpsConfig.TabIndex = 12;
            // 
            // gSensorConfig
            // 
            this.gSensorConfig.BackColor = System.Drawing.Color.LightGray;
            this.gSensorConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensorConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gSensorConfig.Location = new System.Drawing.Point(0, 0);
            this.gSensorConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gSensorConfig.Name = "gSensorConfig";
            this.gSensorConfig.Size = new System.Drawing.Size(727, 669);
            this.gSensorConfig.TabIndex = 13;
            // 
            // sensorInConfig
            // 
            this.sensorInConfig.BackColor = System.Drawing.Color.LightGray;
            this.sensorInConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorInConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorInConfig.Location = new System.Drawing.Point(0, 0);
            this.sensorInConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sensorInConfig.Name = "sensorInConfig";
            this.sensorInConfig.Size = new System.Drawing.Size(727, 669);
            this.sensorInConfig.TabIndex = 14;
            // 
            // platConfig
            // 
            this.platConfig.BackColor = System.Drawing.Color.LightGray;
            this.platConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.platConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.platConfig.Location = new System.Drawing.Point(0, 0);
            this.platConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.platConfig.Name = "platConfig";
            this.platConfig.Size = new System.Drawing.Size(727, 669);
            this.platConfig.TabIndex = 15;
            // 
            // NetConfigView
            // 
            this.NetConfigView.BackColor = System.Drawing.Color.LightGray;
            this.NetConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetConfigView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetConfigView.Location = new System.Drawing.Point(0, 0);
            this.NetConfigView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NetConfigView.Name = "NetConfigView";
            this.NetConfigView.Size = new System.Drawing.Size(727, 669);
            this.NetConfigView.TabIndex = 1;
            // 
            // disPlayConfig
            // 
            this.disPlayConfig.BackColor = System.Drawing.Color.LightGray;
            this.disPlayConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.disPlayConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.disPlayConfig.Location = new System.Drawing.Point(0, 0);
            this.disPlayConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.disPlayConfig.Name = "disPlayConfig";
            this.disPlayConfig.Size = new System.Drawing.Size(727, 669);
            this.disPlayConfig.TabIndex = 17;
            // 
            // timeZoneConfig
            // 
            this.timeZoneConfig.BackColor = System.Drawing.Color.LightGray;
            this.timeZoneConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeZoneConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.timeZoneConfig.Location = new System.Drawing.Point(0, 0);
            this.timeZoneConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeZoneConfig.Name = "timeZoneConfig";
            this.timeZoneConfig.Size = new System.Drawing.Size(727, 669);
            this.timeZoneConfig.TabIndex = 18;
            // 
            // deviceConfig
            // 
            this.deviceConfig.BackColor = System.Drawing.Color.LightGray;
            this.deviceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deviceConfig.Location = new System.Drawing.Point(0, 0);
            this.deviceConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deviceConfig.Name = "deviceConfig";
            this.deviceConfig.Size = new System.Drawing.Size(727, 669);
            this.deviceConfig.TabIndex = 16;
            // 
            // recordConfig
            // 
            this.recordConfig.BackColor = System.Drawing.Color.LightGray;
            this.recordConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.recordConfig.Location = new System.Drawing.Point(0, 0);
            this.recordConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.recordConfig.Name = "recordConfig";
            this.recordConfig.Size = new System.Drawing.Size(727, 669);
            this.recordConfig.TabIndex = 3;
            // 
            // userConfig
            // 
            this.userConfig.BackColor = System.Drawing.Color.LightGray;
            this.userConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userConfig.Location = new System.Drawing.Point(0, 0);
            this.userConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userConfig.Name = "userConfig";
            this.userConfig.Size = new System.Drawing.Size(727, 669);
            this.userConfig.TabIndex = 4;
            // 
            // exceptionConfig
            // 
            this.exceptionConfig.BackColor = System.Drawing.Color.LightGray;
            this.exceptionConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exceptionConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exceptionConfig.Location = new System.Drawing.Point(0, 0);
            this.exceptionConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exceptionConfig.Name = "exceptionConfig";
            this.exceptionConfig.Size = new System.Drawing.Size(727, 669);
            this.exceptionConfig.TabIndex = 5;
            // 
            // alarmInConfig
            // 
            this.alarmInConfig.BackColor = System.Drawing.Color.LightGray;
            this.alarmInConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alarmInConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmInConfig.Location = new System.Drawing.Point(0, 0);
            this.alarmInConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarmInConfig.Name = "alarmInConfig";
            this.alarmInConfig.Size = new System.Drawing.Size(727, 669);
            this.alarmInConfig.TabIndex = 6;
            // 
            // serialPortConfig
            // 
            this.serialPortConfig.BackColor = System.Drawing.Color.LightGray;
            this.serialPortConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serialPortConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.serialPortConfig.Location = new System.Drawing.Point(0, 0);
            this.serialPortConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.serialPortConfig.Name = "serialPortConfig";
            this.serialPortConfig.Size = new System.Drawing.Size(727, 669);
            this.serialPortConfig.TabIndex = 7;
            // 
            // alarmOutConfig
            // 
            this.alarmOutConfig.BackColor = System.Drawing.Color.LightGray;
            this.alarmOutConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alarmOutConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmOutConfig.Location = new System.Drawing.Point(0, 0);
            this.alarmOutConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarmOutConfig.Name = "alarmOutConfig";
            this.alarmOutConfig.Size = new System.Drawing.Size(727, 669);
            this.alarmOutConfig.TabIndex = 8;
            // 
            // terminalAlarmConfig
            // 
            this.terminalAlarmConfig.BackColor = System.Drawing.Color.LightGray;
            this.terminalAlarmConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalAlarmConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.terminalAlarmConfig.Location = new System.Drawing.Point(0, 0);
            this.terminalAlarmConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.terminalAlarmConfig.Name = "terminalAlarmConfig";
            this.terminalAlarmConfig.Size = new System.Drawing.Size(727, 669);
            this.terminalAlarmConfig.TabIndex = 19;
            // 
            // enforceConfig
            // 
            this.enforceConfig.BackColor = System.Drawing.Color.LightGray;
            this.enforceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enforceConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.enforceConfig.Location = new System.Drawing.Point(0, 0);
            this.enforceConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.enforceConfig.Name = "enforceConfig";
            this.enforceConfig.Size = new System.Drawing.Size(727, 669);
            this.enforceConfig.TabIndex = 20;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Window;
            this.panel5.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.panel5.Controls.Add(this.lbConfigStatus);
            this.panel5.Controls.Add(this.lbLoad);
            this.panel5.Controls.Add(this.lbViewTitle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(145, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(727, 36);
            this.panel5.TabIndex = 2;
            // 
            // lbConfigStatus
            // 
            this.lbConfigStatus.AutoSize = true;
            this.lbConfigStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbConfigStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbConfigStatus.ForeColor = System.Drawing.Color.Red;
            this.lbConfigStatus.Location = new System.Drawing.Point(572, 8);
            this.lbConfigStatus.Name = "lbConfigStatus";
            this.lbConfigStatus.Size = new System.Drawing.Size(108, 20);
            this.lbConfigStatus.TabIndex = 1;
            this.lbConfigStatus.Text = "lbConfigStatus";
            this.lbConfigStatus.Visible = false;
            // 
            // lbLoad
            // 
            this.lbLoad.AutoSize = true;
            this.lbLoad.BackColor = System.Drawing.Color.Transparent;
            this.lbLoad.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLoad.ForeColor = System.Drawing.Color.Blue;
            this.lbLoad.Location = new System.Drawing.Point(3, 8);
            this.lbLoad.Name = "lbLoad";
            this.lbLoad.Size = new System.Drawing.Size(130, 20);
            this.lbLoad.TabIndex = 0;
            this.lbLoad.Text = "正在加载设备配置...";
            this.lbLoad.Visible = false;
            // 
            // lbViewTitle
            // 
            this.lbViewTitle.AutoSize = true;
            this.lbViewTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbViewTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbViewTitle.ForeColor = System.Drawing.Color.Blue;
            this.lbViewTitle.Location = new System.Drawing.Point(3, 12);
            this.lbViewTitle.Name = "lbViewTitle";
            this.lbViewTitle.Size = new System.Drawing.Size(50, 20);
            this.lbViewTitle.TabIndex = 0;
            this.lbViewTitle.Text = "label1";
            // 
            // pictureBoxRecordConfig
            // 
            this.pictureBoxRecordConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Channel;
            this.pictureBoxRecordConfig.CursorLeftMargin = 8;
            this.pictureBoxRecordConfig.CursorTopMargin = 2;
            this.pictureBoxRecordConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.pictureBoxRecordConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.pictureBoxRecordConfig.Location = new System.Drawing.Point(0, 36);
            this.pictureBoxRecordConfig.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxRecordConfig.Name = "pictureBoxRecordConfig";
            this.pictureBoxRecordConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.pictureBoxRecordConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.pictureBoxRecordConfig.Size = new System.Drawing.Size(145, 36);
            this.pictureBoxRecordConfig.TabIndex = 0;
            this.pictureBoxRecordConfig.TabStop = false;
            this.pictureBoxRecordConfig.Text = "录像配置";
            this.pictureBoxRecordConfig.TextColor = System.Drawing.Color.Black;
            this.pictureBoxRecordConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pictureBoxRecordConfig.TextLeftMargin = 40;
            this.pictureBoxRecordConfig.TextTopMargin = 8;
            this.pictureBoxRecordConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxAlarmOutConfig
            // 
            this.PictureBoxAlarmOutConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmOut;
            this.PictureBoxAlarmOutConfig.CursorLeftMargin = 10;
            this.PictureBoxAlarmOutConfig.CursorTopMargin = 6;
            this.PictureBoxAlarmOutConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxAlarmOutConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxAlarmOutConfig.Location = new System.Drawing.Point(0, 576);
            this.PictureBoxAlarmOutConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxAlarmOutConfig.Name = "PictureBoxAlarmOutConfig";
            this.PictureBoxAlarmOutConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxAlarmOutConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxAlarmOutConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxAlarmOutConfig.TabIndex = 0;
            this.PictureBoxAlarmOutConfig.TabStop = false;
            this.PictureBoxAlarmOutConfig.Text = "报警输出";
            this.PictureBoxAlarmOutConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxAlarmOutConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxAlarmOutConfig.TextLeftMargin = 40;
            this.PictureBoxAlarmOutConfig.TextTopMargin = 8;
            this.PictureBoxAlarmOutConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxExceptionConfig
            // 
            this.PictureBoxExceptionConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Exception;
            this.PictureBoxExceptionConfig.CursorLeftMargin = 10;
            this.PictureBoxExceptionConfig.CursorTopMargin = 8;
            this.PictureBoxExceptionConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxExceptionConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxExceptionConfig.Location = new System.Drawing.Point(0, 468);
            this.PictureBoxExceptionConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxExceptionConfig.Name = "PictureBoxExceptionConfig";
            this.PictureBoxExceptionConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxExceptionConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxExceptionConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxExceptionConfig.TabIndex = 0;
            this.PictureBoxExceptionConfig.TabStop = false;
            this.PictureBoxExceptionConfig.Text = "异常设置";
            this.PictureBoxExceptionConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxExceptionConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxExceptionConfig.TextLeftMargin = 40;
            this.PictureBoxExceptionConfig.TextTopMargin = 8;
            this.PictureBoxExceptionConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxUserConfig
            // 
            this.PictureBoxUserConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.User;
            this.PictureBoxUserConfig.CursorLeftMargin = 10;
            this.PictureBoxUserConfig.CursorTopMargin = 8;
            this.PictureBoxUserConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxUserConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxUserConfig.Location = new System.Drawing.Point(0, 432);
            this.PictureBoxUserConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxUserConfig.Name = "PictureBoxUserConfig";
            this.PictureBoxUserConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxUserConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxUserConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxUserConfig.TabIndex = 0;
            this.PictureBoxUserConfig.TabStop = false;
            this.PictureBoxUserConfig.Text = "用户设置";
            this.PictureBoxUserConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxUserConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxUserConfig.TextLeftMargin = 40;
            this.PictureBoxUserConfig.TextTopMargin = 8;
            this.PictureBoxUserConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxChannelConfig
            // 
            this.PictureBoxChannelConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.ChannelConfig;
            this.PictureBoxChannelConfig.CursorLeftMargin = 8;
            this.PictureBoxChannelConfig.CursorTopMargin = 6;
            this.PictureBoxChannelConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxChannelConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxChannelConfig.Location = new System.Drawing.Point(0, 396);
            this.PictureBoxChannelConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxChannelConfig.Name = "PictureBoxChannelConfig";
            this.PictureBoxChannelConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxChannelConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxChannelConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxChannelConfig.TabIndex = 0;
            this.PictureBoxChannelConfig.TabStop = false;
            this.PictureBoxChannelConfig.Text = "通道配置";
            this.PictureBoxChannelConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxChannelConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxChannelConfig.TextLeftMargin = 40;
            this.PictureBoxChannelConfig.TextTopMargin = 8;
            this.PictureBoxChannelConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxNetConfig
            // 
            this.PictureBoxNetConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Network;
            this.PictureBoxNetConfig.CursorLeftMargin = 10;
            this.PictureBoxNetConfig.CursorTopMargin = 8;
            this.PictureBoxNetConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxNetConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxNetConfig.Location = new System.Drawing.Point(0, 72);
            this.PictureBoxNetConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxNetConfig.Name = "PictureBoxNetConfig";
            this.PictureBoxNetConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxNetConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxNetConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxNetConfig.TabIndex = 0;
            this.PictureBoxNetConfig.TabStop = false;
            this.PictureBoxNetConfig.Text = "网络设置";
            this.PictureBoxNetConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxNetConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxNetConfig.TextLeftMargin = 40;
            this.PictureBoxNetConfig.TextTopMargin = 8;
            this.PictureBoxNetConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxSerialPortConfig
            // 
            this.PictureBoxSerialPortConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.SerialPortConfig;
            this.PictureBoxSerialPortConfig.CursorLeftMargin = 10;
            this.PictureBoxSerialPortConfig.CursorTopMargin = 6;
            this.PictureBoxSerialPortConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxSerialPortConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxSerialPortConfig.Location = new System.Drawing.Point(0, 108);
            this.PictureBoxSerialPortConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxSerialPortConfig.Name = "PictureBoxSerialPortConfig";
            this.PictureBoxSerialPortConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxSerialPortConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxSerialPortConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxSerialPortConfig.TabIndex = 0;
            this.PictureBoxSerialPortConfig.TabStop = false;
            this.PictureBoxSerialPortConfig.Text = "串口配置";
            this.PictureBoxSerialPortConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxSerialPortConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxSerialPortConfig.TextLeftMargin = 40;
            this.PictureBoxSerialPortConfig.TextTopMargin = 8;
            this.PictureBoxSerialPortConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxStartConfig
            // 
            this.PictureBoxStartConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.runConfig;
            this.PictureBoxStartConfig.CursorLeftMargin = 10;
            this.PictureBoxStartConfig.CursorTopMargin = 6;
            this.PictureBoxStartConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxStartConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxStartConfig.Location = new System.Drawing.Point(0, 144);
            this.PictureBoxStartConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxStartConfig.Name = "PictureBoxStartConfig";
            this.PictureBoxStartConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxStartConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxStartConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxStartConfig.TabIndex = 0;
            this.PictureBoxStartConfig.TabStop = false;
            this.PictureBoxStartConfig.Text = "启动控制";
            this.PictureBoxStartConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxStartConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxStartConfig.TextLeftMargin = 40;
            this.PictureBoxStartConfig.TextTopMargin = 8;
            this.PictureBoxStartConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBox3GConfig
            // 
            this.PictureBox3GConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources._3GConfig;
            this.PictureBox3GConfig.CursorLeftMargin = 10;
            this.PictureBox3GConfig.CursorTopMargin = 6;
            this.PictureBox3GConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBox3GConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBox3GConfig.Location = new System.Drawing.Point(0, 180);
            this.PictureBox3GConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox3GConfig.Name = "PictureBox3GConfig";
            this.PictureBox3GConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBox3GConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBox3GConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBox3GConfig.TabIndex = 0;
            this.PictureBox3GConfig.TabStop = false;
            this.PictureBox3GConfig.Text = "3G配置";
            this.PictureBox3GConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBox3GConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBox3GConfig.TextLeftMargin = 40;
            this.PictureBox3GConfig.TextTopMargin = 8;
            this.PictureBox3GConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxGPSConfig
            // 
            this.PictureBoxGPSConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.GPSConfig;
            this.PictureBoxGPSConfig.CursorLeftMargin = 10;
            this.PictureBoxGPSConfig.CursorTopMargin = 6;
            this.PictureBoxGPSConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxGPSConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxGPSConfig.Location = new System.Drawing.Point(0, 216);
            this.PictureBoxGPSConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxGPSConfig.Name = "PictureBoxGPSConfig";
            this.PictureBoxGPSConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxGPSConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxGPSConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxGPSConfig.TabIndex = 0;
            this.PictureBoxGPSConfig.TabStop = false;
            this.PictureBoxGPSConfig.Text = "GPS配置";
            this.PictureBoxGPSConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxGPSConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxGPSConfig.TextLeftMargin = 40;
            this.PictureBoxGPSConfig.TextTopMargin = 8;
            this.PictureBoxGPSConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxGSensorConfig
            // 
            this.PictureBoxGSensorConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.GSensorConfig;
            this.PictureBoxGSensorConfig.CursorLeftMargin = 10;
            this.PictureBoxGSensorConfig.CursorTopMargin = 6;
            this.PictureBoxGSensorConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxGSensorConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxGSensorConfig.Location = new System.Drawing.Point(0, 252);
            this.PictureBoxGSensorConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxGSensorConfig.Name = "PictureBoxGSensorConfig";
            this.PictureBoxGSensorConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxGSensorConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxGSensorConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxGSensorConfig.TabIndex = 0;
            this.PictureBoxGSensorConfig.TabStop = false;
            this.PictureBoxGSensorConfig.Text = "GSensor配置";
            this.PictureBoxGSensorConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxGSensorConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxGSensorConfig.TextLeftMargin = 40;
            this.PictureBoxGSensorConfig.TextTopMargin = 8;
            this.PictureBoxGSensorConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxSensorInConfig
            // 
            this.PictureBoxSensorInConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.SensorInConfig;
            this.PictureBoxSensorInConfig.CursorLeftMargin = 10;
            this.PictureBoxSensorInConfig.CursorTopMargin = 6;
            this.PictureBoxSensorInConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxSensorInConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxSensorInConfig.Location = new System.Drawing.Point(0, 288);
            this.PictureBoxSensorInConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxSensorInConfig.Name = "PictureBoxSensorInConfig";
            this.PictureBoxSensorInConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxSensorInConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxSensorInConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxSensorInConfig.TabIndex = 0;
            this.PictureBoxSensorInConfig.TabStop = false;
            this.PictureBoxSensorInConfig.Text = "SensorIn配置";
            this.PictureBoxSensorInConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxSensorInConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxSensorInConfig.TextLeftMargin = 40;
            this.PictureBoxSensorInConfig.TextTopMargin = 8;
            this.PictureBoxSensorInConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxCMSConfig
            // 
            this.PictureBoxCMSConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.controlcenterConfig;
            this.PictureBoxCMSConfig.CursorLeftMargin = 10;
            this.PictureBoxCMSConfig.CursorTopMargin = 6;
            this.PictureBoxCMSConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxCMSConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxCMSConfig.Location = new System.Drawing.Point(0, 324);
            this.PictureBoxCMSConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxCMSConfig.Name = "PictureBoxCMSConfig";
            this.PictureBoxCMSConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxCMSConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxCMSConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxCMSConfig.TabIndex = 0;
            this.PictureBoxCMSConfig.TabStop = false;
            this.PictureBoxCMSConfig.Text = "平台配置";
            this.PictureBoxCMSConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxCMSConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxCMSConfig.TextLeftMargin = 40;
            this.PictureBoxCMSConfig.TextTopMargin = 8;
            this.PictureBoxCMSConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxAlarmInConfig
            // 
            this.PictureBoxAlarmInConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmIn;
            this.PictureBoxAlarmInConfig.CursorLeftMargin = 10;
            this.PictureBoxAlarmInConfig.CursorTopMargin = 6;
            this.PictureBoxAlarmInConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxAlarmInConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxAlarmInConfig.Location = new System.Drawing.Point(0, 504);
            this.PictureBoxAlarmInConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxAlarmInConfig.Name = "PictureBoxAlarmInConfig";
            this.PictureBoxAlarmInConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxAlarmInConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxAlarmInConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxAlarmInConfig.TabIndex = 0;
            this.PictureBoxAlarmInConfig.TabStop = false;
            this.PictureBoxAlarmInConfig.Text = "报警输入";
            this.PictureBoxAlarmInConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxAlarmInConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxAlarmInConfig.TextLeftMargin = 40;
            this.PictureBoxAlarmInConfig.TextTopMargin = 8;
            this.PictureBoxAlarmInConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxTerminalAlarmConfig
            // 
            this.PictureBoxTerminalAlarmConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.TerminalAlarm_Config;
            this.PictureBoxTerminalAlarmConfig.CursorLeftMargin = 10;
            this.PictureBoxTerminalAlarmConfig.CursorTopMargin = 4;
            this.PictureBoxTerminalAlarmConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxTerminalAlarmConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxTerminalAlarmConfig.Location = new System.Drawing.Point(0, 540);
            this.PictureBoxTerminalAlarmConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxTerminalAlarmConfig.Name = "PictureBoxTerminalAlarmConfig";
            this.PictureBoxTerminalAlarmConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxTerminalAlarmConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxTerminalAlarmConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxTerminalAlarmConfig.TabIndex = 0;
            this.PictureBoxTerminalAlarmConfig.TabStop = false;
            this.PictureBoxTerminalAlarmConfig.Text = "报警终端";
            this.PictureBoxTerminalAlarmConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxTerminalAlarmConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxTerminalAlarmConfig.TextLeftMargin = 40;
            this.PictureBoxTerminalAlarmConfig.TextTopMargin = 8;
            this.PictureBoxTerminalAlarmConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxTimeZoneConfig
            // 
            this.PictureBoxTimeZoneConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Other;
            this.PictureBoxTimeZoneConfig.CursorLeftMargin = 10;
            this.PictureBoxTimeZoneConfig.CursorTopMargin = 8;
            this.PictureBoxTimeZoneConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxTimeZoneConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxTimeZoneConfig.Location = new System.Drawing.Point(0, 612);
            this.PictureBoxTimeZoneConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxTimeZoneConfig.Name = "PictureBoxTimeZoneConfig";
            this.PictureBoxTimeZoneConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxTimeZoneConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxTimeZoneConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxTimeZoneConfig.TabIndex = 0;
            this.PictureBoxTimeZoneConfig.TabStop = false;
            this.PictureBoxTimeZoneConfig.Text = "时区配置";
            this.PictureBoxTimeZoneConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxTimeZoneConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxTimeZoneConfig.TextLeftMargin = 40;
            this.PictureBoxTimeZoneConfig.TextTopMargin = 8;
            this.PictureBoxTimeZoneConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // PictureBoxEnforceConfig
            // 
            this.PictureBoxEnforceConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Enforce_Config;
            this.PictureBoxEnforceConfig.CursorLeftMargin = 10;
            this.PictureBoxEnforceConfig.CursorTopMargin = 3;
            this.PictureBoxEnforceConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_hover;
            this.PictureBoxEnforceConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxEnforceConfig.Location = new System.Drawing.Point(0, 648);
            this.PictureBoxEnforceConfig.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxEnforceConfig.Name = "PictureBoxEnforceConfig";
            this.PictureBoxEnforceConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button_default;
            this.PictureBoxEnforceConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.config_Button;
            this.PictureBoxEnforceConfig.Size = new System.Drawing.Size(145, 36);
            this.PictureBoxEnforceConfig.TabIndex = 0;
            this.PictureBoxEnforceConfig.TabStop = false;
            this.PictureBoxEnforceConfig.Text = "取证设置";
            this.PictureBoxEnforceConfig.TextColor = System.Drawing.Color.Black;
            this.PictureBoxEnforceConfig.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PictureBoxEnforceConfig.TextLeftMargin = 40;
            this.PictureBoxEnforceConfig.TextTopMargin = 8;
            this.PictureBoxEnforceConfig.Click += new System.EventHandler(this.MultiPictureBox_Click);
            // 
            // ParamConfigMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 819);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ParamConfigMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ParamConfigForm";
            this.Load += new System.EventHandler(this.ParamConfigMainForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReadLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDisPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBasicConfig)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecordConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAlarmOutConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxExceptionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUserConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxChannelConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxNetConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSerialPortConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStartConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3GConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGPSConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGSensorConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSensorInConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCMSConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAlarmInConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTerminalAlarmConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTimeZoneConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxEnforceConfig)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panelTitle;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox pictureBoxBasicConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxNetConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox pictureBoxRecordConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxUserConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxExceptionConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxSerialPortConfig;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbViewTitle;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.NetConfig NetConfigView;
        private System.ComponentModel.BackgroundWorker backgroundGetConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnSaveAll;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnSave;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.RecordConfig recordConfig;
        private UserConfig userConfig;
        private ExceptionConfig exceptionConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.AlarmInConfig alarmInConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnSaveLocal;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnReadLocal;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SerialPortConfig serialPortConfig;
        private System.ComponentModel.BackgroundWorker backgroundSetConfig;
        private System.Windows.Forms.Label lbLoad;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxStartConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBox3GConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxTimeZoneConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxGPSConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxGSensorConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxCMSConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxSensorInConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxAlarmOutConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxChannelConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxAlarmInConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.AlarmOutConfig alarmOutConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.ChannelConfig channelConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.StartControlConfig startControlConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.ThirdGenerationConfig thirdGenerationConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.GPSConfig gpsConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.GSensorConfig gSensorConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SensorInConfig sensorInConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.PlatConfig platConfig;
        private System.Windows.Forms.Label lbTitle;
        private DeviceConfig deviceConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.DisPlayConfig disPlayConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxDisPlay;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.TimeZoneConfig timeZoneConfig;
        private System.Windows.Forms.Label lbConfigStatus;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxTerminalAlarmConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.TerminalAlarmConfig terminalAlarmConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox PictureBoxEnforceConfig;
        private UserCtrlsForVehicleApp.NetParamConfig.ChildForm.EnforceConfig enforceConfig;
    }
}
