/*
 * A scrollable, zoomable playback timeline that maps times in seconds to pixel columns around a
 * fixed selected marker and paints recorded sections as horizontal bars per channel. Dragging or
 * clicking shifts the selected time, which GetPointBySelectedPos turns into the visible start, end
 * and nearest tick points that every paint and hover calculation reads. Callers feed it sections
 * through AddSection, temporary coloured ranges through the handle-based SetColorSection methods,
 * and outside time updates through SetPlayBarTime, while a mouse-up reports the chosen time
 * through the stored delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
	public partial class PlayTimeBar : UserControl
	{
		/// <summary>
		/// Number of slots in the four parallel colour-range arrays; a handle returned by
		/// SetColorSectionStart is an index below this.
		/// </summary>
		private const int _ColorSize = 256;

		/// <summary>
		/// Ordered from widest to narrowest cell so ZoomIn and ZoomOut can step with -- and ++;
		/// GetSeconsPerCell maps each value to seconds per cell.
		/// </summary>
		public enum SpanType
		{
			SixHour = 1,
			OneHour,
			HalfHour,
			TenMin,
			TwoMin,
			OneMin,
			HalfMin,
			TenSecond
		};

		/// <summary>
		/// Pairs a pixel x position with the time in seconds shown at that position.
		/// </summary>
		private struct PlayBarTimePos
		{
			public int nPos;
			public long lTime;
		}

		public SetPosDelegate _SetPosDelegate;
		/// <summary>
		/// _bDown is set while a button is held; _bDrag becomes true at the first movement while
		/// held, which turns the gesture from a click into a drag.
		/// </summary>
		private bool _bDown;
		private bool _bDrag;
		private bool _bTrace;
		/// <summary>
		/// Last mouse x seen during a press, so each move shifts the time only by the distance
		/// since the previous move.
		/// </summary>
		private int _X;
		private int _SecondsInCell;
		private int _CellLength;
		/// <summary>
		/// Bounds that GetSelectedPos clamps the selected time into.
		/// </summary>
		private long _StartTime;
		private long _EndTime;
		private PlayBarTimePos _HoverPoint;
		/// <summary>
		/// Cell boundary next to the selected time, used as the anchor for tick marks.
		/// </summary>
		private PlayBarTimePos _NearPoint;
		private PlayBarTimePos _SelectedPoint;
		/// <summary>
		/// Left and right control edges with the times they show, recomputed from the selected
		/// point.
		/// </summary>
		private PlayBarTimePos _StartPoint;
		private PlayBarTimePos _EndPoint;

		private long[] _arColorStartTime = new long[_ColorSize];
		private long[] _arColorStopTime = new long[_ColorSize];
		private int[] _arColorChan = new int[_ColorSize];
		private Color[] _arColor = new Color[_ColorSize];
		private List<List<Section>> _Chans = new List<List<Section>>(); //时间条显示的录像段集合
		private readonly int TIMESPAN_MIN = 424800000;
		private readonly int TIMESPAN_MAX = 1939564800;

		private int _TopMargin = 40;
		private System.Drawing.Font _Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		private System.Drawing.Font _FontEx = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		private System.Drawing.Pen _PenTitle = new System.Drawing.Pen(System.Drawing.Color.FromArgb(48, 48, 48), 1);
		private System.Drawing.Pen _PenTime = new System.Drawing.Pen(System.Drawing.Color.FromArgb(245, 192, 0), 1);
		private System.Drawing.Pen _PenDiff = new System.Drawing.Pen(System.Drawing.Color.FromArgb(70, 70, 70), 1);

		public PlayTimeBar()
		{
			InitializeComponent();

			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			//设置磁盘颜色数组
			for (int i = 0; i < _ColorSize; i++)
			{
				// A start time of -1 marks a free slot; drawing also skips slots whose stop time
				// is still -1.
				_arColorStartTime[i] = -1;
				_arColorStopTime[i] = -1;
				_arColorChan[i] = -1;
				_arColor[i] = System.Drawing.Color.White;
			}

			Init();
		}

		#region 属性

		/// <summary>
		/// 获取或设置播放时间条显示的时间段
		/// </summary>
		[System.ComponentModel.DefaultValue(SpanType.TwoMin)]
		public SpanType BarSpanType { get; set; }

		public bool EnforceMode { get; set; }

		#endregion 属性


		#region 公共方法

		/// <summary>
		/// 设置时间条当前时间。
		/// </summary>
		/// <param name="lTime">时间</param>
		public void SetPlayBarTime(long lTime)
		{
			if (_bDrag)
			{
				return;
			}

			// The marker's pixel position is left unchanged; only the times shown around it move.
			_SelectedPoint.lTime = lTime;
			GetPointBySelectedPos();
		}

		/// <summary>
		/// 时间条缩小。
		/// </summary>
		public void ZoomIn()
		{
			// Stepping toward SixHour widens each cell, so more time fits across the control; the
			// point recalculation must follow the new cell size.
			if (BarSpanType > SpanType.SixHour)
			{
				BarSpanType--;
			}

			GetSeconsPerCell();
			GetPointBySelectedPos();
		}

		/// <summary>
		/// 时间条放大。
		/// </summary>
		public void ZoomOut()
		{
			if (BarSpanType < SpanType.TenSecond)
			{
				BarSpanType++;
			}

			GetSeconsPerCell();
			GetPointBySelectedPos();
		}

		/// <summary>
		/// 添加时间条录像段。
		/// </summary>
		/// <param name="chans">按照通道加入的录像段列表</param>
		public void AddSection(List<List<Section>> chans)
		{
			// The caller's list is kept by reference, not copied.
			_Chans = chans;
			if (_Chans.Count > 0 && _Chans[0].Count > 0)
			{
				SetPlayBarTime(_Chans[0][0].lStartTime);
			}

			Invalidate();
		}

		/// <summary>
		/// 清空时间条录像段。
		/// </summary>
		public void ClearSection()
		{
			// Because the caller's lists are stored directly, this also empties the inner lists
			// and outer list the caller passed to AddSection.
			foreach (List<Section> list in _Chans)
			{
				list.Clear();
			}

			_Chans.Clear();

			Invalidate();
		}

		/// <summary>
		/// 设置颜色录像段开始。
		/// </summary>
		/// <param name="iChan">通道号</param>
		/// <param name="lStartTime">开始时间</param>
		/// <param name="color">颜色数组</param>
		/// <returns>Color Handle</returns>
		public int SetColorSectionStart(int iChan, long lStartTime, Color color)
		{
			// Takes the first free slot; with all slots in use it returns -1 and stores nothing.
			int i = -1;
			for (int j = 0; j < _ColorSize; j++)
			{
				if (_arColorStartTime[j] == -1)
				{
					i = j;
					break;
				}
			}

			if (i != -1)
			{
				_arColorStartTime[i] = lStartTime;
				_arColorChan[i] = iChan;
				_arColor[i] = color;
			}

			return i;
		}

		/// <summary>
		/// 设置颜色录像段结束。
		/// </summary>
		/// <param name="nHandle">Color Handle</param>
		/// <param name="lNextTime">颜色数据结束时间</param>
		public void SetColorSectionNext(int nHandle, long lNextTime)
		{
			if (nHandle < 0 || nHandle >= _ColorSize)
			{
				return;
			}

			// Sets or moves the range's end; the range is drawn only once this has a value other
			// than -1.
			_arColorStopTime[nHandle] = lNextTime;
		}

		/// <summary>
		/// 中断颜色录像段
		/// </summary>
		/// <param name="nHandle">Color Handle</param>
		public void SetColorSectionStop(int nHandle)
		{
			if (nHandle < 0 || nHandle >= _ColorSize)
			{
				return;
			}

			// Frees the slot for reuse; channel and colour stay until the next
			// SetColorSectionStart overwrites them.
			_arColorStartTime[nHandle] = -1;
			_arColorStopTime[nHandle] = -1;
		}

		public void SetPosEvent(SetPosDelegate setpos)
		{
			_SetPosDelegate = setpos;
		}
		#endregion 公共方法


		#region 私有方法
		/// <summary>
		/// 初始化。
		/// </summary>
		public void Init()
		{
			BarSpanType = SpanType.OneHour;
			// Ten cells span the width; this is the only place the cell width is set, so later
			// resizes keep it.
			_CellLength = this.Width / 10;
			_StartTime = TIMESPAN_MIN;
			_EndTime = TIMESPAN_MAX;
			//设置录像时间开始时间
			_SelectedPoint.lTime = TimeFormat.ConvertTime(DateTime.Now);
			_SelectedPoint.nPos = this.Width / 2;

			//根据选择的时间条类型获取时间条每格代表的秒数
			GetSeconsPerCell();
			GetPointBySelectedPos();
		}
		#endregion 非公共方法


		#region 重载事件

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// InitializeComponent sets the size before Init has chosen seconds per cell, and the
			// division in GetPointBySelectedPos would fail on a zero cell.
			if (_SecondsInCell == 0)
			{
				return;
			}

			_SelectedPoint.nPos = this.Width / 2;
			GetSeconsPerCell();
			GetPointBySelectedPos();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			_bDown = true;
			_bDrag = false;
			_X = e.X;
			Win32API.SetCapture(this.Handle);
			base.OnMouseDown(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_bTrace = true;
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_bTrace = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_bDown)
			{
				// Moving the mouse left gives a positive value, which moves the selected time
				// later, so the timeline follows the pointer.
				int i = _X - e.X;
				if (!_bDrag && i != 0)
				{
					_bDrag = true;
				}

				if (_bDrag)
				{
					Cursor = Cursors.Hand;
					_X = e.X;
					GetSelectedPos(i);
					GetPointBySelectedPos();
				}
			}

			// Hover text is updated only strictly between the edges.
			if (e.X > _StartPoint.nPos && e.X < _EndPoint.nPos)
			{
				// With 3600 seconds per cell and 94 pixels per cell, a pointer 47 pixels right of
				// the left edge reads as the start time plus 1800 seconds.
				_HoverPoint.lTime = _StartPoint.lTime + (int)((e.X - _StartPoint.nPos) * _SecondsInCell * 1.0f / _CellLength + 0.5);
				_HoverPoint.nPos = e.X;

				Invalidate();
			}

			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (_bDown)
			{
				_bDown = false;
			}

			// A press without movement is a click, which jumps the selection by the click's offset
			// from the marker.
			if (!_bDrag)
			{
				if (e.X > _StartPoint.nPos && e.X < _EndPoint.nPos)
				{
					GetSelectedPos(e.X - _SelectedPoint.nPos);
					GetPointBySelectedPos();
				}
			}

			_bDrag = false;
			Cursor = Cursors.Default;

			// Fires on every release, after a drag or a click alike, with the final selected time.
			if (_SetPosDelegate != null)
			{
				_SetPosDelegate(_SelectedPoint.lTime);
			}

			base.OnMouseUp(e);
		}
		#endregion


		private void GetSelectedPos(int cx)
		{
			int nCx = Math.Abs(cx);
			// With 3600 seconds per cell, 94 pixels per cell and a shift of 47 pixels, this gives
			// 1800 seconds; the sign of cx then decides the direction.
			int nTempSecond = (int)(_SecondsInCell * nCx * 1.0f / _CellLength + 0.5);
			if (cx > 0)
			{
				_SelectedPoint.lTime += nTempSecond;
			}
			else
			{
				_SelectedPoint.lTime -= nTempSecond;
			}

			if (_SelectedPoint.lTime < _StartTime)
			{
				_SelectedPoint.lTime = _StartTime;
			}

			if (_SelectedPoint.lTime > _EndTime)
			{
				_SelectedPoint.lTime = _EndTime;
			}
		}

		private void GetPointBySelectedPos()
		{
			DateTime t = TimeFormat.ConvertTime(_SelectedPoint.lTime);
			// Seconds past the last cell boundary, counted from midnight of the selected time;
			// with hour cells, 10:30:00 gives 1800.
			int nHs = (t.Hour * 3600 + t.Minute * 60 + t.Second) % _SecondsInCell;
			int nDiff = nHs * _CellLength / _SecondsInCell;
			// Rounds the pixel offset to nearest: 1800 seconds in a 3600-second, 94-pixel cell
			// gives 47 pixels with no remainder, so it stays 47.
			if ((nHs * _CellLength) % _SecondsInCell > (_SecondsInCell / 2))
			{
				nDiff++;
			}

			_NearPoint.lTime = _SelectedPoint.lTime - nHs;
			// If the boundary falls below the minimum, the next boundary one cell later is used
			// and its position moves one cell right.
			if (_NearPoint.lTime < TIMESPAN_MIN)
			{
				_NearPoint.lTime += _SecondsInCell;
				_NearPoint.nPos = _SelectedPoint.nPos - nDiff + _CellLength;
			}
			else
			{
				_NearPoint.nPos = _SelectedPoint.nPos - nDiff;
			}

			int nTempPos = _SelectedPoint.nPos;
			// Pixels left of the marker become seconds: 474 pixels at 3600 seconds per 94 pixels
			// gives 18153 seconds before the selected time.
			int nTempSecond = (int)(nTempPos * _SecondsInCell * 1.0f / _CellLength + 0.5);

			_StartPoint.lTime = _SelectedPoint.lTime - nTempSecond;
			_StartPoint.nPos = _SelectedPoint.nPos - nTempPos;

			nTempPos = Width - _SelectedPoint.nPos;

			nTempSecond = (int)(nTempPos * _SecondsInCell * 1.0f / _CellLength + 0.5);

			_EndPoint.lTime = _SelectedPoint.lTime + nTempSecond;
			_EndPoint.nPos = _SelectedPoint.nPos + nTempPos;

			Invalidate();
		}

		/// <summary>
		/// 通过文件时间范围获取控件显示矩形。
		/// </summary>
		/// <param name="lStartTime">起始时间值</param>
		/// <param name="lEndTime">停止时间值</param>
		/// <param name="nStartPos">起始位置</param>
		/// <param name="nEndPos">结束位置</param>
		/// <returns>显示矩形</returns>
		private bool GetRectByFileTime(long lStartTime, long lEndTime, ref int nStartPos, ref int nEndPos)
		{
			// Empty or reversed ranges, and ranges entirely outside the visible window, yield
			// false and leave the positions untouched.
			if (lStartTime >= lEndTime)
			{
				return false;
			}

			if (lStartTime >= _EndPoint.lTime || lEndTime <= _StartPoint.lTime)
			{
				return false;
			}

			if (lStartTime < _StartPoint.lTime)
			{
				nStartPos = _StartPoint.nPos;
			}
			else
			{
				// Linear map from time offset to pixels: 1800 seconds after the left edge at 3600
				// seconds per 94 pixels lands 47 pixels in.
				nStartPos = (int)((lStartTime - _StartPoint.lTime) * _CellLength * 1.0f / _SecondsInCell + 0.5);
				nStartPos = nStartPos + _StartPoint.nPos;
			}

			if (lEndTime > _EndPoint.lTime)
			{
				nEndPos = _EndPoint.nPos;
			}
			else
			{
				nEndPos = (int)((lEndTime - _StartPoint.lTime) * _CellLength * 1.0f / _SecondsInCell + 0.5);
				nEndPos = nEndPos + _StartPoint.nPos;
			}

			return true;
		}

		/// <summary>
		/// An unlisted value leaves the previous seconds per cell in place.
		/// </summary>
		private void GetSeconsPerCell()
		{
			switch (BarSpanType)
			{
				case SpanType.SixHour:
					_SecondsInCell = 6 * 3600;
					break;
				case SpanType.OneHour:
					_SecondsInCell = 3600;
					break;
				case SpanType.HalfHour:
					_SecondsInCell = 30 * 60;
					break;
				case SpanType.TenMin:
					_SecondsInCell = 10 * 60;
					break;
				case SpanType.TwoMin:
					_SecondsInCell = 120;
					break;
				case SpanType.OneMin:
					_SecondsInCell = 60;
					break;
				case SpanType.HalfMin:
					_SecondsInCell = 30;
					break;
				case SpanType.TenSecond:
					_SecondsInCell = 10;
					break;
				default:
					break;
			}
		}

		// 绘制事件
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Bars are painted first, then the black time header, then the coloured ranges on top
			// of the bars.
			if (EnforceMode)
			{
				DrawBarSectionEnforceMode(e.Graphics);
			}
			else
			{
				DrawBarSection(e.Graphics);
			}

			DrawBackground(e.Graphics);
			DrawUserDefineRangeColor(e.Graphics);
		}

		// 绘制录像段
		private void DrawBarSection(Graphics gra)
		{
			for (int i = 0; i <= 16; i++)
			{
				gra.DrawLine(_PenDiff, 0, _TopMargin + i * 6, this.Width, _TopMargin + i * 6);
			}

			int nChannel = 0;

			System.Drawing.Rectangle recTemp = new System.Drawing.Rectangle();
			foreach (List<Section> section in _Chans)
			{
				// Channels after the sixteenth are not drawn.
				if (nChannel >= 16)
				{
					break;
				}

				foreach (Section item in section)
				{
					int nStartPos = 0;
					int nEndPos = 0;
					if (GetRectByFileTime(item.lStartTime, item.lEndTime, ref nStartPos, ref nEndPos))
					{
						recTemp.X = nStartPos;
						recTemp.Width = nEndPos - nStartPos;
						recTemp.Y = _TopMargin + nChannel * 6 + 1;
						recTemp.Height = 4;

						using (Brush brush = new SolidBrush(item.color))
						{
							gra.FillRectangle(brush, recTemp);
						}
					}
				}

				nChannel++;
			}
		}

		// 绘制录像段
		private void DrawBarSectionEnforceMode(Graphics gra)
		{
			for (int i = 0; i <= 4; i++)
			{
				gra.DrawLine(_PenDiff, 0, _TopMargin + i * 22, this.Width, _TopMargin + i * 22);
			}

			int nChannel = 0;

			System.Drawing.Rectangle recTemp = new System.Drawing.Rectangle();
			foreach (List<Section> section in _Chans)
			{
				if (nChannel >= 4)
				{
					break;
				}

				foreach (Section item in section)
				{
					int nStartPos = 0;
					int nEndPos = 0;
					if (GetRectByFileTime(item.lStartTime, item.lEndTime, ref nStartPos, ref nEndPos))
					{
						recTemp.X = nStartPos;
						recTemp.Width = nEndPos - nStartPos;
						recTemp.Y = _TopMargin + nChannel * 22 + 2;
						recTemp.Height = 20;

						using (Brush brush = new SolidBrush(item.color))
						{
							gra.FillRectangle(brush, recTemp);
						}
					}
				}

				nChannel++;
			}
		}

		// 绘制背景
		private void DrawBackground(Graphics gra)
		{
			// Header band above the rows where the selected time, hover time and tick labels are
			// written.
			gra.FillRectangle(Brushes.Black, 0, 0, this.Width, _TopMargin);


			// Steps back whole cells from the nearest boundary to the first tick at or right of
			// the left edge: with the boundary at 427 and 94-pixel cells, that is 51, four cells
			// and 4 times the cell seconds earlier.
			int nTempPos = (_NearPoint.nPos - _StartPoint.nPos) % _CellLength;
			int nTempIndex = (_NearPoint.nPos - _StartPoint.nPos) / _CellLength;
			nTempPos = nTempPos + _StartPoint.nPos;
			long lTime = _NearPoint.lTime - (nTempIndex * _SecondsInCell);

			//绘制中间线条
			gra.DrawLine(_PenTime, new Point(_SelectedPoint.nPos, 0), new Point(_SelectedPoint.nPos, this.Height));

			DateTime tSel = TimeFormat.ConvertTime(_SelectedPoint.lTime);
			string strTime = tSel.ToString();
			SizeF sizeCon = gra.MeasureString(strTime, _Font);
			gra.DrawString(strTime, _Font, Brushes.White, new PointF(_SelectedPoint.nPos - sizeCon.Width / 2, 2));

			//显示鼠标位置时间
			if (_bTrace)
			{
				strTime = TimeFormat.ConvertTime(_HoverPoint.lTime).ToLongTimeString();
				// Centred using the width measured for the selected-time text, not for this
				// string.
				gra.DrawString(strTime, _Font, Brushes.White, new PointF(_HoverPoint.nPos - sizeCon.Width / 2, 0));
			}

			// One tick and time label per cell up to the right edge, advancing pixels and seconds
			// together.
			while (nTempPos <= _EndPoint.nPos)
			{
				//绘制一个时间点
				gra.DrawLine(_PenDiff, new Point(nTempPos, _TopMargin - 5), new Point(nTempPos, _TopMargin));

				DateTime dateTemp = TimeFormat.ConvertTime(lTime);
				string strTime1 = dateTemp.ToLongTimeString();
				SizeF sizeCon1 = gra.MeasureString(strTime1, _FontEx);
				gra.DrawString(strTime1, _FontEx, Brushes.LightGray, new PointF(nTempPos - sizeCon1.Width / 2, _TopMargin - sizeCon1.Height - 5));

				nTempPos += _CellLength;
				lTime = lTime + _SecondsInCell;
			}
		}

		/// <summary>
		/// 绘制颜色录像段
		/// </summary>
		/// <param name="gra">Graphics</param>
		private void DrawUserDefineRangeColor(Graphics gra)
		{
			// Row placement follows the same layout as the current mode, using the channel stored
			// for each range.
			for (int i = 0; i < _ColorSize; i++)
			{
				long lStartTime = _arColorStartTime[i];
				long lEndTime = _arColorStopTime[i];
				int iChan = _arColorChan[i];
				Color color = _arColor[i];

				if (_arColorStartTime[i] != -1 && _arColorStopTime[i] != -1)
				{
					int nStartPos = 0;
					int nEndPos = 0;
					if (GetRectByFileTime(lStartTime, lEndTime, ref nStartPos, ref nEndPos))
					{
						Rectangle rcTemp = new Rectangle();
						rcTemp.X = nStartPos;
						rcTemp.Width = nEndPos - nStartPos;
						if (EnforceMode)
						{
							rcTemp.Y = _TopMargin + iChan * 22 + 2;
							rcTemp.Height = 20;
						}
						else
						{
							rcTemp.Y = _TopMargin + iChan * 6 + 1;
							rcTemp.Height = 4;
						}

						using (SolidBrush brush = new SolidBrush(color))
						{
							gra.FillRectangle(brush, rcTemp);
						}
					}
				}
			}
		}
	}
}
