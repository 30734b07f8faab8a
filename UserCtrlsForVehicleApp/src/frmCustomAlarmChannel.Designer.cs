using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp
{
    partial class frmCustomAlarmChannel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomAlarmChannel));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxExClose = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnOK = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chb16 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb15 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb14 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb13 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb12 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb11 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb10 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb09 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb08 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb07 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb06 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb05 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb04 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb03 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb02 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.chb01 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.txt16 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab16 = new System.Windows.Forms.Label();
            this.txt15 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab15 = new System.Windows.Forms.Label();
            this.txt14 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab14 = new System.Windows.Forms.Label();
            this.txt13 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab13 = new System.Windows.Forms.Label();
            this.txt12 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab12 = new System.Windows.Forms.Label();
            this.txt11 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab11 = new System.Windows.Forms.Label();
            this.txt10 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab10 = new System.Windows.Forms.Label();
            this.txt09 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab09 = new System.Windows.Forms.Label();
            this.txt08 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab08 = new System.Windows.Forms.Label();
            this.txt07 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab07 = new System.Windows.Forms.Label();
            this.txt06 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab06 = new System.Windows.Forms.Label();
            this.txt05 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab05 = new System.Windows.Forms.Label();
            this.txt04 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab04 = new System.Windows.Forms.Label();
            this.txt03 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab03 = new System.Windows.Forms.Label();
            this.txt02 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab02 = new System.Windows.Forms.Label();
            this.txt01 = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lab01 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 561);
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
            this.pictureBox4.Location = new System.Drawing.Point(547, 0);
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
            this.pictureBox2.Location = new System.Drawing.Point(547, 511);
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
            this.pictureBox1.Location = new System.Drawing.Point(0, 511);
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
            this.pictureBox7.Location = new System.Drawing.Point(547, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 447);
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
            this.pictureBox8.Size = new System.Drawing.Size(14, 447);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // panelTitle
            // 
            this.panelTitle.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.upMiddle;
            this.panelTitle.Controls.Add(this.pictureBoxExClose);
            this.panelTitle.Controls.Add(this.labTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(14, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(533, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // pictureBoxExClose
            // 
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageDisable = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(509, 9);
            this.pictureBoxExClose.Name = "pictureBoxExClose";
            this.pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            this.pictureBoxExClose.TabIndex = 12;
            this.pictureBoxExClose.TabStop = false;
            this.pictureBoxExClose.TipText = null;
            this.pictureBoxExClose.Click += new System.EventHandler(this.pictureBoxExClose_Click);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackColor = System.Drawing.Color.Transparent;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(1, 9);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(92, 17);
            this.labTitle.TabIndex = 11;
            this.labTitle.Text = "自定义报警通道";
            this.labTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bottomMiddle;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 511);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(533, 50);
            this.panel2.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.CursorImage = null;
            this.btnCancel.CursorLeftMargin = 0;
            this.btnCancel.CursorTopMargin = 0;
            this.btnCancel.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnCancel.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnCancel.Location = new System.Drawing.Point(284, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnCancel.SelectedImage = null;
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextColor = System.Drawing.Color.Black;
            this.btnCancel.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.TextLeftMargin = 30;
            this.btnCancel.TextTopMargin = 4;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.CursorImage = null;
            this.btnOK.CursorLeftMargin = 0;
            this.btnOK.CursorTopMargin = 0;
            this.btnOK.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnOK.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnOK.Location = new System.Drawing.Point(158, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnOK.SelectedImage = null;
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "确定";
            this.btnOK.TextColor = System.Drawing.Color.Black;
            this.btnOK.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.TextLeftMargin = 30;
            this.btnOK.TextTopMargin = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chb16);
            this.panel1.Controls.Add(this.chb15);
            this.panel1.Controls.Add(this.chb14);
            this.panel1.Controls.Add(this.chb13);
            this.panel1.Controls.Add(this.chb12);
            this.panel1.Controls.Add(this.chb11);
            this.panel1.Controls.Add(this.chb10);
            this.panel1.Controls.Add(this.chb09);
            this.panel1.Controls.Add(this.chb08);
            this.panel1.Controls.Add(this.chb07);
            this.panel1.Controls.Add(this.chb06);
            this.panel1.Controls.Add(this.chb05);
            this.panel1.Controls.Add(this.chb04);
            this.panel1.Controls.Add(this.chb03);
            this.panel1.Controls.Add(this.chb02);
            this.panel1.Controls.Add(this.chb01);
            this.panel1.Controls.Add(this.txt16);
            this.panel1.Controls.Add(this.lab16);
            this.panel1.Controls.Add(this.txt15);
            this.panel1.Controls.Add(this.lab15);
            this.panel1.Controls.Add(this.txt14);
            this.panel1.Controls.Add(this.lab14);
            this.panel1.Controls.Add(this.txt13);
            this.panel1.Controls.Add(this.lab13);
            this.panel1.Controls.Add(this.txt12);
            this.panel1.Controls.Add(this.lab12);
            this.panel1.Controls.Add(this.txt11);
            this.panel1.Controls.Add(this.lab11);
            this.panel1.Controls.Add(this.txt10);
            this.panel1.Controls.Add(this.lab10);
            this.panel1.Controls.Add(this.txt09);
            this.panel1.Controls.Add(this.lab09);
            this.panel1.Controls.Add(this.txt08);
            this.panel1.Controls.Add(this.lab08);
            this.panel1.Controls.Add(this.txt07);
            this.panel1.Controls.Add(this.lab07);
            this.panel1.Controls.Add(this.txt06);
            this.panel1.Controls.Add(this.lab06);
            this.panel1.Controls.Add(this.txt05);
            this.panel1.Controls.Add(this.lab05);
            this.panel1.Controls.Add(this.txt04);
            this.panel1.Controls.Add(this.lab04);
            this.panel1.Controls.Add(this.txt03);
            this.panel1.Controls.Add(this.lab03);
            this.panel1.Controls.Add(this.txt02);
            this.panel1.Controls.Add(this.lab02);
            this.panel1.Controls.Add(this.txt01);
            this.panel1.Controls.Add(this.lab01);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(14, 64);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 447);
            this.panel1.TabIndex = 7;
            // 
            // chb16
            // 
            this.chb16.BackColor = System.Drawing.Color.Transparent;
            this.chb16.Checked = false;
            this.chb16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb16.Location = new System.Drawing.Point(6, 420);
            this.chb16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb16.Name = "chb16";
            this.chb16.Size = new System.Drawing.Size(176, 18);
            this.chb16.TabIndex = 15;
            this.chb16.Text = "定义报警通道16";
            this.chb16.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb15
            // 
            this.chb15.BackColor = System.Drawing.Color.Transparent;
            this.chb15.Checked = false;
            this.chb15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb15.Location = new System.Drawing.Point(6, 393);
            this.chb15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb15.Name = "chb15";
            this.chb15.Size = new System.Drawing.Size(176, 18);
            this.chb15.TabIndex = 14;
            this.chb15.Text = "定义报警通道15";
            this.chb15.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb14
            // 
            this.chb14.BackColor = System.Drawing.Color.Transparent;
            this.chb14.Checked = false;
            this.chb14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb14.Location = new System.Drawing.Point(6, 366);
            this.chb14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb14.Name = "chb14";
            this.chb14.Size = new System.Drawing.Size(176, 18);
            this.chb14.TabIndex = 13;
            this.chb14.Text = "定义报警通道14";
            this.chb14.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb13
            // 
            this.chb13.BackColor = System.Drawing.Color.Transparent;
            this.chb13.Checked = false;
            this.chb13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb13.Location = new System.Drawing.Point(6, 339);
            this.chb13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb13.Name = "chb13";
            this.chb13.Size = new System.Drawing.Size(176, 18);
            this.chb13.TabIndex = 12;
            this.chb13.Text = "定义报警通道13";
            this.chb13.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb12
            // 
            this.chb12.BackColor = System.Drawing.Color.Transparent;
            this.chb12.Checked = false;
            this.chb12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb12.Location = new System.Drawing.Point(6, 312);
            this.chb12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb12.Name = "chb12";
            this.chb12.Size = new System.Drawing.Size(176, 18);
            this.chb12.TabIndex = 11;
            this.chb12.Text = "定义报警通道12";
            this.chb12.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb11
            // 
            this.chb11.BackColor = System.Drawing.Color.Transparent;
            this.chb11.Checked = false;
            this.chb11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb11.Location = new System.Drawing.Point(6, 285);
            this.chb11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb11.Name = "chb11";
            this.chb11.Size = new System.Drawing.Size(176, 18);
            this.chb11.TabIndex = 10;
            this.chb11.Text = "定义报警通道11";
            this.chb11.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb10
            // 
            this.chb10.BackColor = System.Drawing.Color.Transparent;
            this.chb10.Checked = false;
            this.chb10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb10.Location = new System.Drawing.Point(6, 258);
            this.chb10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb10.Name = "chb10";
            this.chb10.Size = new System.Drawing.Size(176, 18);
            this.chb10.TabIndex = 9;
            this.chb10.Text = "定义报警通道10";
            this.chb10.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb09
            // 
            this.chb09.BackColor = System.Drawing.Color.Transparent;
            this.chb09.Checked = false;
            this.chb09.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb09.Location = new System.Drawing.Point(6, 231);
            this.chb09.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb09.Name = "chb09";
            this.chb09.Size = new System.Drawing.Size(176, 18);
            this.chb09.TabIndex = 8;
            this.chb09.Text = "定义报警通道09";
            this.chb09.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb08
            // 
            this.chb08.BackColor = System.Drawing.Color.Transparent;
            this.chb08.Checked = false;
            this.chb08.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb08.Location = new System.Drawing.Point(6, 204);
            this.chb08.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb08.Name = "chb08";
            this.chb08.Size = new System.Drawing.Size(176, 18);
            this.chb08.TabIndex = 7;
            this.chb08.Text = "定义报警通道08";
            this.chb08.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb07
            // 
            this.chb07.BackColor = System.Drawing.Color.Transparent;
            this.chb07.Checked = false;
            this.chb07.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb07.Location = new System.Drawing.Point(6, 177);
            this.chb07.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb07.Name = "chb07";
            this.chb07.Size = new System.Drawing.Size(176, 18);
            this.chb07.TabIndex = 6;
            this.chb07.Text = "定义报警通道07";
            this.chb07.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb06
            // 
            this.chb06.BackColor = System.Drawing.Color.Transparent;
            this.chb06.Checked = false;
            this.chb06.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb06.Location = new System.Drawing.Point(6, 150);
            this.chb06.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb06.Name = "chb06";
            this.chb06.Size = new System.Drawing.Size(176, 18);
            this.chb06.TabIndex = 5;
            this.chb06.Text = "定义报警通道06";
            this.chb06.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb05
            // 
            this.chb05.BackColor = System.Drawing.Color.Transparent;
            this.chb05.Checked = false;
            this.chb05.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb05.Location = new System.Drawing.Point(6, 123);
            this.chb05.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb05.Name = "chb05";
            this.chb05.Size = new System.Drawing.Size(176, 18);
            this.chb05.TabIndex = 4;
            this.chb05.Text = "定义报警通道05";
            this.chb05.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb04
            // 
            this.chb04.BackColor = System.Drawing.Color.Transparent;
            this.chb04.Checked = false;
            this.chb04.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb04.Location = new System.Drawing.Point(6, 96);
            this.chb04.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb04.Name = "chb04";
            this.chb04.Size = new System.Drawing.Size(176, 18);
            this.chb04.TabIndex = 3;
            this.chb04.Text = "定义报警通道04";
            this.chb04.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb03
            // 
            this.chb03.BackColor = System.Drawing.Color.Transparent;
            this.chb03.Checked = false;
            this.chb03.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb03.Location = new System.Drawing.Point(6, 69);
            this.chb03.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb03.Name = "chb03";
            this.chb03.Size = new System.Drawing.Size(176, 18);
            this.chb03.TabIndex = 2;
            this.chb03.Text = "定义报警通道03";
            this.chb03.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb02
            // 
            this.chb02.BackColor = System.Drawing.Color.Transparent;
            this.chb02.Checked = false;
            this.chb02.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb02.Location = new System.Drawing.Point(6, 42);
            this.chb02.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb02.Name = "chb02";
            this.chb02.Size = new System.Drawing.Size(176, 18);
            this.chb02.TabIndex = 1;
            this.chb02.Text = "定义报警通道02";
            this.chb02.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // chb01
            // 
            this.chb01.BackColor = System.Drawing.Color.Transparent;
            this.chb01.Checked = false;
            this.chb01.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb01.Location = new System.Drawing.Point(6, 15);
            this.chb01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chb01.Name = "chb01";
            this.chb01.Size = new System.Drawing.Size(176, 18);
            this.chb01.TabIndex = 0;
            this.chb01.Text = "定义报警通道01";
            this.chb01.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.chb_CheckedChanged);
            // 
            // txt16
            // 
            this.txt16.CheckIllegal = false;
            this.txt16.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt16.HoverImage")));
            this.txt16.Location = new System.Drawing.Point(313, 418);
            this.txt16.MaxLength = 16;
            this.txt16.Name = "txt16";
            this.txt16.NoChinese = false;
            this.txt16.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt16.NormalImage")));
            this.txt16.NumberText = false;
            this.txt16.Size = new System.Drawing.Size(208, 23);
            this.txt16.TabIndex = 31;
            // 
            // lab16
            // 
            this.lab16.AutoSize = true;
            this.lab16.BackColor = System.Drawing.Color.Transparent;
            this.lab16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab16.Location = new System.Drawing.Point(220, 421);
            this.lab16.Name = "lab16";
            this.lab16.Size = new System.Drawing.Size(80, 17);
            this.lab16.TabIndex = 10;
            this.lab16.Text = "自定义名称：";
            // 
            // txt15
            // 
            this.txt15.CheckIllegal = false;
            this.txt15.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt15.HoverImage")));
            this.txt15.Location = new System.Drawing.Point(313, 391);
            this.txt15.MaxLength = 16;
            this.txt15.Name = "txt15";
            this.txt15.NoChinese = false;
            this.txt15.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt15.NormalImage")));
            this.txt15.NumberText = false;
            this.txt15.Size = new System.Drawing.Size(208, 23);
            this.txt15.TabIndex = 30;
            // 
            // lab15
            // 
            this.lab15.AutoSize = true;
            this.lab15.BackColor = System.Drawing.Color.Transparent;
            this.lab15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab15.Location = new System.Drawing.Point(220, 394);
            this.lab15.Name = "lab15";
            this.lab15.Size = new System.Drawing.Size(80, 17);
            this.lab15.TabIndex = 10;
            this.lab15.Text = "自定义名称：";
            // 
            // txt14
            // 
            this.txt14.CheckIllegal = false;
            this.txt14.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt14.HoverImage")));
            this.txt14.Location = new System.Drawing.Point(313, 364);
            this.txt14.MaxLength = 16;
            this.txt14.Name = "txt14";
            this.txt14.NoChinese = false;
            this.txt14.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt14.NormalImage")));
            this.txt14.NumberText = false;
            this.txt14.Size = new System.Drawing.Size(208, 23);
            this.txt14.TabIndex = 29;
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.BackColor = System.Drawing.Color.Transparent;
            this.lab14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab14.Location = new System.Drawing.Point(220, 367);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(80, 17);
            this.lab14.TabIndex = 10;
            this.lab14.Text = "自定义名称：";
            // 
            // txt13
            // 
            this.txt13.CheckIllegal = false;
            this.txt13.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt13.HoverImage")));
            this.txt13.Location = new System.Drawing.Point(313, 337);
            this.txt13.MaxLength = 16;
            this.txt13.Name = "txt13";
            this.txt13.NoChinese = false;
            this.txt13.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt13.NormalImage")));
            this.txt13.NumberText = false;
            this.txt13.Size = new System.Drawing.Size(208, 23);
            this.txt13.TabIndex = 28;
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.BackColor = System.Drawing.Color.Transparent;
            this.lab13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab13.Location = new System.Drawing.Point(220, 340);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(80, 17);
            this.lab13.TabIndex = 10;
            this.lab13.Text = "自定义名称：";
            // 
            // txt12
            // 
            this.txt12.CheckIllegal = false;
            this.txt12.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt12.HoverImage")));
            this.txt12.Location = new System.Drawing.Point(313, 310);
            this.txt12.MaxLength = 16;
            this.txt12.Name = "txt12";
            this.txt12.NoChinese = false;
            this.txt12.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt12.NormalImage")));
            this.txt12.NumberText = false;
            this.txt12.Size = new System.Drawing.Size(208, 23);
            this.txt12.TabIndex = 27;
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.BackColor = System.Drawing.Color.Transparent;
            this.lab12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab12.Location = new System.Drawing.Point(220, 313);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(80, 17);
            this.lab12.TabIndex = 10;
            this.lab12.Text = "自定义名称：";
            // 
            // txt11
            // 
            this.txt11.CheckIllegal = false;
            this.txt11.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt11.HoverImage")));
            this.txt11.Location = new System.Drawing.Point(313, 283);
            this.txt11.MaxLength = 16;
            this.txt11.Name = "txt11";
            this.txt11.NoChinese = false;
            this.txt11.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt11.NormalImage")));
            this.txt11.NumberText = false;
            this.txt11.Size = new System.Drawing.Size(208, 23);
            this.txt11.TabIndex = 26;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.BackColor = System.Drawing.Color.Transparent;
            this.lab11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.Location = new System.Drawing.Point(220, 286);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(80, 17);
            this.lab11.TabIndex = 10;
            this.lab11.Text = "自定义名称：";
            // 
            // txt10
            // 
            this.txt10.CheckIllegal = false;
            this.txt10.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt10.HoverImage")));
            this.txt10.Location = new System.Drawing.Point(313, 256);
            this.txt10.MaxLength = 16;
            this.txt10.Name = "txt10";
            this.txt10.NoChinese = false;
            this.txt10.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt10.NormalImage")));
            this.txt10.NumberText = false;
            this.txt10.Size = new System.Drawing.Size(208, 23);
            this.txt10.TabIndex = 25;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.BackColor = System.Drawing.Color.Transparent;
            this.lab10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(220, 259);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(80, 17);
            this.lab10.TabIndex = 10;
            this.lab10.Text = "自定义名称：";
            // 
            // txt09
            // 
            this.txt09.CheckIllegal = false;
            this.txt09.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt09.HoverImage")));
            this.txt09.Location = new System.Drawing.Point(313, 229);
            this.txt09.MaxLength = 16;
            this.txt09.Name = "txt09";
            this.txt09.NoChinese = false;
            this.txt09.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt09.NormalImage")));
            this.txt09.NumberText = false;
            this.txt09.Size = new System.Drawing.Size(208, 23);
            this.txt09.TabIndex = 24;
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.BackColor = System.Drawing.Color.Transparent;
            this.lab09.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab09.Location = new System.Drawing.Point(220, 232);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(80, 17);
            this.lab09.TabIndex = 10;
            this.lab09.Text = "自定义名称：";
            // 
            // txt08
            // 
            this.txt08.CheckIllegal = false;
            this.txt08.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt08.HoverImage")));
            this.txt08.Location = new System.Drawing.Point(313, 202);
            this.txt08.MaxLength = 16;
            this.txt08.Name = "txt08";
            this.txt08.NoChinese = false;
            this.txt08.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt08.NormalImage")));
            this.txt08.NumberText = false;
            this.txt08.Size = new System.Drawing.Size(208, 23);
            this.txt08.TabIndex = 23;
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.BackColor = System.Drawing.Color.Transparent;
            this.lab08.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab08.Location = new System.Drawing.Point(220, 205);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(80, 17);
            this.lab08.TabIndex = 10;
            this.lab08.Text = "自定义名称：";
            // 
            // txt07
            // 
            this.txt07.CheckIllegal = false;
            this.txt07.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt07.HoverImage")));
            this.txt07.Location = new System.Drawing.Point(313, 175);
            this.txt07.MaxLength = 16;
            this.txt07.Name = "txt07";
            this.txt07.NoChinese = false;
            this.txt07.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt07.NormalImage")));
            this.txt07.NumberText = false;
            this.txt07.Size = new System.Drawing.Size(208, 23);
            this.txt07.TabIndex = 22;
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.BackColor = System.Drawing.Color.Transparent;
            this.lab07.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab07.Location = new System.Drawing.Point(220, 178);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(80, 17);
            this.lab07.TabIndex = 10;
            this.lab07.Text = "自定义名称：";
            // 
            // txt06
            // 
            this.txt06.CheckIllegal = false;
            this.txt06.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt06.HoverImage")));
            this.txt06.Location = new System.Drawing.Point(313, 148);
            this.txt06.MaxLength = 16;
            this.txt06.Name = "txt06";
            this.txt06.NoChinese = false;
            this.txt06.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt06.NormalImage")));
            this.txt06.NumberText = false;
            this.txt06.Size = new System.Drawing.Size(208, 23);
            this.txt06.TabIndex = 21;
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.BackColor = System.Drawing.Color.Transparent;
            this.lab06.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab06.Location = new System.Drawing.Point(220, 151);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(80, 17);
            this.lab06.TabIndex = 10;
            this.lab06.Text = "自定义名称：";
            // 
            // txt05
            // 
            this.txt05.CheckIllegal = false;
            this.txt05.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt05.HoverImage")));
            this.txt05.Location = new System.Drawing.Point(313, 121);
            this.txt05.MaxLength = 16;
            this.txt05.Name = "txt05";
            this.txt05.NoChinese = false;
            this.txt05.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt05.NormalImage")));
            this.txt05.NumberText = false;
            this.txt05.Size = new System.Drawing.Size(208, 23);
            this.txt05.TabIndex = 20;
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.BackColor = System.Drawing.Color.Transparent;
            this.lab05.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab05.Location = new System.Drawing.Point(220, 124);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(80, 17);
            this.lab05.TabIndex = 10;
            this.lab05.Text = "自定义名称：";
            // 
            // txt04
            // 
            this.txt04.CheckIllegal = false;
            this.txt04.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt04.HoverImage")));
            this.txt04.Location = new System.Drawing.Point(313, 94);
            this.txt04.MaxLength = 16;
            this.txt04.Name = "txt04";
            this.txt04.NoChinese = false;
            this.txt04.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt04.NormalImage")));
            this.txt04.NumberText = false;
            this.txt04.Size = new System.Drawing.Size(208, 23);
            this.txt04.TabIndex = 19;
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.BackColor = System.Drawing.Color.Transparent;
            this.lab04.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab04.Location = new System.Drawing.Point(220, 97);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(80, 17);
            this.lab04.TabIndex = 10;
            this.lab04.Text = "自定义名称：";
            // 
            // txt03
            // 
            this.txt03.CheckIllegal = false;
            this.txt03.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt03.HoverImage")));
            this.txt03.Location = new System.Drawing.Point(313, 67);
            this.txt03.MaxLength = 16;
            this.txt03.Name = "txt03";
            this.txt03.NoChinese = false;
            this.txt03.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt03.NormalImage")));
            this.txt03.NumberText = false;
            this.txt03.Size = new System.Drawing.Size(208, 23);
            this.txt03.TabIndex = 18;
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.BackColor = System.Drawing.Color.Transparent;
            this.lab03.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab03.Location = new System.Drawing.Point(220, 70);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(80, 17);
            this.lab03.TabIndex = 10;
            this.lab03.Text = "自定义名称：";
            // 
            // txt02
            // 
            this.txt02.CheckIllegal = false;
            this.txt02.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt02.HoverImage")));
            this.txt02.Location = new System.Drawing.Point(313, 40);
            this.txt02.MaxLength = 16;
            this.txt02.Name = "txt02";
            this.txt02.NoChinese = false;
            this.txt02.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt02.NormalImage")));
            this.txt02.NumberText = false;
            this.txt02.Size = new System.Drawing.Size(208, 23);
            this.txt02.TabIndex = 17;
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.BackColor = System.Drawing.Color.Transparent;
            this.lab02.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab02.Location = new System.Drawing.Point(220, 43);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(80, 17);
            this.lab02.TabIndex = 10;
            this.lab02.Text = "自定义名称：";
            // 
            // txt01
            // 
            this.txt01.CheckIllegal = false;
            this.txt01.HoverImage = ((System.Drawing.Image)(resources.GetObject("txt01.HoverImage")));
            this.txt01.Location = new System.Drawing.Point(313, 13);
            this.txt01.MaxLength = 16;
            this.txt01.Name = "txt01";
            this.txt01.NoChinese = false;
            this.txt01.NormalImage = ((System.Drawing.Image)(resources.GetObject("txt01.NormalImage")));
            this.txt01.NumberText = false;
            this.txt01.Size = new System.Drawing.Size(208, 23);
            this.txt01.TabIndex = 16;
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.BackColor = System.Drawing.Color.Transparent;
            this.lab01.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab01.Location = new System.Drawing.Point(220, 16);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(80, 17);
            this.lab01.TabIndex = 10;
            this.lab01.Text = "自定义名称：";
            // 
            // frmCustomAlarmChannel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCustomAlarmChannel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddRegionFormEx";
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
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.Panel panel1;
        private UserControlTextBox txt01;
        private System.Windows.Forms.Label labTitle;
        private TipPictureBox pictureBoxExClose;
        private TabPictureBox btnCancel;
        private TabPictureBox btnOK;
        private UserControlCheckBox chb01;
        private System.Windows.Forms.Label lab01;
        private UserControlCheckBox chb16;
        private UserControlCheckBox chb15;
        private UserControlCheckBox chb14;
        private UserControlCheckBox chb13;
        private UserControlCheckBox chb12;
        private UserControlCheckBox chb11;
        private UserControlCheckBox chb10;
        private UserControlCheckBox chb09;
        private UserControlCheckBox chb08;
        private UserControlCheckBox chb07;
        private UserControlCheckBox chb06;
        private UserControlCheckBox chb05;
        private UserControlCheckBox chb04;
        private UserControlCheckBox chb03;
        private UserControlCheckBox chb02;
        private UserControlTextBox txt16;
        private System.Windows.Forms.Label lab16;
        private UserControlTextBox txt15;
        private System.Windows.Forms.Label lab15;
        private UserControlTextBox txt14;
        private System.Windows.Forms.Label lab14;
        private UserControlTextBox txt13;
        private System.Windows.Forms.Label lab13;
        private UserControlTextBox txt12;
        private System.Windows.Forms.Label lab12;
        private UserControlTextBox txt11;
        private System.Windows.Forms.Label lab11;
        private UserControlTextBox txt10;
        private System.Windows.Forms.Label lab10;
        private UserControlTextBox txt09;
        private System.Windows.Forms.Label lab09;
        private UserControlTextBox txt08;
        private System.Windows.Forms.Label lab08;
        private UserControlTextBox txt07;
        private System.Windows.Forms.Label lab07;
        private UserControlTextBox txt06;
        private System.Windows.Forms.Label lab06;
        private UserControlTextBox txt05;
        private System.Windows.Forms.Label lab05;
        private UserControlTextBox txt04;
        private System.Windows.Forms.Label lab04;
        private UserControlTextBox txt03;
        private System.Windows.Forms.Label lab03;
        private UserControlTextBox txt02;
        private System.Windows.Forms.Label lab02;
    }
}
