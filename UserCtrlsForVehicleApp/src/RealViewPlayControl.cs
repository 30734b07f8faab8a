/*
 * Draws a horizontal toolbar of icon buttons with captions underneath for a live-view screen, and
 * turns clicks into public events whose work is left to subscribers. On the first size change the
 * captions are filled from the StringSrc lookup. Every size change then runs a chain of position
 * methods, each placing its icon from one already placed, starting from the start/stop icon
 * centred in the control. EnfoceMode is read at Load and on every resize to choose whether the
 * last slot shows the volume or the enforce-device button. Mouse handlers swap the start/stop
 * hover image and the snapshot pressed image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using System.Threading;


namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Toolbar for the live view. Icons are laid out in code, not by the designer positions: each
    /// resize centres the start/stop icon and places the others relative to it, with each caption
    /// centred under its icon.
    /// </summary>
    public class RealViewPlayControl : UserControl
    {
        /// <summary>
        /// Top of the icon row; captions sit on the LABLE_Y_POS row below it.
        /// </summary>
        private static readonly int CONTROL_Y_POS = 3;
        /// <summary>
        /// This is 35 px below the icon top, so a 32 px icon at Y 3 ends at Y 35 and its caption
        /// starts 3 px lower.
        /// </summary>
        private static readonly int LABLE_Y_POS = 38;
        /// <summary>
        /// Gap between neighbouring icons; 1.5 × CONTROL_SPACE (75 px) is used on either side of a
        /// separator bar.
        /// </summary>
        private static readonly int CONTROL_SPACE = 50;
        /// <summary>
        /// Set once the captions have been localized and never cleared here, so the StringSrc
        /// lookup for captions runs only on the first resize.
        /// </summary>
        private bool m_bFristInit = false;
        /// <summary>
        /// Must be set before Load runs. Load shows either volume plus split-screen or the
        /// enforce-device button, and every resize reads it to pick which caption to centre.
        /// </summary>
        public bool EnfoceMode { get; set; }

        /// <summary>
        /// Only Dispose reads this, and only when it is non-null; InitializeComponent does not
        /// assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Label lblSnapshot;
        /// <summary>
        /// picColumn_1 to picColumn_3 are 5 px separator bars. Their computed X positions serve as
        /// anchors for Display, NetSetting and the last slot.
        /// </summary>
        private System.Windows.Forms.PictureBox picColumn_1;
        private System.Windows.Forms.PictureBox picColumn_2;
        public System.Windows.Forms.PictureBox picBoxNetPlay;
        public System.Windows.Forms.Label lblStartPlaying;
        /// <summary>
        /// Starts disabled with the snapshot_dis image, and nothing in this class enables it, so
        /// snapshot clicks and the pressed look stay off until picBoxSnapshot.Enabled is set from
        /// outside.
        /// </summary>
        public System.Windows.Forms.PictureBox picBoxSnapshot;
        public System.Windows.Forms.Label lblRecord;
        public System.Windows.Forms.PictureBox picBoxRecord;
        public System.Windows.Forms.Label lblSplitWnd;
        public System.Windows.Forms.PictureBox picBoxSelSplitWnd;
        public System.Windows.Forms.Label lblDisPlay;
        public System.Windows.Forms.PictureBox picBoxDisPlay;
        public System.Windows.Forms.Label lblNetSetting;
        public System.Windows.Forms.PictureBox picBoxNetSetting;
        public System.Windows.Forms.Label lblSound;
        public System.Windows.Forms.PictureBox picBoxSound;
        private System.Windows.Forms.PictureBox picColumn_3;
        public System.Windows.Forms.PictureBox picBoxEnforceSelect;
        public System.Windows.Forms.Label lbLoadEnforce;

        public RealViewPlayControl()
        {
            InitializeComponent();

            // With the default false value, volume and split-screen are shown and the
            // enforce-device button is hidden.
            EnfoceMode = false;
        }
        #region```````````````````````````````渲染````````````````````````````````````
        /// <summary>
        /// Only hides controls and never shows them again. If EnfoceMode changes after Load, the
        /// hidden set stays as it was, but the resize code moves captions according to the new
        /// value.
        /// </summary>
        private void RealViewPlayControl_Load(object sender, EventArgs e)
        {
            if (EnfoceMode)
            {
                picBoxSound.Visible = false;
                lblSound.Visible = false;
                picBoxSelSplitWnd.Visible = false;
                lblSplitWnd.Visible = false;
            }
            else
            {
                picBoxEnforceSelect.Visible = false;
                lbLoadEnforce.Visible = false;
            }
        }

        /// <summary>
        /// The handler is attached after InitializeComponent sets Size. Until a later size change
        /// arrives, the icons keep their designer positions and the captions keep their designer
        /// text.
        /// </summary>
        private void RealViewPlayControl_SizeChanged(object sender, EventArgs e)
        {
            // Captions are localized only once, before any positioning, so the centring below uses
            // the widths of the translated text rather than the designer text.
            if (!m_bFristInit)
            {
                // All captions are AutoSize, so each label's Width changes to fit the looked-up
                // text, and the position methods read that width.
                lblStartPlaying.Text = StringSrc.GetInstance().FindSourceString("StartPlaying");
                lblSnapshot.Text = StringSrc.GetInstance().FindSourceString("SyncSnapshot");
                lblRecord.Text = StringSrc.GetInstance().FindSourceString("StartRecording");
                lblSplitWnd.Text = StringSrc.GetInstance().FindSourceString("SplitWnd");
                lblDisPlay.Text = StringSrc.GetInstance().FindSourceString("Display");
                lblNetSetting.Text = StringSrc.GetInstance().FindSourceString("NetSetting");
                lblSound.Text = StringSrc.GetInstance().FindSourceString("Volume");
                lbLoadEnforce.Text = StringSrc.GetInstance().FindSourceString("LoadEnforceDevice");
                m_bFristInit = true;
            }

            // Order matters: Snapshot needs picBoxNetPlay, Record needs picBoxSnapshot, Display
            // needs picColumn_1 from the first call, SplitWnd needs picBoxDisPlay, NetSetting
            // needs picColumn_2 from Record, and Sound needs picBoxNetSetting.
            NetPlayAndStopCtrlsResetPos();
            SnapshotCtrlsResetPos();
            RecordCtrlsResetPos();
            DisplayCtrlsResetPos();
            SplitWndCtrlsResetPos();
            NetSettingCtrlsResetPos();
            SoundChangeCtrlsResetPos();
        }

        /// <summary>
        /// 预览下：开始预览和停止预览重置坐标
        /// </summary>
        private void NetPlayAndStopCtrlsResetPos()
        {
            Point p = new Point();
            // Centres a 32 px icon. Width 768 gives X = 384 - 16 = 368, and the separator below
            // lands at 368 - 50 = 318.
            p.X = this.Width / 2 - (32 / 2);
            p.Y = CONTROL_Y_POS;
            this.picBoxNetPlay.Location = p;

            int nLabelWidth = this.lblStartPlaying.Width;
            // Both branches give the same result, labelX = iconX + (32 - labelWidth) / 2. An 80 px
            // caption under an icon at 368 starts at 368 - 24 = 344. The same pattern centres
            // every caption below.
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                // For an odd difference the half is truncated. A 45 px caption gives offset 13, so
                // the caption moves 6 px left of the icon.
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblStartPlaying.Location = p;

            // The first separator sits 50 px left of the start icon. Display and SplitWnd are
            // chained leftward from it.
            p.X = this.picBoxNetPlay.Location.X - CONTROL_SPACE;
            p.Y = CONTROL_Y_POS;
            this.picColumn_1.Location = p;
        }

        #region 开始预览
        /// <summary>
        /// Also raised by clicking lblStartPlaying, so sender may be the Label or the PictureBox.
        /// </summary>
        public event EventHandler RealTimeStartStreamEvent;
        /// <summary>
        /// Passes the original sender through, so a handler can tell an icon click from a caption
        /// click. Nothing happens without a subscriber, and neither image nor caption is changed
        /// here.
        /// </summary>
        private void picBoxNetPlay_Click(object sender, EventArgs e)
        {
            if (RealTimeStartStreamEvent != null)
            {
                RealTimeStartStreamEvent(sender, e);
            }
        }

        private void picBoxNetPlay_MouseMove(object sender, MouseEventArgs e)
        {
            // Start/stop state is read from the caption. Whoever toggles viewing must switch
            // lblStartPlaying.Text away from the localized "StartPlaying" string, or the hover
            // image stays on start.
            if (StringSrc.GetInstance().FindSourceString("StartPlaying") == lblStartPlaying.Text)
            {
                picBoxNetPlay.Image = Properties.Resources.StartViewing_Click;
            }
            else
            {
                picBoxNetPlay.Image = Properties.Resources.StopViewing_Click;
            }
        }

        /// <summary>
        /// Uses the same caption test as MouseMove to choose the non-hover image.
        /// </summary>
        private void picBoxNetPlay_MouseLeave(object sender, EventArgs e)
        {
            if (StringSrc.GetInstance().FindSourceString("StartPlaying") == lblStartPlaying.Text)
            {
                picBoxNetPlay.Image = Properties.Resources.StartViewing;
            }
            else
            {
                picBoxNetPlay.Image = Properties.Resources.StopViewing;
            }
        }
        #endregion

        private void SnapshotCtrlsResetPos()
        {
            Point p = new Point();
            // With the defaults, 368 + 32 + 50 = 450. This uses the icon's own width, unlike the
            // fixed 32 in the caption centring.
            p.X = this.picBoxNetPlay.Location.X + this.picBoxNetPlay.Width + CONTROL_SPACE;
            p.Y = CONTROL_Y_POS;
            this.picBoxSnapshot.Location = p;

            // Caption centring assumes a 32 px icon. Under this 46 px icon the caption is centred
            // on the icon's left 32 px.
            int nLabelWidth = this.lblSnapshot.Width;
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblSnapshot.Location = p;
        }

        #region 快照
        /// <summary>
        /// Also raised by clicking lblSnapshot, so sender may be the Label.
        /// </summary>
        public event EventHandler SnapShotEvent;
        /// <summary>
        /// The Enabled test matters for caption clicks: a disabled PictureBox raises no Click of
        /// its own, but lblSnapshot stays clickable and routes here.
        /// </summary>
        private void picBoxSnapshot_Click(object sender, EventArgs e)
        {
            if (SnapShotEvent != null && this.picBoxSnapshot.Enabled)
            {
                SnapShotEvent(sender, e);
            }

            // MouseDown swapped in snapshot_dis as a pressed look. After the 500 ms wait the
            // normal image comes back. The wait runs on the UI thread.
            if (this.picBoxSnapshot.Enabled)
            {
                Thread.Sleep(500);
                this.picBoxSnapshot.Image = Properties.Resources.snapshot;
            }
        }
        #endregion

        private void RecordCtrlsResetPos()
        {
            Point p = new Point();
            // Snapshot is 46 px wide, so with Snapshot at 450 this gives 450 + 46 + 50 = 546, and
            // picColumn_2 then lands at 546 + 75 = 621.
            p.X = this.picBoxSnapshot.Location.X + this.picBoxSnapshot.Width + CONTROL_SPACE;
            p.Y = CONTROL_Y_POS;
            this.picBoxRecord.Location = p;

            int nLabelWidth = this.lblRecord.Width;
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblRecord.Location = p;

            // Separator to the right of Record, 75 px after its left edge; NetSetting is then
            // placed 50 px past it.
            p.X = this.picBoxRecord.Location.X + (int)(1.5 * CONTROL_SPACE);
            p.Y = CONTROL_Y_POS;
            this.picColumn_2.Location = p;
        }

        #region 录像
        public event EventHandler RecordEvent;
        /// <summary>
        /// Raised by both the icon and lblRecord. Unlike Snapshot, it applies no Enabled check.
        /// </summary>
        private void picBoxRecord_Click(object sender, EventArgs e)
        {
            if (RecordEvent != null)
            {
                RecordEvent(sender, e);
            }
        }
        #endregion

        #region 分屏
        private void SplitWndCtrlsResetPos()
        {
            Point p = new Point();
            // Placed to the left of Display. It depends on picBoxDisPlay already having been moved
            // in this resize.
            p.X = this.picBoxDisPlay.Location.X - (int)(1.5 * CONTROL_SPACE);
            p.Y = CONTROL_Y_POS;
            this.picBoxSelSplitWnd.Location = p;

            int nLabelWidth = this.lblSplitWnd.Width;
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblSplitWnd.Location = p;
        }

        public event EventHandler SplitWndEvent;
        /// <summary>
        /// Raised by both the icon and lblSplitWnd.
        /// </summary>
        private void picBoxSelSplitWnd_Click(object sender, EventArgs e)
        {
            if (SplitWndEvent != null)
            {
                SplitWndEvent(sender, e);
            }
        }
        #endregion

        #region 显示设置
        private void DisplayCtrlsResetPos()
        {
            Point p = new Point();
            // Display sits 75 px left of the first separator, e.g. 318 - 75 = 243, and SplitWnd
            // another 75 px left of that, at 168.
            p.X = this.picColumn_1.Location.X - (int)(1.5 * CONTROL_SPACE);
            p.Y = CONTROL_Y_POS;
            this.picBoxDisPlay.Location = p;

            int nLabelWidth = this.lblDisPlay.Width;
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblDisPlay.Location = p;
        }

        public event EventHandler DisplayEvent;
        /// <summary>
        /// Raised by both the icon and lblDisPlay.
        /// </summary>
        private void picBoxDisPlay_Click(object sender, EventArgs e)
        {
            if (DisplayEvent != null)
            {
                DisplayEvent(sender, e);
            }
        }
        #endregion

        #region 网络设置
        private void NetSettingCtrlsResetPos()
        {
            Point p = new Point();
            // With picColumn_2 at 621, NetSetting lands at 671.
            p.X = this.picColumn_2.Location.X + CONTROL_SPACE;
            p.Y = CONTROL_Y_POS;
            this.picBoxNetSetting.Location = p;

            int nLabelWidth = this.lblNetSetting.Width;
            if (nLabelWidth <= 32)
            {
                int nOffset = 32 - nLabelWidth;
                p.X = p.X + nOffset / 2;
            }
            else
            {
                int nOffset = nLabelWidth - 32;
                p.X = p.X - nOffset / 2;
            }
            p.Y = LABLE_Y_POS;
            this.lblNetSetting.Location = p;
        }

        public event EventHandler NetSettingEvent;
        /// <summary>
        /// Only the icon raises this; lblNetSetting has no Click wiring.
        /// </summary>
        private void picBoxNetSetting_Click(object sender, EventArgs e)
        {
            if (NetSettingEvent != null)
            {
                NetSettingEvent(sender, e);
            }
        }
        #endregion

        #region 声音控制
        private void SoundChangeCtrlsResetPos()
        {
            Point p = new Point();
            // The third separator follows NetSetting by 75 px, e.g. 671 + 75 = 746, and the shared
            // slot is 50 px further on.
            p.X = this.picBoxNetSetting.Location.X + (int)(1.5 * CONTROL_SPACE);
            p.Y = CONTROL_Y_POS;
            this.picColumn_3.Location = p;


            p.X = picColumn_3.Location.X + CONTROL_SPACE;
            this.picBoxSound.Location = p;
            // Both buttons share one slot; only one of them is visible, according to EnfoceMode.
            this.picBoxEnforceSelect.Location = p;
            // Only the caption that matches EnfoceMode is moved. The other keeps whatever position
            // it had before.
            if (EnfoceMode)
            {
                int nLabelWidth = this.lbLoadEnforce.Width;
                if (nLabelWidth <= 32)
                {
                    int nOffset = 32 - nLabelWidth;
                    p.X = p.X + nOffset / 2;
                }
                else
                {
                    int nOffset = nLabelWidth - 32;
                    p.X = p.X - nOffset / 2;
                }
                p.Y = LABLE_Y_POS;
                this.lbLoadEnforce.Location = p;
            }
            else
            {
                int nLabelWidth = this.lblSound.Width;
                if (nLabelWidth <= 32)
                {
                    int nOffset = 32 - nLabelWidth;
                    p.X = p.X + nOffset / 2;
                }
                else
                {
                    int nOffset = nLabelWidth - 32;
                    p.X = p.X - nOffset / 2;
                }
                p.Y = LABLE_Y_POS;
                this.lblSound.Location = p;
            }

        }

        public event EventHandler SoundSettingEvent;
        /// <summary>
        /// Only the icon raises this; lblSound has no Click wiring.
        /// </summary>
        private void picBoxSound_Click(object sender, EventArgs e)
        {
            if (SoundSettingEvent != null)
            {
                SoundSettingEvent(sender, e);
            }
        }

        /// <summary>
        /// Only the PictureBox raises this; no caption click is wired to it.
        /// </summary>
        public event EventHandler SelectEnfoceDevice;
        private void picBoxSelectEnfoce_Click(object sender, EventArgs e)
        {
            if (SelectEnfoceDevice != null)
            {
                SelectEnfoceDevice(sender, e);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// The pressed image is shown only on MouseDown, so a click raised from lblSnapshot gets
        /// the 500 ms wait and the image reset without ever showing the pressed look.
        /// </summary>
        private void picBoxSnapshot_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image only for the left button and only while enabled; the Click handler
            // restores it.
            if (e.Button == MouseButtons.Left)
            {
                if (this.picBoxSnapshot.Enabled)
                {

                    this.picBoxSnapshot.Image = Properties.Resources.snapshot_dis;
                }
            }
        }

        /// <summary>
        /// The base Dispose also disposes the child controls, including controlPanel and everything
        /// inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every icon and caption is added to controlPanel. The panel fills the control with no
        /// margin, so this.Width in the layout methods matches the panel's width. The separators
        /// are anchored top and bottom so they stretch with the height. Load and SizeChanged are
        /// wired last, after Size is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.lblSound = new System.Windows.Forms.Label();
            this.picBoxSound = new System.Windows.Forms.PictureBox();
            this.picColumn_3 = new System.Windows.Forms.PictureBox();
            this.lbLoadEnforce = new System.Windows.Forms.Label();
            this.lblNetSetting = new System.Windows.Forms.Label();
            this.picBoxEnforceSelect = new System.Windows.Forms.PictureBox();
            this.picBoxNetSetting = new System.Windows.Forms.PictureBox();
            this.lblDisPlay = new System.Windows.Forms.Label();
            this.picBoxDisPlay = new System.Windows.Forms.PictureBox();
            this.lblSplitWnd = new System.Windows.Forms.Label();
            this.picBoxSelSplitWnd = new System.Windows.Forms.PictureBox();
            this.picColumn_2 = new System.Windows.Forms.PictureBox();
            this.picColumn_1 = new System.Windows.Forms.PictureBox();
            this.lblRecord = new System.Windows.Forms.Label();
            this.picBoxRecord = new System.Windows.Forms.PictureBox();
            this.lblSnapshot = new System.Windows.Forms.Label();
            this.picBoxSnapshot = new System.Windows.Forms.PictureBox();
            this.lblStartPlaying = new System.Windows.Forms.Label();
            this.picBoxNetPlay = new System.Windows.Forms.PictureBox();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnforceSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNetSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDisPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelSplitWnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNetPlay)).BeginInit();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BackgroundImage = Properties.Resources.bg_middle;
            this.controlPanel.Controls.Add(this.lblSound);
            this.controlPanel.Controls.Add(this.picBoxSound);
            this.controlPanel.Controls.Add(this.picColumn_3);
            this.controlPanel.Controls.Add(this.lbLoadEnforce);
            this.controlPanel.Controls.Add(this.lblNetSetting);
            this.controlPanel.Controls.Add(this.picBoxEnforceSelect);
            this.controlPanel.Controls.Add(this.picBoxNetSetting);
            this.controlPanel.Controls.Add(this.lblDisPlay);
            this.controlPanel.Controls.Add(this.picBoxDisPlay);
            this.controlPanel.Controls.Add(this.lblSplitWnd);
            this.controlPanel.Controls.Add(this.picBoxSelSplitWnd);
            this.controlPanel.Controls.Add(this.picColumn_2);
            this.controlPanel.Controls.Add(this.picColumn_1);
            this.controlPanel.Controls.Add(this.lblRecord);
            this.controlPanel.Controls.Add(this.picBoxRecord);
            this.controlPanel.Controls.Add(this.lblSnapshot);
            this.controlPanel.Controls.Add(this.picBoxSnapshot);
            this.controlPanel.Controls.Add(this.lblStartPlaying);
            this.controlPanel.Controls.Add(this.picBoxNetPlay);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(0, 0);
            this.controlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(768, 60);
            this.controlPanel.TabIndex = 1;
            // 
            // lblSound
            // 
            this.lblSound.AutoSize = true;
            this.lblSound.BackColor = System.Drawing.Color.Transparent;
            this.lblSound.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSound.ForeColor = System.Drawing.Color.White;
            this.lblSound.Location = new System.Drawing.Point(636, 42);
            this.lblSound.Name = "lblSound";
            this.lblSound.Size = new System.Drawing.Size(45, 17);
            this.lblSound.TabIndex = 16;
            this.lblSound.Text = "Sound";
            this.lblSound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBoxSound
            // 
            this.picBoxSound.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSound.Image = Properties.Resources.voice_change_disable;
            this.picBoxSound.Location = new System.Drawing.Point(652, 3);
            this.picBoxSound.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxSound.Name = "picBoxSound";
            this.picBoxSound.Size = new System.Drawing.Size(32, 32);
            this.picBoxSound.TabIndex = 15;
            this.picBoxSound.TabStop = false;
            this.picBoxSound.Click += new System.EventHandler(this.picBoxSound_Click);
            // 
            // picColumn_3
            // 
            this.picColumn_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.picColumn_3.Image = Properties.Resources.MainViewLine;
            this.picColumn_3.Location = new System.Drawing.Point(624, 3);
            this.picColumn_3.Name = "picColumn_3";
            this.picColumn_3.Size = new System.Drawing.Size(5, 50);
            this.picColumn_3.TabIndex = 14;
            this.picColumn_3.TabStop = false;
            // 
            // lbLoadEnforce
            // 
            this.lbLoadEnforce.AutoSize = true;
            this.lbLoadEnforce.BackColor = System.Drawing.Color.Transparent;
            this.lbLoadEnforce.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLoadEnforce.ForeColor = System.Drawing.Color.White;
            this.lbLoadEnforce.Location = new System.Drawing.Point(688, 42);
            this.lbLoadEnforce.Name = "lbLoadEnforce";
            this.lbLoadEnforce.Size = new System.Drawing.Size(97, 17);
            this.lbLoadEnforce.TabIndex = 13;
            this.lbLoadEnforce.Text = "Remote Setting";
            this.lbLoadEnforce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetSetting
            // 
            this.lblNetSetting.AutoSize = true;
            this.lblNetSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblNetSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetSetting.ForeColor = System.Drawing.Color.White;
            this.lblNetSetting.Location = new System.Drawing.Point(521, 39);
            this.lblNetSetting.Name = "lblNetSetting";
            this.lblNetSetting.Size = new System.Drawing.Size(97, 17);
            this.lblNetSetting.TabIndex = 13;
            this.lblNetSetting.Text = "Remote Setting";
            this.lblNetSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBoxEnforceSelect
            // 
            this.picBoxEnforceSelect.BackColor = System.Drawing.Color.Transparent;
            this.picBoxEnforceSelect.Image = Properties.Resources.NetSetting;
            this.picBoxEnforceSelect.Location = new System.Drawing.Point(718, 3);
            this.picBoxEnforceSelect.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxEnforceSelect.Name = "picBoxEnforceSelect";
            this.picBoxEnforceSelect.Size = new System.Drawing.Size(32, 32);
            this.picBoxEnforceSelect.TabIndex = 12;
            this.picBoxEnforceSelect.TabStop = false;
            this.picBoxEnforceSelect.Click += new System.EventHandler(this.picBoxSelectEnfoce_Click);
            // 
            // picBoxNetSetting
            // 
            this.picBoxNetSetting.BackColor = System.Drawing.Color.Transparent;
            this.picBoxNetSetting.Image = Properties.Resources.RemoteNetSetting;
            this.picBoxNetSetting.Location = new System.Drawing.Point(541, 0);
            this.picBoxNetSetting.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxNetSetting.Name = "picBoxNetSetting";
            this.picBoxNetSetting.Size = new System.Drawing.Size(32, 32);
            this.picBoxNetSetting.TabIndex = 12;
            this.picBoxNetSetting.TabStop = false;
            this.picBoxNetSetting.Click += new System.EventHandler(this.picBoxNetSetting_Click);
            // 
            // lblDisPlay
            // 
            this.lblDisPlay.AutoSize = true;
            this.lblDisPlay.BackColor = System.Drawing.Color.Transparent;
            this.lblDisPlay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisPlay.ForeColor = System.Drawing.Color.White;
            this.lblDisPlay.Location = new System.Drawing.Point(189, 33);
            this.lblDisPlay.Name = "lblDisPlay";
            this.lblDisPlay.Size = new System.Drawing.Size(49, 17);
            this.lblDisPlay.TabIndex = 11;
            this.lblDisPlay.Text = "DisPlay";
            this.lblDisPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDisPlay.Click += new System.EventHandler(this.picBoxDisPlay_Click);
            // 
            // picBoxDisPlay
            // 
            this.picBoxDisPlay.BackColor = System.Drawing.Color.Transparent;
            this.picBoxDisPlay.Image = Properties.Resources.Display;
            this.picBoxDisPlay.Location = new System.Drawing.Point(192, 0);
            this.picBoxDisPlay.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxDisPlay.Name = "picBoxDisPlay";
            this.picBoxDisPlay.Size = new System.Drawing.Size(32, 32);
            this.picBoxDisPlay.TabIndex = 10;
            this.picBoxDisPlay.TabStop = false;
            this.picBoxDisPlay.Click += new System.EventHandler(this.picBoxDisPlay_Click);
            // 
            // lblSplitWnd
            // 
            this.lblSplitWnd.AutoSize = true;
            this.lblSplitWnd.BackColor = System.Drawing.Color.Transparent;
            this.lblSplitWnd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSplitWnd.ForeColor = System.Drawing.Color.White;
            this.lblSplitWnd.Location = new System.Drawing.Point(123, 37);
            this.lblSplitWnd.Name = "lblSplitWnd";
            this.lblSplitWnd.Size = new System.Drawing.Size(60, 17);
            this.lblSplitWnd.TabIndex = 9;
            this.lblSplitWnd.Text = "SplitWnd";
            this.lblSplitWnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSplitWnd.Click += new System.EventHandler(this.picBoxSelSplitWnd_Click);
            // 
            // picBoxSelSplitWnd
            // 
            this.picBoxSelSplitWnd.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSelSplitWnd.Image = Properties.Resources.more_screen;
            this.picBoxSelSplitWnd.Location = new System.Drawing.Point(139, 0);
            this.picBoxSelSplitWnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxSelSplitWnd.Name = "picBoxSelSplitWnd";
            this.picBoxSelSplitWnd.Size = new System.Drawing.Size(32, 32);
            this.picBoxSelSplitWnd.TabIndex = 8;
            this.picBoxSelSplitWnd.TabStop = false;
            this.picBoxSelSplitWnd.Click += new System.EventHandler(this.picBoxSelSplitWnd_Click);
            // 
            // picColumn_2
            // 
            this.picColumn_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.picColumn_2.Image = Properties.Resources.MainViewLine;
            this.picColumn_2.Location = new System.Drawing.Point(508, 0);
            this.picColumn_2.Name = "picColumn_2";
            this.picColumn_2.Size = new System.Drawing.Size(5, 50);
            this.picColumn_2.TabIndex = 7;
            this.picColumn_2.TabStop = false;
            // 
            // picColumn_1
            // 
            this.picColumn_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.picColumn_1.Image = Properties.Resources.MainViewLine;
            this.picColumn_1.Location = new System.Drawing.Point(248, 0);
            this.picColumn_1.Name = "picColumn_1";
            this.picColumn_1.Size = new System.Drawing.Size(5, 50);
            this.picColumn_1.TabIndex = 6;
            this.picColumn_1.TabStop = false;
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.BackColor = System.Drawing.Color.Transparent;
            this.lblRecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecord.ForeColor = System.Drawing.Color.White;
            this.lblRecord.Location = new System.Drawing.Point(420, 39);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(95, 17);
            this.lblRecord.TabIndex = 5;
            this.lblRecord.Text = "StartRecording";
            this.lblRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRecord.Click += new System.EventHandler(this.picBoxRecord_Click);
            // 
            // picBoxRecord
            // 
            this.picBoxRecord.BackColor = System.Drawing.Color.Transparent;
            this.picBoxRecord.BackgroundImage = Properties.Resources.Record_dis;
            this.picBoxRecord.Location = new System.Drawing.Point(436, 0);
            this.picBoxRecord.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxRecord.Name = "picBoxRecord";
            this.picBoxRecord.Size = new System.Drawing.Size(32, 32);
            this.picBoxRecord.TabIndex = 4;
            this.picBoxRecord.TabStop = false;
            this.picBoxRecord.Click += new System.EventHandler(this.picBoxRecord_Click);
            // 
            // lblSnapshot
            // 
            this.lblSnapshot.AutoSize = true;
            this.lblSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.lblSnapshot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSnapshot.ForeColor = System.Drawing.Color.White;
            this.lblSnapshot.Location = new System.Drawing.Point(351, 39);
            this.lblSnapshot.Name = "lblSnapshot";
            this.lblSnapshot.Size = new System.Drawing.Size(62, 17);
            this.lblSnapshot.TabIndex = 3;
            this.lblSnapshot.Text = "Snapshot";
            this.lblSnapshot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSnapshot.Click += new System.EventHandler(this.picBoxSnapshot_Click);
            // 
            // picBoxSnapshot
            // 
            this.picBoxSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSnapshot.Enabled = false;
            this.picBoxSnapshot.Image = Properties.Resources.snapshot_dis;
            this.picBoxSnapshot.Location = new System.Drawing.Point(367, 0);
            this.picBoxSnapshot.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxSnapshot.Name = "picBoxSnapshot";
            this.picBoxSnapshot.Size = new System.Drawing.Size(46, 32);
            this.picBoxSnapshot.TabIndex = 2;
            this.picBoxSnapshot.TabStop = false;
            this.picBoxSnapshot.Click += new System.EventHandler(this.picBoxSnapshot_Click);
            this.picBoxSnapshot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxSnapshot_MouseDown);
            // 
            // lblStartPlaying
            // 
            this.lblStartPlaying.AutoSize = true;
            this.lblStartPlaying.BackColor = System.Drawing.Color.Transparent;
            this.lblStartPlaying.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartPlaying.ForeColor = System.Drawing.Color.White;
            this.lblStartPlaying.Location = new System.Drawing.Point(269, 39);
            this.lblStartPlaying.Name = "lblStartPlaying";
            this.lblStartPlaying.Size = new System.Drawing.Size(80, 17);
            this.lblStartPlaying.TabIndex = 1;
            this.lblStartPlaying.Text = "Start Playing";
            this.lblStartPlaying.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStartPlaying.Click += new System.EventHandler(this.picBoxNetPlay_Click);
            // 
            // picBoxNetPlay
            // 
            this.picBoxNetPlay.BackColor = System.Drawing.Color.Transparent;
            this.picBoxNetPlay.BackgroundImage = Properties.Resources.StartViewing;
            this.picBoxNetPlay.Location = new System.Drawing.Point(285, 0);
            this.picBoxNetPlay.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxNetPlay.Name = "picBoxNetPlay";
            this.picBoxNetPlay.Size = new System.Drawing.Size(32, 32);
            this.picBoxNetPlay.TabIndex = 0;
            this.picBoxNetPlay.TabStop = false;
            this.picBoxNetPlay.Click += new System.EventHandler(this.picBoxNetPlay_Click);
            this.picBoxNetPlay.MouseLeave += new System.EventHandler(this.picBoxNetPlay_MouseLeave);
            this.picBoxNetPlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxNetPlay_MouseMove);
            // 
            // RealViewPlayControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.controlPanel);
            this.Name = "RealViewPlayControl";
            this.Size = new System.Drawing.Size(768, 60);
            this.Load += new System.EventHandler(this.RealViewPlayControl_Load);
            this.SizeChanged += new System.EventHandler(this.RealViewPlayControl_SizeChanged);
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnforceSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNetSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDisPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelSplitWnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNetPlay)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
