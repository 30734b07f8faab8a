/*
 * Shows a borderless strip of pane-layout icons and reports which one was clicked. Each icon's
 * Click handler stores its PreviewMode in m_enumSplitMode and then calls the virtual SplitWnd,
 * which raises SplitWndEvent with that stored value. MouseMove and MouseLeave swap each icon
 * between its hover and plain images. SplitWndMode reads or overwrites the same field without
 * notifying anyone, so the field is the only state the icons, the property and the event share.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Properties;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Nothing in this class closes or hides the form after a click, and with a manual start
    /// position and no border or taskbar entry, the caller decides where it appears and when it
    /// goes away.
    /// </summary>
    public class SplitWndChoosePB : Form
    {
        /// <summary>
        /// This stays ViewMode4 until a click or the SplitWndMode setter changes it.
        /// </summary>
        private PreviewMode m_enumSplitMode = PreviewMode.ViewMode4;    //分割方式

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The visible icons are 26 by 22 at y = 8, spaced 39 px apart from x = 14: 14, 53, 92,
        /// 131, 170, 209.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox_1View;
        private System.Windows.Forms.PictureBox picBox_4View;
        private System.Windows.Forms.PictureBox picBox_6View;
        private System.Windows.Forms.PictureBox picBox_16View;
        /// <summary>
        /// The 25-pane icon starts hidden at x = 288, to the right of the 253 px client width.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox_25View;
        /// <summary>
        /// These four 1 px gray strips, docked to the edges, draw the outline around the black
        /// form.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox picBox_9View;
        private System.Windows.Forms.PictureBox picBox_12View;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls held in Controls, which include every
            // picture box here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Border strips added first sit at the front of the z-order, so they are docked last. Left
        /// and Right therefore take the full 40 px height, and Top and Bottom span the 251 px
        /// between them (253 - 1 - 1).
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picBox_25View = new System.Windows.Forms.PictureBox();
            this.picBox_9View = new System.Windows.Forms.PictureBox();
            this.picBox_12View = new System.Windows.Forms.PictureBox();
            this.picBox_16View = new System.Windows.Forms.PictureBox();
            this.picBox_6View = new System.Windows.Forms.PictureBox();
            this.picBox_4View = new System.Windows.Forms.PictureBox();
            this.picBox_1View = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_25View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_9View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_12View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_16View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_6View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_1View)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Gray;
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox9.Location = new System.Drawing.Point(1, 39);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(251, 1);
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Gray;
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox8.Location = new System.Drawing.Point(1, 0);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(251, 1);
            this.pictureBox8.TabIndex = 7;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Gray;
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(1, 40);
            this.pictureBox7.TabIndex = 6;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Gray;
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox6.Location = new System.Drawing.Point(252, 0);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(1, 40);
            this.pictureBox6.TabIndex = 5;
            this.pictureBox6.TabStop = false;
            // 
            // picBox_25View
            // 
            this.picBox_25View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_5_25;
            this.picBox_25View.Location = new System.Drawing.Point(288, 8);
            this.picBox_25View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_25View.Name = "picBox_25View";
            this.picBox_25View.Size = new System.Drawing.Size(26, 22);
            this.picBox_25View.TabIndex = 4;
            this.picBox_25View.TabStop = false;
            this.picBox_25View.Visible = false;
            this.picBox_25View.Click += new System.EventHandler(this.picBox_25View_Click);
            this.picBox_25View.MouseLeave += new System.EventHandler(this.picBox_25View_MouseLeave);
            this.picBox_25View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_25View_MouseMove);
            // 
            // picBox_9View
            // 
            this.picBox_9View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_3_9;
            this.picBox_9View.Location = new System.Drawing.Point(131, 8);
            this.picBox_9View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_9View.Name = "picBox_9View";
            this.picBox_9View.Size = new System.Drawing.Size(26, 22);
            this.picBox_9View.TabIndex = 3;
            this.picBox_9View.TabStop = false;
            this.picBox_9View.Click += new System.EventHandler(this.picBox_9View_Click);
            this.picBox_9View.MouseLeave += new System.EventHandler(this.picBox_9View_MouseLeave);
            this.picBox_9View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_9View_MouseMove);
            // 
            // picBox_12View
            // 
            this.picBox_12View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_4_12;
            this.picBox_12View.Location = new System.Drawing.Point(170, 8);
            this.picBox_12View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_12View.Name = "picBox_12View";
            this.picBox_12View.Size = new System.Drawing.Size(26, 22);
            this.picBox_12View.TabIndex = 3;
            this.picBox_12View.TabStop = false;
            this.picBox_12View.Click += new System.EventHandler(this.picBox_12View_Click);
            this.picBox_12View.MouseLeave += new System.EventHandler(this.picBox_12View_MouseLeave);
            this.picBox_12View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_12View_MouseMove);
            // 
            // picBox_16View
            // 
            this.picBox_16View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_4_16;
            this.picBox_16View.Location = new System.Drawing.Point(209, 8);
            this.picBox_16View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_16View.Name = "picBox_16View";
            this.picBox_16View.Size = new System.Drawing.Size(26, 22);
            this.picBox_16View.TabIndex = 3;
            this.picBox_16View.TabStop = false;
            this.picBox_16View.Click += new System.EventHandler(this.picBox_16View_Click);
            this.picBox_16View.MouseLeave += new System.EventHandler(this.picBox_16View_MouseLeave);
            this.picBox_16View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_16View_MouseMove);
            // 
            // picBox_6View
            // 
            this.picBox_6View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_3_6;
            this.picBox_6View.Location = new System.Drawing.Point(92, 8);
            this.picBox_6View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_6View.Name = "picBox_6View";
            this.picBox_6View.Size = new System.Drawing.Size(26, 22);
            this.picBox_6View.TabIndex = 2;
            this.picBox_6View.TabStop = false;
            this.picBox_6View.Click += new System.EventHandler(this.picBox_6View_Click);
            this.picBox_6View.MouseLeave += new System.EventHandler(this.picBox_6View_MouseLeave);
            this.picBox_6View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_6View_MouseMove);
            // 
            // picBox_4View
            // 
            this.picBox_4View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_2_4;
            this.picBox_4View.Location = new System.Drawing.Point(53, 8);
            this.picBox_4View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_4View.Name = "picBox_4View";
            this.picBox_4View.Size = new System.Drawing.Size(26, 22);
            this.picBox_4View.TabIndex = 1;
            this.picBox_4View.TabStop = false;
            this.picBox_4View.Click += new System.EventHandler(this.picBox_4View_Click);
            this.picBox_4View.MouseLeave += new System.EventHandler(this.picBox_4View_MouseLeave);
            this.picBox_4View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_4View_MouseMove);
            // 
            // picBox_1View
            // 
            this.picBox_1View.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Cut_1_1;
            this.picBox_1View.Location = new System.Drawing.Point(14, 8);
            this.picBox_1View.Margin = new System.Windows.Forms.Padding(0);
            this.picBox_1View.Name = "picBox_1View";
            this.picBox_1View.Size = new System.Drawing.Size(26, 22);
            this.picBox_1View.TabIndex = 0;
            this.picBox_1View.TabStop = false;
            this.picBox_1View.Click += new System.EventHandler(this.picBox_1View_Click);
            this.picBox_1View.MouseLeave += new System.EventHandler(this.picBox_1View_MouseLeave);
            this.picBox_1View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_1View_MouseMove);
            // 
            // SplitWndChoosePB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(253, 40);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.picBox_25View);
            this.Controls.Add(this.picBox_9View);
            this.Controls.Add(this.picBox_12View);
            this.Controls.Add(this.picBox_16View);
            this.Controls.Add(this.picBox_6View);
            this.Controls.Add(this.picBox_4View);
            this.Controls.Add(this.picBox_1View);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SplitWndChoosePB";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SplitWndChoose";
            this.Load += new System.EventHandler(this.SplitWndChoose_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_25View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_9View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_12View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_16View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_6View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_1View)).EndInit();
            this.ResumeLayout(false);
        }

        #region 加载控件
        /// <summary>
        /// 构造函数，加载窗体
        /// </summary>
        public SplitWndChoosePB()
        {
            // The picture box fields stay null until this runs, and it also wires every click,
            // hover and Load handler.
            this.InitializeComponent();
        }
        #endregion;

        #region 属性
        /// <summary>
        /// 窗格状态
        /// </summary>
        public PreviewMode SplitWndMode
        {
            get
            {
                // Returns the last clicked or assigned mode, or ViewMode4 if neither has happened.
                return m_enumSplitMode;
            }
            // Setting the mode here does not raise SplitWndEvent. Only the icon clicks notify
            // subscribers.
            set
            {
                m_enumSplitMode = value;
            }
        }
        #endregion;

        /// <summary>
        /// Wired to Load but empty, so opening the form changes neither the stored mode nor any
        /// image.
        /// </summary>
        private void SplitWndChoose_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The field must be set before SplitWnd, because SplitWnd reads it to pass the mode on.
        /// </summary>
        private void picBox_1View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode1;
            this.SplitWnd(e);
        }

        /// <summary>
        /// MouseMove repeats for every pointer movement, so this assigns the same hover image many
        /// times. MouseLeave restores the normal image.
        /// </summary>
        private void picBox_1View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_1View.Image = Resources.Cut_1_1_hover;
        }

        private void picBox_1View_MouseLeave(object sender, EventArgs e)
        {
            // Only hover and plain images exist, so the icon for the current mode is not drawn as
            // selected.
            this.picBox_1View.Image = Resources.Cut_1_1; 
        }

        /// <summary>
        /// Same pattern as the 1-pane icon: store ViewMode4, then raise the event. Clicking the
        /// current mode again still raises it.
        /// </summary>
        private void picBox_4View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode4;
            this.SplitWnd(e);
        }

        private void picBox_4View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_4View.Image = Resources.Cut_2_4_hover; 
        }

        private void picBox_4View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_4View.Image = Resources.Cut_2_4; 
        }

        private void picBox_6View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode6;
            this.SplitWnd(e);
        }

        private void picBox_6View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_6View.Image = Resources.Cut_3_6; 
        }

        private void picBox_6View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_6View.Image = Resources.Cut_3_6_hover; 
        }

        private void picBox_9View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode9;
            this.SplitWnd(e);
        }

        private void picBox_9View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_9View.Image = Resources.Cut_3_9; 
        }

        private void picBox_9View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_9View.Image = Resources.Cut_3_9_hover; 
        }

        private void picBox_12View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode12;
            this.SplitWnd(e);

        }

        private void picBox_12View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_12View.Image = Resources.Cut_4_12;
        }

        private void picBox_12View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_12View.Image = Resources.Cut_4_12_hover;
        }

        private void picBox_16View_Click(object sender, EventArgs e)
        {
            this.m_enumSplitMode = PreviewMode.ViewMode16;
            this.SplitWnd(e);
        }

        private void picBox_16View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_16View.Image = Resources.Cut_4_16_hover;
        }

        private void picBox_16View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_16View.Image = Resources.Cut_4_16;
        }

        private void picBox_25View_Click(object sender, EventArgs e)
        {
            // The icon starts hidden, so this runs only once something makes it visible.
            this.m_enumSplitMode = PreviewMode.ViewMode25;
            this.SplitWnd(e);
        }

        private void picBox_25View_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_25View.Image = Resources.Cut_5_25; 
        }

        private void picBox_25View_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_25View.Image = Resources.Cut_5_25_hover; 
        }


        #region 触发事件
        /// <summary>
        /// 触发窗格状态，子类重写
        /// </summary>
        public delegate void SplitWndDelegate(PreviewMode enumMode);
        /// <summary>
        /// Handlers run synchronously on the UI thread inside the click handler.
        /// </summary>
        public event SplitWndDelegate SplitWndEvent;

        /// <summary>
        /// The EventArgs argument is ignored. Subscribers get only the mode just stored in
        /// m_enumSplitMode. An override must still raise SplitWndEvent, or subscribers are never
        /// told of a click.
        /// </summary>
        protected virtual void SplitWnd(EventArgs e)
        {
            // The event is null while nobody has subscribed. A click then only updates the stored
            // mode.
            if (this.SplitWndEvent != null)
            {
                // Handlers run one after another. If one throws, later handlers are skipped and
                // the exception reaches the click handler.
                this.SplitWndEvent(this.m_enumSplitMode);
            }
        }
        #endregion;
    }
}
