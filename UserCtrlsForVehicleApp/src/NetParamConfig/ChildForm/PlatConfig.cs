/*
 * A settings panel that reads, edits and writes a device's platform access parameters for three
 * platforms. Platforms 0 and 1 live in _platData._struPlat and platform 2 in _platData._struCMS,
 * and all three share one set of text boxes. GetConfig loads both sets from the device. UpdateView
 * picks the combo entry from byCurPlatForm, and the selection handler then calls ShowPlat to fill
 * the boxes. Switching platforms first saves the boxes into the platform being left through
 * SetPlat. UpdateData stores the visible platform before SetConfig writes both sets back or
 * SaveConfig keeps them locally, with _PrevIndex tracking which platform the boxes hold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// 平台参数设置
    /// </summary>
    public class PlatConfig : ConfigBase
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 平台选择
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboPlatSelect;
        /// <summary>
        /// 标签平台选择
        /// </summary>
        private System.Windows.Forms.Label lbPlat;
        /// <summary>
        /// IP
        /// </summary>
        private System.Windows.Forms.Label lbIP;
        /// <summary>
        /// IP文本
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbIP;
        /// <summary>
        /// 端口
        /// </summary>
        private System.Windows.Forms.Label lbPort;
        /// <summary>
        /// 端口文本
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPort;
        /// <summary>
        /// 设备注册ID
        /// </summary>
        private System.Windows.Forms.Label lbPUID;
        /// <summary>
        /// 设备注册ID文本
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPUID;
        /// <summary>
        /// 设备注册密码
        /// </summary>
        private System.Windows.Forms.Label lbPassword;
        /// <summary>
        /// 设备注册密码文本
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbPassword;


        /// <summary>
        /// 数据
        /// </summary>
        private PlatData _platData = new PlatData();

        /// <summary>
        /// 上一次的索引
        /// </summary>
        private int _PrevIndex = -1;

        public PlatConfig()
        {
            InitializeComponent();
            // InitView fills the combo items and label texts of controls created by
            // InitializeComponent, so it has to run after it.
            InitView();
        }
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        public override bool GetConfig()
        {
            //设备平台参数获取
            object objGetCfg = ConfigCommand.GetInstance().GetDVRConfig(_platData._struPlat, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MB_PLATFORMPARA, 0);
            // A null result means the read failed, and the struct keeps its previous contents.
            // Only this platform read sets _bGetConfigStatus.
            if (objGetCfg != null)
            {
                // The returned object replaces the stored parameters, and _bPlat marks that they
                // came from the device.
                _platData._struPlat = (NET_DVR_MB_PLATFORMPARA)objGetCfg;
                _platData._bPlat = true;
                _bGetConfigStatus = true;
            }


            //CMS参数获取
            objGetCfg = ConfigCommand.GetInstance().GetDVRConfig(_platData._struCMS, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_CMSPARA, 0);
            // A failed CMS read does not change _bGetConfigStatus.
            if (objGetCfg != null)
            {
                _platData._struCMS = (NET_DVR_CMSPARAM)objGetCfg;
                // _bCMS is what lets SetConfig skip the CMS write when this read did not succeed.
                _platData._bCMS = true;
            }

            return base.GetConfig();
        }

        /// <summary>
        /// 设置配置
        /// </summary>
        /// <returns>ture-成功 false-失败</returns>
        public override bool SetConfig()
        {
            // The platform parameters are written first, and if that fails the CMS write is not
            // attempted. _bSetConfigStatus ends up holding the result of the last write tried.
            bool bSet = ConfigCommand.GetInstance().SetDVRConfig(_platData._struPlat, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_MB_PLATFORMPARA, 0);
            if (bSet == false)
            {
                _bSetConfigStatus = bSet;
                return base.SetConfig();
            }
            _bSetConfigStatus = bSet;
            //CMS
            bSet = !_platData._bCMS || ConfigCommand.GetInstance().SetDVRConfig(_platData._struCMS, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_CMSPARA, 0);
            // When _bCMS is false, the left side of the || is already true, so SetDVRConfig is
            // never called and bSet stays true. When the CMS write runs and succeeds,
            // _bSetConfigStatus keeps the true from the platform write.
            if (bSet == false)
            {
                _bSetConfigStatus = bSet;
                return base.SetConfig();
            }

            return base.SetConfig();


        }

        /// <summary>
        /// 读配置
        /// </summary>
        public override void ReadConfig()
        {
            base.ReadConfig();
        }


        /// <summary>
        /// 保存配置
        /// </summary>
        public override void SaveConfig()
        {
            // The whole _platData is handed to local storage, with both parameter sets and their
            // read flags. Values still sitting in the text boxes are only included if UpdateData
            // has stored them first.
            ConfigDataLocalMgt.GetInstance().SaveObj(_platData);
            base.SaveConfig();
        }

        /// <summary>
        /// 更新界面数据
        /// </summary>
        public override void UpdateView()
        {
            // byCurPlatForm is used directly as the list index, so its values 0 to 2 must follow
            // the item order added in InitView.
            _PrevIndex = -1;
            // Because _PrevIndex was just cleared, a selection change raised from here only shows
            // the loaded values. It does not first copy the old box contents back into _platData
            // through SetPlat.
            comboPlatSelect.SelectedIndex = _platData._struPlat.byCurPlatForm;
            base.UpdateView();
        }
        /// <summary>
        /// 更新界面数据到数据集
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        public override bool UpdateData()
        {
            int index = comboPlatSelect.SelectedIndex;
            // With nothing selected there is nothing to validate, so true is returned without
            // calling base.UpdateData.
            if (index < 0)
            {
                return true;
            }
            // Only the visible platform is read from the boxes. The others were stored by SetPlat
            // when the user switched away from them.
            bool bset = SetPlat(index);
            if (!bset)
            {
                // SetPlat has already shown a message and focused the bad field, so the caller
                // only gets false.
                return false;
            }

            return base.UpdateData();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            // The order of these items defines the indexes handled by ShowPlat, SetPlat and
            // byCurPlatForm.
            comboPlatSelect.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Plat1"));
            comboPlatSelect.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Plat2"));
            comboPlatSelect.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("Plat3"));
            // Label texts are looked up in the string table by key and replace the fixed texts set
            // in InitializeComponent.
            lbPlat.Text = StringSource.StringSrc.GetInstance().FindSourceString("PlatSelect");
            lbIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbIP");
            lbPort.Text = StringSource.StringSrc.GetInstance().FindSourceString("Port");
            lbPUID.Text = StringSource.StringSrc.GetInstance().FindSourceString("PUID");
            lbPassword.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPassword");
        }

        /// <summary>
        /// 显示平台
        /// </summary>
        /// <param name="index">平台</param>
        private void ShowPlat(int index)
        {
            // All three platforms share the same text boxes, and the password is shown only for
            // platform 0.
            switch (index)
            {
                // Each case reads from the same structs that the matching SetPlat case writes, so
                // an index shown here and later stored round-trips through the same fields.
                case 0://ISUP视频平台1（监听）
                    lbPassword.Visible = true;
                    tbPassword.Visible = true;
                    tbIP.Text = _platData._struPlat.struWVSPara.struWVSAddr.struIP.sIPV4;
                    // The port is shown as a number, so a port of 0 appears as "0" rather than an
                    // empty box.
                    tbPort.Text = _platData._struPlat.struWVSPara.struWVSAddr.wPort.ToString();
                    tbPUID.Text = _platData._struPlat.struWVSPara.byPuid;
                    tbPassword.Text = _platData._struPlat.struWVSPara.byPassword;
                    break;
                case 1: //ISUP视频平台2（主动注册）
                    // Hiding the password box leaves its text in place, and SetPlat does not read
                    // tbPassword for platforms 1 and 2.
                    lbPassword.Visible = false;
                    tbPassword.Visible = false;
                    tbIP.Text = _platData._struPlat.struMbEHpara.struEHomeAddr.struIP.sIPV4;
                    tbPort.Text = _platData._struPlat.struMbEHpara.struEHomeAddr.wPort.ToString();
                    tbPUID.Text = _platData._struPlat.struMbEHpara.byPuid;
                    break;
                case 2:  //CMS
                    lbPassword.Visible = false;
                    tbPassword.Visible = false;
                    tbIP.Text = _platData._struCMS.struCmsAddr.sIPV4;
                    tbPort.Text = _platData._struCMS.wCmsPort.ToString();
                    tbPUID.Text = _platData._struCMS.sDeviceID;

                    break;
                // Any other index leaves the boxes holding whatever platform was shown before.
                default:
                    break;
            }
        }

        /// <summary>
        /// 给指定的平台赋值
        /// </summary>
        /// <param name="index">平台类型</param>
        /// <returns>true-成功 false-失败</returns>
        private bool SetPlat(int index)
        {
            //判断IP
            if (string.IsNullOrEmpty(tbIP.Text))
            {
                // Each failed check shows a message, focuses the offending box and returns false
                // before anything is stored. A single bad field therefore leaves the whole
                // platform unchanged.
                MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                tbIP.Focus();
                return false;
            }
            // IPAddress.TryParse also accepts short forms such as "1" and IPv6 text, so a dot is
            // required first.
            if (tbIP.Text.IndexOf(".") < 0)
            {
                MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                tbIP.Focus();
                return false;
            }
            IPAddress ipa;
            // ipa is only used to check validity; the typed text is what gets stored.
            bool bresult = IPAddress.TryParse(tbIP.Text, out ipa);
            if (!bresult)
            {
                MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ErrorIP"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                tbIP.Focus();
                return false;
            }
            // A value above 65535 would make UInt16.TryParse below fail and store 0, so it is
            // rejected here. iPort is only used for this check.
            int iPort = 0;
            // If the text does not parse, iPort stays 0 and passes this check. For example, an
            // empty port box gives iPort 0, no message, and UInt16.TryParse later stores 0 as the
            // port.
            int.TryParse(tbPort.Text, out iPort);
            if (iPort > 65535)
            {
                MsgBox msgbox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PortValeRange"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                tbPort.Focus();
                return false;
            }

            // Unknown indexes fall through to default and store nothing, but still return true.
            switch (index)
            {
                case 0://ISUP视频平台1（监听）
                    _platData._struPlat.struWVSPara.struWVSAddr.struIP.sIPV4 = tbIP.Text;
                    // The out argument writes straight into the nested port field, and a failed
                    // parse stores 0 there.
                    UInt16.TryParse(tbPort.Text, out _platData._struPlat.struWVSPara.struWVSAddr.wPort);
                    _platData._struPlat.struWVSPara.byPassword = tbPassword.Text;
                    _platData._struPlat.struWVSPara.byPuid = tbPUID.Text;
                    // Every case sets the current platform to the index being stored. After a
                    // switch it names the platform just left, until UpdateData stores the visible
                    // one and makes that the platform written to the device.
                    _platData._struPlat.byCurPlatForm = (byte)index;
                    break;
                case 1://ISUP视频平台2（主动注册）
                    _platData._struPlat.struMbEHpara.struEHomeAddr.struIP.sIPV4 = tbIP.Text;
                    // Platform 1 has no password field, so tbPassword is not read here.
                    UInt16.TryParse(tbPort.Text, out _platData._struPlat.struMbEHpara.struEHomeAddr.wPort);
                    _platData._struPlat.struMbEHpara.byPuid = tbPUID.Text;
                    _platData._struPlat.byCurPlatForm = (byte)index;
                    break;
                case 2:  //CMS
                    _platData._struCMS.struCmsAddr.sIPV4 = tbIP.Text;
                    UInt16.TryParse(tbPort.Text, out _platData._struCMS.wCmsPort);
                    _platData._struCMS.sDeviceID = tbPUID.Text;
                    // The CMS values live in _struCMS, but the current platform choice is always
                    // kept in _struPlat.
                    _platData._struPlat.byCurPlatForm = (byte)index;
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// 平台选择改变
        /// </summary>
        /// <param name="sender">sender</param>
        private void comboPlatSelect_SelectedIndexChanged(object sender)
        {
            // This runs through the SelectedIndexChange delegate wired up in InitializeComponent.
            int index = comboPlatSelect.SelectedIndex;
            if (index<0)
            {
                return;
            }
            // The registration ID is limited to 9 characters for platform 0 and to 20 for the
            // others.
            if (index==0)
            {
                tbPUID.MaxLength = 9;
            }
            else if (index>0)
            {
                tbPUID.MaxLength = 20;
            }
            //根据上一次的索引记录数据
            if (_PrevIndex != -1 && index != _PrevIndex)
            {
                // At this point the boxes still hold the previous platform's values. They must be
                // stored before ShowPlat overwrites them with the new platform's data.
                SetPlat(_PrevIndex);
            }
            //保存当前的索引
            _PrevIndex = index;
            //显示当前索引的界面信息
            ShowPlat(index);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout. The password label and box start hidden until ShowPlat(0) shows
        /// them, and tbPort is set to 5 characters and numeric input.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatConfig));
            this.comboPlatSelect = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbPlat = new System.Windows.Forms.Label();
            this.lbIP = new System.Windows.Forms.Label();
            this.tbIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.tbPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbPUID = new System.Windows.Forms.Label();
            this.tbPUID = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.SuspendLayout();
            // 
            // comboPlatSelect
            // 
            this.comboPlatSelect.BackColor = System.Drawing.Color.Transparent;
            this.comboPlatSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboPlatSelect.Location = new System.Drawing.Point(178, 13);
            this.comboPlatSelect.Margin = new System.Windows.Forms.Padding(0);
            this.comboPlatSelect.Name = "comboPlatSelect";
            this.comboPlatSelect.SelectedIndex = -1;
            this.comboPlatSelect.Size = new System.Drawing.Size(208, 22);
            this.comboPlatSelect.TabIndex = 0;
            this.comboPlatSelect.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboPlatSelect_SelectedIndexChanged);
            // 
            // lbPlat
            // 
            this.lbPlat.AutoSize = true;
            this.lbPlat.Location = new System.Drawing.Point(40, 20);
            this.lbPlat.Name = "lbPlat";
            this.lbPlat.Size = new System.Drawing.Size(56, 17);
            this.lbPlat.TabIndex = 1;
            this.lbPlat.Text = "平台选择";
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(41, 54);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(55, 17);
            this.lbIP.TabIndex = 2;
            this.lbIP.Text = "服务器IP";
            // 
            // tbIP
            // 
            this.tbIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbIP.HoverImage")));
            this.tbIP.Location = new System.Drawing.Point(178, 48);
            this.tbIP.MaxLength = 20;
            this.tbIP.Name = "tbIP";
            this.tbIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbIP.NormalImage")));
            this.tbIP.NumberText = false;
            this.tbIP.Size = new System.Drawing.Size(208, 23);
            this.tbIP.TabIndex = 1;
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(41, 88);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(32, 17);
            this.lbPort.TabIndex = 2;
            this.lbPort.Text = "端口";
            // 
            // tbPort
            // 
            this.tbPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPort.HoverImage")));
            this.tbPort.Location = new System.Drawing.Point(178, 85);
            this.tbPort.MaxLength = 5;
            this.tbPort.Name = "tbPort";
            this.tbPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPort.NormalImage")));
            this.tbPort.NumberText = true;
            this.tbPort.Size = new System.Drawing.Size(208, 23);
            this.tbPort.TabIndex = 2;
            // 
            // lbPUID
            // 
            this.lbPUID.AutoSize = true;
            this.lbPUID.Location = new System.Drawing.Point(41, 122);
            this.lbPUID.Name = "lbPUID";
            this.lbPUID.Size = new System.Drawing.Size(69, 17);
            this.lbPUID.TabIndex = 2;
            this.lbPUID.Text = "设备注册ID";
            // 
            // tbPUID
            // 
            this.tbPUID.BackColor = System.Drawing.Color.White;
            this.tbPUID.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPUID.HoverImage")));
            this.tbPUID.Location = new System.Drawing.Point(178, 116);
            this.tbPUID.MaxLength = 20;
            this.tbPUID.Name = "tbPUID";
            this.tbPUID.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPUID.NormalImage")));
            this.tbPUID.NumberText = false;
            this.tbPUID.Size = new System.Drawing.Size(208, 23);
            this.tbPUID.TabIndex = 3;
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(41, 156);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(56, 17);
            this.lbPassword.TabIndex = 2;
            this.lbPassword.Text = "注册密码";
            this.lbPassword.Visible = false;
            // 
            // tbPassword
            // 
            this.tbPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.HoverImage")));
            this.tbPassword.Location = new System.Drawing.Point(178, 150);
            this.tbPassword.MaxLength = 20;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.NormalImage")));
            this.tbPassword.NumberText = false;
            this.tbPassword.Size = new System.Drawing.Size(208, 23);
            this.tbPassword.TabIndex = 4;
            this.tbPassword.Visible = false;
            // 
            // PlatConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbPUID);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.lbPUID);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.lbPlat);
            this.Controls.Add(this.comboPlatSelect);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlatConfig";
            this.Size = new System.Drawing.Size(565, 425);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
