namespace UserCtrlsForVehicleApp.Enforcement
{
    partial class EnfocementRealView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnfocementRealView));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.tableLayoutViewPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelLeft = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxPic = new System.Windows.Forms.PictureBox();
            this.listViewPlate = new System.Windows.Forms.ListView();
            this.columnPlate = new System.Windows.Forms.ColumnHeader();
            this.columnEvent = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanelRight = new System.Windows.Forms.TableLayoutPanel();
            this.realViewPlayControl = new RealViewPlayControl();
            this.splitWndsCtrl = new SplitWndsCtrl();
            this.ptzCtrl = new PTZControl();
            this.enfocePlate = new EnfocePlate();
            this.eMapPlayBack = new EMapPlayBack();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.controlPanel.SuspendLayout();
            this.tableLayoutViewPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).BeginInit();
            this.tableLayoutPanelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1004, 674);
            this.panel2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1004, 674);
            this.panel1.TabIndex = 4;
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
            this.tableLayoutPanel.Size = new System.Drawing.Size(1004, 674);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // controlPanel
            // 
            this.controlPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlPanel.Controls.Add(this.realViewPlayControl);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(1, 613);
            this.controlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(1002, 60);
            this.controlPanel.TabIndex = 1;
            // 
            // tableLayoutViewPanel
            // 
            this.tableLayoutViewPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutViewPanel.ColumnCount = 3;
            this.tableLayoutViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 245F));
            this.tableLayoutViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 245F));
            this.tableLayoutViewPanel.Controls.Add(this.splitWndsCtrl, 1, 0);
            this.tableLayoutViewPanel.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutViewPanel.Controls.Add(this.tableLayoutPanelRight, 2, 0);
            this.tableLayoutViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutViewPanel.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutViewPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutViewPanel.Name = "tableLayoutViewPanel";
            this.tableLayoutViewPanel.RowCount = 1;
            this.tableLayoutViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutViewPanel.Size = new System.Drawing.Size(1002, 611);
            this.tableLayoutViewPanel.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanelLeft);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(245, 611);
            this.panel3.TabIndex = 3;
            // 
            // tableLayoutPanelLeft
            // 
            this.tableLayoutPanelLeft.ColumnCount = 1;
            this.tableLayoutPanelLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLeft.Controls.Add(this.ptzCtrl, 0, 3);
            this.tableLayoutPanelLeft.Controls.Add(this.pictureBoxPic, 0, 2);
            this.tableLayoutPanelLeft.Controls.Add(this.listViewPlate, 0, 0);
            this.tableLayoutPanelLeft.Controls.Add(this.enfocePlate, 0, 1);
            this.tableLayoutPanelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLeft.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelLeft.Name = "tableLayoutPanelLeft";
            this.tableLayoutPanelLeft.RowCount = 4;
            this.tableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tableLayoutPanelLeft.Size = new System.Drawing.Size(245, 611);
            this.tableLayoutPanelLeft.TabIndex = 0;
            // 
            // pictureBoxPic
            // 
            this.pictureBoxPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPic.Location = new System.Drawing.Point(0, 306);
            this.pictureBoxPic.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxPic.Name = "pictureBoxPic";
            this.pictureBoxPic.Size = new System.Drawing.Size(245, 167);
            this.pictureBoxPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPic.TabIndex = 6;
            this.pictureBoxPic.TabStop = false;
            this.pictureBoxPic.DoubleClick += new System.EventHandler(this.pictureBoxPic_DoubleClick);
            // 
            // listViewPlate
            // 
            this.listViewPlate.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.listViewPlate.BackgroundImageTiled = true;
            this.listViewPlate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewPlate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPlate,
            this.columnEvent});
            this.listViewPlate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPlate.Location = new System.Drawing.Point(0, 0);
            this.listViewPlate.Margin = new System.Windows.Forms.Padding(0);
            this.listViewPlate.Name = "listViewPlate";
            this.listViewPlate.Size = new System.Drawing.Size(245, 206);
            this.listViewPlate.TabIndex = 7;
            this.listViewPlate.UseCompatibleStateImageBehavior = false;
            this.listViewPlate.View = System.Windows.Forms.View.Details;
            // 
            // columnPlate
            // 
            this.columnPlate.Text = "车牌";
            this.columnPlate.Width = 139;
            // 
            // columnEvent
            // 
            this.columnEvent.Text = "事件";
            this.columnEvent.Width = 150;
            // 
            // tableLayoutPanelRight
            // 
            this.tableLayoutPanelRight.ColumnCount = 1;
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.Controls.Add(this.eMapPlayBack, 0, 0);
            this.tableLayoutPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRight.Location = new System.Drawing.Point(760, 3);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 1;
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 605F));
            this.tableLayoutPanelRight.Size = new System.Drawing.Size(239, 605);
            this.tableLayoutPanelRight.TabIndex = 4;
            // 
            // realViewPlayControl
            // 
            this.realViewPlayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realViewPlayControl.EnfoceMode = false;
            this.realViewPlayControl.Location = new System.Drawing.Point(0, 0);
            this.realViewPlayControl.Name = "realViewPlayControl";
            this.realViewPlayControl.Size = new System.Drawing.Size(1002, 60);
            this.realViewPlayControl.TabIndex = 0;
            // 
            // splitWndsCtrl
            // 
            this.splitWndsCtrl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.splitWndsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWndsCtrl.Location = new System.Drawing.Point(245, 0);
            this.splitWndsCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.splitWndsCtrl.Name = "splitWndsCtrl";
            this.splitWndsCtrl.ScaleScreen = false;
            this.splitWndsCtrl.Size = new System.Drawing.Size(512, 611);
            this.splitWndsCtrl.SplitWndStyle = SplitWndStyle.PreView;
            this.splitWndsCtrl.TabIndex = 2;
            this.splitWndsCtrl.ViewSplitMode = PreviewMode.ViewMode4;
            // 
            // ptzCtrl
            // 
            this.ptzCtrl.BackColor = System.Drawing.Color.Transparent;
            this.ptzCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptzCtrl.BackgroundImage")));
            this.ptzCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptzCtrl.Location = new System.Drawing.Point(3, 476);
            this.ptzCtrl.Name = "ptzCtrl";
            this.ptzCtrl.Size = new System.Drawing.Size(239, 132);
            this.ptzCtrl.TabIndex = 5;
            // 
            // enfocePlate
            // 
            this.enfocePlate.BackColor = System.Drawing.Color.Silver;
            this.enfocePlate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enfocePlate.Location = new System.Drawing.Point(3, 209);
            this.enfocePlate.Name = "enfocePlate";
            this.enfocePlate.Plate = "";
            this.enfocePlate.PlateColor = System.Drawing.Color.Blue;
            this.enfocePlate.Size = new System.Drawing.Size(239, 94);
            this.enfocePlate.Speed = "";
            this.enfocePlate.TabIndex = 8;
            // 
            // eMapPlayBack
            // 
            this.eMapPlayBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMapPlayBack.Location = new System.Drawing.Point(0, 0);
            this.eMapPlayBack.Margin = new System.Windows.Forms.Padding(0);
            this.eMapPlayBack.Name = "eMapPlayBack";
            this.eMapPlayBack.Size = new System.Drawing.Size(239, 605);
            this.eMapPlayBack.TabIndex = 2;
            // 
            // EnfocementRealView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "EnfocementRealView";
            this.Size = new System.Drawing.Size(1004, 674);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.tableLayoutViewPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).EndInit();
            this.tableLayoutPanelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel controlPanel;
        private RealViewPlayControl realViewPlayControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutViewPanel;
        private SplitWndsCtrl splitWndsCtrl;
        private System.Windows.Forms.Panel panel3;
        private PTZControl ptzCtrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLeft;
        private EMapPlayBack eMapPlayBack;
        private System.Windows.Forms.PictureBox pictureBoxPic;
        private System.Windows.Forms.ListView listViewPlate;
        private System.Windows.Forms.ColumnHeader columnPlate;
        private System.Windows.Forms.ColumnHeader columnEvent;
        private EnfocePlate enfocePlate;
    }
}
