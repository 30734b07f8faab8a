/*
 * Lets the user choose a folder from a tree of the logical drives, loading subfolders only when a
 * node is expanded. Selecting a node puts its path into the text box, and the user may also type a
 * path there. OK closes the form only when that path is an existing folder, and the caller then
 * reads it through GetSelctedPath.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Picks the local folder whose recordings are played: a folder tree (filled as it opens)
    /// and the chosen path, which GetSelctedPath returns after OK.
    /// </summary>
    public class FileForm : Form
    {
        private TreeView treeFolder;
        private TextBox txtPath;
        private Button btnOK;
        private Button btnCancel;

        public FileForm()
        {
            InitializeComponent();
            foreach (string root in Environment.GetLogicalDrives())
            {
                TreeNode node = new TreeNode(root);
                node.Tag = root;
                // An empty child node makes the expand sign show before the drive is read;
                // BeforeExpand replaces it.
                node.Nodes.Add(new TreeNode());
                treeFolder.Nodes.Add(node);
            }
        }

        public string GetSelctedPath()
        {
            return txtPath.Text.Trim();
        }

        private void treeFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Every expansion reads the folder again. If the read fails, for example on a drive
            // that is not ready, the node ends up with no children.
            e.Node.Nodes.Clear();
            try
            {
                string[] dirs = Directory.GetDirectories((string)e.Node.Tag);
                // Subfolders are sorted by name, ignoring case.
                Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
                foreach (string dir in dirs)
                {
                    TreeNode node = new TreeNode(Path.GetFileName(dir));
                    node.Tag = dir;
                    node.Nodes.Add(new TreeNode());
                    e.Node.Nodes.Add(node);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the path does not exist, the form stays open and no result is set.
            if (!Directory.Exists(GetSelctedPath()))
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            treeFolder = new TreeView();
            txtPath = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            treeFolder.Bounds = new Rectangle(12, 12, 360, 300);
            treeFolder.BeforeExpand += new TreeViewCancelEventHandler(treeFolder_BeforeExpand);
            treeFolder.AfterSelect += delegate(object sender, TreeViewEventArgs e) { txtPath.Text = (string)e.Node.Tag; };
            txtPath.Bounds = new Rectangle(12, 320, 360, 24);
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnOK.Bounds = new Rectangle(200, 352, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            btnCancel.Bounds = new Rectangle(292, 352, 80, 26);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(treeFolder);
            Controls.Add(txtPath);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 390);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("SelectLocalFileFolder");
            Name = "FileForm";
            ResumeLayout(false);
        }
    }
}
