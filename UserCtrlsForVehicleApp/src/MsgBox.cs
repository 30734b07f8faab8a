/*
 * Builds a fixed-size, topmost dialog with a message label, an OK button and a Cancel button. For
 * the one-button types it hides Cancel and centres OK. Enter presses OK through AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// The program's message box. OK and TipForm show one OK button; OK_Cancel and QueryForm add
    /// Cancel. ShowDialog answers DialogResult.OK only when the user presses OK; Cancel, Esc or
    /// closing the window answer DialogResult.Cancel.
    /// </summary>
    public class MsgBox : Form
    {
        public enum FormType
        {
            OK,
            OK_Cancel,
            QueryForm,
            TipForm
        }

        private Label lbMessage;
        private Button btnOK;
        private Button btnCancel;

        public MsgBox(string text)
            : this(text, FormType.OK)
        {
        }

        public MsgBox(string text, FormType type)
        {
            InitializeComponent();
            lbMessage.Text = text;
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");

            if (type == FormType.OK_Cancel || type == FormType.QueryForm)
            {
                // Esc presses Cancel only in the two-button types; the one-button types have no
                // Esc key binding.
                this.CancelButton = btnCancel;
            }
            else
            {
                // A single button sits in the middle.
                btnCancel.Visible = false;
                // With a client width of 360 and a button width of 80, OK moves from 92 to 140.
                btnOK.Left = (this.ClientSize.Width - btnOK.Width) / 2;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller of ShowDialog reads OK.
            this.DialogResult = DialogResult.OK;
            // A box shown with Show() is not closed by DialogResult alone.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbMessage = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lbMessage
            //
            this.lbMessage.Location = new Point(12, 12);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(336, 92);
            this.lbMessage.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnOK
            //
            this.btnOK.Location = new Point(92, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(188, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // MsgBox
            //
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(360, 156);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
