/*
 * Fills a tree with the region hierarchy and hangs each connected device under the node of its
 * region, then reports which device is selected. Region nodes carry their RegionArea in Tag and
 * device nodes their DeviceInfo, which is how double-click and GetSelectedDevice tell them apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.DeviceMgtView
{
    /// <summary>
    /// Picks one device from the regions and devices of the device list. The tree is built here
    /// from the list itself, so the shared device tree stays where it is.
    /// </summary>
    public class TreeSelectForm : Form
    {
        private TreeView tvDevice;
        private Button btnOK;
        private Button btnCancel;

        public TreeSelectForm()
        {
            InitializeComponent();
            TreeNode root = AddRegion(tvDevice.Nodes, TreeNodeMgt.GetInstance().GetRegionArea());
            foreach (DeviceInfo device in TreeNodeMgt.GetInstance().GetConnectedDevice())
            {
                // Region nodes are keyed by name, so Find searches every level for it. A device
                // with no region, or a region that isn't in the tree, goes under the top region.
                // When names repeat, the first match wins.
                TreeNode[] found = string.IsNullOrEmpty(device.strRegion) ? new TreeNode[0] : tvDevice.Nodes.Find(device.strRegion, true);
                TreeNode node = new TreeNode(string.Format("{0}({1})", device.strDeviceName, device.strIP));
                node.Tag = device;
                (found.Length > 0 ? found[0] : root).Nodes.Add(node);
            }
            tvDevice.ExpandAll();
        }

        private TreeNode AddRegion(TreeNodeCollection nodes, RegionArea region)
        {
            // The name serves as both key and text, which lets the device loop find this node
            // again.
            TreeNode node = nodes.Add(region.strRegion, region.strRegion);
            node.Tag = region;
            foreach (RegionArea child in region.ChildRegionList)
            {
                // Child regions are added depth-first under their parent, mirroring
                // ChildRegionList.
                AddRegion(node.Nodes, child);
            }
            return node;
        }

        private void InitializeComponent()
        {
            tvDevice = new TreeView();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            tvDevice.Location = new Point(12, 12);
            tvDevice.Size = new Size(296, 360);
            tvDevice.HideSelection = false;
            tvDevice.NodeMouseDoubleClick += (s, e) => { if (e.Node.Tag is DeviceInfo) DialogResult = DialogResult.OK; };
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnOK.Location = new Point(88, 384);
            btnOK.Size = new Size(100, 30);
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            btnCancel.Location = new Point(208, 384);
            btnCancel.Size = new Size(100, 30);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(tvDevice);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.LightGray;
            ClientSize = new Size(320, 426);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("Please Select Device");
            ResumeLayout(false);
        }

        /// <summary>
        /// The selected device, or null when nothing or a region is selected.
        /// </summary>
        public DeviceInfo GetSelectedDevice()
        {
            return tvDevice.SelectedNode == null ? null : tvDevice.SelectedNode.Tag as DeviceInfo;
        }
    }
}
