/*
 * Draws an analog speedometer: a background bitmap plus a red needle whose angle comes from a
 * speed in MPH. CurrentMPHSpeedValue steps through every speed between the old and the new value.
 * At each step SetSpeedValue maps the speed to an angle and repaints at once, giving a sweeping
 * needle. The timer-driven demo walks the speed from 0 to 140 in a loop and shares
 * m_nCurrentSpeedMPHValue with the property.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace UserCtrlsForVehicleApp {
	public partial class SpeedMeterCtrl : System.Windows.Forms.UserControl {
		public readonly static  int CENTER_X_POS = 64;		// center of speed meter(x position)
		public readonly static  int CENTER_Y_POS = 68;		// center of speed meter(y position)
		public readonly static int FINGER_LENGTH = 65;		// length of finger pointing speed
		public readonly static int FINGER_WIDTH = 3;		// width of finger pointing speed
		/// <summary>
		/// Angles follow the math convention, counterclockwise from the positive x axis. The scale
		/// spans 220.3 + 40.3 = 260.6 degrees, divided by TOTAL_SCALE to about 1.902 degrees per
		/// MPH.
		/// </summary>
		public readonly static double START_DEGGREE = 220.3f;	// degree for 4 mph
		public readonly static double END_DEGGREE = (-40.3f);		// degree for 140 mph
		public readonly static double TOTAL_SCALE = 137;
		public readonly static int MIN_MPH_SPEED = 4;				// min speed in MPH
		public readonly static int MAX_MPH_SPEED = 140;				// max speed in MPH
		
		public SpeedMeterCtrl()
		{
			this.InitializeComponent();
		}
		
		public uint CurrentMPHSpeedValue
		{
			get
			{
				return this.m_nCurrentSpeedMPHValue;
			}
			set
			{		
				uint i = this.m_nCurrentSpeedMPHValue;
				this.m_nCurrentSpeedMPHValue = value;
				// Values above 144 are clamped to 144; anything past 140 still draws at the end
				// stop.
				if(this.m_nCurrentSpeedMPHValue > SpeedMeterCtrl.MAX_MPH_SPEED + SpeedMeterCtrl.MIN_MPH_SPEED)
				{
					this.m_nCurrentSpeedMPHValue = (uint)(SpeedMeterCtrl.MAX_MPH_SPEED + SpeedMeterCtrl.MIN_MPH_SPEED);
				}
				if (i < this.m_nCurrentSpeedMPHValue)
				{
					// Redraws synchronously for each whole MPH on the way, so a jump from 0 to 100
					// paints 101 frames before the setter returns.
					while (i <= this.m_nCurrentSpeedMPHValue)
					{
						this.SetSpeedValue((uint)i);
						i++;
					}
				}
				else
				{
					while (i >= this.m_nCurrentSpeedMPHValue)
					{
						this.SetSpeedValue((uint)i);
						// Stops at 0 because decrementing a uint there would wrap to
						// uint.MaxValue, and the >= test would then never end the loop.
						if (i <= 0) break; 
						i--;
					}
				}
			}
		}
		
		public bool SpeedMeterDemo 
		{
			get { return this.timer.Enabled;}
			set { this.timer.Enabled = value;}
		}

		private void MeterCtrl_Load(System.Object sender, System.EventArgs e)
		{
			this.DrawSpeedMeter();
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			// Draws the current speed before incrementing, so the needle shows 0 through 140 and
			// then restarts at 0.
			this.SetSpeedValue(this.m_nCurrentSpeedMPHValue);
			this.m_nCurrentSpeedMPHValue ++;
			if(this.m_nCurrentSpeedMPHValue > 140)
				this.m_nCurrentSpeedMPHValue = 0;
		}

		private void MeterCtrl_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawSpeedMeter();
		}

		private void DrawSpeedMeter()
		{
			BufferedGraphicsContext currentContext  = BufferedGraphicsManager.Current;
			// Paints through CreateGraphics rather than the PaintEventArgs surface, so the setter
			// and the timer can redraw the needle outside a paint event.
			Graphics screen = CreateGraphics();
			BufferedGraphics myBuffer  = currentContext.Allocate(screen, DisplayRectangle);
			Graphics g = myBuffer.Graphics;

			Point centerPosition = new Point(SpeedMeterCtrl.CENTER_X_POS, SpeedMeterCtrl.CENTER_Y_POS);
			double degree = this.m_dbCurrentDegree;
			double radian = degree * Math.PI / 180;
			double sind = Math.Sin(radian);
			double cosd = Math.Cos(radian);

			double factor1 = (double)sind * SpeedMeterCtrl.FINGER_LENGTH;
			double factor2 = (double)cosd * SpeedMeterCtrl.FINGER_LENGTH;
			// Screen y grows downward, hence y subtracts the sine term. For example, 72 MPH gives
			// 220.3 - 1.902 * 68 ≈ 91 degrees, so the tip lands at (63, 4), nearly straight up.
			int opp = SpeedMeterCtrl.CENTER_X_POS + (int)factor2;
			int adj = SpeedMeterCtrl.CENTER_Y_POS - (int)factor1;
			Point endPosition = new Point(opp, adj);

			Image resMeter = (Image)Properties.Resources.SpeedMeter;
			Bitmap bitMeter  = new Bitmap(resMeter);
			g.DrawImage(bitMeter, 0, 0);
			bitMeter.Dispose();
			resMeter.Dispose();

			Pen pen = new Pen(Color.Red, SpeedMeterCtrl.FINGER_WIDTH);
			g.DrawLine(pen, centerPosition, endPosition);
			pen.Dispose();
			
			myBuffer.Render();
			myBuffer.Dispose();
			screen.Dispose();
		}
		
		private void SetSpeedValue(uint uMPHSpeed)
		{
			if (uMPHSpeed < SpeedMeterCtrl.MIN_MPH_SPEED) 
			{
				this.m_dbCurrentDegree = SpeedMeterCtrl.START_DEGGREE;
			} 
			else if (uMPHSpeed > SpeedMeterCtrl.MAX_MPH_SPEED) 
			{
				this.m_dbCurrentDegree = SpeedMeterCtrl.END_DEGGREE;
			}
			else 
			{
				// At 140 MPH this yields about 220.3 - 258.7 = -38.4 degrees, while speeds above
				// 140 jump to END_DEGGREE, which is -40.3.
				this.m_dbCurrentDegree = SpeedMeterCtrl.START_DEGGREE - this.m_dbDdegreePerMile * (uMPHSpeed - SpeedMeterCtrl.MIN_MPH_SPEED);
			}
			
			DrawSpeedMeter();
		}
	}
}
