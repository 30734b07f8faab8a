namespace UserCtrlsForVehicleApp
{
    partial class PlayBackView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayBackView));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelUp = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutVideoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.playControlCtrl = new UserCtrlsForVehicleApp.PlayControlCtrl();
            this.panelSplitWnd = new System.Windows.Forms.Panel();
            this.splitWndsCtrl = new UserCtrlsForVehicleApp.SplitWndsCtrl();
            this.tableLayoutPanelRight = new System.Windows.Forms.TableLayoutPanel();
            this.loadingFilesCtrl = new UserCtrlsForVehicleApp.LoadingFilesCtrl(false);
            this.tabControlPlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TabControlEx();
            this.tabPageFile = new System.Windows.Forms.TabPage();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.columnChan = new System.Windows.Forms.ColumnHeader();
            this.columnStartTime = new System.Windows.Forms.ColumnHeader();
            this.columnEndTime = new System.Windows.Forms.ColumnHeader();
            this.tabPageAlarm = new System.Windows.Forms.TabPage();
            this.listViewAlarm = new System.Windows.Forms.ListView();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAlarm = new System.Windows.Forms.ColumnHeader();
            this.tabPageMap = new System.Windows.Forms.TabPage();
            this.eMapPlayBack = new UserCtrlsForVehicleApp.EMapPlayBack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comPlayTimeBar = new UserCtrlsForVehicleApp.PlayBackViewCtrls.ComPlayTimeBar();
            this.gSensor = new UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensor();
            this.meter = new UserCtrlsForVehicleApp.Meter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPictureBoxChange = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.pictureBoxZoomOut = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pictureBoxZoomIn = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.backgroundWorkerLoadDiskFile = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerLoadNetFile = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelUp.SuspendLayout();
            this.tableLayoutVideoPanel.SuspendLayout();
            this.panelSplitWnd.SuspendLayout();
            this.tableLayoutPanelRight.SuspendLayout();
            this.tabControlPlayBack.SuspendLayout();
            this.tabPageFile.SuspendLayout();
            this.tabPageAlarm.SuspendLayout();
            this.tabPageMap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIn)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelUp, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1462, 680);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelUp
            // 
            this.tableLayoutPanelUp.ColumnCount = 2;
            this.tableLayoutPanelUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelUp.Controls.Add(this.tableLayoutVideoPanel, 0, 0);
            this.tableLayoutPanelUp.Controls.Add(this.tableLayoutPanelRight, 1, 0);
            this.tableLayoutPanelUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUp.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelUp.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelUp.Name = "tableLayoutPanelUp";
            this.tableLayoutPanelUp.RowCount = 1;
            this.tableLayoutPanelUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 560F));
            this.tableLayoutPanelUp.Size = new System.Drawing.Size(1462, 514);
            this.tableLayoutPanelUp.TabIndex = 1;
            // 
            // tableLayoutVideoPanel
            // 
            this.tableLayoutVideoPanel.ColumnCount = 1;
            this.tableLayoutVideoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutVideoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutVideoPanel.Controls.Add(this.playControlCtrl, 0, 1);
            this.tableLayoutVideoPanel.Controls.Add(this.panelSplitWnd, 0, 0);
            this.tableLayoutVideoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutVideoPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutVideoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutVideoPanel.Name = "tableLayoutVideoPanel";
            this.tableLayoutVideoPanel.RowCount = 2;
            this.tableLayoutVideoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutVideoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutVideoPanel.Size = new System.Drawing.Size(1162, 514);
            this.tableLayoutVideoPanel.TabIndex = 1;
            // 
            // playControlCtrl
            // 
            this.playControlCtrl.BackColor = System.Drawing.Color.Transparent;
            this.playControlCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playControlCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.playControlCtrl.Location = new System.Drawing.Point(0, 474);
            this.playControlCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.playControlCtrl.Name = "playControlCtrl";
            this.playControlCtrl.OnCutEnfoce = null;
            this.playControlCtrl.Size = new System.Drawing.Size(1162, 40);
            this.playControlCtrl.TabIndex = 3;
            // 
            // panelSplitWnd
            // 
            this.tableLayoutVideoPanel.SetColumnSpan(this.panelSplitWnd, 2);
            this.panelSplitWnd.Controls.Add(this.splitWndsCtrl);
            this.panelSplitWnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSplitWnd.Location = new System.Drawing.Point(0, 0);
            this.panelSplitWnd.Margin = new System.Windows.Forms.Padding(0);
            this.panelSplitWnd.Name = "panelSplitWnd";
            this.panelSplitWnd.Size = new System.Drawing.Size(1162, 474);
            this.panelSplitWnd.TabIndex = 4;
            // 
            // splitWndsCtrl
            // 
            this.splitWndsCtrl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.splitWndsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWndsCtrl.Location = new System.Drawing.Point(0, 0);
            this.splitWndsCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.splitWndsCtrl.Name = "splitWndsCtrl";
            this.splitWndsCtrl.ScaleScreen = false;
            this.splitWndsCtrl.Size = new System.Drawing.Size(1162, 474);
            this.splitWndsCtrl.SplitWndStyle = UserCtrlsForVehicleApp.SplitWndStyle.PlayBack;
            this.splitWndsCtrl.TabIndex = 3;
            this.splitWndsCtrl.ViewSplitMode = UserCtrlsForVehicleApp.PreviewMode.ViewMode4;
            // 
            // tableLayoutPanelRight
            // 
            this.tableLayoutPanelRight.ColumnCount = 1;
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRight.Controls.Add(this.loadingFilesCtrl, 0, 1);
            this.tableLayoutPanelRight.Controls.Add(this.tabControlPlayBack, 0, 0);
            this.tableLayoutPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRight.Location = new System.Drawing.Point(1162, 0);
            this.tableLayoutPanelRight.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 2;
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelRight.Size = new System.Drawing.Size(300, 514);
            this.tableLayoutPanelRight.TabIndex = 2;
            // 
            // loadingFilesCtrl
            // 
            this.loadingFilesCtrl.BackColor = System.Drawing.Color.Transparent;
            this.loadingFilesCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loadingFilesCtrl.BackgroundImage")));
            this.loadingFilesCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingFilesCtrl.EnforceMode = false;
            this.loadingFilesCtrl.Location = new System.Drawing.Point(0, 474);
            this.loadingFilesCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.loadingFilesCtrl.Name = "loadingFilesCtrl";
            this.loadingFilesCtrl.Size = new System.Drawing.Size(300, 40);
            this.loadingFilesCtrl.TabIndex = 1;
            this.loadingFilesCtrl.DiskLoadingEvent += new System.EventHandler(this.loadingFilesCtrl_DiskLoadingEvent);
            this.loadingFilesCtrl.LocalLoadingEvent += new UserCtrlsForVehicleApp.LoadingFilesCtrl.LocalFileLoadingDelegate(this.loadingFilesCtrl_LocalLoadingEvent);
            this.loadingFilesCtrl.LanLoadingEvent += new System.EventHandler(this.loadingFilesCtrl_LanLoadingEvent);
            this.loadingFilesCtrl.DownLoadFileEvent += new System.EventHandler(this.loadingFilesCtrl_DownLoadFileEvent);
            // 
            // tabControlPlayBack
            // 
            this.tabControlPlayBack.ArrowColor = System.Drawing.Color.DimGray;
            this.tabControlPlayBack.BackColor = System.Drawing.Color.DimGray;
            this.tabControlPlayBack.BaseColor = System.Drawing.Color.Transparent;
            this.tabControlPlayBack.BorderColor = System.Drawing.Color.Black;
            this.tabControlPlayBack.Controls.Add(this.tabPageFile);
            this.tabControlPlayBack.Controls.Add(this.tabPageAlarm);
            this.tabControlPlayBack.Controls.Add(this.tabPageMap);
            this.tabControlPlayBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPlayBack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlPlayBack.Location = new System.Drawing.Point(0, 0);
            this.tabControlPlayBack.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlPlayBack.Name = "tabControlPlayBack";
            this.tabControlPlayBack.SelectedIndex = 0;
            this.tabControlPlayBack.Size = new System.Drawing.Size(300, 474);
            this.tabControlPlayBack.TabIndex = 2;
            // 
            // tabPageFile
            // 
            this.tabPageFile.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFile.Controls.Add(this.listViewFile);
            this.tabPageFile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageFile.Location = new System.Drawing.Point(4, 25);
            this.tabPageFile.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.Size = new System.Drawing.Size(292, 445);
            this.tabPageFile.TabIndex = 0;
            this.tabPageFile.Text = "File";
            // 
            // listViewFile
            // 
            this.listViewFile.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.listViewFile.BackgroundImageTiled = true;
            this.listViewFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnChan,
            this.columnStartTime,
            this.columnEndTime});
            this.listViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFile.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewFile.FullRowSelect = true;
            this.listViewFile.Location = new System.Drawing.Point(0, 0);
            this.listViewFile.Margin = new System.Windows.Forms.Padding(0);
            this.listViewFile.MultiSelect = false;
            this.listViewFile.Name = "listViewFile";
            this.listViewFile.Size = new System.Drawing.Size(292, 445);
            this.listViewFile.TabIndex = 1;
            this.listViewFile.UseCompatibleStateImageBehavior = false;
            this.listViewFile.View = System.Windows.Forms.View.Details;
            this.listViewFile.DoubleClick += new System.EventHandler(this.listViewFile_DoubleClick);
            // 
            // columnChan
            // 
            this.columnChan.Text = "";
            this.columnChan.Width = 50;
            // 
            // columnStartTime
            // 
            this.columnStartTime.Width = 135;
            // 
            // columnEndTime
            // 
            this.columnEndTime.Width = 135;
            // 
            // tabPageAlarm
            // 
            this.tabPageAlarm.Controls.Add(this.listViewAlarm);
            this.tabPageAlarm.Location = new System.Drawing.Point(4, 25);
            this.tabPageAlarm.Name = "tabPageAlarm";
            this.tabPageAlarm.Size = new System.Drawing.Size(192, 71);
            this.tabPageAlarm.TabIndex = 2;
            this.tabPageAlarm.Text = "Alarm";
            this.tabPageAlarm.UseVisualStyleBackColor = true;
            // 
            // listViewAlarm
            // 
            this.listViewAlarm.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.listViewAlarm.BackgroundImageTiled = true;
            this.listViewAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAlarm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderAlarm});
            this.listViewAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewAlarm.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewAlarm.FullRowSelect = true;
            this.listViewAlarm.Location = new System.Drawing.Point(0, 0);
            this.listViewAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.listViewAlarm.MultiSelect = false;
            this.listViewAlarm.Name = "listViewAlarm";
            this.listViewAlarm.Size = new System.Drawing.Size(192, 71);
            this.listViewAlarm.TabIndex = 2;
            this.listViewAlarm.UseCompatibleStateImageBehavior = false;
            this.listViewAlarm.View = System.Windows.Forms.View.Details;
            this.listViewAlarm.DoubleClick += new System.EventHandler(this.listViewAlarm_DoubleClick);
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "时间";
            this.columnHeaderTime.Width = 135;
            // 
            // columnHeaderAlarm
            // 
            this.columnHeaderAlarm.Text = "报警";
            this.columnHeaderAlarm.Width = 140;
            // 
            // tabPageMap
            // 
            this.tabPageMap.BackColor = System.Drawing.Color.Transparent;
            this.tabPageMap.Controls.Add(this.eMapPlayBack);
            this.tabPageMap.Location = new System.Drawing.Point(4, 25);
            this.tabPageMap.Name = "tabPageMap";
            this.tabPageMap.Size = new System.Drawing.Size(192, 71);
            this.tabPageMap.TabIndex = 1;
            this.tabPageMap.Text = "Map";
            // 
            // eMapPlayBack
            // 
            this.eMapPlayBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMapPlayBack.Location = new System.Drawing.Point(0, 0);
            this.eMapPlayBack.Margin = new System.Windows.Forms.Padding(0);
            this.eMapPlayBack.Name = "eMapPlayBack";
            this.eMapPlayBack.Size = new System.Drawing.Size(192, 71);
            this.eMapPlayBack.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comPlayTimeBar);
            this.panel1.Controls.Add(this.gSensor);
            this.panel1.Controls.Add(this.meter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 514);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1462, 136);
            this.panel1.TabIndex = 2;
            // 
            // comPlayTimeBar
            // 
            this.comPlayTimeBar.BackColor = System.Drawing.Color.Black;
            this.comPlayTimeBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comPlayTimeBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comPlayTimeBar.Location = new System.Drawing.Point(0, 0);
            this.comPlayTimeBar.Margin = new System.Windows.Forms.Padding(0);
            this.comPlayTimeBar.Name = "comPlayTimeBar";
            this.comPlayTimeBar.Size = new System.Drawing.Size(1462, 136);
            this.comPlayTimeBar.TabIndex = 5;
            // 
            // gSensor
            // 
            this.gSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensor.Location = new System.Drawing.Point(0, 0);
            this.gSensor.Margin = new System.Windows.Forms.Padding(0);
            this.gSensor.Name = "gSensor";
            this.gSensor.Size = new System.Drawing.Size(1462, 136);
            this.gSensor.TabIndex = 4;
            // 
            // meter
            // 
            this.meter.BackColor = System.Drawing.Color.Black;
            this.meter.CurrentDirectionValue = 0;
            this.meter.CurrentMPHSpeedValue = ((uint)(0u));
            this.meter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meter.FrontRearGForceValue = 0D;
            this.meter.LatitudeHemisphere = UserCtrlsForVehicleApp.HemisphereDirection.HEMISPHERE_NULL;
            this.meter.LatitudeValue = 0;
            this.meter.LeftRightGForceValue = 0D;
            this.meter.Location = new System.Drawing.Point(0, 0);
            this.meter.LongtitudeHemisphere = UserCtrlsForVehicleApp.HemisphereDirection.HEMISPHERE_NORTH;
            this.meter.LongtitudeValue = 0;
            this.meter.Margin = new System.Windows.Forms.Padding(0);
            this.meter.MeterAlarm = false;
            this.meter.MeterBrake = false;
            this.meter.MeterDoubleLight = false;
            this.meter.MeterLeftLight = false;
            this.meter.MeterReserver = false;
            this.meter.MeterRightLight = false;
            this.meter.Name = "meter";
            this.meter.SatelliteCount = 0;
            this.meter.Size = new System.Drawing.Size(1462, 136);
            this.meter.SpeedMode = UserCtrlsForVehicleApp.SpeedUnitMode.KPH;
            this.meter.TabIndex = 5;
            this.meter.UpDownGForceValue = 0D;
            this.meter.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            this.panel2.Controls.Add(this.tabPictureBoxChange);
            this.panel2.Controls.Add(this.pictureBoxZoomOut);
            this.panel2.Controls.Add(this.pictureBoxZoomIn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 650);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1462, 30);
            this.panel2.TabIndex = 3;
            // 
            // tabPictureBoxChange
            // 
            this.tabPictureBoxChange.CursorImage = null;
            this.tabPictureBoxChange.CursorLeftMargin = 0;
            this.tabPictureBoxChange.CursorTopMargin = 0;
            this.tabPictureBoxChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabPictureBoxChange.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.Change;
            this.tabPictureBoxChange.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Change;
            this.tabPictureBoxChange.Location = new System.Drawing.Point(1407, 0);
            this.tabPictureBoxChange.Name = "tabPictureBoxChange";
            this.tabPictureBoxChange.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.Change__Hover;
            this.tabPictureBoxChange.SelectedImage = null;
            this.tabPictureBoxChange.Size = new System.Drawing.Size(55, 30);
            this.tabPictureBoxChange.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tabPictureBoxChange.TabIndex = 12;
            this.tabPictureBoxChange.TabStop = false;
            this.tabPictureBoxChange.Text = null;
            this.tabPictureBoxChange.TextColor = System.Drawing.Color.Snow;
            this.tabPictureBoxChange.TextFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxChange.TextLeftMargin = 30;
            this.tabPictureBoxChange.TextTopMargin = 4;
            this.tabPictureBoxChange.Click += new System.EventHandler(this.tabPictureBoxChange_Click);
            // 
            // pictureBoxZoomOut
            // 
            this.pictureBoxZoomOut.Image = global::UserCtrlsForVehicleApp.Properties.Resources.ZoomOut;
            this.pictureBoxZoomOut.ImageClick = null;
            this.pictureBoxZoomOut.ImageDisable = null;
            this.pictureBoxZoomOut.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.ZoomOutSel;
            this.pictureBoxZoomOut.Location = new System.Drawing.Point(3, 1);
            this.pictureBoxZoomOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxZoomOut.Name = "pictureBoxZoomOut";
            this.pictureBoxZoomOut.Size = new System.Drawing.Size(41, 30);
            this.pictureBoxZoomOut.TabIndex = 2;
            this.pictureBoxZoomOut.TabStop = false;
            this.pictureBoxZoomOut.TipText = "放大";
            this.pictureBoxZoomOut.Click += new System.EventHandler(this.pictureBoxZoomOut_Click);
            // 
            // pictureBoxZoomIn
            // 
            this.pictureBoxZoomIn.Image = global::UserCtrlsForVehicleApp.Properties.Resources.ZoomIn;
            this.pictureBoxZoomIn.ImageClick = null;
            this.pictureBoxZoomIn.ImageDisable = null;
            this.pictureBoxZoomIn.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.ZoomInSel;
            this.pictureBoxZoomIn.Location = new System.Drawing.Point(63, 1);
            this.pictureBoxZoomIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxZoomIn.Name = "pictureBoxZoomIn";
            this.pictureBoxZoomIn.Size = new System.Drawing.Size(39, 30);
            this.pictureBoxZoomIn.TabIndex = 1;
            this.pictureBoxZoomIn.TabStop = false;
            this.pictureBoxZoomIn.TipText = "缩小";
            this.pictureBoxZoomIn.Click += new System.EventHandler(this.pictureBoxZoomIn_Click);
            // 
            // backgroundWorkerLoadDiskFile
            // 
            this.backgroundWorkerLoadDiskFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadDiskFile_DoWork);
            this.backgroundWorkerLoadDiskFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadDiskFile_RunWorkerCompleted);
            // 
            // backgroundWorkerLoadNetFile
            // 
            this.backgroundWorkerLoadNetFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadNetFile_DoWork);
            this.backgroundWorkerLoadNetFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadNetFile_RunWorkerCompleted);
            // 
            // PlayBackView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PlayBackView";
            this.Size = new System.Drawing.Size(1462, 680);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelUp.ResumeLayout(false);
            this.tableLayoutVideoPanel.ResumeLayout(false);
            this.panelSplitWnd.ResumeLayout(false);
            this.tableLayoutPanelRight.ResumeLayout(false);
            this.tabControlPlayBack.ResumeLayout(false);
            this.tabPageFile.ResumeLayout(false);
            this.tabPageAlarm.ResumeLayout(false);
            this.tabPageMap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutVideoPanel;
        private UserCtrlsForVehicleApp.PlayControlCtrl playControlCtrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRight;
        private UserCtrlsForVehicleApp.LoadingFilesCtrl loadingFilesCtrl;
        private UserCtrlsForVehicleApp.PublicCtrls.TabControlEx tabControlPlayBack;
        private System.Windows.Forms.TabPage tabPageFile;
        private System.Windows.Forms.ListView listViewFile;
        private System.Windows.Forms.ColumnHeader columnChan;
        private System.Windows.Forms.ColumnHeader columnStartTime;
        private System.Windows.Forms.ColumnHeader columnEndTime;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadDiskFile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelSplitWnd;
        private UserCtrlsForVehicleApp.SplitWndsCtrl splitWndsCtrl;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadNetFile;
        private System.Windows.Forms.TabPage tabPageMap;
        private UserCtrlsForVehicleApp.EMapPlayBack eMapPlayBack;
        private UserCtrlsForVehicleApp.Meter meter;
        private UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensor gSensor;
        private UserCtrlsForVehicleApp.PlayBackViewCtrls.ComPlayTimeBar comPlayTimeBar;
        private System.Windows.Forms.TabPage tabPageAlarm;
        private System.Windows.Forms.ListView listViewAlarm;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderAlarm;
        private System.Windows.Forms.Panel panel2;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxZoomOut;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxZoomIn;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxChange;
    }
}
