namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class TrigerRecordForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.multiPictureBoxCancel = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxOK = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelIPChan = new System.Windows.Forms.TableLayoutPanel();
            this.cbIPAll = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP1 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP2 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP3 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP4 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP5 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP6 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP7 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbIP8 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.labelIP2 = new System.Windows.Forms.Label();
            this.labelIP3 = new System.Windows.Forms.Label();
            this.labelIP4 = new System.Windows.Forms.Label();
            this.labelIP5 = new System.Windows.Forms.Label();
            this.labelIP6 = new System.Windows.Forms.Label();
            this.labelIP7 = new System.Windows.Forms.Label();
            this.labelIP8 = new System.Windows.Forms.Label();
            this.labelIP1 = new System.Windows.Forms.Label();
            this.labelIPAll = new System.Windows.Forms.Label();
            this.tableLayoutPanelChan = new System.Windows.Forms.TableLayoutPanel();
            this.cbAll = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb1 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb2 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb3 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb4 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb5 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb6 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb7 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cb8 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbAll = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cb17 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb16 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cb15 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cb14 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb13 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb12 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb11 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb10 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb9 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.lbIPChanRecord = new System.Windows.Forms.Label();
            this.lbRecordChan = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxOK)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelIPChan.SuspendLayout();
            this.tableLayoutPanelChan.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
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
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(445, 377);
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
            this.pictureBox4.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upRight;
            this.pictureBox4.Location = new System.Drawing.Point(431, 0);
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
            this.pictureBox2.Location = new System.Drawing.Point(431, 327);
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
            this.pictureBox1.Location = new System.Drawing.Point(0, 327);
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
            this.pictureBox7.Location = new System.Drawing.Point(431, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 263);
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
            this.pictureBox8.Size = new System.Drawing.Size(14, 263);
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
            this.panelTitle.Size = new System.Drawing.Size(417, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(4, 13);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(43, 17);
            this.lbTitle.TabIndex = 4;
            this.lbTitle.Text = "label1";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // pictureBoxExClose
            // 
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageDisable = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(393, 12);
            this.pictureBoxExClose.Name = "pictureBoxExClose";
            this.pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            this.pictureBoxExClose.TabIndex = 3;
            this.pictureBoxExClose.TabStop = false;
            this.pictureBoxExClose.TipText = null;
            this.pictureBoxExClose.Click += new System.EventHandler(this.pictureBoxExClose_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bottomMiddle;
            this.panel2.Controls.Add(this.multiPictureBoxCancel);
            this.panel2.Controls.Add(this.multiPictureBoxOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 327);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(417, 50);
            this.panel2.TabIndex = 6;
            // 
            // multiPictureBoxCancel
            // 
            this.multiPictureBoxCancel.CursorImage = null;
            this.multiPictureBoxCancel.CursorLeftMargin = 0;
            this.multiPictureBoxCancel.CursorTopMargin = 0;
            this.multiPictureBoxCancel.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxCancel.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxCancel.Location = new System.Drawing.Point(319, 13);
            this.multiPictureBoxCancel.Name = "multiPictureBoxCancel";
            this.multiPictureBoxCancel.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxCancel.SelectedImage = null;
            this.multiPictureBoxCancel.Size = new System.Drawing.Size(95, 25);
            this.multiPictureBoxCancel.TabIndex = 39;
            this.multiPictureBoxCancel.TabStop = false;
            this.multiPictureBoxCancel.Text = "取消";
            this.multiPictureBoxCancel.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxCancel.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxCancel.TextLeftMargin = 30;
            this.multiPictureBoxCancel.TextTopMargin = 4;
            this.multiPictureBoxCancel.Click += new System.EventHandler(this.pictureBoxExCancel_Click);
            // 
            // multiPictureBoxOK
            // 
            this.multiPictureBoxOK.CursorImage = null;
            this.multiPictureBoxOK.CursorLeftMargin = 0;
            this.multiPictureBoxOK.CursorTopMargin = 0;
            this.multiPictureBoxOK.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxOK.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxOK.Location = new System.Drawing.Point(218, 13);
            this.multiPictureBoxOK.Name = "multiPictureBoxOK";
            this.multiPictureBoxOK.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxOK.SelectedImage = null;
            this.multiPictureBoxOK.Size = new System.Drawing.Size(95, 25);
            this.multiPictureBoxOK.TabIndex = 38;
            this.multiPictureBoxOK.TabStop = false;
            this.multiPictureBoxOK.Text = "确定";
            this.multiPictureBoxOK.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxOK.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxOK.TextLeftMargin = 30;
            this.multiPictureBoxOK.TextTopMargin = 4;
            this.multiPictureBoxOK.Click += new System.EventHandler(this.pictureBoxExOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanelIPChan);
            this.panel1.Controls.Add(this.tableLayoutPanelChan);
            this.panel1.Controls.Add(this.lbIPChanRecord);
            this.panel1.Controls.Add(this.lbRecordChan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(14, 64);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 263);
            this.panel1.TabIndex = 7;
            // 
            // tableLayoutPanelIPChan
            // 
            this.tableLayoutPanelIPChan.ColumnCount = 10;
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIPAll, 0, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP1, 1, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP2, 2, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP3, 3, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP4, 4, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP5, 5, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP6, 6, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP7, 7, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.cbIP8, 8, 1);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP2, 2, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP3, 3, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP4, 4, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP5, 5, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP6, 6, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP7, 7, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP8, 8, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIP1, 1, 0);
            this.tableLayoutPanelIPChan.Controls.Add(this.labelIPAll, 0, 0);
            this.tableLayoutPanelIPChan.Location = new System.Drawing.Point(132, 161);
            this.tableLayoutPanelIPChan.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPChan.Name = "tableLayoutPanelIPChan";
            this.tableLayoutPanelIPChan.RowCount = 2;
            this.tableLayoutPanelIPChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanelIPChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelIPChan.Size = new System.Drawing.Size(268, 46);
            this.tableLayoutPanelIPChan.TabIndex = 38;
            // 
            // cbIPAll
            // 
            this.cbIPAll.BackColor = System.Drawing.Color.Transparent;
            this.cbIPAll.Checked = false;
            this.cbIPAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIPAll.Location = new System.Drawing.Point(3, 22);
            this.cbIPAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIPAll.Name = "cbIPAll";
            this.cbIPAll.Size = new System.Drawing.Size(21, 19);
            this.cbIPAll.TabIndex = 8;
            this.cbIPAll.Text = "checkBox";
            this.cbIPAll.Visible = false;
            this.cbIPAll.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbIPAll_CheckedChanged);
            // 
            // cbIP1
            // 
            this.cbIP1.BackColor = System.Drawing.Color.Transparent;
            this.cbIP1.Checked = false;
            this.cbIP1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP1.Location = new System.Drawing.Point(41, 22);
            this.cbIP1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP1.Name = "cbIP1";
            this.cbIP1.Size = new System.Drawing.Size(21, 19);
            this.cbIP1.TabIndex = 8;
            this.cbIP1.Text = "checkBox";
            this.cbIP1.Visible = false;
            // 
            // cbIP2
            // 
            this.cbIP2.BackColor = System.Drawing.Color.Transparent;
            this.cbIP2.Checked = false;
            this.cbIP2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP2.Location = new System.Drawing.Point(69, 22);
            this.cbIP2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP2.Name = "cbIP2";
            this.cbIP2.Size = new System.Drawing.Size(21, 19);
            this.cbIP2.TabIndex = 8;
            this.cbIP2.Text = "checkBox";
            this.cbIP2.Visible = false;
            // 
            // cbIP3
            // 
            this.cbIP3.BackColor = System.Drawing.Color.Transparent;
            this.cbIP3.Checked = false;
            this.cbIP3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP3.Location = new System.Drawing.Point(97, 22);
            this.cbIP3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP3.Name = "cbIP3";
            this.cbIP3.Size = new System.Drawing.Size(21, 19);
            this.cbIP3.TabIndex = 8;
            this.cbIP3.Text = "checkBox";
            this.cbIP3.Visible = false;
            // 
            // cbIP4
            // 
            this.cbIP4.BackColor = System.Drawing.Color.Transparent;
            this.cbIP4.Checked = false;
            this.cbIP4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP4.Location = new System.Drawing.Point(125, 22);
            this.cbIP4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP4.Name = "cbIP4";
            this.cbIP4.Size = new System.Drawing.Size(21, 19);
            this.cbIP4.TabIndex = 8;
            this.cbIP4.Text = "checkBox";
            this.cbIP4.Visible = false;
            // 
            // cbIP5
            // 
            this.cbIP5.BackColor = System.Drawing.Color.Transparent;
            this.cbIP5.Checked = false;
            this.cbIP5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP5.Location = new System.Drawing.Point(155, 22);
            this.cbIP5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP5.Name = "cbIP5";
            this.cbIP5.Size = new System.Drawing.Size(20, 19);
            this.cbIP5.TabIndex = 8;
            this.cbIP5.Text = "checkBox";
            this.cbIP5.Visible = false;
            // 
            // cbIP6
            // 
            this.cbIP6.BackColor = System.Drawing.Color.Transparent;
            this.cbIP6.Checked = false;
            this.cbIP6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP6.Location = new System.Drawing.Point(183, 22);
            this.cbIP6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP6.Name = "cbIP6";
            this.cbIP6.Size = new System.Drawing.Size(21, 19);
            this.cbIP6.TabIndex = 8;
            this.cbIP6.Text = "checkBox";
            this.cbIP6.Visible = false;
            // 
            // cbIP7
            // 
            this.cbIP7.BackColor = System.Drawing.Color.Transparent;
            this.cbIP7.Checked = false;
            this.cbIP7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP7.Location = new System.Drawing.Point(211, 22);
            this.cbIP7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP7.Name = "cbIP7";
            this.cbIP7.Size = new System.Drawing.Size(21, 19);
            this.cbIP7.TabIndex = 8;
            this.cbIP7.Text = "checkBox";
            this.cbIP7.Visible = false;
            // 
            // cbIP8
            // 
            this.cbIP8.BackColor = System.Drawing.Color.Transparent;
            this.cbIP8.Checked = false;
            this.cbIP8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIP8.Location = new System.Drawing.Point(239, 22);
            this.cbIP8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbIP8.Name = "cbIP8";
            this.cbIP8.Size = new System.Drawing.Size(21, 19);
            this.cbIP8.TabIndex = 8;
            this.cbIP8.Text = "checkBox";
            this.cbIP8.Visible = false;
            // 
            // labelIP2
            // 
            this.labelIP2.AutoSize = true;
            this.labelIP2.Location = new System.Drawing.Point(69, 0);
            this.labelIP2.Name = "labelIP2";
            this.labelIP2.Size = new System.Drawing.Size(15, 17);
            this.labelIP2.TabIndex = 28;
            this.labelIP2.Text = "2";
            this.labelIP2.Visible = false;
            // 
            // labelIP3
            // 
            this.labelIP3.AutoSize = true;
            this.labelIP3.Location = new System.Drawing.Point(97, 0);
            this.labelIP3.Name = "labelIP3";
            this.labelIP3.Size = new System.Drawing.Size(15, 17);
            this.labelIP3.TabIndex = 28;
            this.labelIP3.Text = "3";
            this.labelIP3.Visible = false;
            // 
            // labelIP4
            // 
            this.labelIP4.AutoSize = true;
            this.labelIP4.Location = new System.Drawing.Point(125, 0);
            this.labelIP4.Name = "labelIP4";
            this.labelIP4.Size = new System.Drawing.Size(15, 17);
            this.labelIP4.TabIndex = 28;
            this.labelIP4.Text = "4";
            this.labelIP4.Visible = false;
            // 
            // labelIP5
            // 
            this.labelIP5.AutoSize = true;
            this.labelIP5.Location = new System.Drawing.Point(155, 0);
            this.labelIP5.Name = "labelIP5";
            this.labelIP5.Size = new System.Drawing.Size(15, 17);
            this.labelIP5.TabIndex = 28;
            this.labelIP5.Text = "5";
            this.labelIP5.Visible = false;
            // 
            // labelIP6
            // 
            this.labelIP6.AutoSize = true;
            this.labelIP6.Location = new System.Drawing.Point(183, 0);
            this.labelIP6.Name = "labelIP6";
            this.labelIP6.Size = new System.Drawing.Size(15, 17);
            this.labelIP6.TabIndex = 28;
            this.labelIP6.Text = "6";
            this.labelIP6.Visible = false;
            // 
            // labelIP7
            // 
            this.labelIP7.AutoSize = true;
            this.labelIP7.Location = new System.Drawing.Point(211, 0);
            this.labelIP7.Name = "labelIP7";
            this.labelIP7.Size = new System.Drawing.Size(15, 17);
            this.labelIP7.TabIndex = 28;
            this.labelIP7.Text = "7";
            this.labelIP7.Visible = false;
            // 
            // labelIP8
            // 
            this.labelIP8.AutoSize = true;
            this.labelIP8.Location = new System.Drawing.Point(239, 0);
            this.labelIP8.Name = "labelIP8";
            this.labelIP8.Size = new System.Drawing.Size(15, 17);
            this.labelIP8.TabIndex = 28;
            this.labelIP8.Text = "8";
            this.labelIP8.Visible = false;
            // 
            // labelIP1
            // 
            this.labelIP1.AutoSize = true;
            this.labelIP1.Location = new System.Drawing.Point(41, 0);
            this.labelIP1.Name = "labelIP1";
            this.labelIP1.Size = new System.Drawing.Size(15, 17);
            this.labelIP1.TabIndex = 28;
            this.labelIP1.Text = "1";
            this.labelIP1.Visible = false;
            // 
            // labelIPAll
            // 
            this.labelIPAll.AutoSize = true;
            this.labelIPAll.Location = new System.Drawing.Point(0, 0);
            this.labelIPAll.Margin = new System.Windows.Forms.Padding(0);
            this.labelIPAll.Name = "labelIPAll";
            this.labelIPAll.Size = new System.Drawing.Size(22, 17);
            this.labelIPAll.TabIndex = 28;
            this.labelIPAll.Text = "All";
            this.labelIPAll.Visible = false;
            // 
            // tableLayoutPanelChan
            // 
            this.tableLayoutPanelChan.ColumnCount = 10;
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelChan.Controls.Add(this.cbAll, 0, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb1, 1, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb2, 2, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb3, 3, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb4, 4, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb5, 5, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb6, 6, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb7, 7, 1);
            this.tableLayoutPanelChan.Controls.Add(this.cb8, 8, 1);
            this.tableLayoutPanelChan.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label6, 6, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label7, 7, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label8, 8, 0);
            this.tableLayoutPanelChan.Controls.Add(this.lbAll, 0, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanelChan.Controls.Add(this.label17, 9, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb17, 9, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label16, 8, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb16, 8, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label15, 7, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb15, 7, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label14, 6, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb14, 6, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label13, 5, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb13, 5, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label12, 4, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb12, 4, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label11, 3, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb11, 3, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb10, 2, 3);
            this.tableLayoutPanelChan.Controls.Add(this.label9, 1, 2);
            this.tableLayoutPanelChan.Controls.Add(this.cb9, 1, 3);
            this.tableLayoutPanelChan.Location = new System.Drawing.Point(131, 41);
            this.tableLayoutPanelChan.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelChan.Name = "tableLayoutPanelChan";
            this.tableLayoutPanelChan.RowCount = 4;
            this.tableLayoutPanelChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanelChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanelChan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelChan.Size = new System.Drawing.Size(286, 94);
            this.tableLayoutPanelChan.TabIndex = 37;
            // 
            // cbAll
            // 
            this.cbAll.BackColor = System.Drawing.Color.Transparent;
            this.cbAll.Checked = false;
            this.cbAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAll.Location = new System.Drawing.Point(3, 22);
            this.cbAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(21, 19);
            this.cbAll.TabIndex = 8;
            this.cbAll.Text = "checkBox";
            this.cbAll.Visible = false;
            this.cbAll.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbAll_CheckedChanged);
            // 
            // cb1
            // 
            this.cb1.BackColor = System.Drawing.Color.Transparent;
            this.cb1.Checked = false;
            this.cb1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb1.Location = new System.Drawing.Point(41, 22);
            this.cb1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(21, 19);
            this.cb1.TabIndex = 8;
            this.cb1.Text = "checkBox";
            this.cb1.Visible = false;
            // 
            // cb2
            // 
            this.cb2.BackColor = System.Drawing.Color.Transparent;
            this.cb2.Checked = false;
            this.cb2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb2.Location = new System.Drawing.Point(69, 22);
            this.cb2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(21, 19);
            this.cb2.TabIndex = 8;
            this.cb2.Text = "checkBox";
            this.cb2.Visible = false;
            // 
            // cb3
            // 
            this.cb3.BackColor = System.Drawing.Color.Transparent;
            this.cb3.Checked = false;
            this.cb3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb3.Location = new System.Drawing.Point(97, 22);
            this.cb3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(21, 19);
            this.cb3.TabIndex = 8;
            this.cb3.Text = "checkBox";
            this.cb3.Visible = false;
            // 
            // cb4
            // 
            this.cb4.BackColor = System.Drawing.Color.Transparent;
            this.cb4.Checked = false;
            this.cb4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb4.Location = new System.Drawing.Point(125, 22);
            this.cb4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb4.Name = "cb4";
            this.cb4.Size = new System.Drawing.Size(21, 19);
            this.cb4.TabIndex = 8;
            this.cb4.Text = "checkBox";
            this.cb4.Visible = false;
            // 
            // cb5
            // 
            this.cb5.BackColor = System.Drawing.Color.Transparent;
            this.cb5.Checked = false;
            this.cb5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb5.Location = new System.Drawing.Point(155, 22);
            this.cb5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb5.Name = "cb5";
            this.cb5.Size = new System.Drawing.Size(20, 19);
            this.cb5.TabIndex = 8;
            this.cb5.Text = "checkBox";
            this.cb5.Visible = false;
            // 
            // cb6
            // 
            this.cb6.BackColor = System.Drawing.Color.Transparent;
            this.cb6.Checked = false;
            this.cb6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb6.Location = new System.Drawing.Point(183, 22);
            this.cb6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb6.Name = "cb6";
            this.cb6.Size = new System.Drawing.Size(21, 19);
            this.cb6.TabIndex = 8;
            this.cb6.Text = "checkBox";
            this.cb6.Visible = false;
            // 
            // cb7
            // 
            this.cb7.BackColor = System.Drawing.Color.Transparent;
            this.cb7.Checked = false;
            this.cb7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb7.Location = new System.Drawing.Point(211, 22);
            this.cb7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb7.Name = "cb7";
            this.cb7.Size = new System.Drawing.Size(21, 19);
            this.cb7.TabIndex = 8;
            this.cb7.Text = "checkBox";
            this.cb7.Visible = false;
            // 
            // cb8
            // 
            this.cb8.BackColor = System.Drawing.Color.Transparent;
            this.cb8.Checked = false;
            this.cb8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb8.Location = new System.Drawing.Point(239, 22);
            this.cb8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb8.Name = "cb8";
            this.cb8.Size = new System.Drawing.Size(21, 19);
            this.cb8.TabIndex = 8;
            this.cb8.Text = "checkBox";
            this.cb8.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "2";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "3";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(125, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 17);
            this.label4.TabIndex = 28;
            this.label4.Text = "4";
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "5";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "6";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(211, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 17);
            this.label7.TabIndex = 28;
            this.label7.Text = "7";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(239, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 17);
            this.label8.TabIndex = 28;
            this.label8.Text = "8";
            this.label8.Visible = false;
            // 
            // lbAll
            // 
            this.lbAll.AutoSize = true;
            this.lbAll.Location = new System.Drawing.Point(0, 0);
            this.lbAll.Margin = new System.Windows.Forms.Padding(0);
            this.lbAll.Name = "lbAll";
            this.lbAll.Size = new System.Drawing.Size(22, 17);
            this.lbAll.TabIndex = 28;
            this.lbAll.Text = "All";
            this.lbAll.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 17);
            this.label1.TabIndex = 28;
            this.label1.Text = "1";
            this.label1.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(267, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 17);
            this.label17.TabIndex = 28;
            this.label17.Text = "17";
            this.label17.Visible = false;
            // 
            // cb17
            // 
            this.cb17.BackColor = System.Drawing.Color.Transparent;
            this.cb17.Checked = false;
            this.cb17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb17.Location = new System.Drawing.Point(267, 67);
            this.cb17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb17.Name = "cb17";
            this.cb17.Size = new System.Drawing.Size(20, 19);
            this.cb17.TabIndex = 8;
            this.cb17.Text = "checkBox";
            this.cb17.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(239, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 17);
            this.label16.TabIndex = 28;
            this.label16.Text = "16";
            this.label16.Visible = false;
            // 
            // cb16
            // 
            this.cb16.BackColor = System.Drawing.Color.Transparent;
            this.cb16.Checked = false;
            this.cb16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb16.Location = new System.Drawing.Point(239, 67);
            this.cb16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb16.Name = "cb16";
            this.cb16.Size = new System.Drawing.Size(20, 19);
            this.cb16.TabIndex = 8;
            this.cb16.Text = "checkBox";
            this.cb16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(211, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(22, 17);
            this.label15.TabIndex = 28;
            this.label15.Text = "15";
            this.label15.Visible = false;
            // 
            // cb15
            // 
            this.cb15.BackColor = System.Drawing.Color.Transparent;
            this.cb15.Checked = false;
            this.cb15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb15.Location = new System.Drawing.Point(211, 67);
            this.cb15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb15.Name = "cb15";
            this.cb15.Size = new System.Drawing.Size(20, 19);
            this.cb15.TabIndex = 8;
            this.cb15.Text = "checkBox";
            this.cb15.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(183, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 17);
            this.label14.TabIndex = 28;
            this.label14.Text = "14";
            this.label14.Visible = false;
            // 
            // cb14
            // 
            this.cb14.BackColor = System.Drawing.Color.Transparent;
            this.cb14.Checked = false;
            this.cb14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb14.Location = new System.Drawing.Point(183, 67);
            this.cb14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb14.Name = "cb14";
            this.cb14.Size = new System.Drawing.Size(20, 19);
            this.cb14.TabIndex = 8;
            this.cb14.Text = "checkBox";
            this.cb14.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(155, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 17);
            this.label13.TabIndex = 28;
            this.label13.Text = "13";
            this.label13.Visible = false;
            // 
            // cb13
            // 
            this.cb13.BackColor = System.Drawing.Color.Transparent;
            this.cb13.Checked = false;
            this.cb13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb13.Location = new System.Drawing.Point(155, 67);
            this.cb13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb13.Name = "cb13";
            this.cb13.Size = new System.Drawing.Size(21, 19);
            this.cb13.TabIndex = 8;
            this.cb13.Text = "checkBox";
            this.cb13.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(125, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 17);
            this.label12.TabIndex = 28;
            this.label12.Text = "12";
            this.label12.Visible = false;
            // 
            // cb12
            // 
            this.cb12.BackColor = System.Drawing.Color.Transparent;
            this.cb12.Checked = false;
            this.cb12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb12.Location = new System.Drawing.Point(125, 67);
            this.cb12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb12.Name = "cb12";
            this.cb12.Size = new System.Drawing.Size(21, 19);
            this.cb12.TabIndex = 8;
            this.cb12.Text = "checkBox";
            this.cb12.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(97, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 17);
            this.label11.TabIndex = 28;
            this.label11.Text = "11";
            this.label11.Visible = false;
            // 
            // cb11
            // 
            this.cb11.BackColor = System.Drawing.Color.Transparent;
            this.cb11.Checked = false;
            this.cb11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb11.Location = new System.Drawing.Point(97, 67);
            this.cb11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb11.Name = "cb11";
            this.cb11.Size = new System.Drawing.Size(21, 19);
            this.cb11.TabIndex = 8;
            this.cb11.Text = "checkBox";
            this.cb11.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(69, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 17);
            this.label10.TabIndex = 28;
            this.label10.Text = "10";
            this.label10.Visible = false;
            // 
            // cb10
            // 
            this.cb10.BackColor = System.Drawing.Color.Transparent;
            this.cb10.Checked = false;
            this.cb10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb10.Location = new System.Drawing.Point(69, 67);
            this.cb10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb10.Name = "cb10";
            this.cb10.Size = new System.Drawing.Size(21, 19);
            this.cb10.TabIndex = 8;
            this.cb10.Text = "checkBox";
            this.cb10.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 17);
            this.label9.TabIndex = 28;
            this.label9.Text = "9";
            this.label9.Visible = false;
            // 
            // cb9
            // 
            this.cb9.BackColor = System.Drawing.Color.Transparent;
            this.cb9.Checked = false;
            this.cb9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb9.Location = new System.Drawing.Point(41, 67);
            this.cb9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb9.Name = "cb9";
            this.cb9.Size = new System.Drawing.Size(21, 19);
            this.cb9.TabIndex = 8;
            this.cb9.Text = "checkBox";
            this.cb9.Visible = false;
            // 
            // lbIPChanRecord
            // 
            this.lbIPChanRecord.AutoSize = true;
            this.lbIPChanRecord.Location = new System.Drawing.Point(12, 183);
            this.lbIPChanRecord.Name = "lbIPChanRecord";
            this.lbIPChanRecord.Size = new System.Drawing.Size(67, 17);
            this.lbIPChanRecord.TabIndex = 35;
            this.lbIPChanRecord.Text = "触发IP通道";
            this.lbIPChanRecord.Visible = false;
            // 
            // lbRecordChan
            // 
            this.lbRecordChan.AutoSize = true;
            this.lbRecordChan.Location = new System.Drawing.Point(12, 63);
            this.lbRecordChan.Name = "lbRecordChan";
            this.lbRecordChan.Size = new System.Drawing.Size(80, 17);
            this.lbRecordChan.TabIndex = 36;
            this.lbRecordChan.Text = "触发录像通道";
            // 
            // TrigerRecordForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(445, 377);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TrigerRecordForm";
            this.Text = "TrigerRecordForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxOK)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanelIPChan.ResumeLayout(false);
            this.tableLayoutPanelIPChan.PerformLayout();
            this.tableLayoutPanelChan.ResumeLayout(false);
            this.tableLayoutPanelChan.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panel2;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExClose;
        private System.Windows.Forms.Panel panel1;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxCancel;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxOK;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPChan;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIPAll;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP1;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP2;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP3;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP4;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP5;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP6;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP7;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbIP8;
        private System.Windows.Forms.Label labelIP2;
        private System.Windows.Forms.Label labelIP3;
        private System.Windows.Forms.Label labelIP4;
        private System.Windows.Forms.Label labelIP5;
        private System.Windows.Forms.Label labelIP6;
        private System.Windows.Forms.Label labelIP7;
        private System.Windows.Forms.Label labelIP8;
        private System.Windows.Forms.Label labelIPAll;
        private System.Windows.Forms.Label labelIP1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelChan;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbAll;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb1;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb2;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb3;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb4;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb5;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb6;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb7;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbAll;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb9;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb10;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb11;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb12;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb13;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb14;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb15;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb16;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cb17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbIPChanRecord;
        private System.Windows.Forms.Label lbRecordChan;
    }
}
