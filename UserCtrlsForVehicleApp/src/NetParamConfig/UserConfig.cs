/*
 * Edits the user accounts stored on a device. GetConfig fetches one account struct from the SDK,
 * keeps it in _userData, takes a byte snapshot of it and works out the rank of the logged-in user.
 * Picking an account in comboUser runs the selection handler. It locks or unlocks the boxes by
 * comparing ranks in the snapshot, writes the boxes of the account shown before back into the
 * struct with SetUser, and then shows the new account. UpdateData writes the account on screen,
 * and SetConfig sends the whole struct. ReadConfig and SaveConfig load and store _userData
 * locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.NetStruct;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.PublicCtrls;
using System.Management;

namespace UserCtrlsForVehicleApp.NetParamConfig
{
    public class UserConfig : ConfigBase
    {
        /// <summary>
        /// Holds the struct that SetConfig sends and SaveConfig stores, plus _bUser, which gates
        /// ShowUser and the selection handler.
        /// </summary>
        private UserData _userData = new UserData();
        /// <summary>
        /// Rank of the logged-in account, compared with each account's byPriority to decide what
        /// can be edited. When the login name is not found it is 0, and then no account unlocks.
        /// </summary>
        private int _currentUserPriority;
        /// <summary>
        /// -1 means no account shown yet, so the first selection writes nothing back.
        /// </summary>
        private int _PrevUserIndex = -1;
        /// <summary>
        /// Filled only by GetConfig; the selection handler rebuilds a struct from it on every pick.
        /// </summary>
        private byte[] _struUser;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbUser;
        private UserControlComboBox comboUser;
        private System.Windows.Forms.Label lbUserName;
        private UserControlTextBox tbUserName;
        private System.Windows.Forms.Label lbPriority;
        private UserControlComboBox comboPriority;
        private System.Windows.Forms.Label lbPassword;
        private UserControlTextBox tbPassword;
        private System.Windows.Forms.Label lbConformPassword;
        private UserControlTextBox tbConformPassword;
        private System.Windows.Forms.Label label1;

        public UserConfig()
        {
            InitializeComponent();
            InitView();
        }

        public override bool GetConfig()
        {
            // Passes the current struct in and gets an object back. The cast below treats a
            // non-null result as a NET_DVR_USER_V30.
            object objGeted = ConfigCommand.GetInstance().GetDVRConfig(_userData._struUser,
                                                                        _deviceInfo.nLoginID,
                                                                        SDKCommand.NET_DVR_GET_USERCFG_V30,
                                                                        0);
            // On failure the previous data, flags and snapshot are kept.
            if (null != objGeted)
            {
                _userData._struUser = (NET_DVR_USER_V30)objGeted;
                _userData._bUser = true;
                _bGetConfigStatus = true;
                // Must come after the assignment above, since GetUserPriority scans _userData.
                _currentUserPriority = GetUserPriority();

                // Byte copy of the fetched accounts, used only to decide what may be edited.
                _struUser = TypeConversion.StructToBytes(_userData._struUser);
            }
            return base.GetConfig();
        }

        /// <summary>
        /// Returns 0 when no account name matches the login name. Names are NUL-padded, hence the
        /// trim.
        /// </summary>
        private int GetUserPriority()
        {
            int nPriority = 0;
            foreach (NET_DVR_USER_INFO_V30 struUser in _userData._struUser.struUser)
            {
                string strUserName = System.Text.Encoding.Default.GetString(struUser.sUserName).TrimEnd('\0');
                if (strUserName == _deviceInfo.strUser)
                {
                    // The first match wins. For example, a login "admin" matching an entry with
                    // byPriority 2 gives 2.
                    nPriority = (int)struUser.byPriority;
                    break;
                }
            }
            return nPriority;
        }

        public override bool SetConfig()
        {
            // Sends the whole account array in one call, including accounts written back earlier
            // by SetUser when the selection changed.
            bool bSetRet = ConfigCommand.GetInstance().SetDVRConfig( _userData._struUser,
                                                                    _deviceInfo.nLoginID,
                                                                    SDKCommand.NET_DVR_SET_USERCFG_V30,
                                                                    0);

            _bSetConfigStatus = bSetRet;
            return base.SetConfig();
        }

        public override void UpdateView()
        {
            // Clearing the index first keeps the handler from writing the old boxes into an
            // account while index 0 is being selected. Setting it to 0 afterwards lets the next
            // switch save account 0.
            _PrevUserIndex = -1;
            comboUser.SelectedIndex = 0;
            _PrevUserIndex = 0;
            // Refreshes the boxes directly even if the handler did not run or returned early.
            ShowUser(0);
            base.UpdateView();
        }

        public override bool UpdateData()
        {
            int nIndex = comboUser.SelectedIndex;

            // Nothing selected means nothing is written, and this still counts as success.
            if (nIndex < 0)
            {
                return true;
            }

            // Only the account on screen is written here; the other accounts were written when the
            // user switched away from them.
            SetUser(nIndex);
            return true;
        }

        public override void ReadConfig()
        {
            // Only the account data is replaced; _struUser and _currentUserPriority still come
            // from the last GetConfig.
            _userData = ConfigDataLocalMgt.GetInstance().ReadObj(_userData) as UserData;
            base.ReadConfig();

        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(_userData);
            base.SaveConfig();
        }

        private void InitView()
        {
            // Index i in this list is index i in struUser, shown as "User" + (i + 1), e.g. 0 gives
            // "User1".
            for (int i=0; i< 32; i++)
            {
                comboUser.Items.Add("User" + (i + 1));
            }

            // The position in this list equals the byPriority value. ShowUser uses byPriority as
            // the index, and SetUser casts the index back.
            comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority1"));
            comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority2"));
            comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority3"));
       
            lbUser.Text = StringSrc.GetInstance().FindSourceString("User");
            lbUserName.Text = StringSrc.GetInstance().FindSourceString("lbUserName");
            lbPriority.Text = StringSrc.GetInstance().FindSourceString("Priority");
            lbPassword.Text = StringSrc.GetInstance().FindSourceString("lbPassword");
        }

        private void ShowUser(int nUser)
        {
			// Without fetched data the boxes keep whatever they showed before.
			if (true == _userData._bUser)
			{
				// The name is not trimmed here, so any NUL padding decoded from the field stays in
				// the text.
				tbUserName.Text = System.Text.Encoding.Default.GetString(_userData._struUser.struUser[nUser].sUserName);

				tbPassword.Text = System.Text.Encoding.Default.GetString(_userData._struUser.struUser[nUser].sPassword);

				// The confirm box gets the same password, so the two always agree when an account
				// is shown.
				tbConformPassword.Text = System.Text.Encoding.Default.GetString(_userData._struUser.struUser[nUser].sPassword);

				int priority = _userData._struUser.struUser[nUser].byPriority;
				// 0xff is shown as the first entry with the list locked.
				if (priority != 0xff)
				{
					comboPriority.SelectedIndex = priority;
				}
				else
				{
					comboPriority.SelectedIndex = 0;
					// Because ShowUser runs after the unlock checks, this disable overrides any
					// unlock for a 0xff account.
					comboPriority.Enabled = false;
				}
			}
        }

        private void comboUser_SelectedIndexChanged(Object sender)
        {
            // Every selection starts fully locked and is unlocked only by the checks below.
            comboPriority.Enabled = false;
            tbUserName.ReadOnly = true;
            tbPassword.ReadOnly = true;
            tbPassword.PasswordChar = '*';
            int nIndex = comboUser.SelectedIndex;
            

            if (nIndex < 0)
            {
                return;
            }
            if (true == _userData._bUser)
            {
                // Unlock rules read the byte snapshot taken at fetch time, not the edited copy, so
                // a priority changed in the panel affects editing only after the next GetConfig.
                NET_DVR_USER_V30 struUserTemp = (NET_DVR_USER_V30)TypeConversion.BytesToStruct(_struUser, typeof(NET_DVR_USER_V30));
                // nIndex is 0 to 31, matching the 32 entries that InitView adds.
                NET_DVR_USER_INFO_V30 temp = struUserTemp.struUser[nIndex];
                // A level 2 account gets a third entry; every other account sees only two, so it
                // cannot be raised to level 2 from this list.
                if (temp.byPriority == 2)
                {
                    comboPriority.Enabled = false;
                    tbUserName.ReadOnly = true;
                    comboPriority.Items.Clear();
                    comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority1"));
                    comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority2"));
                    comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority3"));
                    // Called after the item list changes so the custom combo shows the new
                    // entries.
                    comboPriority.LoadItems();
                }
                else
                {
                    comboPriority.Items.Clear();
                    comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority1"));
                    comboPriority.Items.Add(StringSrc.GetInstance().FindSourceString("UserPriority2"));
                    comboPriority.LoadItems();
                }

                // Full editing only for accounts ranked below the logged-in user; on an equal rank
                // only the user's own password unlocks.
                if (_currentUserPriority > temp.byPriority)
                {
                    tbUserName.ReadOnly = false;
                    tbPassword.ReadOnly = false;
                    comboPriority.Enabled = true;
                    // An editable password is shown in clear text; a locked one stays masked with
                    // '*'.
                    tbPassword.PasswordChar = '\0';
                }
                else if (_currentUserPriority == temp.byPriority)
                {
                    if (_deviceInfo.strUser  == System.Text.Encoding.Default.GetString(temp.sUserName).TrimEnd('\0'))
                    {
                        tbPassword.ReadOnly = false;
                        tbPassword.PasswordChar = '\0';
                    }
                }
                // Write the previous account's boxes back before ShowUser overwrites them;
                // otherwise edits to that account are lost when switching.
                if (_PrevUserIndex != -1 && nIndex != _PrevUserIndex)
                {
                    SetUser(_PrevUserIndex);
                }
                _PrevUserIndex = nIndex;
                // Runs after the lock decisions, so its 0xff branch has the last word on
                // comboPriority.
                ShowUser(nIndex);
            }
        }

        /// <summary>
        /// Copies the three boxes into entry nUser of _userData only; nothing is sent until
        /// SetConfig.
        /// </summary>
        private void SetUser(int nUser)
        {

            // Clear first so a shorter new value leaves no bytes of the old one; the fixed field
            // stays NUL-padded.
            System.Array.Clear(_userData._struUser.struUser[nUser].sUserName, 0, _userData._struUser.struUser[nUser].sUserName.Count());
            // MaxLength counts characters, not bytes; Array.Copy throws if the encoded bytes are
            // longer than the field.
            byte[] byBufAuthkey = System.Text.Encoding.Default.GetBytes(tbUserName.Text);
            System.Array.Copy(byBufAuthkey, _userData._struUser.struUser[nUser].sUserName, byBufAuthkey.Count());

            System.Array.Clear(_userData._struUser.struUser[nUser].sPassword, 0, _userData._struUser.struUser[nUser].sPassword.Count());
            byBufAuthkey = System.Text.Encoding.Default.GetBytes(tbPassword.Text);
            // The password box limits input to 16 characters and has NoChinese set, but the byte
            // length is still checked only by Array.Copy.
            System.Array.Copy(byBufAuthkey, _userData._struUser.struUser[nUser].sPassword, byBufAuthkey.Count());


            // An unselected list gives -1, and (byte)-1 is 255 (0xff), the value ShowUser shows as
            // index 0 with the list disabled.
            if (_userData._struUser.struUser[nUser].byPriority != 0xff)
            {
                // For example, selecting the second entry stores 1.
                _userData._struUser.struUser[nUser].byPriority = (byte)comboPriority.SelectedIndex;
            }
        }

        /// <summary>
        /// Disposes the designer container before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Designer layout. The confirm-password box and its label are hidden. InitView later
        /// replaces the text of lbUser, lbUserName, lbPriority and lbPassword with localized
        /// strings, so the texts set here last only until then.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserConfig));
            this.label1 = new System.Windows.Forms.Label();
            this.lbPriority = new System.Windows.Forms.Label();
            this.tbPassword = new UserControlTextBox();
            this.tbUserName = new UserControlTextBox();
            this.tbConformPassword = new UserControlTextBox();
            this.comboPriority = new UserControlComboBox();
            this.comboUser = new UserControlComboBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.lbConformPassword = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(40, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(398, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "______________________________________________________________________________";
            // 
            // lbPriority
            // 
            this.lbPriority.AutoSize = true;
            this.lbPriority.Location = new System.Drawing.Point(40, 118);
            this.lbPriority.Name = "lbPriority";
            this.lbPriority.Size = new System.Drawing.Size(44, 17);
            this.lbPriority.TabIndex = 3;
            this.lbPriority.Text = "优先级";
            // 
            // tbPassword
            // 
            this.tbPassword.CheckIllegal = false;
            this.tbPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.HoverImage")));
            this.tbPassword.Location = new System.Drawing.Point(220, 161);
            this.tbPassword.MaxLength = 16;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.NoChinese = true;
            this.tbPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPassword.NormalImage")));
            this.tbPassword.NumberText = false;
            this.tbPassword.Size = new System.Drawing.Size(208, 23);
            this.tbPassword.TabIndex = 4;
            // 
            // tbUserName
            // 
            this.tbUserName.CheckIllegal = false;
            this.tbUserName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbUserName.HoverImage")));
            this.tbUserName.Location = new System.Drawing.Point(220, 63);
            this.tbUserName.MaxLength = 16;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.NoChinese = false;
            this.tbUserName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbUserName.NormalImage")));
            this.tbUserName.NumberText = false;
            this.tbUserName.Size = new System.Drawing.Size(208, 23);
            this.tbUserName.TabIndex = 2;
            // 
            // tbConformPassword
            // 
            this.tbConformPassword.CheckIllegal = false;
            this.tbConformPassword.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbConformPassword.HoverImage")));
            this.tbConformPassword.Location = new System.Drawing.Point(220, 210);
            this.tbConformPassword.MaxLength = 16;
            this.tbConformPassword.Name = "tbConformPassword";
            this.tbConformPassword.NoChinese = false;
            this.tbConformPassword.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbConformPassword.NormalImage")));
            this.tbConformPassword.NumberText = false;
            this.tbConformPassword.PasswordChar = '*';
            this.tbConformPassword.Size = new System.Drawing.Size(208, 23);
            this.tbConformPassword.TabIndex = 5;
            this.tbConformPassword.Visible = false;
            // 
            // comboPriority
            // 
            this.comboPriority.BackColor = System.Drawing.Color.Transparent;
            this.comboPriority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboPriority.Location = new System.Drawing.Point(220, 113);
            this.comboPriority.Margin = new System.Windows.Forms.Padding(0);
            this.comboPriority.Name = "comboPriority";
            this.comboPriority.SelectedIndex = -1;
            this.comboPriority.Size = new System.Drawing.Size(208, 22);
            this.comboPriority.TabIndex = 3;
            // 
            // comboUser
            // 
            this.comboUser.BackColor = System.Drawing.Color.Transparent;
            this.comboUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboUser.Location = new System.Drawing.Point(220, 13);
            this.comboUser.Margin = new System.Windows.Forms.Padding(0);
            this.comboUser.Name = "comboUser";
            this.comboUser.SelectedIndex = -1;
            this.comboUser.Size = new System.Drawing.Size(208, 22);
            this.comboUser.TabIndex = 1;
            this.comboUser.SelectedIndexChanged += new SelectedIndexChange(this.comboUser_SelectedIndexChanged);
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(40, 167);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(32, 17);
            this.lbPassword.TabIndex = 0;
            this.lbPassword.Text = "密码";
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(40, 69);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(56, 17);
            this.lbUserName.TabIndex = 0;
            this.lbUserName.Text = "用户名称";
            // 
            // lbConformPassword
            // 
            this.lbConformPassword.AutoSize = true;
            this.lbConformPassword.Location = new System.Drawing.Point(40, 216);
            this.lbConformPassword.Name = "lbConformPassword";
            this.lbConformPassword.Size = new System.Drawing.Size(56, 17);
            this.lbConformPassword.TabIndex = 0;
            this.lbConformPassword.Text = "确认密码";
            this.lbConformPassword.Visible = false;
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new System.Drawing.Point(40, 20);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(32, 17);
            this.lbUser.TabIndex = 0;
            this.lbUser.Text = "用户";
            // 
            // UserConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPriority);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.tbConformPassword);
            this.Controls.Add(this.comboPriority);
            this.Controls.Add(this.comboUser);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.lbUserName);
            this.Controls.Add(this.lbConformPassword);
            this.Controls.Add(this.lbUser);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserConfig";
            this.Size = new System.Drawing.Size(828, 549);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
