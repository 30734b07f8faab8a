/*
 * Edits the sixteen custom alarm channels of an AlarmChannel in a borderless dialog, where each
 * row pairs a check box that turns the channel on with a text box for its name. The public
 * constructor stores the channel, localizes every caption through StringSrc and then copies bAlarm
 * and alarmName into the rows. Ticking a box enables or disables its name box through
 * chb_CheckedChanged. On OK the rows are validated, written back into the same AlarmChannel, and
 * the dialog closes with DialogResult.OK; Cancel and the close picture leave the channel
 * untouched. The title strip can be dragged to move the window, since the form has no system
 * border.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.Mgt;
using StringSource;
using System.Runtime.InteropServices;

namespace UserCtrlsForVehicleApp
{
    public partial class frmCustomAlarmChannel : Form
    {
        /// <summary>
        /// Standard Win32 values for the system-command message, the move command and the caption
        /// hit-test code; they are only combined in panelTitle_MouseDown.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Ends the mouse capture the title control took on mouse-down, so Windows can run its own
        /// move loop for the window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Sends the window message synchronously; the bool return value is not read here.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Wired to MouseDown of both the title panel and the title label, so dragging either one
        /// moves the form. Only the left button starts a move; other buttons fall through with no
        /// effect.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // SC_MOVE + HTCAPTION is 0xF010 + 0x0002 = 0xF012, which asks the system to move
                // the window as if its caption were being dragged.
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        /// <summary>
        /// Holds the channel being edited: ShowDisplay reads it and btnOK_Click writes it. Both
        /// bAlarm and alarmName must carry at least 16 entries, because both loops index 0 to 15.
        /// </summary>
        private AlarmChannel _alarmChannel;
        /// <summary>
        /// Exposes the same object the dialog edits, so after an OK result the caller can read the
        /// saved flags and names here. Setting it after construction does not refresh the rows, but
        /// a later OK writes into the new object.
        /// </summary>
        public AlarmChannel AlarmChannel
        {
            get { return _alarmChannel; }
            set { _alarmChannel = value; }
        }


        /// <summary>
        /// Private, so outside code must supply a channel. The public constructor chains here first
        /// because InitView and ShowDisplay need the designer controls to exist.
        /// </summary>
        private frmCustomAlarmChannel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// alarmChannel must not be null, because ShowDisplay dereferences it at once for every
        /// row.
        /// </summary>
        public frmCustomAlarmChannel(AlarmChannel alarmChannel)
            : this()
        {
            _alarmChannel = alarmChannel;
            // Captions are localized before values are loaded; the two steps touch different
            // properties, but both need InitializeComponent to have run.
            this.InitView();
            this.ShowDisplay();
        }

        /// <summary>
        /// Replaces the designer's default captions with text looked up by key from the shared
        /// StringSrc instance. Each channel check box has its own key, while all 16 name labels use
        /// the same one.
        /// </summary>
        private void InitView()
        {
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            labTitle.Text = StringSrc.GetInstance().FindSourceString("labTitleCustomAlarmChannel");
            chb01.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel01");
            chb02.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel02");
            chb03.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel03");
            chb04.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel04");
            chb05.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel05");
            chb06.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel06");
            chb07.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel07");
            chb08.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel08");
            chb09.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel09");
            chb10.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel10");
            chb11.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel11");
            chb12.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel12");
            chb13.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel13");
            chb14.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel14");
            chb15.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel15");
            chb16.Text = StringSrc.GetInstance().FindSourceString("labDefineAlarmChannel16");

            lab01.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab02.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab03.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab04.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab05.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab06.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab07.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab08.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab09.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab10.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab11.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab12.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab13.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab14.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab15.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
            lab16.Text = StringSrc.GetInstance().FindSourceString("labCustomName");
        }

        /// <summary>
        /// Copies the stored state into the rows, finding each control by its designer name rather
        /// than through its field.
        /// </summary>
        private void ShowDisplay()
        {
            for (int i = 0; i < 16; i++)
            {
                // D2 pads to two digits, so i = 0 gives chb01 and i = 9 gives chb10, matching the
                // designer names chb01 to chb16 and txt01 to txt16.
                string chbName = "chb" + (i + 1).ToString("D2");
                string txtName = "txt" + (i + 1).ToString("D2");

                // Searches only the direct children of panel1, where all the rows live; a row
                // whose control is not found is skipped without error.
                Control[] chbs = panel1.Controls.Find(chbName, false);
                UserControlCheckBox chb;
                if (chbs.Length > 0)
                {
                    chb = (chbs[0] as UserControlCheckBox);
                    // Index i maps to channel i + 1, so bAlarm[0] drives chb01.
                    chb.Checked = this._alarmChannel.bAlarm[i];
                }

                // The name is shown even for an unchecked channel. The box is enabled from bAlarm
                // directly instead of through the check box's change event, so a channel that is
                // off starts with a disabled but filled name box.
                Control[] txts = panel1.Controls.Find(txtName, false);
                if (txts.Length > 0)
                {
                    (txts[0] as TextBox).Text = this._alarmChannel.alarmName[i];
                    (txts[0] as TextBox).Enabled = this._alarmChannel.bAlarm[i];
                }
            }
        }

        /// <summary>
        /// Validates in two passes and stops at the first failure, showing a message, focusing the
        /// offending box and returning before anything is written. A rejected OK therefore leaves
        /// the AlarmChannel unchanged and the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // First pass: a checked channel needs a name. Trim makes whitespace count as empty, so
            // three spaces in txt01 with chb01 ticked is rejected. Rows are checked from 01
            // upward, so the lowest failing row gets the focus.
            if (chb01.Checked && string.IsNullOrEmpty(txt01.Text.Trim()))
            {
                // The same message key serves all 16 rows; moving the focus is what tells the user
                // which row failed.
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt01.Focus();
                return;
            }
            if (chb02.Checked && string.IsNullOrEmpty(txt02.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt02.Focus();
                return;
            }
            if (chb03.Checked && string.IsNullOrEmpty(txt03.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt03.Focus();
                return;
            }
            if (chb04.Checked && string.IsNullOrEmpty(txt04.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt04.Focus();
                return;
            }
            if (chb05.Checked && string.IsNullOrEmpty(txt05.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt05.Focus();
                return;
            }
            if (chb06.Checked && string.IsNullOrEmpty(txt06.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt06.Focus();
                return;
            }
            if (chb07.Checked && string.IsNullOrEmpty(txt07.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt07.Focus();
                return;
            }
            if (chb08.Checked && string.IsNullOrEmpty(txt08.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt08.Focus();
                return;
            }
            if (chb09.Checked && string.IsNullOrEmpty(txt09.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt09.Focus();
                return;
            }
            if (chb10.Checked && string.IsNullOrEmpty(txt10.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt10.Focus();
                return;
            }
            if (chb11.Checked && string.IsNullOrEmpty(txt11.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt11.Focus();
                return;
            }
            if (chb12.Checked && string.IsNullOrEmpty(txt12.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt12.Focus();
                return;
            }
            if (chb13.Checked && string.IsNullOrEmpty(txt13.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt13.Focus();
                return;
            }
            if (chb14.Checked && string.IsNullOrEmpty(txt14.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt14.Focus();
                return;
            }
            if (chb15.Checked && string.IsNullOrEmpty(txt15.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt15.Focus();
                return;
            }
            if (chb16.Checked && string.IsNullOrEmpty(txt16.Text.Trim()))
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgCustomAlarmChannelIsEmpty"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt16.Focus();
                return;
            }

            // Each name is checked only against the names before it and is then added to the list.
            // So of two equal names, the later box gets the message and focus; for example, "Door"
            // in txt03 and txt07 focuses txt07. Every box with a non-blank name takes part,
            // whether its channel is checked or not.
            List<string> alarmNameList = new List<string>();
            #region 判断报警名称不能相同
            // txt01 seeds the list without a check because nothing comes before it. An empty
            // string added here never causes a match, since every later check first requires a
            // non-blank name.
            alarmNameList.Add(this.txt01.Text.Trim());
            // List.IndexOf uses the default string equality, which is case-sensitive and ordinal,
            // so "Door" in txt01 and "door" in txt02 both pass. Only exact matches after trimming
            // are rejected.
            if (this.txt02.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt02.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt02.Focus();
                return;
            }
            alarmNameList.Add(this.txt02.Text.Trim());
            if (this.txt03.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt03.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt03.Focus();
                return;
            }
            alarmNameList.Add(this.txt03.Text.Trim());
            if (this.txt04.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt04.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt04.Focus();
                return;
            }
            alarmNameList.Add(this.txt04.Text.Trim());
            if (this.txt05.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt05.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt05.Focus();
                return;
            }
            alarmNameList.Add(this.txt05.Text.Trim());
            if (this.txt06.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt06.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt06.Focus();
                return;
            }
            alarmNameList.Add(this.txt06.Text.Trim());
            if (this.txt07.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt07.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt07.Focus();
                return;
            }
            alarmNameList.Add(this.txt07.Text.Trim());
            if (this.txt08.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt08.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt08.Focus();
                return;
            }
            alarmNameList.Add(this.txt08.Text.Trim());
            if (this.txt09.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt09.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt09.Focus();
                return;
            }
            alarmNameList.Add(this.txt09.Text.Trim());
            if (this.txt10.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt10.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt10.Focus();
                return;
            }
            alarmNameList.Add(this.txt10.Text.Trim());
            if (this.txt11.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt11.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt11.Focus();
                return;
            }
            alarmNameList.Add(this.txt11.Text.Trim());
            if (this.txt12.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt12.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt12.Focus();
                return;
            }
            alarmNameList.Add(this.txt12.Text.Trim());
            if (this.txt13.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt13.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt13.Focus();
                return;
            }
            alarmNameList.Add(this.txt13.Text.Trim());
            if (this.txt14.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt14.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt14.Focus();
                return;
            }
            alarmNameList.Add(this.txt14.Text.Trim());
            if (this.txt15.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt15.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt15.Focus();
                return;
            }
            alarmNameList.Add(this.txt15.Text.Trim());
            if (this.txt16.Text.Trim().Length > 0 && alarmNameList.IndexOf(this.txt16.Text.Trim()) != -1)
            {
                MsgBox msgbox = new MsgBox(StringSrc.GetInstance().FindSourceString("msgAlarmNameRepeated"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                this.txt16.Focus();
                return;
            }
            alarmNameList.Add(this.txt16.Text.Trim());
            #endregion

            // Reached only when both passes succeed. Copies every row back by index, including the
            // flags and trimmed names of unchecked channels, so text left in an unchecked row is
            // stored too.
            for (int i = 0; i < 16; i++)
            {
                string chbName = "chb" + (i + 1).ToString("D2");
                string txtName = "txt" + (i + 1).ToString("D2");

                Control[] chbs = panel1.Controls.Find(chbName, false);
                if (chbs.Length > 0)
                {
                    // Index i receives the state of chbNN where NN is i + 1, mirroring the mapping
                    // used by ShowDisplay.
                    this._alarmChannel.bAlarm[i] = (chbs[0] as UserControlCheckBox).Checked;
                }

                Control[] txts = panel1.Controls.Find(txtName, false);
                if (txts.Length > 0)
                {
                    // Names are saved trimmed, in the same form the checks compared, so " Door "
                    // is stored as "Door".
                    this._alarmChannel.alarmName[i] = (txts[0] as TextBox).Text.Trim();
                }
            }
            // When the dialog is shown with ShowDialog, assigning DialogResult closes it; this is
            // the only path in the form that returns OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns Cancel without touching _alarmChannel, so any edits made in the rows are
        /// discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The close picture in the title strip behaves exactly like Cancel.
        /// </summary>
        private void pictureBoxExClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by all 16 check boxes, which the designer subscribes to this handler. It finds
        /// the paired text box by the sender's Name, so a renamed check box would stop toggling its
        /// row.
        /// </summary>
        private void chb_CheckedChanged(object sender)
        {
            UserControlCheckBox chb = sender as UserControlCheckBox;
            // Unchecking only disables the name box and keeps its text, which OK still saves and
            // still includes in the duplicate check.
            bool bChecked = chb.Checked;

            switch (chb.Name)
            {
                case "chb01":
                    this.txt01.Enabled = bChecked;
                    break;
                case "chb02":
                    this.txt02.Enabled = bChecked;
                    break;
                case "chb03":
                    this.txt03.Enabled = bChecked;
                    break;
                case "chb04":
                    this.txt04.Enabled = bChecked;
                    break;
                case "chb05":
                    this.txt05.Enabled = bChecked;
                    break;
                case "chb06":
                    this.txt06.Enabled = bChecked;
                    break;
                case "chb07":
                    this.txt07.Enabled = bChecked;
                    break;
                case "chb08":
                    this.txt08.Enabled = bChecked;
                    break;
                case "chb09":
                    this.txt09.Enabled = bChecked;
                    break;
                case "chb10":
                    this.txt10.Enabled = bChecked;
                    break;
                case "chb11":
                    this.txt11.Enabled = bChecked;
                    break;
                case "chb12":
                    this.txt12.Enabled = bChecked;
                    break;
                case "chb13":
                    this.txt13.Enabled = bChecked;
                    break;
                case "chb14":
                    this.txt14.Enabled = bChecked;
                    break;
                case "chb15":
                    this.txt15.Enabled = bChecked;
                    break;
                case "chb16":
                    this.txt16.Enabled = bChecked;
                    break;
                // Names outside chb01 to chb16 change nothing.
                default:
                    break;
            }
        }
    }
}
