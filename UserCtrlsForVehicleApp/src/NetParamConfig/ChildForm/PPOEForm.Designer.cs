using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Properties;
namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class PPOEForm : Form
    {
        private NET_DVR_PPPOECFG _PPPoECFG;
        private bool _bNetCFG = false;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPOEForm));
            lbPPPoePassword = new System.Windows.Forms.Label();
            tbPPPoEPassword = new PublicCtrls.UserControlTextBox();
            lbPPPoEConfirmPassword = new System.Windows.Forms.Label();
            tbPPPoEConfirmPassword = new PublicCtrls.UserControlTextBox();
            lbPPPoEAddress = new System.Windows.Forms.Label();
            tbPPPoEAddress = new PublicCtrls.UserControlTextBox();
            lbPPPoEUser = new System.Windows.Forms.Label();
            tbPPPoEUser = new PublicCtrls.UserControlTextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            panelTitle = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            pictureBoxExClose = new PublicCtrls.TipPictureBox();
            panel2 = new System.Windows.Forms.Panel();
            pictureBoxExCancel = new PublicCtrls.TipPictureBox();
            pictureBoxExOK = new PublicCtrls.TipPictureBox();
            panel3 = new System.Windows.Forms.Panel();
            cbUserPPPoE = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExClose)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExOK)).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // lbPPPoePassword
            // 
            lbPPPoePassword.AutoSize = true;
            lbPPPoePassword.Location = new System.Drawing.Point(38, 191);
            lbPPPoePassword.Name = "lbPPPoePassword";
            lbPPPoePassword.Size = new System.Drawing.Size(68, 17);
            lbPPPoePassword.TabIndex = 5;
            lbPPPoePassword.Text = "PPPoE密码";
            // 
            // tbPPPoEPassword
            // 
            tbPPPoEPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEPassword.HoverImage")));
            tbPPPoEPassword.Location = new System.Drawing.Point(166, 185);
            tbPPPoEPassword.Multiline = true;
            tbPPPoEPassword.Name = "tbPPPoEPassword";
            tbPPPoEPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEPassword.NormalImage")));
            tbPPPoEPassword.NumberText = false;
            tbPPPoEPassword.PasswordChar = '*';
            tbPPPoEPassword.Size = new System.Drawing.Size(208, 22);
            tbPPPoEPassword.TabIndex = 9;
            // 
            // lbPPPoEConfirmPassword
            // 
            lbPPPoEConfirmPassword.AutoSize = true;
            lbPPPoEConfirmPassword.Location = new System.Drawing.Point(37, 256);
            lbPPPoEConfirmPassword.Name = "lbPPPoEConfirmPassword";
            lbPPPoEConfirmPassword.Size = new System.Drawing.Size(56, 17);
            lbPPPoEConfirmPassword.TabIndex = 6;
            lbPPPoEConfirmPassword.Text = "确认密码";
            // 
            // tbPPPoEConfirmPassword
            // 
            tbPPPoEConfirmPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEConfirmPassword.HoverImage")));
            tbPPPoEConfirmPassword.Location = new System.Drawing.Point(166, 250);
            tbPPPoEConfirmPassword.Multiline = true;
            tbPPPoEConfirmPassword.Name = "tbPPPoEConfirmPassword";
            tbPPPoEConfirmPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEConfirmPassword.NormalImage")));
            tbPPPoEConfirmPassword.NumberText = false;
            tbPPPoEConfirmPassword.PasswordChar = '*';
            tbPPPoEConfirmPassword.Size = new System.Drawing.Size(208, 22);
            tbPPPoEConfirmPassword.TabIndex = 11;
            // 
            // lbPPPoEAddress
            // 
            lbPPPoEAddress.AutoSize = true;
            lbPPPoEAddress.Location = new System.Drawing.Point(38, 126);
            lbPPPoEAddress.Name = "lbPPPoEAddress";
            lbPPPoEAddress.Size = new System.Drawing.Size(68, 17);
            lbPPPoEAddress.TabIndex = 4;
            lbPPPoEAddress.Text = "PPPoE地址";
            // 
            // tbPPPoEAddress
            // 
            tbPPPoEAddress.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEAddress.HoverImage")));
            tbPPPoEAddress.Location = new System.Drawing.Point(166, 120);
            tbPPPoEAddress.Multiline = true;
            tbPPPoEAddress.Name = "tbPPPoEAddress";
            tbPPPoEAddress.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEAddress.NormalImage")));
            tbPPPoEAddress.NumberText = false;
            tbPPPoEAddress.Size = new System.Drawing.Size(208, 22);
            tbPPPoEAddress.TabIndex = 8;
            // 
            // lbPPPoEUser
            // 
            lbPPPoEUser.AutoSize = true;
            lbPPPoEUser.Location = new System.Drawing.Point(37, 61);
            lbPPPoEUser.Name = "lbPPPoEUser";
            lbPPPoEUser.Size = new System.Drawing.Size(80, 17);
            lbPPPoEUser.TabIndex = 3;
            lbPPPoEUser.Text = "PPPoE用户名";
            // 
            // tbPPPoEUser
            // 
            tbPPPoEUser.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEUser.HoverImage")));
            tbPPPoEUser.Location = new System.Drawing.Point(166, 55);
            tbPPPoEUser.Multiline = true;
            tbPPPoEUser.Name = "tbPPPoEUser";
            tbPPPoEUser.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPPPoEUser.NormalImage")));
            tbPPPoEUser.NumberText = false;
            tbPPPoEUser.Size = new System.Drawing.Size(208, 22);
            tbPPPoEUser.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.BackgroundImage = Resources.backgroud;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel1.Controls.Add(pictureBox3, 0, 0);
            tableLayoutPanel1.Controls.Add(pictureBox4, 2, 0);
            tableLayoutPanel1.Controls.Add(pictureBox2, 2, 2);
            tableLayoutPanel1.Controls.Add(pictureBox1, 0, 2);
            tableLayoutPanel1.Controls.Add(pictureBox7, 2, 1);
            tableLayoutPanel1.Controls.Add(pictureBox8, 0, 1);
            tableLayoutPanel1.Controls.Add(panelTitle, 1, 0);
            tableLayoutPanel1.Controls.Add(panel2, 1, 2);
            tableLayoutPanel1.Controls.Add(panel3, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(505, 474);
            tableLayoutPanel1.TabIndex = 13;
            // 
            // pictureBox3
            // 
            pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox3.Image = Resources.upLeft;
            pictureBox3.Location = new System.Drawing.Point(0, 0);
            pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(15, 64);
            pictureBox3.TabIndex = 0;
            pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Resources.upRight;
            pictureBox4.Location = new System.Drawing.Point(490, 0);
            pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(15, 64);
            pictureBox4.TabIndex = 0;
            pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox2.Image = Resources.bottomRight;
            pictureBox2.Location = new System.Drawing.Point(490, 424);
            pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(15, 50);
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Image = Resources.bottomLeft;
            pictureBox1.Location = new System.Drawing.Point(0, 424);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(15, 50);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // pictureBox7
            // 
            pictureBox7.BackgroundImage = Resources.right;
            pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox7.Location = new System.Drawing.Point(490, 64);
            pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(15, 360);
            pictureBox7.TabIndex = 3;
            pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.BackgroundImage = Resources.left;
            pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox8.Location = new System.Drawing.Point(0, 64);
            pictureBox8.Margin = new System.Windows.Forms.Padding(0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(15, 360);
            pictureBox8.TabIndex = 4;
            pictureBox8.TabStop = false;
            // 
            // panelTitle
            // 
            panelTitle.BackgroundImage = Resources.upMiddle;
            panelTitle.Controls.Add(label1);
            panelTitle.Controls.Add(pictureBoxExClose);
            panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTitle.Location = new System.Drawing.Point(15, 0);
            panelTitle.Margin = new System.Windows.Forms.Padding(0);
            panelTitle.Name = "panelTitle";
            panelTitle.Size = new System.Drawing.Size(475, 64);
            panelTitle.TabIndex = 5;
            panelTitle.MouseDown += panelTitle_MouseDown;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(4, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 17);
            label1.TabIndex = 2;
            label1.Text = "PPoE设置";
            // 
            // pictureBoxExClose
            // 
            pictureBoxExClose.Image = Resources.close;
            pictureBoxExClose.ImageClick = null;
            pictureBoxExClose.ImageHover = Resources.close_hover;
            pictureBoxExClose.Location = new System.Drawing.Point(453, 12);
            pictureBoxExClose.Name = "pictureBoxExClose";
            pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            pictureBoxExClose.TabIndex = 1;
            pictureBoxExClose.TabStop = false;
            pictureBoxExClose.TipText = null;
            pictureBoxExClose.Click += pictureBoxExClose_Click;
            // 
            // panel2
            // 
            panel2.BackgroundImage = Resources.bottomMiddle;
            panel2.Controls.Add(pictureBoxExCancel);
            panel2.Controls.Add(pictureBoxExOK);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(15, 424);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(475, 50);
            panel2.TabIndex = 6;
            // 
            // pictureBoxExCancel
            // 
            pictureBoxExCancel.Image = Resources.btn_Cancel_CN;
            pictureBoxExCancel.ImageClick = Resources.btn_Cancel_CN;
            pictureBoxExCancel.ImageHover = Resources.btn_Cancel_hover_CN;
            pictureBoxExCancel.Location = new System.Drawing.Point(397, 16);
            pictureBoxExCancel.Name = "pictureBoxExCancel";
            pictureBoxExCancel.Size = new System.Drawing.Size(75, 22);
            pictureBoxExCancel.TabIndex = 2;
            pictureBoxExCancel.TabStop = false;
            pictureBoxExCancel.TipText = null;
            pictureBoxExCancel.Click += pictureBoxExCancel_Click;
            // 
            // pictureBoxExOK
            // 
            pictureBoxExOK.Image = Resources.btn_ok_CN;
            pictureBoxExOK.ImageClick = Resources.btn_ok_CN;
            pictureBoxExOK.ImageHover = Resources.btn_ok_hover_CN;
            pictureBoxExOK.Location = new System.Drawing.Point(299, 16);
            pictureBoxExOK.Name = "pictureBoxExOK";
            pictureBoxExOK.Size = new System.Drawing.Size(75, 22);
            pictureBoxExOK.TabIndex = 1;
            pictureBoxExOK.TabStop = false;
            pictureBoxExOK.TipText = null;
            pictureBoxExOK.Click += pictureBoxExOK_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(cbUserPPPoE);
            panel3.Controls.Add(lbPPPoEUser);
            panel3.Controls.Add(tbPPPoEUser);
            panel3.Controls.Add(tbPPPoEAddress);
            panel3.Controls.Add(lbPPPoePassword);
            panel3.Controls.Add(lbPPPoEAddress);
            panel3.Controls.Add(tbPPPoEPassword);
            panel3.Controls.Add(tbPPPoEConfirmPassword);
            panel3.Controls.Add(lbPPPoEConfirmPassword);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(15, 64);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(475, 360);
            panel3.TabIndex = 7;
            // 
            // cbUserPPPoE
            // 
            cbUserPPPoE.BackColor = System.Drawing.Color.Transparent;
            cbUserPPPoE.Checked = false;
            cbUserPPPoE.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cbUserPPPoE.Location = new System.Drawing.Point(41, 20);
            cbUserPPPoE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbUserPPPoE.Name = "cbUserPPPoE";
            cbUserPPPoE.Size = new System.Drawing.Size(89, 18);
            cbUserPPPoE.TabIndex = 12;
            cbUserPPPoE.Text = "checkBox";
            cbUserPPPoE.CheckedChanged += cbUserPPPoE_CheckedChangeEvent;
            // 
            // PPOEForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(505, 474);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "PPOEForm";
            Text = "PPOEForm";
            Load += PPOEForm_Load;
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
            panelTitle.ResumeLayout(false);
            panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExClose)).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxExOK)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        private Label lbPPPoePassword;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPPPoEPassword;
        private Label lbPPPoEConfirmPassword;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPPPoEConfirmPassword;
        private Label lbPPPoEAddress;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPPPoEAddress;
        private Label lbPPPoEUser;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPPPoEUser;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private Panel panelTitle;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExClose;
        private Panel panel2;
        private Panel panel3;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExCancel;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxExOK;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbUserPPPoE;
        private Label label1;
    }
}
