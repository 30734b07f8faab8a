namespace UserCtrlsForVehicleApp
{
    partial class MainView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.controlPanel = new System.Windows.Forms.Panel();
            this.realViewPlayControl = new UserCtrlsForVehicleApp.RealViewPlayControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutViewPanel = new System.Windows.Forms.TableLayoutPanel();
            this.splitWndsCtrl = new UserCtrlsForVehicleApp.SplitWndsCtrl();
            this.deviceTreeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.controlPanel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutViewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlPanel.Controls.Add(this.realViewPlayControl);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(1, 474);
            this.controlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(1039, 60);
            this.controlPanel.TabIndex = 1;
            // 
            // realViewPlayControl
            // 
            this.realViewPlayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realViewPlayControl.EnfoceMode = false;
            this.realViewPlayControl.Location = new System.Drawing.Point(0, 0);
            this.realViewPlayControl.Name = "realViewPlayControl";
            this.realViewPlayControl.Size = new System.Drawing.Size(1039, 60);
            this.realViewPlayControl.TabIndex = 0;
            this.realViewPlayControl.RealTimeStartStreamEvent += new System.EventHandler(this.realViewPlayControl_RealTimeStartStreamEvent);
            this.realViewPlayControl.SnapShotEvent += new System.EventHandler(this.realViewPlayControl_SnapShotEvent);
            this.realViewPlayControl.RecordEvent += new System.EventHandler(this.realViewPlayControl_RecordEvent);
            this.realViewPlayControl.SplitWndEvent += new System.EventHandler(this.realViewPlayControl_SplitWndEvent);
            this.realViewPlayControl.DisplayEvent += new System.EventHandler(this.realViewPlayControl_DisplayEvent);
            this.realViewPlayControl.NetSettingEvent += new System.EventHandler(this.realViewPlayControl_NetSettingEvent);
            this.realViewPlayControl.SoundSettingEvent += new System.EventHandler(this.realViewPlayControl_SoundSettingEvent);
            this.realViewPlayControl.SizeChanged += new System.EventHandler(this.realViewPlayControl_SizeChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel.BackgroundImage")));
            this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.controlPanel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutViewPanel, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1041, 535);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // tableLayoutViewPanel
            // 
            this.tableLayoutViewPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutViewPanel.ColumnCount = 2;
            this.tableLayoutViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutViewPanel.Controls.Add(this.splitWndsCtrl, 1, 0);
            this.tableLayoutViewPanel.Controls.Add(this.deviceTreeView, 0, 0);
            this.tableLayoutViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutViewPanel.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutViewPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutViewPanel.Name = "tableLayoutViewPanel";
            this.tableLayoutViewPanel.RowCount = 1;
            this.tableLayoutViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutViewPanel.Size = new System.Drawing.Size(1039, 472);
            this.tableLayoutViewPanel.TabIndex = 2;
            // 
            // splitWndsCtrl
            // 
            this.splitWndsCtrl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.splitWndsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWndsCtrl.Location = new System.Drawing.Point(220, 0);
            this.splitWndsCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.splitWndsCtrl.Name = "splitWndsCtrl";
            this.splitWndsCtrl.ScaleScreen = false;
            this.splitWndsCtrl.Size = new System.Drawing.Size(819, 472);
            this.splitWndsCtrl.SplitWndStyle = UserCtrlsForVehicleApp.SplitWndStyle.PreView;
            this.splitWndsCtrl.TabIndex = 2;
            this.splitWndsCtrl.ViewSplitMode = UserCtrlsForVehicleApp.PreviewMode.ViewMode4;
            // 
            // deviceTreeView
            // 
            this.deviceTreeView.BackColor = System.Drawing.Color.Silver;
            this.deviceTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceTreeView.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.deviceTreeView.Location = new System.Drawing.Point(0, 0);
            this.deviceTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.deviceTreeView.Name = "deviceTreeView";
            this.deviceTreeView.Size = new System.Drawing.Size(220, 472);
            this.deviceTreeView.TabIndex = 3;
            this.deviceTreeView.DoubleClick += new System.EventHandler(this.deviceTreeView_DoubleClick);
            this.deviceTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.deviceTreeView_MouseUp);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "LoadingFromLAN.png");
            this.imageList.Images.SetKeyName(1, "DVR_Online.png");
            this.imageList.Images.SetKeyName(2, "DVR-OffLine.png");
            this.imageList.Images.SetKeyName(3, "Channel_Disable.png");
            this.imageList.Images.SetKeyName(4, "Channel.png");
            this.imageList.Images.SetKeyName(5, "Channel_Playing.png");
            this.imageList.Images.SetKeyName(6, "Group.ico");
            // 
            // MainView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(1041, 535);
            this.Load += new System.EventHandler(this.MainView_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainView_MouseMove);
            this.Move += new System.EventHandler(this.MainView_Move);
            this.controlPanel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutViewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel controlPanel;
        private RealViewPlayControl realViewPlayControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private SplitWndsCtrl splitWndsCtrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutViewPanel;
        private System.Windows.Forms.TreeView deviceTreeView;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripDropDown _dropMenu;
    }
}
