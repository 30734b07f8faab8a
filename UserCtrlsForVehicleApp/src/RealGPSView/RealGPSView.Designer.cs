namespace UserCtrlsForVehicleApp.RealGPSView
{
    partial class RealGPSView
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealGPSView));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tvDevice = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listViewRealGPS = new System.Windows.Forms.ListView();
            this.columnHeaderDevice = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLon = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSpeed = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.eMapPlayBack = new EMapPlayBack();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            // tvDevice
            // 
            this.tvDevice.BackColor = System.Drawing.Color.Silver;
            this.tvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDevice.Location = new System.Drawing.Point(0, 0);
            this.tvDevice.Margin = new System.Windows.Forms.Padding(0);
            this.tvDevice.Name = "tvDevice";
            this.tableLayoutPanel1.SetRowSpan(this.tvDevice, 2);
            this.tvDevice.Size = new System.Drawing.Size(220, 754);
            this.tvDevice.TabIndex = 9;
            this.tvDevice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.deviceTreeView_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.tvDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.eMapPlayBack, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(970, 754);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listViewRealGPS);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(220, 634);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 120);
            this.panel1.TabIndex = 10;
            // 
            // listViewRealGPS
            // 
            this.listViewRealGPS.BackColor = System.Drawing.Color.White;
            this.listViewRealGPS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDevice,
            this.columnHeaderTime,
            this.columnHeaderLon,
            this.columnHeaderLat,
            this.columnHeaderSpeed,
            this.columnHeaderCount});
            this.listViewRealGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewRealGPS.Location = new System.Drawing.Point(0, 0);
            this.listViewRealGPS.Name = "listViewRealGPS";
            this.listViewRealGPS.Size = new System.Drawing.Size(750, 120);
            this.listViewRealGPS.TabIndex = 13;
            this.listViewRealGPS.UseCompatibleStateImageBehavior = false;
            this.listViewRealGPS.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDevice
            // 
            this.columnHeaderDevice.Text = "设备地址";
            this.columnHeaderDevice.Width = 211;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "时间";
            this.columnHeaderTime.Width = 150;
            // 
            // columnHeaderLon
            // 
            this.columnHeaderLon.Text = "经度";
            this.columnHeaderLon.Width = 155;
            // 
            // columnHeaderLat
            // 
            this.columnHeaderLat.Text = "纬度";
            this.columnHeaderLat.Width = 176;
            // 
            // columnHeaderSpeed
            // 
            this.columnHeaderSpeed.Text = "速度";
            this.columnHeaderSpeed.Width = 130;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "卫星数量";
            this.columnHeaderCount.Width = 91;
            // 
            // eMapPlayBack
            // 
            this.eMapPlayBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMapPlayBack.Location = new System.Drawing.Point(220, 0);
            this.eMapPlayBack.Margin = new System.Windows.Forms.Padding(0);
            this.eMapPlayBack.Name = "eMapPlayBack";
            this.eMapPlayBack.Size = new System.Drawing.Size(750, 634);
            this.eMapPlayBack.TabIndex = 1;
            // 
            // RealGPSView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RealGPSView";
            this.Size = new System.Drawing.Size(970, 754);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private EMapPlayBack eMapPlayBack;
        private System.Windows.Forms.TreeView tvDevice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewRealGPS;
        private System.Windows.Forms.ColumnHeader columnHeaderDevice;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderLon;
        private System.Windows.Forms.ColumnHeader columnHeaderLat;
        private System.Windows.Forms.ColumnHeader columnHeaderSpeed;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
    }
}
