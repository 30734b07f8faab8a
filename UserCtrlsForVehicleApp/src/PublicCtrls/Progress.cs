/*
 * Draws a 100-slot progress bar from bitmap resources, one tile per slot, each either filled or
 * empty, with cap tiles at both ends. Value marks slots in a bool array and invalidates the
 * control. OnPaint then redraws every slot from that array, so the array, not the number, decides
 * what shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls {
	public partial class Progress : UserControl {
		public Progress() {
			InitializeComponent();
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			for (int i = 0; i < 100; i++) {
				_arProgress[i] = false;
			}
			// Every tile is taken to be as wide as the empty middle tile, and slot i is drawn at x
			// = i * _imageWidth.
			_imageWidth = _bg.Size.Width;
		}

		#region 属性
		private Image _bg = UserCtrlsForVehicleApp.Properties.Resources.progress_bg;
		private Image _bgChunk = UserCtrlsForVehicleApp.Properties.Resources.progress_bg_chunk;
		private Image _left = UserCtrlsForVehicleApp.Properties.Resources.progress_left;
		private Image _leftChunk = UserCtrlsForVehicleApp.Properties.Resources.progress_left_chunk;
		private Image _right = UserCtrlsForVehicleApp.Properties.Resources.progress_right;
		private Image _rightChunk = UserCtrlsForVehicleApp.Properties.Resources.progress_right_chunk;
		private int _imageWidth;
		private int _progressValue;
		public int Value {
			get { return this._progressValue; }
			set {
				// Values outside 0..100 are ignored silently, leaving the bar unchanged.
				if (value < 0 || value > 100)
					return;
				if (value == 0) {
					for (int i = 0; i < 100; i++) {
						_arProgress[i] = false;
					}
				}
				// Only slots from the old value up to the new one are filled, e.g. 30 then 50 sets
				// slots 30..49; a lower nonzero value fills nothing, and only 0 clears the slots.
				for (int j = _progressValue; j < value; j++) {
					_arProgress[j] = true;
				}
				_progressValue = value;
				this.Invalidate();
			}
		}
		private bool[] _arProgress = new bool[100]; //进度条绘制状态
		#endregion
		#region 私有方法
		private void DrawProgress(Graphics gra) {
			System.Drawing.BufferedGraphicsContext context = System.Drawing.BufferedGraphicsManager.Current;
			context.MaximumBuffer = new Size(this.Width, this.Height);
			// The buffer covers only the span between the end caps; slots 0 and 99 are drawn
			// straight onto the paint surface instead.
			System.Drawing.BufferedGraphics grafx = context.Allocate(gra, new Rectangle(_imageWidth, 0, this.Width - _imageWidth * 2, this.Height));
			for (int i = 0; i < 100; i++) {
				if (_arProgress[i]) {
					if (i == 0)
						gra.DrawImage(_leftChunk, i * _imageWidth, 0);
					else if (i == 99)
						gra.DrawImage(_rightChunk, i * _imageWidth, 0);
					else
						grafx.Graphics.DrawImage(_bgChunk, i * _imageWidth, 0);
				}
				else if (!_arProgress[i]) {
					if (i == 0)
						gra.DrawImage(_left, i * _imageWidth, 0);
					else if (i == 99)
						gra.DrawImage(_right, i * _imageWidth, 0);
					else
						grafx.Graphics.DrawImage(_bg, i * _imageWidth, 0);
				}
			}
			grafx.Render(gra);
			grafx.Dispose();
		}
		#endregion
		#region  Event Handler
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			DrawProgress(e.Graphics);
		}
		#endregion
		/// <summary>
		/// Requested sizes are overridden, so the control is always 400 by 8 pixels whatever the
		/// designer or layout asks for.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
			width = 400;
			height = 8;
			base.SetBoundsCore(x, y, width, height, specified);
		}
	}
}
