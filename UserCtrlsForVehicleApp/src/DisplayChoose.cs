/*
 * A small borderless black pop-up form offers three picture-box buttons for choosing how video
 * fills the screen, framed by four one-pixel gray picture boxes docked to its edges as a border.
 * Hovering over a button swaps in its hover image, and leaving restores the normal one. Clicking a
 * button stores the matching VideoFillMode and then calls DisplayMode, which passes that mode to
 * every subscriber of DisplayWndEvent.
 */
namespace UserCtrlsForVehicleApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using UserCtrlsForVehicleApp.Properties;

    public class DisplayChoose : Form
    {
        private IContainer components;
        /// <summary>
        /// Holds the mode of the last button clicked; it keeps the enum's default value until the
        /// first click.
        /// </summary>
        private VideoFillMode m_enumVideoFillMode;
        private PictureBox pictureBox1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox picBox_1_1;
        private PictureBox picBox_4_3;
        private PictureBox picBox_16_9;
        /// <summary>
        /// Backing delegate for DisplayWndEvent; it is null while nothing is subscribed.
        /// </summary>
        private DisplayModeWndDelegate m_displayWndHandler;

        public DisplayChoose()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picBox_16_9 = new PictureBox();
            this.picBox_4_3 = new PictureBox();
            this.picBox_1_1 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox8 = new PictureBox();
            ((ISupportInitialize)this.picBox_16_9).BeginInit();
            ((ISupportInitialize)this.picBox_4_3).BeginInit();
            ((ISupportInitialize)this.picBox_1_1).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pictureBox6).BeginInit();
            ((ISupportInitialize)this.pictureBox7).BeginInit();
            ((ISupportInitialize)this.pictureBox8).BeginInit();
            base.SuspendLayout();
            this.picBox_16_9.Image = Resources.ScreenFill_16_9;
            this.picBox_16_9.Location = new Point(0x6b, 9);
            this.picBox_16_9.Margin = new Padding(0);
            this.picBox_16_9.Name = "picBox_16_9";
            this.picBox_16_9.Size = new Size(0x1a, 0x16);
            this.picBox_16_9.TabIndex = 14;
            this.picBox_16_9.TabStop = false;
            this.picBox_16_9.Click += new EventHandler(this.picBox_16_9_Click);
            this.picBox_16_9.MouseLeave += new EventHandler(this.picBox_16_9_MouseLeave);
            this.picBox_16_9.MouseMove += new MouseEventHandler(this.picBox_16_9_MouseMove);
            this.picBox_4_3.Image = Resources.ScreenFill_4_3;
            this.picBox_4_3.Location = new Point(0x3b, 9);
            this.picBox_4_3.Margin = new Padding(0);
            this.picBox_4_3.Name = "picBox_4_3";
            this.picBox_4_3.Size = new Size(0x1a, 0x16);
            this.picBox_4_3.TabIndex = 13;
            this.picBox_4_3.TabStop = false;
            this.picBox_4_3.Click += new EventHandler(this.picBox_4_3_Click);
            this.picBox_4_3.MouseLeave += new EventHandler(this.picBox_4_3_MouseLeave);
            this.picBox_4_3.MouseMove += new MouseEventHandler(this.picBox_4_3_MouseMove);
            this.picBox_1_1.Image = Resources.ScreenFill_1_1;
            this.picBox_1_1.Location = new Point(13, 9);
            this.picBox_1_1.Margin = new Padding(0);
            this.picBox_1_1.Name = "picBox_1_1";
            this.picBox_1_1.Size = new Size(0x1a, 0x16);
            this.picBox_1_1.TabIndex = 12;
            this.picBox_1_1.TabStop = false;
            this.picBox_1_1.Click += new EventHandler(this.picBox_1_1_Click);
            this.picBox_1_1.MouseLeave += new EventHandler(this.picBox_1_1_MouseLeave);
            this.picBox_1_1.MouseMove += new MouseEventHandler(this.picBox_1_1_MouseMove);
            this.pictureBox1.BackColor = Color.Gray;
            this.pictureBox1.Dock = DockStyle.Bottom;
            this.pictureBox1.Location = new Point(1, 0x27);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x94, 1);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox6.BackColor = Color.Gray;
            this.pictureBox6.Dock = DockStyle.Right;
            this.pictureBox6.Location = new Point(0x95, 1);
            this.pictureBox6.Margin = new Padding(0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(1, 0x27);
            this.pictureBox6.TabIndex = 10;
            this.pictureBox6.TabStop = false;
            this.pictureBox7.BackColor = Color.Gray;
            this.pictureBox7.Dock = DockStyle.Left;
            this.pictureBox7.Location = new Point(0, 1);
            this.pictureBox7.Margin = new Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(1, 0x27);
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            this.pictureBox8.BackColor = Color.Gray;
            this.pictureBox8.Dock = DockStyle.Top;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Margin = new Padding(0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(150, 1);
            this.pictureBox8.TabIndex = 8;
            this.pictureBox8.TabStop = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(150, 40);
            base.Controls.Add(this.picBox_16_9);
            base.Controls.Add(this.picBox_4_3);
            base.Controls.Add(this.picBox_1_1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.pictureBox6);
            base.Controls.Add(this.pictureBox7);
            base.Controls.Add(this.pictureBox8);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "DisplayChoose";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "DisplayChoose";
            ((ISupportInitialize)this.picBox_16_9).EndInit();
            ((ISupportInitialize)this.picBox_4_3).EndInit();
            ((ISupportInitialize)this.picBox_1_1).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pictureBox6).EndInit();
            ((ISupportInitialize)this.pictureBox7).EndInit();
            ((ISupportInitialize)this.pictureBox8).EndInit();
            base.ResumeLayout(false);
        }

        private void picBox_16_9_Click(object sender, EventArgs e)
        {
            // The field must be set before DisplayMode runs, because DisplayMode reads the field
            // rather than taking the mode as an argument.
            this.m_enumVideoFillMode = VideoFillMode.SixteenAndNineFill;
            this.DisplayMode(e);
        }

        private void picBox_16_9_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_16_9.Image = Resources.ScreenFill_16_9;
        }

        private void picBox_16_9_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires for every pointer movement, so the hover image is reassigned
            // repeatedly until MouseLeave puts back the normal image.
            this.picBox_16_9.Image = Resources.ScreenFill_16_9_hover;
        }

        private void picBox_1_1_Click(object sender, EventArgs e)
        {
            this.m_enumVideoFillMode = VideoFillMode.FullFill;
            this.DisplayMode(e);
        }

        private void picBox_1_1_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_1_1.Image = Resources.ScreenFill_1_1;
        }

        private void picBox_1_1_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_1_1.Image = Resources.ScreenFill_1_1_hover;
        }

        private void picBox_4_3_Click(object sender, EventArgs e)
        {
            this.m_enumVideoFillMode = VideoFillMode.FourAndThreeFill;
            this.DisplayMode(e);
        }

        private void picBox_4_3_MouseLeave(object sender, EventArgs e)
        {
            this.picBox_4_3.Image = Resources.ScreenFill_4_3;
        }

        private void picBox_4_3_MouseMove(object sender, MouseEventArgs e)
        {
            this.picBox_4_3.Image = Resources.ScreenFill_4_3_hover;
        }

        /// <summary>
        /// The null check makes a click with no subscribers do nothing; the EventArgs argument is
        /// not used by this body.
        /// </summary>
        protected virtual void DisplayMode(EventArgs e)
        {
            if (this.m_displayWndHandler != null)
            {
                this.m_displayWndHandler(this.m_enumVideoFillMode);
            }
        }

        public event DisplayModeWndDelegate DisplayWndEvent
        {
            // Both accessors lock on the form instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a handler from the multicast chain.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_displayWndHandler = (DisplayModeWndDelegate) Delegate.Combine(this.m_displayWndHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_displayWndHandler = (DisplayModeWndDelegate) Delegate.Remove(this.m_displayWndHandler, value);
            }
        }

        public delegate void DisplayModeWndDelegate(VideoFillMode enumViewFillMode);
    }
}
