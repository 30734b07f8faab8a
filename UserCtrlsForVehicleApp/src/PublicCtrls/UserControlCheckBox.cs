/*
 * A custom check box is built from a picture box and a label inside a panel that fills the
 * control. The state lives in _bChecked, and a click on the label, the picture or the control
 * itself toggles it through the Checked setter, which redraws the box and raises CheckedChanged.
 * Four images cover checked and unchecked, each in a normal and a hover form: pointer movement
 * shows the hover form and leaving shows the normal one. The Text property is mirrored into the
 * label.
 */
namespace UserCtrlsForVehicleApp.PublicCtrls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using UserCtrlsForVehicleApp.Properties;

    public class UserControlCheckBox : UserControl
    {
        /// <summary>
        /// Written only by the Checked setter; the hover and leave handlers read it directly to
        /// choose an image.
        /// </summary>
        private bool _bChecked;
        /// <summary>
        /// These four images come from resources when the control is created and are not replaced
        /// anywhere in this class.
        /// </summary>
        private Image _CheckHoverImage = Resources.checkbox_hover;
        private Image _CheckImage = Resources.checkbox;
        private Image _UnCheckHoverImage = Resources.uncheckbox_hover;
        private Image _UnCheckImage = Resources.uncheckbox;
        /// <summary>
        /// Default caption; it runs before the constructor, so it is ready when the constructor
        /// copies it into the label.
        /// </summary>
        private string _text = "checkBox";
        private IContainer components;
        private Label lbCheck;
        private Panel panel1;
        private PictureBox picCheck;
        private CheckedChangeDelegate m_checkedChangeHandler;

        public UserControlCheckBox()
        {
            this.InitializeComponent();
            // InitializeComponent leaves "label1" in the label; this line replaces it with the
            // current Text, "checkBox" unless changed later.
            this.lbCheck.Text = this.Text;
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
            this.panel1 = new Panel();
            this.lbCheck = new Label();
            this.picCheck = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.picCheck).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.lbCheck);
            this.panel1.Controls.Add(this.picCheck);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x48, 0x12);
            this.panel1.TabIndex = 0;
            this.lbCheck.AutoSize = true;
            this.lbCheck.Location = new Point(0x18, 0);
            this.lbCheck.Name = "lbCheck";
            this.lbCheck.Size = new Size(0x2b, 0x11);
            this.lbCheck.TabIndex = 3;
            this.lbCheck.Text = "label1";
            this.lbCheck.Click += new EventHandler(this.label1_Click);
            this.lbCheck.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.lbCheck.MouseMove += new MouseEventHandler(this.label1_MouseMove);
            this.picCheck.Image = Resources.uncheckbox;
            this.picCheck.Location = new Point(0, 0);
            this.picCheck.Margin = new Padding(0);
            this.picCheck.Name = "picCheck";
            this.picCheck.Size = new Size(0x13, 0x13);
            this.picCheck.TabIndex = 2;
            this.picCheck.TabStop = false;
            this.picCheck.Click += new EventHandler(this.pictureBox1_Click);
            this.picCheck.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.picCheck.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "UserControlCheckBox";
            base.Size = new Size(0x48, 0x12);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.picCheck).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The setter has already drawn the normal image through LoadCheck; it is then replaced
        /// with the hover image because the pointer is still over the control. For example, a click
        /// while unchecked sets Checked to true, draws checkbox, then shows checkbox_hover.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            this.Checked = !this.Checked;
            if (this.Checked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckImage;
            }
        }

        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
        }

        /// <summary>
        /// Picks only the non-hover image for the given state.
        /// </summary>
        private void LoadCheck(bool bCheck)
        {
            if (bCheck)
            {
                this.picCheck.Image = this._CheckImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckImage;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reapplies the stored state when the control loads, so a Checked value set earlier is
            // shown.
            this.LoadCheck(this._bChecked);
        }

        /// <summary>
        /// Handles clicks that reach the control's own surface; clicks on the label or picture go
        /// to their own handlers, which toggle the state in the same way.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            this.Checked = !this.Checked;
            if (this.Checked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckImage;
            }
            // The base call runs after the image is restored, so MouseLeave subscribers see the
            // final image.
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
            // As with leave, the image is updated before MouseMove subscribers run.
            base.OnMouseMove(e);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Checked = !this.Checked;
            if (this.Checked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckImage;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._bChecked)
            {
                this.picCheck.Image = this._CheckHoverImage;
            }
            else
            {
                this.picCheck.Image = this._UnCheckHoverImage;
            }
        }

        public event CheckedChangeDelegate CheckedChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_checkedChangeHandler = (CheckedChangeDelegate) Delegate.Combine(this.m_checkedChangeHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_checkedChangeHandler = (CheckedChangeDelegate) Delegate.Remove(this.m_checkedChangeHandler, value);
            }
        }

        public bool Checked
        {
            get
            {
                return this._bChecked;
            }
            set
            {
                // The setter does not compare with the old value: assigning true while already
                // checked still redraws and raises CheckedChanged.
                this._bChecked = value;
                this.LoadCheck(this._bChecked);
                if (this.m_checkedChangeHandler != null)
                {
                    // Subscribers receive this control as sender and must read Checked to learn
                    // the new state.
                    this.m_checkedChangeHandler(this);
                }
            }
        }

        /// <summary>
        /// Makes Text visible in the designer and saved with the form; the setter pushes the value
        /// into the auto-sized label, which then resizes to fit.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                this.lbCheck.Text = this._text;
            }
        }

        public delegate void CheckedChangeDelegate(object sender);
    }
}
