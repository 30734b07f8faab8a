/*
 * Lays out a fixed pool of playback windows in a grid and tracks which one is selected. Load
 * creates one PlayWndCtrl per channel and wires its clicks, then UpdatePreviewMode picks the row
 * and column counts and SetPreviewLayOut fills the table with the first windows of the pool. A
 * click moves the highlighted frame and raises OnSelectedClick, while a double-click swaps between
 * the chosen grid and a single zoomed window. ScaleScreen moves the control to cover the primary
 * screen and back, with Escape, hiding or leaving also able to restore it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.PublicCtrls;
namespace UserCtrlsForVehicleApp
{
    public partial class SplitWndsCtrl : UserControl
    {

        #region 成员变量
        /// <summary>
        /// Sized to the channel count and kept for the control's lifetime, so a window keeps its
        /// slot when the grid changes. Entries stay null until Load fills them.
        /// </summary>
        private PlayWndCtrl[] m_ctrlPlayWindow = new PlayWndCtrl[ApplicationDefine.MAX_CHAN_COUNT];      //回放窗口
        /// <summary>
        /// The grid the user chose, which the double-click zoom returns to. Zooming never
        /// overwrites it.
        /// </summary>
        private PreviewMode m_enumPreviewMode = PreviewMode.ViewMode4;                                  //预览模式  默认四分屏  
        /// <summary>
        /// Index into m_ctrlPlayWindow, not into the table's cell order. It is -1 only for a moment
        /// inside the click handler.
        /// </summary>
        private int m_iPlayWndSelectedIdx = -1;        //当前预览窗口ID
        /// <summary>
        /// True while a double-click has reduced the grid to the selected window alone.
        /// SetPreviewLayOut reads it to decide which window fills the single cell.
        /// </summary>
        private bool m_bNowPlayWndZoomIn = false;      //是否放大模式
        private bool m_bIsFullScreen = false;
        /// <summary>
        /// Saved by FullScreen so the exit paths can hand the control back to the parent it was
        /// taken from.
        /// </summary>
        private Control _Parent;       //保存包含此控件的父控件指针

        /// <summary>
        /// 主界面窗口分割模式（主要是设置双击事件的放大情况）
        /// </summary>
        private SplitWndStyle _splitWndStyle = SplitWndStyle.PlayBack;
        #endregion
        #region 视图属性
        /// <summary>
        /// 拆分模式
        /// </summary>
        public PreviewMode ViewSplitMode
        {
            get { return m_enumPreviewMode; }
            set
            {
                // The new mode is stored before the layout is rebuilt, so it is also the layout a
                // later double-click restores.
                m_enumPreviewMode = value;
                UpdatePreviewMode(m_enumPreviewMode);
            }
        }

        /// <summary>
        /// 播放窗口分割样式，以此来定义单双击时播放窗口的显示
        /// </summary>
        public SplitWndStyle SplitWndStyle
        {
            get { return _splitWndStyle; }
            set { _splitWndStyle = value; }
        }

        /// <summary>
        /// 视图缩放
        /// </summary>
        public bool ScaleScreen
        {
            get { return m_bIsFullScreen; }
            set
            {
                if (value)
                {
                    // FullScreen does not set the flag itself; the assignment after this branch
                    // does.
                    FullScreen();
                }
                else if (m_bIsFullScreen && _Parent != null)
                {
                    // Runs before the flag is cleared, because ExitEvent does nothing once
                    // m_bIsFullScreen is already false.
                    ExitEvent(this, EventArgs.Empty);
                }
                m_bIsFullScreen = value;
            }
        }

        /// <summary>
        /// 获取当前选中的播放窗口索引
        /// </summary>
        public Int32 SelectedIndex
        {
            get { return m_iPlayWndSelectedIdx; }

        }
        #endregion

        #region 公有方法
        /// <summary>
        /// 选中并移动回第一个窗口
        /// </summary>
        public void SelectedZero()
        {
            if (m_iPlayWndSelectedIdx >= 0 && m_iPlayWndSelectedIdx <= ApplicationDefine.MAX_CHAN_COUNT)
            {
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].GrayPlayWndFrame();
            }
            m_iPlayWndSelectedIdx = 0;
            // The selection is set without checking whether window 0 is in the table; window 0 is
            // always in the table after a layout change.
            m_ctrlPlayWindow[m_iPlayWndSelectedIdx].HightLightPlayWndFrame();

        }
        /// <summary>
        /// 选中并移动到下一个窗口
        /// </summary>
        public void MoveNext()
        {
            if (m_iPlayWndSelectedIdx >= 0 && m_iPlayWndSelectedIdx < ApplicationDefine.MAX_CHAN_COUNT)
            {
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].GrayPlayWndFrame();
                // Wraps to 0 past the last channel. For example, with 16 channels, index 15 moves
                // to 16, which becomes 0.
                m_iPlayWndSelectedIdx++;
                if (m_iPlayWndSelectedIdx == ApplicationDefine.MAX_CHAN_COUNT)
                {
                    m_iPlayWndSelectedIdx = 0;
                }
            }
            // Only windows in the current grid can be selected. In a 2x2 grid, moving on from
            // index 3 gives 4, which is not in the table, so the selection returns to window 0.
            if (tableLayoutSplitWndPanel.Controls.Contains(m_ctrlPlayWindow[m_iPlayWndSelectedIdx]))
            {
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].HightLightPlayWndFrame();

            }
            else
            {
                m_iPlayWndSelectedIdx = 0;
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].HightLightPlayWndFrame();
            }
        }
        /// <summary>
        /// 获取播放窗口数组
        /// </summary>
        public PlayWndCtrl[] PlayWindows
        {
            // Returns the control's own array, so changes to its windows show up here.
            get { return m_ctrlPlayWindow; }
            private set { }
        }
        #endregion
        #region 公有事件

        /// <summary>
        /// 窗口被选中时响应
        /// </summary>
        public event EventHandler OnSelectedClick;

        #endregion

        #region 构造和加载
        /// <summary>
        /// 构造方法
        /// </summary>
        public SplitWndsCtrl()
        {
            InitializeComponent();
            // Window 0 starts selected, so the first layout highlights it.
            m_iPlayWndSelectedIdx = 0;
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void SplitWndsCtrl_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                m_ctrlPlayWindow[i] = new PlayWndCtrl();

                // Only the PlayBack style gets channel titles. For example, i = 0 gives "Chan01"
                // and i = 11 gives "Chan12".
                if (_splitWndStyle == SplitWndStyle.PlayBack)
                {
                    string _PlayWndTitle = String.Format("Chan{0:D2}", i + 1);
                   
                    m_ctrlPlayWindow[i].PlayWndTitle = _PlayWndTitle;
                    m_ctrlPlayWindow[i].PlayWndPlayInfo = "";
                }
                else
                {
                    m_ctrlPlayWindow[i].PlayWndTitle = "";
                    m_ctrlPlayWindow[i].PlayWndPlayInfo = "";
                }
                m_ctrlPlayWindow[i].Dock = DockStyle.Fill;
                // Every window shares the same handlers, which work out which window was hit from
                // the sender.
                m_ctrlPlayWindow[i].Click += new EventHandler(SplitWndsCtrl_Click);
                m_ctrlPlayWindow[i].DoubleClick += new EventHandler(SplitWndsCtrl_DoubleClick);

            }
            // The first layout can only happen here, after the pool exists.
            UpdatePreviewMode(m_enumPreviewMode);
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        private void SplitWndsCtrl_DoubleClick(object sender, EventArgs e)
        {
           
            if (false == m_bNowPlayWndZoomIn)
            {
                m_bNowPlayWndZoomIn = true;
                // Passing ViewMode1 while the flag is set makes SetPreviewLayOut show the selected
                // window rather than window 0.
                UpdatePreviewMode(PreviewMode.ViewMode1);
            }
            else
            {
                m_bNowPlayWndZoomIn = false;
                // Returns to the stored mode, so the grid is the same one that was in place before
                // the zoom.
                UpdatePreviewMode(m_enumPreviewMode);
            }
        }
        #endregion

        #region 私有控件事件

        /// <summary>
        /// 面板被选中
        /// </summary>
        private void SplitWndsCtrl_Click(object sender, EventArgs e)
        {
            // Clicks raised with an EMapPlayBack or a PictureView as sender return here, leaving
            // the selection and OnSelectedClick untouched.
            if (sender is EMapPlayBack )
            {
                return;
            }
            if(sender is PictureView)
            {
                return;
            }

            if (m_iPlayWndSelectedIdx >= 0 && m_iPlayWndSelectedIdx <= ApplicationDefine.MAX_CHAN_COUNT)
            {
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].GrayPlayWndFrame();
            }
            m_iPlayWndSelectedIdx = -1;
            // Finds the clicked window's slot by its place in the pool.
            m_iPlayWndSelectedIdx = ((from a in m_ctrlPlayWindow select a).ToList()).IndexOf(sender as PlayWndCtrl);

            m_ctrlPlayWindow[m_iPlayWndSelectedIdx].HightLightPlayWndFrame();
            if (OnSelectedClick!=null)
            {
                // Raised after the new frame is highlighted, with the clicked window as sender.
                OnSelectedClick(sender,e);
            }
        }
        #endregion
        #region 全屏
        private void FullScreen()
        {
            // Without a parent there is nothing to return to, so full screen is not entered.
            Control conParent = Parent;
            if (conParent == null)
                return;

            _Parent = conParent;

            // Docking is turned off so the fixed bounds below take effect. The exit paths put Fill
            // back.
            Dock = DockStyle.None;
            Left = 0;
            Top = 0;
            Height = Screen.PrimaryScreen.Bounds.Height;
            Width = Screen.PrimaryScreen.Bounds.Width;

            // Hooks the control and all its child controls, so Escape or focus loss anywhere
            // inside can end full screen.
            AddKeyEvent(this);

            Focus();

            // Passes a zero parent handle to detach the control. The exit paths pass _Parent's
            // handle to put it back.
            Win32API.SetParent(Handle, IntPtr.Zero);
        }

        private void AddKeyEvent(Control c)
        {
            if (c != null)
            {
                c.KeyUp += new KeyEventHandler(ControlKeyUp);
                c.VisibleChanged += new EventHandler(ExitEvent);
                c.Leave += new EventHandler(ExitEvent);
                foreach (Control c1 in c.Controls)
                {
                    // Recursion reaches controls nested at any depth.
                    AddKeyEvent(c1);
                }
            }
        }

        /// <summary>
        /// Handles VisibleChanged and Leave from any hooked control, and is called directly by the
        /// ScaleScreen setter.
        /// </summary>
        private void ExitEvent(object sender, EventArgs e)
        {
            if (m_bIsFullScreen == false)
                return;

            if (this == null)
                return;

            Win32API.SetParent(Handle, _Parent.Handle);
            Dock = DockStyle.Fill;

            m_bIsFullScreen = false;
        }

        /// <summary>
        /// Same restore steps as ExitEvent, limited to the Escape key.
        /// </summary>
        private void ControlKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (m_bIsFullScreen == false)
                    return;

                if (this == null)
                    return;

                Win32API.SetParent(Handle, _Parent.Handle);
                Dock = DockStyle.Fill;

                m_bIsFullScreen = false;
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 更新预览模式
        /// </summary>
        /// <param name="enumPreviewMode">视图分组模式</param>
        private void UpdatePreviewMode(PreviewMode enumPreviewMode)
        {
            int iRowCount = 2;
            int iColumnCount = 2;
            // Each mode maps to rows by columns. For example, ViewMode12 gives 3x4, ViewMode6
            // gives 2x3, and ViewModeEnfoceMode gives the same 3x3 as ViewMode9. Unlisted modes
            // fall back to 2x2.
            switch (enumPreviewMode)
            {
                case PreviewMode.ViewMode1:
                    iRowCount = 1;
                    iColumnCount = 1;
                    break;
                case PreviewMode.ViewMode4:
                    iRowCount = 2;
                    iColumnCount = 2;
                    break;
                case PreviewMode.ViewMode9:
                    iRowCount = 3;
                    iColumnCount = 3;
                    break;
                case PreviewMode.ViewMode12:
                    iRowCount = 3;
                    iColumnCount = 4;
                    break;

                case PreviewMode.ViewMode16:
                    iRowCount = 4;
                    iColumnCount = 4;
                    break;
                case PreviewMode.ViewMode25:
                    iRowCount = 5;
                    iColumnCount = 5;
                    break;
                case PreviewMode.ViewModeEnfoceMode:
                    iRowCount = 3;
                    iColumnCount = 3;
                    break;
                case PreviewMode.ViewMode6:
                    iRowCount = 2;
                    iColumnCount = 3;
                    break;
                default:
                    iRowCount = 2;
                    iColumnCount = 2;
                    break;
            }
            SetPreviewLayOut(iRowCount, iColumnCount);
            // Re-highlights the selection only if it survived the relayout. A selected window
            // outside the new grid keeps its index but has no visible frame.
            if (tableLayoutSplitWndPanel.Controls.Contains(m_ctrlPlayWindow[m_iPlayWndSelectedIdx]))
            {
                m_ctrlPlayWindow[m_iPlayWndSelectedIdx].HightLightPlayWndFrame();

            }
        }


        /// <summary>
        /// 设置通道预览布局
        /// </summary>
        /// <param name="iColumnCount">列数</param>
        /// <param name="iRowCount">行数</param>
        private void SetPreviewLayOut(int iRowCount, int iColumnCount)
        {
           
            int iCount = iRowCount * iColumnCount;
            // A grid with more cells than channels is skipped, and the previous layout stays. For
            // example, 5x5 needs 25 windows.
            if (iCount > ApplicationDefine.MAX_CHAN_COUNT || iCount < 1)
            {
                return;
            }
            // Removes the windows from the table without disposing them; they stay in the pool for
            // reuse.
            tableLayoutSplitWndPanel.Controls.Clear();
            tableLayoutSplitWndPanel.RowCount = iRowCount; //设置行数
            // Styles from the previous layout are dropped: Mono shares the percentages among every
            // style in the collection, not only the first RowCount/ColumnCount ones.
            tableLayoutSplitWndPanel.RowStyles.Clear();
            tableLayoutSplitWndPanel.ColumnStyles.Clear();

            for (int i = 0; i < iRowCount; i++)
            {
                // Percent styles are shared out relative to each other, so every row at 50 gets an
                // equal part. With three rows, each gets a third.
                tableLayoutSplitWndPanel.RowStyles.Add(new System.Windows.Forms.RowStyle
                    (System.Windows.Forms.SizeType.Percent, 50F));
            }

            tableLayoutSplitWndPanel.ColumnCount = iColumnCount; //设置列数
            for (int i = 0; i < iColumnCount; i++)
            {
                tableLayoutSplitWndPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle
                    (System.Windows.Forms.SizeType.Percent, 50F));
            }

            if (1 == iCount && m_bNowPlayWndZoomIn)
            {
                // A 1x1 grid shows the selected window only while zoomed. Choosing ViewMode1
                // through ViewSplitMode shows window 0 instead.
                tableLayoutSplitWndPanel.Controls.Add(m_ctrlPlayWindow[m_iPlayWndSelectedIdx]);
            }
            else
            {
                for (int j = 0; j < iCount; j++)
                {
                        // Windows fill the table in order, so window j is always one of the
                        // visible ones whenever j < iCount.
                        tableLayoutSplitWndPanel.Controls.Add(m_ctrlPlayWindow[j]);
                }
            }
        }
        /// <summary>
        /// 
        /// 重绘所有的窗口
        /// 在软解码缺失再恢复的时候执行
        /// </summary>
       public void ReflashPlayWnd()
        {
            //根据软解码停止播放的还原操作
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                // Every window in the pool is reset, including those not in the current grid, and
                // its play info is cleared.
                m_ctrlPlayWindow[i].ReflashPlayWnd();
                m_ctrlPlayWindow[i].PlayWndPlayInfo = "";
            }
        }
        #endregion
    }
}
