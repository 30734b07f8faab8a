using System;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp {
	partial class SpeedMeterCtrl : System.Windows.Forms.UserControl {
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// SpeedMeterCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.SpeedMeter;
			this.ForeColor = System.Drawing.Color.Lime;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "SpeedMeterCtrl";
			this.Size = new System.Drawing.Size(131, 113);
			this.Load += new System.EventHandler(this.MeterCtrl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MeterCtrl_Paint);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer;
		private double m_dbDdegreePerMile = (Math.Abs(START_DEGGREE) + Math.Abs(END_DEGGREE)) / TOTAL_SCALE;
		private double m_dbCurrentDegree = START_DEGGREE;
		private uint m_nCurrentSpeedMPHValue;
	}
}
