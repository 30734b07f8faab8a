namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    partial class ComPlayTimeBar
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
            this.playTimeBar = new PlayTimeBar();
            this.SuspendLayout();
            // 
            // playTimeBar
            // 
            this.playTimeBar.BackColor = System.Drawing.Color.DimGray;
            this.playTimeBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playTimeBar.Location = new System.Drawing.Point(0, 0);
            this.playTimeBar.Margin = new System.Windows.Forms.Padding(0);
            this.playTimeBar.Name = "playTimeBar";
            this.playTimeBar.Size = new System.Drawing.Size(1226, 203);
            this.playTimeBar.TabIndex = 1;
            // 
            // ComPlayTimeBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.playTimeBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComPlayTimeBar";
            this.Size = new System.Drawing.Size(1226, 203);
            this.ResumeLayout(false);

        }

        private PlayTimeBar playTimeBar;
    }
}
