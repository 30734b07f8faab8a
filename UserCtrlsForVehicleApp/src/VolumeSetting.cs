/*
 * Shows a borderless 40x140 popup holding one docked vertical slider with a 0 to 100 range, for
 * setting volume. Moving the slider raises its TrackEvent, which SoundValueChange passes on
 * unchanged to SoundWndEvent subscribers. CurrentPrecent reads and writes the slider's value
 * directly.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace UserCtrlsForVehicleApp
{
    /**
    * 音量调节控件
    * <br/>
    * <br/>描述：作为触屏OEMScreen的音量调节界面滑块控件
    * <br/>公开接口，用于OEMScreen音量调节，
    *  1.用于OEMScreen的音量调节
    *  
    */
    public partial class VolumeSetting : Form
    {
        public VolumeSetting() {
            InitializeComponent();
            // Subscribe after InitializeComponent, which creates the slider; before that call the
            // field is still null.
            verticalTrackBarEx.TrackEvent += SoundValueChange;
        }

        #region Events

        public delegate void SoundValueWndDelegate(uint uCurrentValue);
        /// <summary>
        /// Raised from SoundValueChange with the value the slider reported.
        /// </summary>
        public event SoundValueWndDelegate SoundWndEvent;

        #endregion

        private static readonly int WIDTH = 40;
        private static readonly int HEIGHT = 140;

        private void VolumeSetting_Load(object sender, EventArgs e)
        {
            // With no border, this outer size equals the designer's 40x140 client size.
            Size = new Size(WIDTH, HEIGHT);
            // Read before the range is reassigned, so that the same value can be written back
            // afterwards.
            uint current = verticalTrackBarEx.CurrentValue;
            verticalTrackBarEx.MinValue = 0;
            verticalTrackBarEx.MaxValue = 100;
            // Load runs before the first display, so any value set through CurrentPrecent before
            // then is kept; otherwise the designer default of 50 stays.
            verticalTrackBarEx.CurrentValue = current;
        }

        protected virtual void SoundValueChange(uint uCurrentValue)
        {
            // With no subscribers the event is null, and invoking it would throw.
            if (SoundWndEvent != null)
            {
                SoundWndEvent(uCurrentValue);
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, so callers can change the slider directly, but Load sets its range back to 0 to
        /// 100.
        /// </summary>
        public VerticalTrackBarEx verticalTrackBarEx;

        private void InitializeComponent()
        {
            this.verticalTrackBarEx = new VerticalTrackBarEx();
            this.SuspendLayout();
            // 
            // verticalTrackBarEx
            // 
            this.verticalTrackBarEx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.verticalTrackBarEx.CurrentValue = ((uint)(50u));
            this.verticalTrackBarEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verticalTrackBarEx.Location = new System.Drawing.Point(0, 0);
            this.verticalTrackBarEx.Margin = new System.Windows.Forms.Padding(0);
            this.verticalTrackBarEx.MaxValue = ((uint)(100u));
            this.verticalTrackBarEx.MinValue = ((uint)(0u));
            this.verticalTrackBarEx.Name = "verticalTrackBarEx";
            this.verticalTrackBarEx.Size = new System.Drawing.Size(40, 140);
            this.verticalTrackBarEx.TabIndex = 0;
            // 
            // VolumeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(40, 140);
            this.Controls.Add(this.verticalTrackBarEx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VolumeSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VolumeSetting";
            this.Load += new System.EventHandler(this.VolumeSetting_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Public Properties
        /// <summary>
        /// There is no range check here, so the value goes to the slider as given.
        /// </summary>
        public uint CurrentPrecent
        {
            get { return verticalTrackBarEx.CurrentValue; }
            set
            {
                verticalTrackBarEx.CurrentValue = value;
            }
        }

        #endregion
    }
}
