/*
 * Takes a region name from one text box and checks it against the existing names before closing
 * with OK. The text is trimmed and written back, so GetRegion returns exactly the name that passed
 * the check. A null old name means adding, and the dialog then keeps its "AddRegion" title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp.DeviceMgtView
{
    /// <summary>
    /// Asks for a new region name, or a new name for an existing region. Devices are placed under
    /// a region by its name, so an empty name or one already in use is refused; keeping the
    /// current name when renaming is allowed.
    /// </summary>
    public class AddRegionFormEx : Form
    {
        private List<string> _regionList;
        /// <summary>
        /// Null when adding; when renaming, the name that may be entered again without counting as
        /// a duplicate.
        /// </summary>
        private string _strOldRegion;
        private TextBox tbRegion;
        private Button btnOK;
        private Button btnCancel;

        public AddRegionFormEx(List<string> regionList)
            : this(null, regionList)
        {
        }

        public AddRegionFormEx(string strRegion, List<string> regionList)
        {
            _strOldRegion = strRegion;
            _regionList = regionList;
            InitializeComponent();
            if (strRegion != null)
            {
                tbRegion.Text = strRegion;
                Text = StringSrc.GetInstance().FindSourceString("Modify");
            }
        }

        private void InitializeComponent()
        {
            Label lbRegion = new Label();
            tbRegion = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lbRegion.AutoSize = true;
            lbRegion.Location = new Point(12, 20);
            lbRegion.Text = StringSrc.GetInstance().FindSourceString("Region");
            tbRegion.Location = new Point(100, 16);
            tbRegion.Size = new Size(220, 25);
            tbRegion.MaxLength = 32;
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnOK.Location = new Point(100, 60);
            btnOK.Size = new Size(100, 30);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            btnCancel.Location = new Point(220, 60);
            btnCancel.Size = new Size(100, 30);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(lbRegion);
            Controls.Add(tbRegion);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.LightGray;
            ClientSize = new Size(340, 104);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("AddRegion");
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strRegion = tbRegion.Text.Trim();
            string strError = null;
            if (strRegion == string.Empty)
            {
                strError = StringSrc.GetInstance().FindSourceString("RegionEmpty");
            }
            else if (strRegion != _strOldRegion && _regionList.Contains(strRegion))
            {
                // Reached for a name other than the old one that the list already holds. The
                // comparison is case-sensitive, so "north" is accepted beside "North". Renaming
                // "North" to " North " trims to "North" and passes as unchanged.
                strError = strRegion + " " + StringSrc.GetInstance().FindSourceString("Device Exist");
            }
            if (strError != null)
            {
                MsgBox msg = new MsgBox(strError, MsgBox.FormType.OK);
                msg.ShowDialog();
                // Focus goes back to the box so the name can be corrected without reopening the
                // dialog.
                tbRegion.Focus();
                return;
            }
            // Writing the trimmed name back is what GetRegion later returns.
            tbRegion.Text = strRegion;
            DialogResult = DialogResult.OK;
        }

        public string GetRegion()
        {
            return tbRegion.Text;
        }
    }
}
