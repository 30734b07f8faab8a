/*
 * Shows a device tree on the left and a device list on the right, and keeps both in step with the
 * shared TreeNodeMgt manager and the Pull login/logout calls. The tree is filled from TreeNodeMgt
 * on load or through SetRoot, which also fills the list. A right-click on a tree node selects it
 * and builds a context menu for region or device nodes. dropMenu_ItemClicked then acts on
 * tvDevice.SelectedNode, so it depends on the MouseUp handler having run first. The toolbar
 * buttons act on the list selection and open dialogs to add, modify, delete, configure or inspect
 * devices, updating list rows, tree nodes and the manager together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.NetParamConfig;
using System.Collections.Generic;
using UserCtrlsForVehicleApp;
using StringSource;

namespace UserCtrlsForVehicleApp.DeviceMgtView
{
    public partial class DeviceView : UserControl
    {        
        /// <summary>
        /// Root node now shown in the tree; FindDeviceNode searches from here when the toolbar
        /// buttons look for a device's node.
        /// </summary>
        private TreeNode _tnRoot;
        /// <summary>
        /// One context menu shared by every right-click; its items are cleared and rebuilt for each
        /// clicked node, and each item's Tag string picks the branch in dropMenu_ItemClicked.
        /// </summary>
        private ToolStripDropDown _dropMenu;

        /// <summary>
        /// Indices into imageList; the designer keys index 1 to the online DVR icon.
        /// </summary>
        private readonly int _DVROnLine = 1;
        /// <summary>
        /// Index 2, the offline DVR icon, set on a device node after a successful logout.
        /// </summary>
        private readonly int _DVROffLine = 2;
        /// <summary>
        /// Index 4, the normal channel icon, set on each child node after a successful login.
        /// </summary>
        private readonly int _Chan = 4;
        /// <summary>
        /// Index 3, the disabled channel icon, set on each child node after a successful logout.
        /// </summary>
        private readonly int _ChanDisable = 3;
        /// <summary>
        /// Index 5, the playing channel icon.
        /// </summary>
        private readonly int _ChanPlay = 5;

        public DeviceView()
        {
            // Must run before InitView, which overwrites the designer's fixed captions with
            // strings looked up through StringSrc.
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;

            InitView();

            // Clicking anywhere on a row selects the whole device, and the selection stays visible
            // when the list loses focus, so the toolbar buttons still show what they will act on.
            listViewDevice.FullRowSelect = true;
            listViewDevice.HideSelection = false;

            // The item-click handler is attached once here, so rebuilding the items on each
            // right-click does not add more handlers.
            _dropMenu = new ToolStripDropDown();
            _dropMenu.AutoSize = true;
            _dropMenu.ItemClicked += new ToolStripItemClickedEventHandler(dropMenu_ItemClicked);
            _dropMenu.BackColor = Color.LightGray;
            _dropMenu.ForeColor = Color.Black;
        }

        /// <summary>
        /// 显示控件
        /// </summary>
        private void InitView()
        {
            // Each button and column caption is replaced by the string StringSrc returns for its
            // key, so these keys must exist in the string source.
            multiPictureBoxSearch.Text = StringSrc.GetInstance().FindSourceString("DeviceSearch");
            multiPictureBoxDelete.Text = StringSrc.GetInstance().FindSourceString("Delete");
            multiPictureBoxModify.Text = StringSrc.GetInstance().FindSourceString("Modify");
            multiPictureBoxConfig.Text = StringSrc.GetInstance().FindSourceString("DeviceConfig");
            multiPictureBoxStatus.Text = StringSrc.GetInstance().FindSourceString("DeviceStatus");

            //列表
            columnHeaderDeviceName.Text = StringSrc.GetInstance().FindSourceString("DeviceName");
            // Column order here must match the order sub-items are added later: name, address,
            // type, serial, region; DeleteRegion writes to SubItems[4] as the region column.
            columnHeaderAddress.Text = StringSrc.GetInstance().FindSourceString("Device Address");
            columnHeaderDeviceRegion.Text = StringSrc.GetInstance().FindSourceString("Region");
            columnHeaderDeviceSerial.Text = StringSrc.GetInstance().FindSourceString("Device SN");
            columnHeaderDeviceType.Text = StringSrc.GetInstance().FindSourceString("DeviceType");

            //注册
            multiPictureBoxRegister.Text = StringSrc.GetInstance().FindSourceString("DeviceRegister");

        }

        /// <summary>
        /// 界面加载，显示真实根结点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that opening the control there does not call TreeNodeMgt.
            if (!this.DesignMode)
            {
                // The image list is attached before nodes are added so their ImageIndex values
                // resolve to the icons listed in the designer.
                tvDevice.ImageList = imageList;
                _tnRoot = TreeNodeMgt.GetInstance().GetRoot();
                tvDevice.Nodes.Add(_tnRoot);
            }
        }

        /// <summary>
        /// Replaces the whole tree with the given root; the list is only filled while it has no
        /// rows, so calling this again does not duplicate rows.
        /// </summary>
        public void SetRoot(TreeNode root)
        {
            _tnRoot = root;
            tvDevice.Nodes.Clear();
            tvDevice.Nodes.Add(_tnRoot);

            //刷新界面
            if (listViewDevice.Items.Count == 0)
            {
                // Each connected device becomes a row whose Tag holds the DeviceInfo; later
                // handlers read the Tag back to act on the device.
                List<DeviceInfo> danhDevice = TreeNodeMgt.GetInstance().GetConnectedDevice();
                foreach (DeviceInfo item in danhDevice)
                {
                    ListViewItem lstItem = listViewDevice.Items.Add(item.strDeviceName);
                    lstItem.Tag = item;
                    lstItem.SubItems.Add(item.strIP);
                    lstItem.SubItems.Add(item.strDeviceType);
                    lstItem.SubItems.Add(item.strSerialNumber);
                    lstItem.SubItems.Add(item.strRegion);
                }
            }
        }

        /// <summary>
        /// Opens a context menu only for a right-click on a node; clicks on empty space or with
        /// other buttons do nothing.
        /// </summary>
        private void treeViewMDVR_MouseUp(object sender, MouseEventArgs e)
        {
            // Converted to screen coordinates because ToolStripDropDown.Show takes a screen point.
            Point pt = tvDevice.PointToScreen(new Point(e.X, e.Y));

            TreeNode tnClick = tvDevice.GetNodeAt(e.X, e.Y);
            if (tnClick == null)
            {
                return;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // The clicked node becomes the selected node, which is how dropMenu_ItemClicked later
            // knows which node the chosen command applies to.
            tvDevice.SelectedNode = tnClick;

            //区域结点
            if (tnClick.Tag is RegionArea)
            {
                //右键菜单区域
                _dropMenu.Items.Clear();

                string menuText = StringSrc.GetInstance().FindSourceString("AddRegion");
                ToolStripItem item = _dropMenu.Items.Add(menuText);
                item.Tag = "AddRegion";

                // A region without a parent node gets only the add command, so the top region
                // cannot be deleted from this menu.
                if (tnClick.Parent != null)
                {
                    menuText = StringSrc.GetInstance().FindSourceString("DeleteRegion");
                    item = _dropMenu.Items.Add(menuText);
                    item.Tag = "DeleteRegion";
                }

                _dropMenu.Show(pt);
            }

            if (tnClick.Tag is DeviceInfo)
            {
                DeviceInfo device = tnClick.Tag as DeviceInfo;
                if (device == null)
                {
                    return;
                }

                _dropMenu.Items.Clear();

                // Pull-mode devices get a login or logout entry by login state plus delete;
                // push-mode devices get delete only.
                if (device.nConnectMode == ConnectMode.PullMode)
                {
                    string menuText = "";
                    ToolStripItem item = null;

                    // A login ID of -1 means not logged in and 0 or more means logged in; any
                    // other negative value adds neither entry, leaving only delete.
                    if (device.nLoginID == -1)
                    {
                        menuText = StringSrc.GetInstance().FindSourceString("Login");
                        item = _dropMenu.Items.Add(menuText);
                        item.Tag = "Login";
                    }
                    else if (device.nLoginID >= 0)
                    {
                        menuText = StringSrc.GetInstance().FindSourceString("LogOut");
                        item = _dropMenu.Items.Add(menuText);
                        item.Tag = "LogOut";
                    }

                    menuText = StringSrc.GetInstance().FindSourceString("DeleteDevice");
                    item = _dropMenu.Items.Add(menuText);
                    item.Tag = "DeleteDevice";
                }
                else if (device.nConnectMode == ConnectMode.PushMode)
                {
                    string menuText = StringSrc.GetInstance().FindSourceString("DeleteDevice");
                    ToolStripItem item = _dropMenu.Items.Add(menuText);
                    item.Tag = "DeleteDevice";
                }

                _dropMenu.Show(pt);
            }
        }

        /// <summary>
        /// Runs the command named by the clicked item's Tag against tvDevice.SelectedNode, which
        /// the right-click handler set just before showing the menu.
        /// </summary>
        private void dropMenu_ItemClicked(Object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode tn = tvDevice.SelectedNode;
            
            string tag = e.ClickedItem.Tag as string;
            switch (tag)
            {
                case "AddRegion":
                    {
                        // The dialog receives the current region list from the manager; on OK the
                        // new region is linked both into the parent RegionArea's children and into
                        // the tree.
                        AddRegionFormEx form = new AddRegionFormEx(TreeNodeMgt.GetInstance().GetRegionArea().GetRegionList());
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string region = form.GetRegion();

                            RegionArea regionTemp = new RegionArea();
                            regionTemp.strRegion = region;
                            RegionArea regionOld = tn.Tag as RegionArea;

                            regionOld.ChildRegionList.Add(regionTemp);

                            TreeNode tmpNode = new TreeNode(region);
                            tmpNode.Tag = regionTemp;
                            // Index 6 is the group icon.
                            tmpNode.ImageIndex = 6;
                            tmpNode.SelectedImageIndex = 6;
                            tn.Nodes.Add(tmpNode);
                        }
                    }
                    break;
                case "ModifyRegion":
                    {
                        RegionArea regionOld = tn.Tag as RegionArea;

                        // This constructor is given the current name along with the region list;
                        // on OK only the RegionArea name and node text change, and child nodes are
                        // left as they are.
                        AddRegionFormEx form = new AddRegionFormEx(regionOld.strRegion,TreeNodeMgt.GetInstance().GetRegionArea().GetRegionList());
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string region = form.GetRegion();
                            regionOld.strRegion = region;
                            tn.Text = region;
                        }
                    }
                    break;
                // Deleting a region moves its children up one level: child regions are re-linked
                // to the parent RegionArea, devices take the parent's region name, and each child
                // node is copied under the parent node before the region node is removed.
                case "DeleteRegion":
                    {
                        RegionArea regionRemoved = tn.Tag as RegionArea;
                        if (tn.Parent != null)
                        {
                            RegionArea regionParent = tn.Parent.Tag as RegionArea;
                            regionParent.ChildRegionList.Remove(regionRemoved);

                            foreach (TreeNode item in tn.Nodes)
                            {
                                if (item.Tag is RegionArea)
                                {
                                    regionParent.ChildRegionList.Add(item.Tag as RegionArea);
                                }
                                else if (item.Tag is DeviceInfo)
                                {
                                    (item.Tag as DeviceInfo).strRegion = regionParent.strRegion;

                                    // The device's list row is found by serial number, and its
                                    // region column, index 4, is updated so the list matches the
                                    // tree.
                                    int count = listViewDevice.Items.Count;
                                    for (int i = 0; i < count; i++)
                                    {
                                        ListViewItem lst = listViewDevice.Items[i];
                                        if ((lst.Tag as DeviceInfo).strSerialNumber == (item.Tag as DeviceInfo).strSerialNumber)
                                        {
                                            lst.SubItems[4].Text = regionParent.strRegion;
                                            break;
                                        }
                                    }
                                }

                                // A copy is added because the original child node still belongs to
                                // tn.Nodes, which is being enumerated and is then removed along
                                // with tn.
                                tn.Parent.Nodes.Add((TreeNode)item.Clone());
                            }

                            tn.Remove();
                        }
                    }
                    break;
                case "DeleteDevice":
                    {
                        // Asks for confirmation; on OK, previews stop, the device logs out, and it
                        // leaves the tree, the list and the manager.
                        MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("DeleteDevice?"), MsgBox.FormType.OK_Cancel);                   
                        if (mBox.ShowDialog() == DialogResult.OK)
                        {
                            DeviceInfo deviceDel = tn.Tag as DeviceInfo;

                            //关闭设备的预览
                            foreach (Chan chanTemp in deviceDel.chanList)
                            {
                                // A play window index of 0 or more means the channel is being
                                // previewed, so its preview is stopped before the device logs out.
                                if (chanTemp.nPlayWndIndex >= 0)
                                {
                                    PreViewMgt.StopPreView(chanTemp);
                                }
                            }

                            Pull.LogOutDevice(deviceDel);

                            tn.Remove();

                            //删除列表中
                            for (int i = 0; i < listViewDevice.Items.Count; i++)
                            {
                                ListViewItem lst = listViewDevice.Items[i];
                                // List rows are matched to the device by serial number; only the
                                // first match is removed.
                                if ((lst.Tag as DeviceInfo).strSerialNumber == deviceDel.strSerialNumber)
                                {
                                    lst.Remove();
                                    break;
                                }
                            }

                            //从设备管理中删除
                            TreeNodeMgt.GetInstance().RemoveDevice(deviceDel);
                            deviceDel = null;
                        }
                    }
                    break;
                case "Login":
                    {
                        // On a successful login the device node gets the online icon and every
                        // child node the normal channel icon; on failure the icons stay as they
                        // were.
                        DeviceInfo device = tn.Tag as DeviceInfo;
                        //登陆
                        bool bresult = Pull.LoginDevice(device);

                        if (bresult)
                        {
                            //设置图标
                            tn.ImageIndex = _DVROnLine;
                            tn.SelectedImageIndex = _DVROnLine;

                            foreach (TreeNode node in tn.Nodes)
                            {
                                node.ImageIndex = _Chan;
                                node.SelectedImageIndex = _Chan;
                            }
                        }
                    }
                    break;
                case "LogOut":
                    {
                        // Previews are stopped before logout; on success the device node shows
                        // offline and its child nodes show disabled channels.
                        DeviceInfo device = tn.Tag as DeviceInfo;

                        //关闭设备的预览
                        foreach (Chan chanTemp in device.chanList)
                        {
                            if (chanTemp.nPlayWndIndex >= 0)
                            {
                                PreViewMgt.StopPreView(chanTemp);
                            }
                        }

                        //退出
                        bool bresult = Pull.LogOutDevice(device);

                        if (bresult)
                        {
                            tn.ImageIndex = _DVROffLine;
                            tn.SelectedImageIndex = _DVROffLine;

                            foreach (TreeNode node in tn.Nodes)
                            {
                                node.ImageIndex = _ChanDisable;
                                node.SelectedImageIndex = _ChanDisable;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the add-device dialog with the region list and the Sadp and Push objects from
        /// ConnectControl, and on OK adds the returned device unless one with the same serial
        /// number is already listed.
        /// </summary>
        private void multiPictureBoxAdd_Click(object sender, EventArgs e)
        {
            /*界面显示列表*/
            AddDeviceForm form = new AddDeviceForm(TreeNodeMgt.GetInstance().GetRegionArea().GetRegionList(),
                ConnectControl.GetInstance().GetSadp(), ConnectControl.GetInstance().GetPush());

            if (form.ShowDialog() == DialogResult.OK)
            {
                DeviceInfo device = form.GetDevice();

                //添加之前，查看是否已经添加
                foreach (ListViewItem item in listViewDevice.Items)
                {
                    // Serial number is the identity test: a match shows a message naming the new
                    // device's IP and adds nothing.
                    if (device.strSerialNumber == (item.Tag as DeviceInfo).strSerialNumber)//相同的设备代码，设备已经存在
                    {
                        MsgBox mBox = new MsgBox(device.strIP + " " + StringSrc.GetInstance().FindSourceString("Device Exist"), MsgBox.FormType.OK);
                        mBox.ShowDialog();
                        return;
                    }
                }

                //显示设备类型
                device.strDeviceType = Pull.GetDeviceType(device.uDeviceType);

                // The row is added only when the manager accepts the device, so the list shows no
                // device the manager rejected.
                if (TreeNodeMgt.GetInstance().AddDevice(device))
                {
                    //添加显示
                    ListViewItem lstItem = listViewDevice.Items.Add(device.strDeviceName);
                    lstItem.Tag = device;
                    lstItem.SubItems.Add(device.strIP);
                    lstItem.SubItems.Add(device.strDeviceType);
                    lstItem.SubItems.Add(device.strSerialNumber);
                    lstItem.SubItems.Add(device.strRegion);
                }
            }
        }

        /// <summary>
        /// Passes each selected list row's DeviceInfo to TreeNodeMgt.AddDevice, going from the last
        /// row to the first; rows whose Tag is not a DeviceInfo are skipped.
        /// </summary>
        private void AddDeviceToTree()
        {
            int count = listViewDevice.Items.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                if (listViewDevice.Items[i].Selected)
                {
                    DeviceInfo device = listViewDevice.Items[i].Tag as DeviceInfo;
                    if (device != null)
                    {
                        TreeNodeMgt.GetInstance().AddDevice(device);
                    }
                }
            }
       }

        //修改设备
        private void multiPictureBoxModify_Click(object sender, EventArgs e)
        {
            // Acts only on the first selected row and refuses devices whose login ID is negative.
            int selectCount = listViewDevice.SelectedItems.Count;
            if (selectCount <= 0)
            {
                MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("Please Select Device"), MsgBox.FormType.OK);
                mBox.ShowDialog();
                return;
            }

            ListViewItem selectedItem = listViewDevice.SelectedItems[0];
            DeviceInfo oldDevice = selectedItem.Tag as DeviceInfo;

            if (oldDevice.nLoginID < 0)
            {
                MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("NotConnectDevice"), MsgBox.FormType.OK);
                mBox.ShowDialog();
                return;
            }

            //查找设备对应的结点
            TreeNode selectNode = null;
            // The tree node is found before the dialog opens so it can be updated with the edited
            // device afterwards.
            FindDeviceNode(_tnRoot, oldDevice, ref selectNode, false);

            AddDeviceForm form = new AddDeviceForm(TreeNodeMgt.GetInstance().GetRegionArea().GetRegionList(), oldDevice);
            if (form.ShowDialog() == DialogResult.OK)
            {
                DeviceInfo device = form.GetDevice();
                // The row's Tag takes the DeviceInfo the dialog returns, and its text and
                // sub-items are rebuilt in column order.
                selectedItem.Tag = device;
                selectedItem.SubItems.Clear();
                selectedItem.Text = device.strDeviceName;
                selectedItem.SubItems.Add(device.strIP);
                selectedItem.SubItems.Add(device.strDeviceType);
                selectedItem.SubItems.Add(device.strSerialNumber);
                selectedItem.SubItems.Add(device.strRegion);

                //更新节点显示
                if (selectNode != null)
                {
                    // The node text is written as name followed by the address in brackets, for
                    // example "Bus1(address)".
                    selectNode.Text = device.strDeviceName + "(" + device.strIP + ")";
                    selectNode.Tag = device;
                }
            }
        }

        /// <summary>
        /// Deletes every selected row after one confirmation; for each device the node leaves the
        /// tree, previews stop, the manager drops it and it logs out.
        /// </summary>
        private void multiPictureBoxDelete_Click(object sender, EventArgs e)
        {
            int selectCount = listViewDevice.SelectedItems.Count;
            if (selectCount <= 0)
            {
                MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("Please Select Device"), MsgBox.FormType.OK);
                mBox.ShowDialog();
                return;
            }

            MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("DeleteDevice?"), MsgBox.FormType.OK_Cancel);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                // Walks the selection from the last entry to the first because removing a row
                // shrinks SelectedItems; with three selected, indices 2, 1, 0 are used.
                for (int i = listViewDevice.SelectedItems.Count; i > 0; i--)
                {
                    ListViewItem selectedItem = listViewDevice.SelectedItems[i - 1];
                    DeviceInfo device = selectedItem.Tag as DeviceInfo;
                    if (device != null)
                    {
                        //查找设备对应的结点
                        TreeNode selectNode = null;
                        FindDeviceNode(_tnRoot, device, ref selectNode, false);

                        if (selectNode != null)
                        {
                            selectNode.Remove();
                        }

                        //关闭设备的预览
                        foreach (Chan chanTemp in device.chanList)
                        {
                            if (chanTemp.nPlayWndIndex >= 0)
                            {
                                PreViewMgt.StopPreView(chanTemp);
                            }
                        }

                        //从设备管理器中删除
                        TreeNodeMgt.GetInstance().RemoveDevice(device);

                        Pull.LogOutDevice(device);
                    }

                    //从列表中删除
                    selectedItem.Remove();
                }
            }
        }

        /// <summary>
        /// Depth-first search from node for the tree node whose Tag is the same DeviceInfo object,
        /// compared by reference, storing it in selectNode; recursion goes only into nodes that are
        /// not devices.
        /// </summary>
        private void FindDeviceNode(TreeNode node, DeviceInfo device, ref TreeNode selectNode, bool bExit)
        {
            if (!(node.Tag is DeviceInfo))
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (bExit)
                    {
                        break;
                    }

                    FindDeviceNode(subNode, device, ref selectNode,bExit);
                }
            }

            if (node.Tag is DeviceInfo && (node.Tag as DeviceInfo) == device)
            {
                selectNode = node;
                bExit = true;
            }
        }

        /// <summary>
        /// Opens the network parameter dialog for the first selected device only.
        /// </summary>
        private void multiPictureBoxConfig_Click(object sender, EventArgs e)
        {
            int selectCount = listViewDevice.SelectedItems.Count;
            if (selectCount <= 0)
            {
                MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("Please Select Device"), MsgBox.FormType.OK);
                mBox.ShowDialog();
                return;
            }

            ListViewItem selectedItem = listViewDevice.SelectedItems[0];
            DeviceInfo info = selectedItem.Tag as DeviceInfo;
            if (info != null)
            {
                //网络参数配置界面
                ParamConfigMainForm configDevFm = new ParamConfigMainForm(info);
                configDevFm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the status dialog for the first selected device only.
        /// </summary>
        private void multiPictureBoxStatus_Click(object sender, EventArgs e)
        {
            int selectCount = listViewDevice.SelectedItems.Count;
            if (selectCount <= 0)
            {
                MsgBox mBox = new MsgBox(StringSrc.GetInstance().FindSourceString("Please Select Device"), MsgBox.FormType.OK);
                mBox.ShowDialog();
                return;
            }

            ListViewItem selectedItem = listViewDevice.SelectedItems[0];
            DeviceInfo info = selectedItem.Tag as DeviceInfo;
            if (info != null)
            {
                //设备状态界面
                StatusForm statusFm = new StatusForm(info);
                statusFm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the register button, which the designer leaves hidden; it passes the
        /// selected devices to AddDeviceToTree.
        /// </summary>
        private void multiPictureBox_Add_Click(object sender, EventArgs e)
        {
            AddDeviceToTree();
        }
    }
}
