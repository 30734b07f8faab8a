namespace UserCtrlsForVehicleApp.PublicCtrls
{
    partial class HorizontalTrackBarEx
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox picBoxAxis;
        private System.Windows.Forms.PictureBox picBoxMove;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picBoxMove = new System.Windows.Forms.PictureBox();
            this.picBoxAxis = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxMove
            // 
            this.picBoxMove.BackColor = System.Drawing.Color.Transparent;
            this.picBoxMove.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.SliderHandle;
            this.picBoxMove.Location = new System.Drawing.Point(5, 8);
            this.picBoxMove.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxMove.Name = "picBoxMove";
            this.picBoxMove.Size = new System.Drawing.Size(16, 16);
            this.picBoxMove.TabIndex = 1;
            this.picBoxMove.TabStop = false;
            this.picBoxMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxMove_MouseDown);
            this.picBoxMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxMove_MouseMove);
            this.picBoxMove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxMove_MouseUp);
            // 
            // picBoxAxis
            // 
            this.picBoxAxis.BackColor = System.Drawing.Color.Gray;
            this.picBoxAxis.Location = new System.Drawing.Point(5, 16);
            this.picBoxAxis.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxAxis.Name = "picBoxAxis";
            this.picBoxAxis.Size = new System.Drawing.Size(120, 2);
            this.picBoxAxis.TabIndex = 0;
            this.picBoxAxis.TabStop = false;
            // 
            // HorizontalTrackBarEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picBoxMove);
            this.Controls.Add(this.picBoxAxis);
            this.Name = "HorizontalTrackBarEx";
            this.Size = new System.Drawing.Size(132, 35);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAxis)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
