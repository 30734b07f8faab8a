namespace UserCtrlsForVehicleApp
{
    partial class PlayControlCtrl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel = new System.Windows.Forms.Panel();
            this.picBoxDisPlay = new System.Windows.Forms.PictureBox();
            this.picBoxSelSplitWnd = new System.Windows.Forms.PictureBox();
            this.trkBarSoundLevel = new UserCtrlsForVehicleApp.PublicCtrls.HorizontalTrackBarEx();
            this.PicBoxSound = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxCapture = new System.Windows.Forms.PictureBox();
            this.pictureBoxCut = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxStop = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.pictureBoxReverse = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxPlayFast = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxSlowPlay = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxPlayNextFrame = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxFrameBack = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicboxPause = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.PicBoxPlay = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDisPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelSplitWnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlayFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSlowPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlayNextFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxFrameBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicboxPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlay)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.panel, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(966, 42);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.BackgroundImage = UserCtrlsForVehicleApp.Properties.Resources.bg_middle;
            this.panel.Controls.Add(this.picBoxDisPlay);
            this.panel.Controls.Add(this.picBoxSelSplitWnd);
            this.panel.Controls.Add(this.trkBarSoundLevel);
            this.panel.Controls.Add(this.PicBoxSound);
            this.panel.Controls.Add(this.PicBoxCapture);
            this.panel.Controls.Add(this.pictureBoxCut);
            this.panel.Controls.Add(this.PicBoxStop);
            this.panel.Controls.Add(this.pictureBoxReverse);
            this.panel.Controls.Add(this.PicBoxPlayFast);
            this.panel.Controls.Add(this.PicBoxSlowPlay);
            this.panel.Controls.Add(this.PicBoxPlayNextFrame);
            this.panel.Controls.Add(this.PicBoxFrameBack);
            this.panel.Controls.Add(this.PicboxPause);
            this.panel.Controls.Add(this.PicBoxPlay);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.ForeColor = System.Drawing.Color.Transparent;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(966, 42);
            this.panel.TabIndex = 0;
            // 
            // picBoxDisPlay
            // 
            this.picBoxDisPlay.BackColor = System.Drawing.Color.Transparent;
            this.picBoxDisPlay.Image = UserCtrlsForVehicleApp.Properties.Resources.Display;
            this.picBoxDisPlay.Location = new System.Drawing.Point(0, 3);
            this.picBoxDisPlay.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxDisPlay.Name = "picBoxDisPlay";
            this.picBoxDisPlay.Size = new System.Drawing.Size(32, 32);
            this.picBoxDisPlay.TabIndex = 13;
            this.picBoxDisPlay.TabStop = false;
            this.picBoxDisPlay.Click += new System.EventHandler(this.picBoxDisPlay_Click);
            // 
            // picBoxSelSplitWnd
            // 
            this.picBoxSelSplitWnd.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSelSplitWnd.Image = UserCtrlsForVehicleApp.Properties.Resources.more_screen;
            this.picBoxSelSplitWnd.Location = new System.Drawing.Point(41, 3);
            this.picBoxSelSplitWnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxSelSplitWnd.Name = "picBoxSelSplitWnd";
            this.picBoxSelSplitWnd.Size = new System.Drawing.Size(32, 32);
            this.picBoxSelSplitWnd.TabIndex = 12;
            this.picBoxSelSplitWnd.TabStop = false;
            this.picBoxSelSplitWnd.Visible = false;
            this.picBoxSelSplitWnd.Click += new System.EventHandler(this.picBoxSelSplitWnd_Click);
            // 
            // trkBarSoundLevel
            // 
            this.trkBarSoundLevel.BackColor = System.Drawing.Color.Transparent;
            this.trkBarSoundLevel.CurrentValue = ((uint)(0u));
            this.trkBarSoundLevel.Location = new System.Drawing.Point(646, 3);
            this.trkBarSoundLevel.MaxValue = ((uint)(100u));
            this.trkBarSoundLevel.MinValue = ((uint)(0u));
            this.trkBarSoundLevel.Name = "trkBarSoundLevel";
            this.trkBarSoundLevel.Size = new System.Drawing.Size(132, 35);
            this.trkBarSoundLevel.TabIndex = 10;
            this.trkBarSoundLevel.Visible = false;
            // 
            // PicBoxSound
            // 
            this.PicBoxSound.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxSound.Image = UserCtrlsForVehicleApp.Properties.Resources.voice_change_disable;
            this.PicBoxSound.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.voice_change_disable;
            this.PicBoxSound.ImageDisable = null;
            this.PicBoxSound.ImageHover = null;
            this.PicBoxSound.Location = new System.Drawing.Point(608, 4);
            this.PicBoxSound.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxSound.Name = "PicBoxSound";
            this.PicBoxSound.Size = new System.Drawing.Size(35, 34);
            this.PicBoxSound.TabIndex = 9;
            this.PicBoxSound.TabStop = false;
            this.PicBoxSound.TipText = null;
            this.PicBoxSound.Click += new System.EventHandler(this.PicBoxSound_Click);
            // 
            // PicBoxCapture
            // 
            this.PicBoxCapture.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxCapture.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot_dis;
            this.PicBoxCapture.Location = new System.Drawing.Point(542, 3);
            this.PicBoxCapture.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxCapture.Name = "PicBoxCapture";
            this.PicBoxCapture.Size = new System.Drawing.Size(44, 34);
            this.PicBoxCapture.TabIndex = 7;
            this.PicBoxCapture.TabStop = false;
            this.PicBoxCapture.Click += new System.EventHandler(this.PicBoxCapture_Click);
            this.PicBoxCapture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCapture_MouseDown);
            // 
            // pictureBoxCut
            // 
            this.pictureBoxCut.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCut.Image = UserCtrlsForVehicleApp.Properties.Resources.cut;
            this.pictureBoxCut.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.cut;
            this.pictureBoxCut.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.cut_Gray;
            this.pictureBoxCut.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.cut_Click;
            this.pictureBoxCut.Location = new System.Drawing.Point(89, 5);
            this.pictureBoxCut.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxCut.Name = "pictureBoxCut";
            this.pictureBoxCut.Size = new System.Drawing.Size(32, 33);
            this.pictureBoxCut.TabIndex = 6;
            this.pictureBoxCut.TabStop = false;
            this.pictureBoxCut.TipText = null;
            this.pictureBoxCut.Click += new System.EventHandler(this.pictureBoxCut_Click);
            // 
            // PicBoxStop
            // 
            this.PicBoxStop.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxStop.Image = UserCtrlsForVehicleApp.Properties.Resources.StopViewing;
            this.PicBoxStop.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.StopViewing;
            this.PicBoxStop.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.StopViewing_Gray;
            this.PicBoxStop.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.StopViewing_Click;
            this.PicBoxStop.Location = new System.Drawing.Point(479, 4);
            this.PicBoxStop.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxStop.Name = "PicBoxStop";
            this.PicBoxStop.Size = new System.Drawing.Size(31, 33);
            this.PicBoxStop.TabIndex = 6;
            this.PicBoxStop.TabStop = false;
            this.PicBoxStop.TipText = null;
            this.PicBoxStop.Click += new System.EventHandler(this.PicBoxStop_Click);
            // 
            // pictureBoxReverse
            // 
            this.pictureBoxReverse.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxReverse.Image = UserCtrlsForVehicleApp.Properties.Resources.Reverse;
            this.pictureBoxReverse.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.Reverse;
            this.pictureBoxReverse.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.Reverse_Gray;
            this.pictureBoxReverse.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.Reverse_Click;
            this.pictureBoxReverse.Location = new System.Drawing.Point(138, 6);
            this.pictureBoxReverse.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxReverse.Name = "pictureBoxReverse";
            this.pictureBoxReverse.Size = new System.Drawing.Size(32, 31);
            this.pictureBoxReverse.TabIndex = 5;
            this.pictureBoxReverse.TabStop = false;
            this.pictureBoxReverse.TipText = null;
            this.pictureBoxReverse.Visible = false;
            this.pictureBoxReverse.Click += new System.EventHandler(this.pictureBoxReverse_Click);
            // 
            // PicBoxPlayFast
            // 
            this.PicBoxPlayFast.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxPlayFast.Image = UserCtrlsForVehicleApp.Properties.Resources.fastplay;
            this.PicBoxPlayFast.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.fastplay;
            this.PicBoxPlayFast.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.fastplay_Gray;
            this.PicBoxPlayFast.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.fastplay_Click;
            this.PicBoxPlayFast.Location = new System.Drawing.Point(420, 6);
            this.PicBoxPlayFast.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxPlayFast.Name = "PicBoxPlayFast";
            this.PicBoxPlayFast.Size = new System.Drawing.Size(31, 31);
            this.PicBoxPlayFast.TabIndex = 5;
            this.PicBoxPlayFast.TabStop = false;
            this.PicBoxPlayFast.TipText = null;
            this.PicBoxPlayFast.Click += new System.EventHandler(this.PlayFast_Click);
            // 
            // PicBoxSlowPlay
            // 
            this.PicBoxSlowPlay.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxSlowPlay.Image = UserCtrlsForVehicleApp.Properties.Resources.slowplay;
            this.PicBoxSlowPlay.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.slowplay;
            this.PicBoxSlowPlay.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.slowplay_Gray;
            this.PicBoxSlowPlay.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.slowplay_Click;
            this.PicBoxSlowPlay.Location = new System.Drawing.Point(201, 6);
            this.PicBoxSlowPlay.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxSlowPlay.Name = "PicBoxSlowPlay";
            this.PicBoxSlowPlay.Size = new System.Drawing.Size(34, 34);
            this.PicBoxSlowPlay.TabIndex = 4;
            this.PicBoxSlowPlay.TabStop = false;
            this.PicBoxSlowPlay.TipText = null;
            this.PicBoxSlowPlay.Click += new System.EventHandler(this.PlaySlow_Click);
            // 
            // PicBoxPlayNextFrame
            // 
            this.PicBoxPlayNextFrame.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxPlayNextFrame.Image = UserCtrlsForVehicleApp.Properties.Resources.StepPlay;
            this.PicBoxPlayNextFrame.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.StepPlay;
            this.PicBoxPlayNextFrame.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.StepPlay_Gray;
            this.PicBoxPlayNextFrame.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.StepPlay_Click;
            this.PicBoxPlayNextFrame.Location = new System.Drawing.Point(366, 6);
            this.PicBoxPlayNextFrame.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxPlayNextFrame.Name = "PicBoxPlayNextFrame";
            this.PicBoxPlayNextFrame.Size = new System.Drawing.Size(31, 32);
            this.PicBoxPlayNextFrame.TabIndex = 3;
            this.PicBoxPlayNextFrame.TabStop = false;
            this.PicBoxPlayNextFrame.TipText = null;
            this.PicBoxPlayNextFrame.Click += new System.EventHandler(this.PlayStep_Click);
            // 
            // PicBoxFrameBack
            // 
            this.PicBoxFrameBack.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxFrameBack.Image = UserCtrlsForVehicleApp.Properties.Resources.StepBackPlay;
            this.PicBoxFrameBack.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.StepBackPlay;
            this.PicBoxFrameBack.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.StepBackPlay_Gray;
            this.PicBoxFrameBack.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.StepBackPlay_Click;
            this.PicBoxFrameBack.Location = new System.Drawing.Point(258, 6);
            this.PicBoxFrameBack.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxFrameBack.Name = "PicBoxFrameBack";
            this.PicBoxFrameBack.Size = new System.Drawing.Size(31, 33);
            this.PicBoxFrameBack.TabIndex = 2;
            this.PicBoxFrameBack.TabStop = false;
            this.PicBoxFrameBack.TipText = null;
            this.PicBoxFrameBack.Click += new System.EventHandler(this.PlayStepBack_Click);
            // 
            // PicboxPause
            // 
            this.PicboxPause.BackColor = System.Drawing.Color.Transparent;
            this.PicboxPause.Image = UserCtrlsForVehicleApp.Properties.Resources.Pause;
            this.PicboxPause.ImageClick = null;
            this.PicboxPause.ImageDisable = null;
            this.PicboxPause.ImageHover = null;
            this.PicboxPause.Location = new System.Drawing.Point(826, 6);
            this.PicboxPause.Margin = new System.Windows.Forms.Padding(0);
            this.PicboxPause.Name = "PicboxPause";
            this.PicboxPause.Size = new System.Drawing.Size(31, 32);
            this.PicboxPause.TabIndex = 1;
            this.PicboxPause.TabStop = false;
            this.PicboxPause.TipText = null;
            this.PicboxPause.Visible = false;
            this.PicboxPause.Click += new System.EventHandler(this.PicBoxPlayPause_Click);
            // 
            // PicBoxPlay
            // 
            this.PicBoxPlay.BackColor = System.Drawing.Color.Transparent;
            this.PicBoxPlay.Image = UserCtrlsForVehicleApp.Properties.Resources.StartViewing;
            this.PicBoxPlay.ImageClick = UserCtrlsForVehicleApp.Properties.Resources.StartViewing;
            this.PicBoxPlay.ImageDisable = UserCtrlsForVehicleApp.Properties.Resources.StartViewing_Gray;
            this.PicBoxPlay.ImageHover = UserCtrlsForVehicleApp.Properties.Resources.StartViewing_Click;
            this.PicBoxPlay.Location = new System.Drawing.Point(312, 6);
            this.PicBoxPlay.Margin = new System.Windows.Forms.Padding(0);
            this.PicBoxPlay.Name = "PicBoxPlay";
            this.PicBoxPlay.Size = new System.Drawing.Size(31, 32);
            this.PicBoxPlay.TabIndex = 1;
            this.PicBoxPlay.TabStop = false;
            this.PicBoxPlay.TipText = null;
            this.PicBoxPlay.Click += new System.EventHandler(this.PicBoxPlayPause_Click);
            // 
            // PlayControlCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PlayControlCtrl";
            this.Size = new System.Drawing.Size(966, 42);
            this.Load += new System.EventHandler(this.PlayControlCtrl_Load);
            this.SizeChanged += new System.EventHandler(this.PlayControlCtrl_SizeChanged);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDisPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelSplitWnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlayFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSlowPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlayNextFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxFrameBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicboxPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxPlay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panel;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxSound;
        private System.Windows.Forms.PictureBox PicBoxCapture;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxStop;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxPlayFast;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxSlowPlay;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxPlayNextFrame;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxFrameBack;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicBoxPlay;
        private System.Windows.Forms.ToolTip toolTip;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxCut;
        private UserCtrlsForVehicleApp.PublicCtrls.HorizontalTrackBarEx trkBarSoundLevel;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox pictureBoxReverse;
        private UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox PicboxPause;
        public System.Windows.Forms.PictureBox picBoxSelSplitWnd;
        public System.Windows.Forms.PictureBox picBoxDisPlay;
    }
}
