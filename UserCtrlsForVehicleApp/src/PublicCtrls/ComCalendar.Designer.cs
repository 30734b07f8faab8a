namespace UserCtrlsForVehicleApp.PublicCtrls
{
    partial class ComCalendar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComCalendar));
            this.calendar = new Calendar();
            this.showBox = new ShowBox();
            ((System.ComponentModel.ISupportInitialize)(this.showBox)).BeginInit();
            this.SuspendLayout();
            // 
            // calendar
            // 
            this.calendar.BackColor = System.Drawing.Color.DarkGray;
            this.calendar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.calendar.Location = new System.Drawing.Point(0, 78);
            this.calendar.Margin = new System.Windows.Forms.Padding(0);
            this.calendar.Name = "calendar";
            this.calendar.Size = new System.Drawing.Size(203, 244);
            this.calendar.TabIndex = 1;
            // 
            // showBox
            // 
            this.showBox.ComboType = false;
            this.showBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.showBox.Image = ((System.Drawing.Image)(resources.GetObject("showBox.Image")));
            this.showBox.Location = new System.Drawing.Point(0, 0);
            this.showBox.Margin = new System.Windows.Forms.Padding(0);
            this.showBox.Name = "showBox";
            this.showBox.Size = new System.Drawing.Size(209, 26);
            this.showBox.TabIndex = 0;
            this.showBox.TabStop = false;
            this.showBox.Click += new System.EventHandler(this.showBox_Click);
            // 
            // ComCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.showBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComCalendar";
            this.Size = new System.Drawing.Size(209, 26);
            ((System.ComponentModel.ISupportInitialize)(this.showBox)).EndInit();
            this.ResumeLayout(false);
        }

        private ShowBox showBox;
        private Calendar calendar;
    }
}
