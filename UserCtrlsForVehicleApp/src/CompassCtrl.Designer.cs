namespace UserCtrlsForVehicleApp
{
    partial class CompassCtrl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.picBoxVehicle = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxVehicle)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxVehicle
            // 
            this.picBoxVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxVehicle.BackColor = System.Drawing.Color.Transparent;
            this.picBoxVehicle.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Car_0;
            this.picBoxVehicle.Location = new System.Drawing.Point(41, 41);
            this.picBoxVehicle.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxVehicle.Name = "picBoxVehicle";
            this.picBoxVehicle.Size = new System.Drawing.Size(32, 32);
            this.picBoxVehicle.TabIndex = 0;
            this.picBoxVehicle.TabStop = false;
            // 
            // CompassCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.Compass;
            this.Controls.Add(this.picBoxVehicle);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CompassCtrl";
            this.Size = new System.Drawing.Size(113, 113);
            this.Load += new System.EventHandler(this.CompassCtrl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CompassCtrl_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxVehicle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picBoxVehicle;
    }
}
