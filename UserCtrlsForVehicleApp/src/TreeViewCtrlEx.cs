/*
 * Hosts a TreeView beside two hand-drawn scroll bars built from picture boxes: a vertical one
 * docked right and a horizontal one docked bottom, each with two arrow images and a draggable
 * thumb. On load it fills the tree with a root, 50 children and 8 grandchildren under each, then
 * keeps m_iExpandCount and m_ArrayExpandNodes in step with expand and collapse events. Those two
 * values size the vertical thumb, place it on mouse-wheel events, and map a dragged thumb position
 * back to a node to select. Arrows swap between normal and hover images as the mouse moves over
 * and leaves them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Properties;

namespace UserCtrlsForVehicleApp
{
    ///<summary>
    ///This control demo the TreeViewCtrlEx.
    ///</summary>
    public class TreeViewCtrlEx : UserControl
    {
        /// <summary>
        /// Also the width given to the vertical thumb, and the margin the horizontal thumb keeps
        /// clear on the right where the vertical bar sits.
        /// </summary>
        private static readonly int DISTANCE = 18; // 垂直滚动条宽度和水平滚动条高度
        private static readonly int MINSIZE = 5;  // 滚动块的最小尺寸

        // 用来控制滚动块的移动
        private bool m_bVerticalMove;
        /// <summary>
        /// Both flags are set by a left-button press on a thumb and cleared by left-button release;
        /// the MouseMove handlers drag only while they are set.
        /// </summary>
        private bool m_bHorizontalMove;

        private IContainer components;
        private Panel verticalPanel;
        private PictureBox picBoxUparrow;
        private PictureBox picBoxDownarrow;
        private PictureBox picBoxVertical;
        public TreeView treeView;
        private Panel horizontalPanel;
        private PictureBox picBoxLeftarrow;
        private PictureBox picBoxRightarrow;
        private PictureBox picBoxHorizontal;
        
        /// <summary>
        /// Rows counted as shown, starting at 1 for the root; expand adds and collapse subtracts
        /// the node's direct child count, and this value divides the track height in every thumb
        /// calculation.
        /// </summary>
        private int m_iExpandCount = 1; //已展开显示的节点个数，用来计算滚动块长度
        // 存放已经展开的节点
        private ArrayList m_ArrayExpandNodes = new ArrayList();
        public TreeViewCtrlEx()
        {
            InitializeComponent();
        }
        /// <summary>
        ///  加载时
        /// </summary>
        private void TreeViewCtrlEx_Load(object sender, EventArgs e)
        {
            treeView.MouseWheel += TreeViewCtrlEx_MouseWheel;

            // BeginUpdate and EndUpdate suspend repainting while 451 nodes are added.
            treeView.BeginUpdate();
            treeView.Nodes.Clear();

            TreeNode root = new TreeNode(StringSrc.GetInstance().FindSourceString("Root"), 0, 0);
            treeView.Nodes.Add(root);
            for (int i = 0; i < 50; ++i)
            {
                TreeNode node = new TreeNode(string.Format("8104HMFI-{0:D2}", i), 1, 1);
                for (int j = 1; j <= 8; ++j)
                {
                    TreeNode child = new TreeNode(string.Format("Chan{0:D2}", j), 3, 3);
                    node.Nodes.Add(child);
                }
                root.Nodes.Add(node);
            }
            root.Expand();
            treeView.EndUpdate();

            // With the root expanded, its 50 children plus the root give 51; assigning rather than
            // adding keeps it 51 whatever AfterExpand added during root.Expand().
            m_iExpandCount = root.GetNodeCount(false) + 1;
            // The list must be rebuilt before the thumb is sized or moved, since the wheel handler
            // and the drag mapping both index into it.
            ReflashExpandNodes();
            UpdateVerticalScorllbar(root);
        }

        /// <summary>
        ///  鼠标滚轮事件
        /// </summary>
        public void TreeViewCtrlEx_MouseWheel(object sender, MouseEventArgs e)
        {
            // Finds the first node in display order whose IsVisible is true and moves the thumb to
            // match that row: with a 300-pixel panel, 15-pixel arrows and 51 rows, each row spans
            // 270 / 51 ≈ 5.29 pixels, so row 10 puts the thumb top at 15 + 52 = 67. If no listed
            // node is visible the thumb stays put.
            for (int i = 0; i < m_ArrayExpandNodes.Count; ++i)
            {
                TreeNode node = (TreeNode)m_ArrayExpandNodes[i];
                if (node.IsVisible)
                {
                    int iValidHeight = verticalPanel.Height - picBoxUparrow.Height - picBoxDownarrow.Height;
                    float fDistance = (float)(iValidHeight * 1.0f / m_iExpandCount);
                    int iPosY = (int)(fDistance * i) + picBoxUparrow.Height;

                    Point point = picBoxVertical.Location;
                    point.X = 0;
                    point.Y = iPosY;
                    picBoxVertical.Location = point;
                    break;
                }
            }
        }
        /// <summary>
        /// 刷新垂直滚动条
        /// </summary>
        /// <param name="tnRoot">树状节点的根节点</param>
        private void UpdateVerticalScorllbar(TreeNode tnRoot)
        {
            if (tnRoot == null)
            {
                return;
            }

            int iVisibleCount = treeView.VisibleCount;          // 返回在树控件中显示的节点数
            int iHeight = verticalPanel.Height - picBoxUparrow.Height - picBoxDownarrow.Height;
            // The thumb keeps the full track length when every counted row fits; otherwise it is
            // scaled by visible/total with integer division, e.g. 270 × 15 / 51 = 79, and never
            // falls below MINSIZE.
            if (m_iExpandCount > iVisibleCount)
            {
                // 滚动块的长度具体计算方法
                iHeight = ((verticalPanel.Height - picBoxUparrow.Height - picBoxDownarrow.Height) * iVisibleCount) / m_iExpandCount;
                if (iHeight <= MINSIZE)
                {
                    iHeight = MINSIZE;
                }
            }
            picBoxVertical.Size = new Size(DISTANCE, iHeight);
        }
        /// <summary>
        /// TreeView each node expand after
        /// </summary>
        private void treeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // GetNodeCount(false) counts direct children only, so the count changes by the
            // immediate children of the expanded or collapsed node.
            m_iExpandCount += e.Node.GetNodeCount(false);
            ReflashExpandNodes();

            TreeNode tnRoot = treeView.TopNode;
            UpdateVerticalScorllbar(tnRoot);
        }
        /// <summary>
        /// TreeView each node collapse after
        /// </summary>
        private void treeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            m_iExpandCount -= e.Node.GetNodeCount(false);
            ReflashExpandNodes();

            TreeNode tnRoot = treeView.TopNode;
            UpdateVerticalScorllbar(tnRoot);
        }
        /// <summary>
        /// 垂直滚动条的向上箭头移动鼠标的鼠标事件
        /// </summary>
        private void picBoxUparrow_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover image is set on every move and restored on leave.
            picBoxUparrow.Image = Resources.scrollbar_uparrow_hover;
        }
        /// <summary>
        /// 垂直滚动条的向上箭头鼠标离开的鼠标事件
        /// </summary>
        private void picBoxUparrow_MouseLeave(object sender, EventArgs e)
        {
            picBoxUparrow.Image = Resources.scrollbar_uparrow;
        }
        /// <summary>
        /// 垂直滚动条向上箭头点击事件
        /// </summary>
        private void picBoxUparrow_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 垂直滚动条的向下箭头移动鼠标的鼠标事件
        /// </summary>
        private void picBoxDownarrow_MouseMove(object sender, MouseEventArgs e)
        {
            picBoxDownarrow.Image = Resources.scrollbar_downarrow_hover;
        }
        /// <summary>
        /// 垂直滚动条的向下箭头鼠标离开的鼠标事件
        /// </summary>
        private void picBoxDownarrow_MouseLeave(object sender, EventArgs e)
        {
            picBoxDownarrow.Image = Resources.scrollbar_downarrow;
        }
        /// <summary>
        /// 垂直滚动条向下箭头点击事件
        /// </summary>
        private void picBoxDownarrow_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 垂直滚动条的滚动块的鼠标按下事件
        /// </summary>
        private void picBoxVertical_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bVerticalMove = true;
            }
        }
        /// <summary>
        /// 垂直滚动条的滚动块的鼠标移动事件
        /// </summary>
        private void picBoxVertical_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bVerticalMove)
            {
                Point point = MousePosition;
                // MousePosition is in screen coordinates; converting to this control's client area
                // and pinning X to 0 keeps the thumb in its column.
                point = PointToClient(point);
                point.X = 0;
                // Clamp between the bottom of the up arrow and the lowest top that still leaves
                // the thumb above the down arrow: with height 300, 15-pixel arrows and a 79-pixel
                // thumb, Y stays within 15..206.
                if (point.Y < picBoxUparrow.Height)
                {
                    point.Y = picBoxUparrow.Height;
                }
                else if (point.Y > Height - picBoxDownarrow.Height - picBoxVertical.Height)
                {
                    point.Y = Height - picBoxDownarrow.Height - picBoxVertical.Height;
                }
                picBoxVertical.Location = point;
                VerticalNodesBottomIndexByPostion(point.Y);
            }
        }
        /// <summary>
        /// 垂直滚动条的滚动块鼠标释放事件
        /// </summary>
        private void picBoxVertical_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bVerticalMove = false;
            }
        }

        /*######上面是垂直滚动条的对应的鼠标事件响应######*/

        /// <summary>
        /// 水平滚动条的向左键的移动鼠标事件
        /// </summary>
        private void picBoxLeftarrow_MouseMove(object sender, MouseEventArgs e)
        {
            picBoxLeftarrow.Image = Resources.scrollbar_leftarrow_hover;
        }
        /// <summary>
        /// 水平滚动条的向左键的鼠标离开事件
        /// </summary>
        private void picBoxLeftarrow_MouseLeave(object sender, EventArgs e)
        {
            picBoxLeftarrow.Image = Resources.scrollbar_leftarrow;
        }
        /// <summary>
        /// 水平滚动条的向左键点击事件
        /// </summary>
        private void picBoxLeftarrow_Click(object sender, EventArgs e)
        {
        }
        /// <summary>                                                              
        /// 水平滚动条的向右键的移动鼠标事件
        /// </summary>
        private void picBoxRightarrow_MouseMove(object sender, MouseEventArgs e)
        {
            picBoxRightarrow.Image = Resources.scrollbar_rightarrow_hover;
        }
        /// <summary>
        /// 水平滚动条的向右键的鼠标离开的事件
        /// </summary>
        private void picBoxRightarrow_MouseLeave(object sender, EventArgs e)
        {
            picBoxRightarrow.Image = Resources.scrollbar_rightarrow;
        }
        /// <summary>
        /// 水平滚动条的向右键点击事件
        /// </summary>
        private void picBoxRightarrow_Click(object sender, EventArgs e)
        {
        }

        /*#####下面水平滚动条有对应的鼠标事件响应######*/

        /// <summary>
        /// 水平滚动条的滚动块的鼠标按下事件
        /// </summary>
        private void picBoxHorizontal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bHorizontalMove = true;
            }
        }
        /// <summary>
        /// 水平滚动条的滚动块的鼠标移动事件
        /// </summary>
        private void picBoxHorizontal_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bHorizontalMove)
            {
                Point point = MousePosition;
                point = PointToClient(point);
                point.Y = 0;
                if (point.X < picBoxLeftarrow.Width)
                {
                    point.X = picBoxLeftarrow.Width;
                }
                else if (point.X > Width - picBoxRightarrow.Width - picBoxHorizontal.Width - DISTANCE)
                {
                    point.X = Width - picBoxRightarrow.Width - picBoxHorizontal.Width - DISTANCE;
                }
                picBoxHorizontal.Location = point;
            }
        }
        /// <summary>
        /// 水平滚动条的滚动块的鼠标释放事件
        /// </summary>
        private void picBoxHorizontal_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bHorizontalMove = false;
            }
        }
        //树状控件展开和收缩时重新刷新
        private void ReflashExpandNodes()
        {
            // Starts from Nodes[0], so at least one root node must exist; clearing first keeps the
            // list mirroring the current expansion.
            m_ArrayExpandNodes.Clear();
            TreeNode node = treeView.Nodes[0];
            BrowserBranchNodes(node,true);
        }
        //这个递归函数很重要，它保证了ArrayList的顺序和当前树状控件所展示的顺序完全一致，算法同
        //时可以获取当前所有展开的节点
        private void BrowserBranchNodes(TreeNode tnSourceNode, bool bFristNode=false)
        {
            if (tnSourceNode == null)
            {
                return;
            }
            // Only expanded nodes contribute their children, so nodes under a collapsed branch
            // never enter the list, though the collapsed node itself does, added by its parent.
            // The root enters only through the first-node flag, giving preorder: root, child, that
            // child's children if expanded, next child. A collapsed root leaves the list empty.
            if (tnSourceNode.IsExpanded)
            {
                if (bFristNode)
                {
                    m_ArrayExpandNodes.Add(tnSourceNode);
                }
                foreach (TreeNode node in tnSourceNode.Nodes)
                {
                    m_ArrayExpandNodes.Add(node);
                    BrowserBranchNodes(node);
                }
            }
        }
        //获取当前y坐标所在节点，并选中节点
        private int VerticalNodesBottomIndexByPostion(int iPosY)
        {
            int iIndex = -1;
            try
            {
                // This track also excludes the thumb height, unlike the wheel handler's: with 300
                // - 15 - 15 - 79 = 191 and 51 rows, each row spans about 3.75 pixels, and Y = 100
                // gives (100 - 15) / 3.75 ≈ 22.7, truncated to 22, selecting list item 21.
                int iValidHeight = verticalPanel.Height - picBoxUparrow.Height - picBoxDownarrow.Height - picBoxVertical.Height;
                float fDistance = (float)(iValidHeight * 1.0f / m_iExpandCount);
                //获取索引要考虑第一层的情况
                float temp = (((iPosY - picBoxUparrow.Height)) * 1.0f) / fDistance;
                int iTempIndex = (int)temp;                
                iIndex = iTempIndex;
                // Positions at or above the track top map to the first listed node.
                if (iTempIndex <= 0)
                {
                    iTempIndex = 1;
                }
                TreeNode selectedNode = (TreeNode)m_ArrayExpandNodes[iTempIndex - 1];
                if (null != selectedNode)
                {
                    treeView.SelectedNode = selectedNode;
                }
            }
            catch (Exception)
            {
                iIndex = -1;
            }
            finally
            {
                iIndex = -1;
            }
            return iIndex;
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
        /// Designer layout: the tree fills the control while the 18-pixel vertical panel docks
        /// right and the 13-pixel horizontal panel docks bottom, with 15-pixel arrow boxes docked
        /// at each panel's ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.verticalPanel = new System.Windows.Forms.Panel();
            this.picBoxVertical = new System.Windows.Forms.PictureBox();
            this.picBoxDownarrow = new System.Windows.Forms.PictureBox();
            this.picBoxUparrow = new System.Windows.Forms.PictureBox();
            this.treeView = new System.Windows.Forms.TreeView();
            this.horizontalPanel = new System.Windows.Forms.Panel();
            this.picBoxHorizontal = new System.Windows.Forms.PictureBox();
            this.picBoxRightarrow = new System.Windows.Forms.PictureBox();
            this.picBoxLeftarrow = new System.Windows.Forms.PictureBox();
            this.verticalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDownarrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUparrow)).BeginInit();
            this.horizontalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRightarrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftarrow)).BeginInit();
            this.SuspendLayout();
            // 
            // verticalPanel
            // 
            this.verticalPanel.Controls.Add(this.picBoxVertical);
            this.verticalPanel.Controls.Add(this.picBoxDownarrow);
            this.verticalPanel.Controls.Add(this.picBoxUparrow);
            this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.verticalPanel.Location = new System.Drawing.Point(382, 0);
            this.verticalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.verticalPanel.Name = "verticalPanel";
            this.verticalPanel.Size = new System.Drawing.Size(18, 300);
            this.verticalPanel.TabIndex = 0;
            // 
            // picBoxVertical
            // 
            this.picBoxVertical.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picBoxVertical.BackColor = System.Drawing.Color.Transparent;
            this.picBoxVertical.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_vertical_handle;
            this.picBoxVertical.Location = new System.Drawing.Point(0, 98);
            this.picBoxVertical.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxVertical.Name = "picBoxVertical";
            this.picBoxVertical.Size = new System.Drawing.Size(18, 50);
            this.picBoxVertical.TabIndex = 3;
            this.picBoxVertical.TabStop = false;
            this.picBoxVertical.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxVertical_MouseDown);
            this.picBoxVertical.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxVertical_MouseMove);
            this.picBoxVertical.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxVertical_MouseUp);
            // 
            // picBoxDownarrow
            // 
            this.picBoxDownarrow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picBoxDownarrow.Image = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_downarrow;
            this.picBoxDownarrow.Location = new System.Drawing.Point(0, 285);
            this.picBoxDownarrow.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxDownarrow.Name = "picBoxDownarrow";
            this.picBoxDownarrow.Size = new System.Drawing.Size(18, 15);
            this.picBoxDownarrow.TabIndex = 2;
            this.picBoxDownarrow.TabStop = false;
            this.picBoxDownarrow.Click += new System.EventHandler(this.picBoxDownarrow_Click);
            this.picBoxDownarrow.MouseLeave += new System.EventHandler(this.picBoxDownarrow_MouseLeave);
            this.picBoxDownarrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDownarrow_MouseMove);
            // 
            // picBoxUparrow
            // 
            this.picBoxUparrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBoxUparrow.Image = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_uparrow;
            this.picBoxUparrow.Location = new System.Drawing.Point(0, 0);
            this.picBoxUparrow.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxUparrow.Name = "picBoxUparrow";
            this.picBoxUparrow.Size = new System.Drawing.Size(18, 15);
            this.picBoxUparrow.TabIndex = 1;
            this.picBoxUparrow.TabStop = false;
            this.picBoxUparrow.Click += new System.EventHandler(this.picBoxUparrow_Click);
            this.picBoxUparrow.MouseLeave += new System.EventHandler(this.picBoxUparrow_MouseLeave);
            this.picBoxUparrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxUparrow_MouseMove);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Margin = new System.Windows.Forms.Padding(0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(400, 300);
            this.treeView.TabIndex = 1;
            this.treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCollapse);
            this.treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
            // 
            // horizontalPanel
            // 
            this.horizontalPanel.Controls.Add(this.picBoxHorizontal);
            this.horizontalPanel.Controls.Add(this.picBoxRightarrow);
            this.horizontalPanel.Controls.Add(this.picBoxLeftarrow);
            this.horizontalPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalPanel.Location = new System.Drawing.Point(0, 287);
            this.horizontalPanel.Name = "horizontalPanel";
            this.horizontalPanel.Size = new System.Drawing.Size(382, 13);
            this.horizontalPanel.TabIndex = 2;
            // 
            // picBoxHorizontal
            // 
            this.picBoxHorizontal.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_horizontal_handle;
            this.picBoxHorizontal.Location = new System.Drawing.Point(15, 0);
            this.picBoxHorizontal.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxHorizontal.Name = "picBoxHorizontal";
            this.picBoxHorizontal.Size = new System.Drawing.Size(100, 13);
            this.picBoxHorizontal.TabIndex = 3;
            this.picBoxHorizontal.TabStop = false;
            this.picBoxHorizontal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxHorizontal_MouseDown);
            this.picBoxHorizontal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxHorizontal_MouseMove);
            this.picBoxHorizontal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxHorizontal_MouseUp);
            // 
            // picBoxRightarrow
            // 
            this.picBoxRightarrow.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxRightarrow.Image = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_rightarrow;
            this.picBoxRightarrow.Location = new System.Drawing.Point(367, 0);
            this.picBoxRightarrow.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxRightarrow.Name = "picBoxRightarrow";
            this.picBoxRightarrow.Size = new System.Drawing.Size(15, 13);
            this.picBoxRightarrow.TabIndex = 2;
            this.picBoxRightarrow.TabStop = false;
            this.picBoxRightarrow.Click += new System.EventHandler(this.picBoxRightarrow_Click);
            this.picBoxRightarrow.MouseLeave += new System.EventHandler(this.picBoxRightarrow_MouseLeave);
            this.picBoxRightarrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxRightarrow_MouseMove);
            // 
            // picBoxLeftarrow
            // 
            this.picBoxLeftarrow.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBoxLeftarrow.Image = global::UserCtrlsForVehicleApp.Properties.Resources.scrollbar_leftarrow;
            this.picBoxLeftarrow.Location = new System.Drawing.Point(0, 0);
            this.picBoxLeftarrow.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxLeftarrow.Name = "picBoxLeftarrow";
            this.picBoxLeftarrow.Size = new System.Drawing.Size(15, 13);
            this.picBoxLeftarrow.TabIndex = 1;
            this.picBoxLeftarrow.TabStop = false;
            this.picBoxLeftarrow.Click += new System.EventHandler(this.picBoxLeftarrow_Click);
            this.picBoxLeftarrow.MouseLeave += new System.EventHandler(this.picBoxLeftarrow_MouseLeave);
            this.picBoxLeftarrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxLeftarrow_MouseMove);
            // 
            // TreeViewCtrlEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.horizontalPanel);
            this.Controls.Add(this.verticalPanel);
            this.Controls.Add(this.treeView);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TreeViewCtrlEx";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.TreeViewCtrlEx_Load);
            this.verticalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDownarrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUparrow)).EndInit();
            this.horizontalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRightarrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftarrow)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
