/*
 * Edits a device's mobile dial settings: the enable flag, dial number, user name, password, APN
 * and verify protocol. GetConfig reads them from the device through HCNetSDK into the shared
 * _thirdData, and UpdateView copies that into the controls. UpdateData copies the controls back,
 * SetConfig sends _thirdData to the device, and SaveConfig stores it locally. Edits reach the
 * device only if UpdateData runs before SetConfig. The controls show device values only after a
 * successful GetConfig followed by UpdateView.
 */
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public class ThirdGenerationConfig : ConfigBase
    {
        private IContainer components = null;
        private UserControlComboBox comboVerifyPro;
        private UserControlTextBox tbAPN;
        private UserControlTextBox tbPassword;
        private UserControlTextBox tbUserName;
        private UserControlTextBox tbDialNumber;
        private UserControlCheckBox cbUse3G;
        private Label lbDialNum;
        private Label lbUser;
        private Label lbPassword;
        private Label label4;
        private Label lbConfirmType;

        /// <summary>
        /// Every read, write and save path shares this object. It holds the request and dial
        /// structs that the SDK fills and sends, plus the _bDial flag that ShowDialParam checks.
        /// </summary>
        private ThirdGenerationDial _thirdData = new ThirdGenerationDial();

        public ThirdGenerationConfig()
        {
            // InitView must follow InitializeComponent, because it sets texts and combo items on
            // controls that are created there.
            InitializeComponent();
            InitView();
        }

        public override bool GetConfig()
        {
            // The SDK fills both structs in place through the refs. On failure, _thirdData keeps
            // its earlier contents and the status flag is not touched.
            bool result = HCNetSDK.NET_DVR_GetDialParam(_deviceInfo.nLoginID, ref _thirdData._struDialRequest, ref _thirdData._struDial);
            if (true == result)
            {
                _thirdData._bDial = true;
                _bGetConfigStatus = true;
            }
            // The value returned comes from the base class, not from the SDK call. Success is
            // reported only through _bGetConfigStatus.
            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            // This sends whatever _thirdData holds. The controls reach it only through
            // SetDialParam, which UpdateData calls.
            bool result = HCNetSDK.NET_DVR_SetDialParam(_deviceInfo.nLoginID, ref _thirdData._struDialRequest, ref _thirdData._struDial);
            // Unlike GetConfig, the status is overwritten either way, so a failed send clears an
            // earlier success.
            _bSetConfigStatus = result;
            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            // This stores the whole _thirdData, including the password bytes, in the local store.
            ConfigDataLocalMgt.GetInstance().SaveObj(_thirdData);
            base.SaveConfig();
        }

        public override void UpdateView()
        {
            ShowDialParam();
            base.UpdateView();
        }

        public override bool UpdateData()
        {
            SetDialParam();
            return base.UpdateData();
        }

        private void InitView()
        {
            // Texts come from StringSrc lookups by key, so the wording shown depends on the loaded
            // language strings.
            cbUse3G.Text = StringSrc.GetInstance().FindSourceString("3GDial");
            // The order of these items is the wire value: SelectedIndex 0, 1 and 2 (Auto, CHAP,
            // PAP) are stored as byVerifyProtocal. Reordering them changes what is sent and shown.
            comboVerifyPro.Items.Add("Auto");
            comboVerifyPro.Items.Add("CHAP");
            comboVerifyPro.Items.Add("PAP");
            lbDialNum.Text = StringSrc.GetInstance().FindSourceString("Dial NO");
            lbUser.Text = StringSrc.GetInstance().FindSourceString("lbUserName");
            lbPassword.Text = StringSrc.GetInstance().FindSourceString("lbPassword");
            lbConfirmType.Text = StringSrc.GetInstance().FindSourceString("lbConfirmType");
        }

        private void ShowDialParam()
        {
            // _bDial is set only after a successful device read, so a failed or missing read
            // leaves the controls as they were.
            if (_thirdData._bDial)
            {
                // ToBoolean treats any nonzero byte as enabled. On write, ToByte stores 1 or 0.
                cbUse3G.Checked = System.Convert.ToBoolean(_thirdData._struDial.bEnable3G);
                tbDialNumber.Text = System.Text.Encoding.Default.GetString(_thirdData._struDial.struPppdParam.sDialNum);
                tbUserName.Text = System.Text.Encoding.Default.GetString(_thirdData._struDial.struPppdParam.sUserName);
                tbPassword.Text = System.Text.Encoding.Default.GetString(_thirdData._struDial.struPppdParam.sPassword);
                tbAPN.Text = System.Text.Encoding.Default.GetString(_thirdData._struDial.struPppdParam.sApn);
                // This relies on the Auto, CHAP, PAP order added in InitView, because the stored
                // byte is used directly as the index.
                comboVerifyPro.SelectedIndex = _thirdData._struDial.struPppdParam.byVerifyProtocal;
            }
        }

        /// <summary>
        /// Each buffer is zeroed before the copy so that a value shorter than the previous one
        /// leaves no old bytes behind it. Only the encoded byte count is copied, so the rest stays
        /// zero.
        /// </summary>
        private void SetDialParam()
        {
            _thirdData._struDial.bEnable3G = System.Convert.ToByte(cbUse3G.Checked);

            // Count() on an array gives its length, so the whole fixed buffer is cleared.
            System.Array.Clear(_thirdData._struDial.struPppdParam.sDialNum, 0, _thirdData._struDial.struPppdParam.sDialNum.Count());
            byte[] PPPoEUser = System.Text.Encoding.Default.GetBytes(tbDialNumber.Text);
            // For example, a dial number of "13800" encodes to 5 bytes, which fill the first five
            // slots while the rest stay zero. Encoded text longer than the buffer makes Array.Copy
            // throw, which leaves the later fields unchanged.
            System.Array.Copy(PPPoEUser, _thirdData._struDial.struPppdParam.sDialNum, PPPoEUser.Count());

            System.Array.Clear(_thirdData._struDial.struPppdParam.sUserName, 0, _thirdData._struDial.struPppdParam.sUserName.Count());
            PPPoEUser = System.Text.Encoding.Default.GetBytes(tbUserName.Text);
            System.Array.Copy(PPPoEUser, _thirdData._struDial.struPppdParam.sUserName, PPPoEUser.Count());

            System.Array.Clear(_thirdData._struDial.struPppdParam.sPassword, 0, _thirdData._struDial.struPppdParam.sPassword.Count());
            PPPoEUser = System.Text.Encoding.Default.GetBytes(tbPassword.Text);
            System.Array.Copy(PPPoEUser, _thirdData._struDial.struPppdParam.sPassword, PPPoEUser.Count());

            System.Array.Clear(_thirdData._struDial.struPppdParam.sApn, 0, _thirdData._struDial.struPppdParam.sApn.Count());
            PPPoEUser = System.Text.Encoding.Default.GetBytes(tbAPN.Text);
            System.Array.Copy(PPPoEUser, _thirdData._struDial.struPppdParam.sApn, PPPoEUser.Count());

            // With nothing selected the index is -1, which the cast stores as 255 in the default
            // unchecked context.
            _thirdData._struDial.struPppdParam.byVerifyProtocal = (byte)comboVerifyPro.SelectedIndex;
        }

        /// <summary>
        /// Every dial field follows the checkbox, so values can only be edited while dialing is
        /// turned on.
        /// </summary>
        private void cbUse3G_CheckedChanged(object sender)
        {
            // The handler only toggles Enabled and does not clear any values, so disabled fields
            // keep their text and SetDialParam still copies them.
            bool selectStatus = cbUse3G.Checked;
            if (true == selectStatus)
            {
                tbDialNumber.Enabled = true;
                tbUserName.Enabled = true;
                tbPassword.Enabled = true;
                tbAPN.Enabled = true;
                comboVerifyPro.Enabled = true;
            }
            else
            {
                tbDialNumber.Enabled = false;
                tbUserName.Enabled = false;
                tbPassword.Enabled = false;
                tbAPN.Enabled = false;
                comboVerifyPro.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the labels at x=37 and the inputs at x=220, on rows about 48 pixels apart
        /// starting with the APN. InitView replaces the label and checkbox texts set here, except
        /// label4, which keeps its literal text. CheckedChanged is subscribed after Checked is set
        /// to false, so the handler does not run for that starting value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThirdGenerationConfig));
            this.comboVerifyPro = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.cbUse3G = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.tbAPN = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbPassword = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbUserName = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbDialNumber = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbDialNum = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.lbPassword = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbConfirmType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboVerifyPro
            // 
            this.comboVerifyPro.BackColor = System.Drawing.Color.Transparent;
            this.comboVerifyPro.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboVerifyPro.Location = new System.Drawing.Point(220, 250);
            this.comboVerifyPro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboVerifyPro.Name = "comboVerifyPro";
            this.comboVerifyPro.SelectedIndex = -1;
            this.comboVerifyPro.Size = new System.Drawing.Size(208, 22);
            this.comboVerifyPro.TabIndex = 8;
            // 
            // cbUse3G
            // 
            this.cbUse3G.BackColor = System.Drawing.Color.Transparent;
            this.cbUse3G.Checked = false;
            this.cbUse3G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUse3G.Location = new System.Drawing.Point(40, 20);
            this.cbUse3G.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUse3G.Name = "cbUse3G";
            this.cbUse3G.Size = new System.Drawing.Size(113, 18);
            this.cbUse3G.TabIndex = 3;
            this.cbUse3G.Text = "3G拨号";
            this.cbUse3G.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbUse3G_CheckedChanged);
            // 
            // tbAPN
            // 
            this.tbAPN.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAPN.HoverImage")));
            this.tbAPN.Location = new System.Drawing.Point(220, 57);
            this.tbAPN.MaxLength = 32;
            this.tbAPN.Name = "tbAPN";
            this.tbAPN.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAPN.NormalImage")));
            this.tbAPN.NumberText = false;
            this.tbAPN.Size = new System.Drawing.Size(208, 23);
            this.tbAPN.TabIndex = 4;
            // 
            // tbPassword
            // 
            this.tbPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.HoverImage")));
            this.tbPassword.Location = new System.Drawing.Point(220, 201);
            this.tbPassword.MaxLength = 32;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.NormalImage")));
            this.tbPassword.NumberText = false;
            this.tbPassword.Size = new System.Drawing.Size(208, 23);
            this.tbPassword.TabIndex = 7;
            // 
            // tbUserName
            // 
            this.tbUserName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbUserName.HoverImage")));
            this.tbUserName.Location = new System.Drawing.Point(220, 153);
            this.tbUserName.MaxLength = 32;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbUserName.NormalImage")));
            this.tbUserName.NumberText = false;
            this.tbUserName.Size = new System.Drawing.Size(208, 23);
            this.tbUserName.TabIndex = 6;
            // 
            // tbDialNumber
            // 
            this.tbDialNumber.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbDialNumber.HoverImage")));
            this.tbDialNumber.Location = new System.Drawing.Point(220, 105);
            this.tbDialNumber.MaxLength = 32;
            this.tbDialNumber.Name = "tbDialNumber";
            this.tbDialNumber.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbDialNumber.NormalImage")));
            this.tbDialNumber.NumberText = false;
            this.tbDialNumber.Size = new System.Drawing.Size(208, 23);
            this.tbDialNumber.TabIndex = 5;
            // 
            // lbDialNum
            // 
            this.lbDialNum.AutoSize = true;
            this.lbDialNum.Location = new System.Drawing.Point(37, 111);
            this.lbDialNum.Name = "lbDialNum";
            this.lbDialNum.Size = new System.Drawing.Size(56, 17);
            this.lbDialNum.TabIndex = 9;
            this.lbDialNum.Text = "拨号号码";
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new System.Drawing.Point(37, 159);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(44, 17);
            this.lbUser.TabIndex = 9;
            this.lbUser.Text = "用户名";
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(37, 207);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(32, 17);
            this.lbPassword.TabIndex = 9;
            this.lbPassword.Text = "密码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "APN:";
            // 
            // lbConfirmType
            // 
            this.lbConfirmType.AutoSize = true;
            this.lbConfirmType.Location = new System.Drawing.Point(37, 255);
            this.lbConfirmType.Name = "lbConfirmType";
            this.lbConfirmType.Size = new System.Drawing.Size(56, 17);
            this.lbConfirmType.TabIndex = 9;
            this.lbConfirmType.Text = "验证方式";
            // 
            // ThirdGenerationConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbConfirmType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.lbDialNum);
            this.Controls.Add(this.cbUse3G);
            this.Controls.Add(this.comboVerifyPro);
            this.Controls.Add(this.tbAPN);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.tbDialNumber);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ThirdGenerationConfig";
            this.Size = new System.Drawing.Size(828, 549);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
