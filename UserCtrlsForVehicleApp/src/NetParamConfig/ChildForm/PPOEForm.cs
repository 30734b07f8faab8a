/*
 * A borderless dialog edits the PPPoE settings value passed to its constructor and lets the caller
 * read it back through GetPPoE. On Load, ShowPPoE copies the stored value into the fields. This
 * happens only when the constructor flag is true. The OK button checks the fields while the PPPoE
 * checkbox is ticked, then SetPPoE writes them back into the stored value, and the form closes
 * with DialogResult.OK. Cancel sets DialogResult.Cancel, and a left-button drag on the title panel
 * moves the window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class PPOEForm : Form
    {

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// When bEnable is false, the fields start empty, and OK still overwrites the user,
        /// password, address and flag in the passed value.
        /// </summary>
        public PPOEForm(NET_DVR_PPPOECFG PPOE, bool bEnable)
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);//双缓冲
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); //禁止擦除背景.
            _PPPoECFG = PPOE;
            _bNetCFG = bEnable;
        }

        /// <summary>
        /// Holds the edited values only after OK has run SetPPoE; otherwise it is still the value
        /// given to the constructor.
        /// </summary>
        public NET_DVR_PPPOECFG GetPPoE()
        {
            return _PPPoECFG;
        }

        private void PPOEForm_Load(object sender, System.EventArgs e)
        {
            ShowPPoE();
        }

        private void ShowPPoE()
        {
            if (_bNetCFG)
            {
                tbPPPoEUser.Text = _PPPoECFG.sPPPoEUser;
                tbPPPoEPassword.Text = _PPPoECFG.sPPPoEPassword;
                tbPPPoEAddress.Text = _PPPoECFG.struPPPoEIP.sIPV4;
                // The confirm box gets the stored password too, so an unchanged password passes
                // the match check on OK.
                tbPPPoEConfirmPassword.Text = _PPPoECFG.sPPPoEPassword;
                // Any nonzero dwPPPOE ticks the box.
                cbUserPPPoE.Checked = Convert.ToBoolean(_PPPoECFG.dwPPPOE);
            }
        }

        private void SetPPoE()
        {
            _PPPoECFG.sPPPoEUser = tbPPPoEUser.Text;
            _PPPoECFG.sPPPoEPassword = tbPPPoEPassword.Text;
            _PPPoECFG.struPPPoEIP.sIPV4 = tbPPPoEAddress.Text;
            // Ticked becomes 1 and unticked becomes 0; the confirm text is never stored.
            _PPPoECFG.dwPPPOE = Convert.ToUInt32(cbUserPPPoE.Checked);
        }

        private void cbUserPPPoE_CheckedChangeEvent(object sender)
        {
            bool bEnable = cbUserPPPoE.Checked;
            if (bEnable)
            {
                tbPPPoEAddress.Enabled = true;
                tbPPPoEUser.Enabled = true;
                tbPPPoEPassword.Enabled = true;
                tbPPPoEConfirmPassword.Enabled = true;
            }
            else
            {
                tbPPPoEAddress.Enabled = false;
                tbPPPoEUser.Enabled = false;
                tbPPPoEPassword.Enabled = false;
                tbPPPoEConfirmPassword.Enabled = false;
            }
        }

        /// <summary>
        /// The checks run only while the box is ticked, in this order: address, user, password,
        /// then the match. The first failure shows a message and returns, so the form stays open
        /// and nothing is saved. When the box is unticked, whatever the fields hold is saved
        /// without checks.
        /// </summary>
        private void pictureBoxExOK_Click(object sender, System.EventArgs e)
        {
            //弹出提示
            if (cbUserPPPoE.Checked && string.IsNullOrEmpty(tbPPPoEAddress.Text))
            {
                tbPPPoEAddress.Focus();
                MsgBox msgTip = new MsgBox(@"服务器地址不能为空", MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return;
            }
            if (cbUserPPPoE.Checked && string.IsNullOrEmpty(tbPPPoEUser.Text))
            {
                tbPPPoEUser.Focus();
                MsgBox msgTip = new MsgBox(@"用户名不能为空", MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return;
            }
            if (cbUserPPPoE.Checked && string.IsNullOrEmpty(tbPPPoEPassword.Text))
            {
                tbPPPoEPassword.Focus();
                MsgBox msgTip = new MsgBox(@"密码不能为空", MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return;
            }

            if (cbUserPPPoE.Checked && tbPPPoEPassword.Text != tbPPPoEConfirmPassword.Text)
            {
                MsgBox msgTip = new MsgBox(@"前后输入的密码不一致", MsgBox.FormType.OK);
                msgTip.ShowDialog();
                return;
            }

            SetPPoE();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void pictureBoxExCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void pictureBoxExClose_Click(object sender, System.EventArgs e)
        {
            // Unlike Cancel, this handler does not set DialogResult itself.
            Close();
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // SC_MOVE + HTCAPTION is 0xF010 + 0x0002 = 0xF012. This makes Windows start a move
                // as if the missing caption bar were dragged.
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }
    }
}
