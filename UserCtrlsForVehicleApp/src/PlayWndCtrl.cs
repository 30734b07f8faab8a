/*
 * Builds one video tile: a 20-pixel title strip over a black area that holds a centred play panel,
 * whose window handle is what the renderers draw into. The play panel is not docked, so
 * LayoutPlayArea sets its bounds each time the area resizes or the fill mode changes. Clicks and
 * double-clicks on any inner panel or label are raised again through the tile's own events. The
 * frame colour is the tile's back colour, which shows only in the one-pixel padding around its
 * children.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// One video tile of the split windows: a title and a play-state line above a black surface
    /// whose handle goes to the native renderers. Clicks on any part are raised with the tile
    /// itself as sender, since SplitWndsCtrl finds the tile by sender.
    /// </summary>
    public class PlayWndCtrl : UserControl
    {
        private static readonly Color FRAME_GRAY = Color.FromArgb(64, 64, 64);
        private static readonly Color FRAME_HIGHLIGHT = Color.FromArgb(0, 160, 233);

        private Panel panelTitle;
        private Label lblTitle;
        private Label lblPlayInfo;
        private Panel panelArea;
        private Panel panelPlay;
        private VideoFillMode _fillMode = VideoFillMode.FullFill;

        public PlayWndCtrl()
        {
            InitializeComponent();
            // OnClick and OnDoubleClick raise the tile's own events, so the tile is the sender
            // whichever child was hit.
            foreach (Control c in new Control[] { panelTitle, lblTitle, lblPlayInfo, panelArea, panelPlay })
            {
                c.Click += delegate(object sender, EventArgs e) { OnClick(e); };
                c.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
            }
        }

        private void InitializeComponent()
        {
            panelTitle = new Panel();
            lblTitle = new Label();
            lblPlayInfo = new Label();
            panelArea = new Panel();
            panelPlay = new Panel();
            SuspendLayout();
            lblTitle.Dock = DockStyle.Left;
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = Color.White;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblPlayInfo.Dock = DockStyle.Right;
            lblPlayInfo.AutoSize = true;
            lblPlayInfo.ForeColor = Color.Yellow;
            lblPlayInfo.TextAlign = ContentAlignment.MiddleRight;
            panelTitle.Dock = DockStyle.Top;
            panelTitle.Height = 20;
            panelTitle.BackColor = Color.FromArgb(40, 40, 40);
            panelTitle.Controls.Add(lblPlayInfo);
            panelTitle.Controls.Add(lblTitle);
            panelPlay.BackColor = Color.Black;
            panelArea.Dock = DockStyle.Fill;
            panelArea.BackColor = Color.Black;
            panelArea.Controls.Add(panelPlay);
            panelArea.SizeChanged += delegate(object sender, EventArgs e) { LayoutPlayArea(); };
            BackColor = FRAME_GRAY;
            Padding = new Padding(1);
            Margin = new Padding(1);
            Controls.Add(panelArea);
            Controls.Add(panelTitle);
            Name = "PlayWndCtrl";
            Size = new Size(300, 225);
            ResumeLayout(false);
        }

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string PlayWndTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// 播放状态信息（速度、暂停、同步等）
        /// </summary>
        public string PlayWndPlayInfo
        {
            get { return lblPlayInfo.Text; }
            set { lblPlayInfo.Text = value; }
        }

        /// <summary>
        /// 视频显示区域的句柄
        /// </summary>
        public IntPtr PlayAreaWndHandle
        {
            // Reading Handle creates the panel's window if it has none yet, so the handle is valid
            // right away.
            get { return panelPlay.Handle; }
        }

        /// <summary>
        /// 画面比例：铺满、4:3、16:9，显示区域居中
        /// </summary>
        public VideoFillMode PlayWndFillMode
        {
            get { return _fillMode; }
            set
            {
                _fillMode = value;
                LayoutPlayArea();
            }
        }

        /// <summary>
        /// FullFill uses the whole area. For 4:3 on a 400x200 area, 400*3 = 1200 is more than 200*4
        /// = 800, so the width becomes 200*4/3 = 266 and the panel sits at x = (400-266)/2 = 67, y
        /// = 0.
        /// </summary>
        private void LayoutPlayArea()
        {
            Rectangle rc = panelArea.ClientRectangle;
            int w = rc.Width;
            int h = rc.Height;
            if (_fillMode == VideoFillMode.FourAndThreeFill || _fillMode == VideoFillMode.SixteenAndNineFill)
            {
                int rw = (_fillMode == VideoFillMode.FourAndThreeFill) ? 4 : 16;
                int rh = (_fillMode == VideoFillMode.FourAndThreeFill) ? 3 : 9;
                // Cross-multiplying compares the two aspect ratios without fractions. An area
                // wider than the ratio loses width, and any other area loses height.
                if (w * rh > h * rw)
                {
                    w = h * rw / rh;
                }
                else
                {
                    h = w * rh / rw;
                }
            }
            panelPlay.Bounds = new Rectangle((rc.Width - w) / 2, (rc.Height - h) / 2, w, h);
        }

        public void GrayPlayWndFrame()
        {
            // The gray frame shows only in the one-pixel Padding ring around the children.
            BackColor = FRAME_GRAY;
        }

        public void HightLightPlayWndFrame()
        {
            BackColor = FRAME_HIGHLIGHT;
        }

        /// <summary>
        /// 播放停止后把显示区域恢复为黑屏
        /// </summary>
        public void ReflashPlayWnd()
        {
            // Refresh repaints at once with the panel's black back colour, painting over the last
            // frame the renderer left.
            panelPlay.Invalidate();
            panelPlay.Refresh();
        }
    }
}
