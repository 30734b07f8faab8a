/*
 * A borderless dialog that shows and edits a device's DDNS parameter structure. The constructor
 * stores the structure and a flag that says whether it holds data. Load then localises the labels,
 * fills the server-type combo, sets the enable checkbox, enables or disables the inputs, and
 * copies the selected host slot into the fields. OK validates the fields, writes them back through
 * SetDDNSConfig and closes with DialogResult.OK, after which GetDDNS returns the edited structure.
 * Cancel and the close button close without writing, and dragging the title panel moves the window
 * through a system move command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using StringSource;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Dynamic domain name resolution
    /// </summary>
    public class DDNSForm : Form
    {
        /// <summary>
        /// ReleaseCapture and SendMessage are Win32 calls from user32. In the shown code only
        /// panelTitle_MouseDown uses them, to hand a title-panel drag to the system move loop.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Here wParam carries the system command and lParam is always passed as 0.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        //Move the form
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// HTCAPTION is the caption hit-test code. Its only use here is being added to SC_MOVE in
        /// panelTitle_MouseDown.
        /// </summary>
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// The structure handed to the constructor. ShowDDNSConfig reads it on Load, SetDDNSConfig
        /// overwrites parts of it on OK, and GetDDNS returns it.
        /// </summary>
        private NET_DVR_DDNSPARA_V30 _ddnsPara;
        /// <summary>
        /// Tells whether _ddnsPara holds real data. When false, the fields stay at their designer
        /// defaults and the checkbox starts unchecked whatever byEnableDDNS says.
        /// </summary>
        private bool _bDdnsPara;

        #region Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbDDNSServerType;
        private UserControlComboBox comboDDNSServerType;
        private System.Windows.Forms.Label lbDDNSServerPort;
        private UserControlTextBox tbDDNSPort;
        private System.Windows.Forms.Label lbDDNSDeviceDomain;
        private UserControlTextBox tbDDNSDeviceDomain;
        private System.Windows.Forms.Label lbDDNSConfirmPassword;
        private System.Windows.Forms.Label lbDDNSPassword;
        private UserControlTextBox tbDDNSConfirmPassword;
        private UserControlTextBox tbDDNSPassword;
        private System.Windows.Forms.Label lbDDNSUser;
        private UserControlTextBox tbDDNSUser;
        private System.Windows.Forms.Label lbDDNSServerDomain;
        private UserControlTextBox tbDDNSServerDomain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panelTitle;
        private TipPictureBox pictureBoxExClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TipPictureBox pictureBoxExCancel;
        private TipPictureBox pictureBoxExOK;
        private UserControlCheckBox cbUseDDNS;

        /// <summary>
        /// Override the Dispose approach, clear the resources used by the component
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null so Dispose still works when no component container
            // was created.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component Designer need method - do not attempt EditCode

        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DDNSForm));
            this.lbDDNSServerType = new System.Windows.Forms.Label();
            this.comboDDNSServerType = new UserControlComboBox();
            
            this.lbDDNSServerPort = new System.Windows.Forms.Label();
            this.tbDDNSPort = new UserControlTextBox();
            this.lbDDNSDeviceDomain = new System.Windows.Forms.Label();
            this.tbDDNSDeviceDomain = new UserControlTextBox();
            this.lbDDNSConfirmPassword = new System.Windows.Forms.Label();
            this.lbDDNSPassword = new System.Windows.Forms.Label();
            this.tbDDNSConfirmPassword = new UserControlTextBox();
            this.tbDDNSPassword = new UserControlTextBox();
            this.lbDDNSUser = new System.Windows.Forms.Label();
            this.tbDDNSUser = new UserControlTextBox();
            this.lbDDNSServerDomain = new System.Windows.Forms.Label();
            this.tbDDNSServerDomain = new UserControlTextBox();

            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxExClose = new TipPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxExCancel = new TipPictureBox();
            this.pictureBoxExOK = new TipPictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbUseDDNS = new UserControlCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExOK)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDDNSServerType

            // 
            this.lbDDNSServerType.AutoSize = true;
            this.lbDDNSServerType.Location = new System.Drawing.Point(21, 54);
            this.lbDDNSServerType.Name = "lbDDNSServerType";
            this.lbDDNSServerType.Size = new System.Drawing.Size(68, 17);
            this.lbDDNSServerType.TabIndex = 9;
            this.lbDDNSServerType.Text = "服务器类型";
            this.lbDDNSServerType.BackColor = Color.Transparent;
            // 
            // comboDDNSServerType

            // 
            this.comboDDNSServerType.Location = new System.Drawing.Point(131, 51);
            this.comboDDNSServerType.Name = "comboDDNSServerType";
            this.comboDDNSServerType.SelectedIndex = 0;
            this.comboDDNSServerType.Size = new System.Drawing.Size(208, 24);
            this.comboDDNSServerType.TabIndex = 18;
            this.comboDDNSServerType.BackColor = Color.Transparent;

            // 
            // lbDDNSServerPort

            // 
            this.lbDDNSServerPort.AutoSize = true;
            this.lbDDNSServerPort.Location = new System.Drawing.Point(21, 160);
            this.lbDDNSServerPort.Name = "lbDDNSServerPort";
            this.lbDDNSServerPort.Size = new System.Drawing.Size(32, 17);
            this.lbDDNSServerPort.TabIndex = 7;
            this.lbDDNSServerPort.Text = "端口";
            this.lbDDNSServerPort.BackColor = Color.Transparent;
            // 
            // tbDDNSPort

            // 
            this.tbDDNSPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSPort.HoverImage")));
            this.tbDDNSPort.Location = new System.Drawing.Point(131, 154);
            this.tbDDNSPort.Name = "tbDDNSPort";
            this.tbDDNSPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSPort.NormalImage")));
            this.tbDDNSPort.NumberText = false;
            this.tbDDNSPort.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSPort.TabIndex = 15;
            // 
            // lbDDNSDeviceDomain

            // 
            this.lbDDNSDeviceDomain.AutoSize = true;
            this.lbDDNSDeviceDomain.Location = new System.Drawing.Point(20, 372);
            this.lbDDNSDeviceDomain.Name = "lbDDNSDeviceDomain";
            this.lbDDNSDeviceDomain.Size = new System.Drawing.Size(85, 17);
            this.lbDDNSDeviceDomain.TabIndex = 3;
            this.lbDDNSDeviceDomain.Text = "设备域名/别名";
            this.lbDDNSDeviceDomain.BackColor = Color.Transparent;
            // 
            // tbDDNSDeviceDomain

            // 
            this.tbDDNSDeviceDomain.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSDeviceDomain.HoverImage")));
            this.tbDDNSDeviceDomain.Location = new System.Drawing.Point(131, 365);
            this.tbDDNSDeviceDomain.Name = "tbDDNSDeviceDomain";
            this.tbDDNSDeviceDomain.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSDeviceDomain.NormalImage")));
            this.tbDDNSDeviceDomain.NumberText = false;
            this.tbDDNSDeviceDomain.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSDeviceDomain.TabIndex = 14;
            // 
            // lbDDNSConfirmPassword

            // 
            this.lbDDNSConfirmPassword.AutoSize = true;
            this.lbDDNSConfirmPassword.Location = new System.Drawing.Point(20, 319);
            this.lbDDNSConfirmPassword.Name = "lbDDNSConfirmPassword";
            this.lbDDNSConfirmPassword.Size = new System.Drawing.Size(56, 17);
            this.lbDDNSConfirmPassword.TabIndex = 6;
            this.lbDDNSConfirmPassword.Text = "确认密码";
            this.lbDDNSConfirmPassword.BackColor = Color.Transparent;
            // 
            // lbDDNSPassword

            // 
            this.lbDDNSPassword.AutoSize = true;
            this.lbDDNSPassword.Location = new System.Drawing.Point(21, 266);
            this.lbDDNSPassword.Name = "lbDDNSPassword";
            this.lbDDNSPassword.Size = new System.Drawing.Size(32, 17);
            this.lbDDNSPassword.TabIndex = 5;
            this.lbDDNSPassword.Text = "密码";
            this.lbDDNSPassword.BackColor = Color.Transparent;
            // 
            // tbDDNSConfirmPassword

            // 
            this.tbDDNSConfirmPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSConfirmPassword.HoverImage")));
            this.tbDDNSConfirmPassword.Location = new System.Drawing.Point(131, 313);
            this.tbDDNSConfirmPassword.Name = "tbDDNSConfirmPassword";
            this.tbDDNSConfirmPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSConfirmPassword.NormalImage")));
            this.tbDDNSConfirmPassword.NumberText = false;
            this.tbDDNSConfirmPassword.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSConfirmPassword.TabIndex = 13;
            // 
            // tbDDNSPassword

            // 
            this.tbDDNSPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSPassword.HoverImage")));
            this.tbDDNSPassword.Location = new System.Drawing.Point(132, 260);
            this.tbDDNSPassword.Name = "tbDDNSPassword";
            this.tbDDNSPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSPassword.NormalImage")));
            this.tbDDNSPassword.NumberText = false;
            this.tbDDNSPassword.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSPassword.TabIndex = 12;
            // 
            // lbDDNSUser

            // 
            this.lbDDNSUser.AutoSize = true;
            this.lbDDNSUser.Location = new System.Drawing.Point(21, 213);
            this.lbDDNSUser.Name = "lbDDNSUser";
            this.lbDDNSUser.Size = new System.Drawing.Size(44, 17);
            this.lbDDNSUser.TabIndex = 4;
            this.lbDDNSUser.Text = "用户名";
            this.lbDDNSUser.BackColor = Color.Transparent;
            // 
            // tbDDNSUser

            // 
            this.tbDDNSUser.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSUser.HoverImage")));
            this.tbDDNSUser.Location = new System.Drawing.Point(132, 207);
            this.tbDDNSUser.Name = "tbDDNSUser";
            this.tbDDNSUser.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSUser.NormalImage")));
            this.tbDDNSUser.NumberText = false;
            this.tbDDNSUser.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSUser.TabIndex = 11;

            // 
            // lbDDNSServerDomain

            // 
            this.lbDDNSServerDomain.AutoSize = true;
            this.lbDDNSServerDomain.Location = new System.Drawing.Point(21, 107);
            this.lbDDNSServerDomain.Name = "lbDDNSServerDomain";
            this.lbDDNSServerDomain.Size = new System.Drawing.Size(68, 17);
            this.lbDDNSServerDomain.TabIndex = 10;
            this.lbDDNSServerDomain.Text = "服务器域名";
            this.lbDDNSServerDomain.BackColor = Color.Transparent;
            // 
            // tbDDNSServerDomain

            // 
            this.tbDDNSServerDomain.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSServerDomain.HoverImage")));
            this.tbDDNSServerDomain.Location = new System.Drawing.Point(132, 101);
            this.tbDDNSServerDomain.Name = "tbDDNSServerDomain";
            this.tbDDNSServerDomain.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDDNSServerDomain.NormalImage")));
            this.tbDDNSServerDomain.NumberText = false;
            this.tbDDNSServerDomain.Size = new System.Drawing.Size(208, 23);
            this.tbDDNSServerDomain.TabIndex = 16;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(521, 582);
            this.tableLayoutPanel1.TabIndex = 19;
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
            this.pictureBox4.Location = new System.Drawing.Point(507, 0);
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
            this.pictureBox2.Location = new System.Drawing.Point(507, 532);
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
            this.pictureBox1.Location = new System.Drawing.Point(0, 532);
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
            this.pictureBox7.Location = new System.Drawing.Point(507, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 468);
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
            this.pictureBox8.Size = new System.Drawing.Size(14, 468);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // panelTitle

            // 
            this.panelTitle.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.upMiddle;
            this.panelTitle.Controls.Add(this.pictureBoxExClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(14, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(493, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            // 
            // pictureBoxExClose

            // 
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(469, 12);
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
            this.panel2.Controls.Add(this.pictureBoxExCancel);
            this.panel2.Controls.Add(this.pictureBoxExOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 532);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(493, 50);
            this.panel2.TabIndex = 6;
            // 
            // pictureBoxExCancel

            // 
            this.pictureBoxExCancel.Image = global::UserCtrlsForVehicleApp.Properties.Resources.btn_Cancel_CN;
            this.pictureBoxExCancel.ImageClick = global::UserCtrlsForVehicleApp.Properties.Resources.btn_Cancel_CN;
            this.pictureBoxExCancel.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.btn_Cancel_hover_CN;
            this.pictureBoxExCancel.Location = new System.Drawing.Point(398, 13);
            this.pictureBoxExCancel.Name = "pictureBoxExCancel";
            this.pictureBoxExCancel.Size = new System.Drawing.Size(75, 22);
            this.pictureBoxExCancel.TabIndex = 0;
            this.pictureBoxExCancel.TabStop = false;
            this.pictureBoxExCancel.TipText = null;
            this.pictureBoxExCancel.Click += new System.EventHandler(this.pictureBoxExCancel_Click);
            // 
            // pictureBoxExOK

            // 
            this.pictureBoxExOK.Image = global::UserCtrlsForVehicleApp.Properties.Resources.btn_ok_CN;
            this.pictureBoxExOK.ImageClick = global::UserCtrlsForVehicleApp.Properties.Resources.btn_ok_CN;
            this.pictureBoxExOK.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.btn_ok_hover_CN;
            this.pictureBoxExOK.Location = new System.Drawing.Point(298, 13);
            this.pictureBoxExOK.Name = "pictureBoxExOK";
            this.pictureBoxExOK.Size = new System.Drawing.Size(75, 22);
            this.pictureBoxExOK.TabIndex = 0;
            this.pictureBoxExOK.TabStop = false;
            this.pictureBoxExOK.TipText = null;
            this.pictureBoxExOK.Click += new System.EventHandler(this.pictureBoxExOK_Click);
            // 
            // panel3

            // 
            this.panel3.Controls.Add(this.cbUseDDNS);
            this.panel3.Controls.Add(this.lbDDNSServerDomain);
            this.panel3.Controls.Add(this.tbDDNSConfirmPassword);
            this.panel3.Controls.Add(this.lbDDNSConfirmPassword);
            this.panel3.Controls.Add(this.comboDDNSServerType);
            this.panel3.Controls.Add(this.lbDDNSServerType);
            this.panel3.Controls.Add(this.tbDDNSServerDomain);
            this.panel3.Controls.Add(this.lbDDNSServerPort);
            this.panel3.Controls.Add(this.tbDDNSDeviceDomain);
            this.panel3.Controls.Add(this.lbDDNSDeviceDomain);
            this.panel3.Controls.Add(this.tbDDNSPort);
            this.panel3.Controls.Add(this.lbDDNSPassword);
            this.panel3.Controls.Add(this.lbDDNSUser);
            this.panel3.Controls.Add(this.tbDDNSPassword);
            this.panel3.Controls.Add(this.tbDDNSUser);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(14, 64);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(493, 468);
            this.panel3.TabIndex = 7;
            // 
            // cbUseDDNS

            // 
            this.cbUseDDNS.BackColor = System.Drawing.Color.Transparent;
            this.cbUseDDNS.Checked = false;
            this.cbUseDDNS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUseDDNS.Location = new System.Drawing.Point(23, 18);
            this.cbUseDDNS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUseDDNS.Name = "cbUseDDNS";
            this.cbUseDDNS.Text = "启用域名解析";
            this.cbUseDDNS.Size = new System.Drawing.Size(110, 18);
            this.cbUseDDNS.TabIndex = 19;
            this.cbUseDDNS.CheckedChanged += new UserControlCheckBox.CheckedChangeDelegate(this.cbUseDDNS_CheckedChangeEvent);
            // 
            // DDNSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(521, 582);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DDNSForm";
            this.Text = "MailForm";
            this.Load += new System.EventHandler(this.DDNSForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExOK)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Only the controls are built here. Label texts, combo items, the checkbox state and field
        /// values are all set later in DDNSForm_Load, so none of them are ready right after
        /// construction.
        /// </summary>
        public DDNSForm(NET_DVR_DDNSPARA_V30 ddns, bool bEnable)
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true); //Set the double buffer to prevent flicker
            SetStyle(ControlStyles.UserPaint, true);
            // Together with UserPaint and DoubleBuffer, this skips the separate background erase
            // to cut flicker on redraw.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // Prevent flicker when you refresh the needs of the main window

            _ddnsPara = ddns;
            _bDdnsPara = bEnable;
        }

        /// <summary>
        /// Parameter gets DDNS
        /// </summary>
        public NET_DVR_DDNSPARA_V30 GetDDNS()
        {
            // Returns the structure as edited by a successful OK. Callers should read it only when
            // the dialog result is OK.
            return _ddnsPara;
        }

        /// <summary>
        // Initialize combox
        /// </summary>
        private void InitComboBox()
        {
            // The order of these items is the index stored in byHostIndex and used for struDDNS.
            // Reordering them would point saved settings at a different slot.
            comboDDNSServerType.Items.Add(StringSrc.GetInstance().FindSourceString("ServerType1"));
            comboDDNSServerType.Items.Add(StringSrc.GetInstance().FindSourceString("ServerType2"));
            comboDDNSServerType.Items.Add(StringSrc.GetInstance().FindSourceString("ServerType3"));
            comboDDNSServerType.Items.Add(StringSrc.GetInstance().FindSourceString("ServerType4"));
            // The handler is attached after the four items are added. Its body is empty, so
            // changing the server type does not reload the fields from the matching struDDNS slot.
            // The boxes keep what was typed and OK writes it into the newly selected slot.
            comboDDNSServerType.SelectedIndexChanged += new SelectedIndexChange(comboDDNSServerType_SelectedIndexChanged);
        }

        /// <summary>
        /// Initialize the label
        /// </summary>
        private void InitLB()
        {
            // These calls overwrite the designer texts on every Load with strings looked up by a
            // key that matches each control's name.
            lbDDNSConfirmPassword.Text = StringSrc.GetInstance().FindSourceString("lbDDNSConfirmPassword");
            lbDDNSDeviceDomain.Text = StringSrc.GetInstance().FindSourceString("lbDDNSDeviceDomain");
            lbDDNSPassword.Text = StringSrc.GetInstance().FindSourceString("lbDDNSPassword");
            lbDDNSServerDomain.Text = StringSrc.GetInstance().FindSourceString("lbDDNSServerDomain");
            lbDDNSServerPort.Text = StringSrc.GetInstance().FindSourceString("lbDDNSServerPort");
            lbDDNSServerType.Text = StringSrc.GetInstance().FindSourceString("lbDDNSServerType");
            lbDDNSUser.Text = StringSrc.GetInstance().FindSourceString("lbDDNSUser");
            cbUseDDNS.Text = StringSrc.GetInstance().FindSourceString("cbUseDDNS");
        }

        /// <summary>
        // Displays the configuration
        /// </summary>
        private void ShowDDNSConfig()
        {
            // byHostIndex comes from the device and becomes the combo position directly, so it
            // must be a valid item index. When the structure was not read, the fields keep their
            // designer defaults.
            if (!_bDdnsPara)
            {
                return;
            }
            comboDDNSServerType.SelectedIndex = _ddnsPara.byHostIndex;
            // The password and confirm boxes both get the stored password. An untouched form
            // therefore passes the match check on OK.
            tbDDNSUser.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].sUsername;
            tbDDNSPassword.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].sPassword;
            tbDDNSConfirmPassword.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].sPassword;
            tbDDNSServerDomain.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].sServerName;
            tbDDNSDeviceDomain.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].sDomainName;
            // The port is shown as decimal text, and SetDDNSConfig parses it back. For example,
            // wDDNSPort 8080 shows as "8080" and is stored as 8080 again.
            tbDDNSPort.Text = _ddnsPara.struDDNS[_ddnsPara.byHostIndex].wDDNSPort.ToString();
        }

        /// <summary>
        /// Set up the structure of the parameters
        /// </summary>
        private void SetDDNSConfig()
        {
            // The enable flag is always written. When unchecked, every other field keeps whatever
            // the structure already held.
            _ddnsPara.byEnableDDNS = Convert.ToByte(cbUseDDNS.Checked);
            if (cbUseDDNS.Checked)
            {
                // The combo position is used both as byHostIndex and as the struDDNS slot, so the
                // item order must match the device's slot order. Only the selected slot is
                // written; the other slots keep their previous values.
                _ddnsPara.byHostIndex = (byte)comboDDNSServerType.SelectedIndex;
                _ddnsPara.struDDNS[comboDDNSServerType.SelectedIndex].sUsername = tbDDNSUser.Text;
                _ddnsPara.struDDNS[comboDDNSServerType.SelectedIndex].sPassword = tbDDNSPassword.Text;
                _ddnsPara.struDDNS[comboDDNSServerType.SelectedIndex].sServerName = tbDDNSServerDomain.Text;
                _ddnsPara.struDDNS[comboDDNSServerType.SelectedIndex].sDomainName = tbDDNSDeviceDomain.Text;
                // On a parse failure TryParse writes 0 into the port. Text like "abc" or "70000"
                // passes the empty check but is stored as port 0.
                UInt16.TryParse(tbDDNSPort.Text, out _ddnsPara.struDDNS[comboDDNSServerType.SelectedIndex].wDDNSPort);
            }
            
        }

        /// <summary>
        /// Comboxbox event handler
        /// </summary>
        private void comboDDNSServerType_SelectedIndexChanged(object sender)
        {
        }

        #region event
        /// <summary>
        // Window loading event processing
        /// </summary>
        private void DDNSForm_Load(object sender, EventArgs e)
        {
            // The order matters. Items must exist before LoadItems and before ShowDDNSConfig sets
            // SelectedIndex. The checkbox must be set before the handler call so the inputs match
            // it, and ShowDDNSConfig runs last to fill the fields.
            InitLB();
            InitComboBox();
            comboDDNSServerType.LoadItems();
            // For example, _bDdnsPara true with byEnableDDNS 1 checks the box, and any nonzero
            // byte counts as true. byEnableDDNS 0, or _bDdnsPara false, leaves it unchecked.
            cbUseDDNS.Checked = _bDdnsPara && Convert.ToBoolean(_ddnsPara.byEnableDDNS);
            // The handler is called directly so the inputs' enabled state matches the checkbox,
            // whether or not setting Checked raised the event.
            cbUseDDNS_CheckedChangeEvent(cbUseDDNS);
            ShowDDNSConfig();
        }
        
        /// <summary>
        // Close button
        /// </summary>
        private void pictureBoxExClose_Click(object sender, EventArgs e)
        {
            // No DialogResult is set before closing here, unlike the Cancel button.
            Close();
        }

        /// <summary>
        // Named OK to save configuration
        /// </summary>
        private void pictureBoxExOK_Click(object sender, EventArgs e)
        {
            // Checks run only while the feature is enabled. They go in on-screen order and stop at
            // the first failure, which gets focus. Nothing is written to the structure until all
            // of them pass.
            if (cbUseDDNS.Checked)
            {
                // The messages in these checks are literal strings, not string-table lookups. They
                // do not change with the language used for the labels.
                if (string.IsNullOrEmpty(tbDDNSServerDomain.Text))
                {
                    tbDDNSServerDomain.Focus();
                    MsgBox msgbox = new MsgBox("服务器域名不能为空", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }

                // This is only a non-empty check. Whether the text is a valid port is decided
                // later by the parse in SetDDNSConfig.
                if (string.IsNullOrEmpty(tbDDNSPort.Text))
                {
                    tbDDNSPort.Focus();
                    MsgBox msgbox = new MsgBox("端口号不能为空", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }

                if (string.IsNullOrEmpty(tbDDNSUser.Text))
                {
                    tbDDNSUser.Focus();
                    MsgBox msgbox = new MsgBox("用户名不能为空", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }

                if (string.IsNullOrEmpty(tbDDNSPassword.Text))
                {
                    tbDDNSPassword.Focus();
                    MsgBox msgbox = new MsgBox("密码不能为空", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }

                // This is an exact, case-sensitive comparison. It runs after the password
                // non-empty check, so two empty boxes never reach it.
                if (tbDDNSPassword.Text != tbDDNSConfirmPassword.Text)
                {
                    tbDDNSConfirmPassword.Focus();
                    MsgBox msgbox = new MsgBox("前后密码不一致", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }

                // The device domain is checked last, after the password pair. A form with several
                // problems reports this one only once the others pass.
                if (string.IsNullOrEmpty(tbDDNSDeviceDomain.Text))
                {
                    tbDDNSDeviceDomain.Focus();
                    MsgBox msgbox = new MsgBox("设备域名不能为空", MsgBox.FormType.OK);
                    msgbox.ShowDialog();
                    return;
                }
            }
            
            // The structure changes only here. Cancel and the close button leave it as it was
            // passed in.
            SetDDNSConfig();
            // DialogResult is set after SetDDNSConfig has run, so a caller that sees OK and calls
            // GetDDNS gets the written values.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        /// <summary>
        // The Cancel button
        /// </summary>
        private void pictureBoxExCancel_Click(object sender, EventArgs e)
        {
            // The explicit Cancel result lets the caller tell this apart from OK. _ddnsPara is
            // left as it was passed in.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        // Select the check box event handler
        /// </summary>
        private void cbUseDDNS_CheckedChangeEvent(object sender)
        {
            // The handler reads the checkbox itself rather than sender, so the direct call from
            // Load behaves the same as a user click.
            bool bCheck = cbUseDDNS.Checked;
            // Every input follows the checkbox, so disabled fields cannot be edited while the
            // feature is off.
            if (bCheck == true)
            {
                comboDDNSServerType.Enabled = true;
                tbDDNSUser.Enabled = true;
                tbDDNSPassword.Enabled = true;
                tbDDNSPort.Enabled = true;
                tbDDNSDeviceDomain.Enabled = true;
                tbDDNSConfirmPassword.Enabled = true;
                tbDDNSServerDomain.Enabled = true;
            }
            else
            {
                // Disabling does not clear the text. While the box is unchecked, OK skips
                // validation and SetDDNSConfig ignores these values, but they show again if the
                // box is checked.
                comboDDNSServerType.Enabled = false;
                tbDDNSUser.Enabled = false;
                tbDDNSPassword.Enabled = false;
                tbDDNSPort.Enabled = false;
                tbDDNSDeviceDomain.Enabled = false;
                tbDDNSConfirmPassword.Enabled = false;
                tbDDNSServerDomain.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Only MouseDown on the title panel is hooked to start a drag. The close picture box
        /// inside the panel has its own Click handler.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, the same as a normal title bar.
            if (e.Button == MouseButtons.Left)
            {
                // The panel holds the mouse capture after MouseDown. It must be released first, or
                // the system move loop never receives the mouse.
                ReleaseCapture();
                // Adding HTCAPTION to SC_MOVE gives 0xF012 (0xF010 + 0x0002), which starts the
                // system move loop as if the caption bar were dragged. This is how the borderless
                // form gets moved.
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }
    
}
}
