namespace UserCtrlsForVehicleApp.DeviceMgtView
{
    partial class DeviceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceView));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvDevice = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewDevice = new System.Windows.Forms.ListView();
            this.columnHeaderDeviceName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAddress = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDeviceType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDeviceSerial = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDeviceRegion = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.multiPictureBoxSearch = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxModify = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxStatus = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxDelete = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxConfig = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.multiPictureBoxRegister = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxConfig)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRegister)).BeginInit();
            this.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.tvDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1056, 816);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tvDevice
            // 
            this.tvDevice.BackColor = System.Drawing.Color.Silver;
            this.tvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDevice.Location = new System.Drawing.Point(0, 0);
            this.tvDevice.Margin = new System.Windows.Forms.Padding(0);
            this.tvDevice.Name = "tvDevice";
            this.tableLayoutPanel1.SetRowSpan(this.tvDevice, 2);
            this.tvDevice.Size = new System.Drawing.Size(220, 816);
            this.tvDevice.TabIndex = 9;
            this.tvDevice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewMDVR_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(220, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 766);
            this.panel1.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewDevice);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(836, 721);
            this.panel3.TabIndex = 4;
            // 
            // listViewDevice
            // 
            this.listViewDevice.BackColor = System.Drawing.Color.White;
            this.listViewDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDeviceName,
            this.columnHeaderAddress,
            this.columnHeaderDeviceType,
            this.columnHeaderDeviceSerial,
            this.columnHeaderDeviceRegion});
            this.listViewDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDevice.Location = new System.Drawing.Point(0, 0);
            this.listViewDevice.Name = "listViewDevice";
            this.listViewDevice.Size = new System.Drawing.Size(836, 721);
            this.listViewDevice.TabIndex = 2;
            this.listViewDevice.UseCompatibleStateImageBehavior = false;
            this.listViewDevice.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDeviceName
            // 
            this.columnHeaderDeviceName.Text = "别名";
            this.columnHeaderDeviceName.Width = 102;
            // 
            // columnHeaderAddress
            // 
            this.columnHeaderAddress.Text = "地址";
            this.columnHeaderAddress.Width = 93;
            // 
            // columnHeaderDeviceType
            // 
            this.columnHeaderDeviceType.Text = "设备类型";
            this.columnHeaderDeviceType.Width = 110;
            // 
            // columnHeaderDeviceSerial
            // 
            this.columnHeaderDeviceSerial.Text = "设备序列号";
            this.columnHeaderDeviceSerial.Width = 333;
            // 
            // columnHeaderDeviceRegion
            // 
            this.columnHeaderDeviceRegion.Text = "设备区域";
            this.columnHeaderDeviceRegion.Width = 162;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.multiPictureBoxSearch);
            this.panel2.Controls.Add(this.multiPictureBoxModify);
            this.panel2.Controls.Add(this.multiPictureBoxStatus);
            this.panel2.Controls.Add(this.multiPictureBoxDelete);
            this.panel2.Controls.Add(this.multiPictureBoxConfig);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(836, 45);
            this.panel2.TabIndex = 3;
            // 
            // multiPictureBoxSearch
            // 
            this.multiPictureBoxSearch.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_btn_add;
            this.multiPictureBoxSearch.CursorLeftMargin = 6;
            this.multiPictureBoxSearch.CursorTopMargin = 3;
            this.multiPictureBoxSearch.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxSearch.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxSearch.Location = new System.Drawing.Point(3, 11);
            this.multiPictureBoxSearch.Name = "multiPictureBoxSearch";
            this.multiPictureBoxSearch.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxSearch.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxSearch.Size = new System.Drawing.Size(95, 27);
            this.multiPictureBoxSearch.TabIndex = 1;
            this.multiPictureBoxSearch.TabStop = false;
            this.multiPictureBoxSearch.Text = "检索";
            this.multiPictureBoxSearch.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxSearch.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxSearch.TextLeftMargin = 30;
            this.multiPictureBoxSearch.TextTopMargin = 6;
            this.multiPictureBoxSearch.Click += new System.EventHandler(this.multiPictureBoxAdd_Click);
            // 
            // multiPictureBoxModify
            // 
            this.multiPictureBoxModify.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Modify;
            this.multiPictureBoxModify.CursorLeftMargin = 6;
            this.multiPictureBoxModify.CursorTopMargin = 3;
            this.multiPictureBoxModify.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxModify.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxModify.Location = new System.Drawing.Point(116, 11);
            this.multiPictureBoxModify.Name = "multiPictureBoxModify";
            this.multiPictureBoxModify.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxModify.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxModify.Size = new System.Drawing.Size(95, 27);
            this.multiPictureBoxModify.TabIndex = 1;
            this.multiPictureBoxModify.TabStop = false;
            this.multiPictureBoxModify.Text = "修改";
            this.multiPictureBoxModify.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxModify.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxModify.TextLeftMargin = 30;
            this.multiPictureBoxModify.TextTopMargin = 6;
            this.multiPictureBoxModify.Click += new System.EventHandler(this.multiPictureBoxModify_Click);
            // 
            // multiPictureBoxStatus
            // 
            this.multiPictureBoxStatus.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.DeviceStatus;
            this.multiPictureBoxStatus.CursorLeftMargin = 6;
            this.multiPictureBoxStatus.CursorTopMargin = 6;
            this.multiPictureBoxStatus.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxStatus.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxStatus.Location = new System.Drawing.Point(455, 11);
            this.multiPictureBoxStatus.Name = "multiPictureBoxStatus";
            this.multiPictureBoxStatus.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxStatus.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxStatus.Size = new System.Drawing.Size(95, 27);
            this.multiPictureBoxStatus.TabIndex = 1;
            this.multiPictureBoxStatus.TabStop = false;
            this.multiPictureBoxStatus.Text = "设备状态";
            this.multiPictureBoxStatus.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxStatus.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxStatus.TextLeftMargin = 30;
            this.multiPictureBoxStatus.TextTopMargin = 6;
            this.multiPictureBoxStatus.Click += new System.EventHandler(this.multiPictureBoxStatus_Click);
            // 
            // multiPictureBoxDelete
            // 
            this.multiPictureBoxDelete.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Remove;
            this.multiPictureBoxDelete.CursorLeftMargin = 6;
            this.multiPictureBoxDelete.CursorTopMargin = 3;
            this.multiPictureBoxDelete.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxDelete.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxDelete.Location = new System.Drawing.Point(229, 11);
            this.multiPictureBoxDelete.Name = "multiPictureBoxDelete";
            this.multiPictureBoxDelete.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxDelete.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxDelete.Size = new System.Drawing.Size(95, 27);
            this.multiPictureBoxDelete.TabIndex = 1;
            this.multiPictureBoxDelete.TabStop = false;
            this.multiPictureBoxDelete.Text = "删除";
            this.multiPictureBoxDelete.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxDelete.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxDelete.TextLeftMargin = 30;
            this.multiPictureBoxDelete.TextTopMargin = 6;
            this.multiPictureBoxDelete.Click += new System.EventHandler(this.multiPictureBoxDelete_Click);
            // 
            // multiPictureBoxConfig
            // 
            this.multiPictureBoxConfig.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.config;
            this.multiPictureBoxConfig.CursorLeftMargin = 6;
            this.multiPictureBoxConfig.CursorTopMargin = 6;
            this.multiPictureBoxConfig.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxConfig.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxConfig.Location = new System.Drawing.Point(342, 11);
            this.multiPictureBoxConfig.Name = "multiPictureBoxConfig";
            this.multiPictureBoxConfig.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxConfig.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxConfig.Size = new System.Drawing.Size(95, 27);
            this.multiPictureBoxConfig.TabIndex = 1;
            this.multiPictureBoxConfig.TabStop = false;
            this.multiPictureBoxConfig.Text = "远程配置";
            this.multiPictureBoxConfig.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxConfig.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxConfig.TextLeftMargin = 30;
            this.multiPictureBoxConfig.TextTopMargin = 6;
            this.multiPictureBoxConfig.Click += new System.EventHandler(this.multiPictureBoxConfig_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.multiPictureBoxRegister);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(220, 766);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(836, 50);
            this.panel4.TabIndex = 11;
            // 
            // multiPictureBoxRegister
            // 
            this.multiPictureBoxRegister.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.Register;
            this.multiPictureBoxRegister.CursorLeftMargin = 9;
            this.multiPictureBoxRegister.CursorTopMargin = 6;
            this.multiPictureBoxRegister.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxRegister.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxRegister.Location = new System.Drawing.Point(3, 8);
            this.multiPictureBoxRegister.Name = "multiPictureBoxRegister";
            this.multiPictureBoxRegister.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxRegister.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxRegister.Size = new System.Drawing.Size(95, 29);
            this.multiPictureBoxRegister.TabIndex = 1;
            this.multiPictureBoxRegister.TabStop = false;
            this.multiPictureBoxRegister.Text = "注册";
            this.multiPictureBoxRegister.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxRegister.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxRegister.TextLeftMargin = 30;
            this.multiPictureBoxRegister.TextTopMargin = 6;
            this.multiPictureBoxRegister.Visible = false;
            this.multiPictureBoxRegister.Click += new System.EventHandler(this.multiPictureBox_Add_Click);
            // 
            // DeviceView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DeviceView";
            this.Size = new System.Drawing.Size(1056, 816);
            this.Load += new System.EventHandler(this.DeviceView_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxConfig)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRegister)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TreeView tvDevice;
        private System.Windows.Forms.Panel panel1;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxSearch;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxConfig;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxDelete;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxModify;
        private System.Windows.Forms.ListView listViewDevice;
        private System.Windows.Forms.ColumnHeader columnHeaderDeviceName;
        private System.Windows.Forms.ColumnHeader columnHeaderAddress;
        private System.Windows.Forms.ColumnHeader columnHeaderDeviceType;
        private System.Windows.Forms.ColumnHeader columnHeaderDeviceSerial;
        private System.Windows.Forms.ColumnHeader columnHeaderDeviceRegion;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxRegister;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
    }
}
