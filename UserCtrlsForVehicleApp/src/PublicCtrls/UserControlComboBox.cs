/*
 * Shows the chosen string in a ShowBox and, on click, a borderless list under it. The list is
 * hosted by the top-level ancestor so it can overlap sibling controls. The caller fills Items, and
 * LoadItems copies it into the list at Load, so later changes to Items show only after LoadItems
 * is called again. Picking an entry hides the list, updates the text and raises
 * SelectedIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls {
	public partial class UserControlComboBox : System.Windows.Forms.UserControl {
		public UserControlComboBox() {
			this.InitializeComponent();
			// Stored so LoadItems can cap the list at half the primary screen height.
			_srceenHeight = Screen.PrimaryScreen.Bounds.Height;
		}

		/// <summary>
		/// Fixes the control at 208 by 22 whatever size is requested.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
			width = 208;
			height = 22;
			base.SetBoundsCore(x, y, width, height, specified);
		}

		public event SelectedIndexChange SelectedIndexChanged;
		public int SelectedIndex {
			get { return this._SelectedIndex; }
			set {
				// Any value is stored. The text changes only for an index inside Items, yet the
				// event fires on every set, even when the value is unchanged or out of range.
				this._SelectedIndex = value;
				if (this._SelectedIndex >= 0 && this._SelectedIndex < Items.Count) {
					this.Showbox.Text = (Items[this._SelectedIndex]);
					this.Showbox.Invalidate();
				}
				if (SelectedIndexChanged != null) // 通知更改
					SelectedIndexChanged(this);
			}
		}

		public List<string> Items = new List<string>();
		private int _SelectedIndex = -1;

		private void Showbox_Click(object sender, EventArgs e) {
			if (!this.DropDownList.Visible) { // 显示选项
				this.DropDownList.Visible = true;
				this.DropDownList.Focus();
				this.DropDownList.Show();
				this.DropDownList.BringToFront();
				// Preselects the current entry so the highlighted row matches the shown text.
				if (this.SelectedIndex < this.DropDownList.Items.Count && this.SelectedIndex >= 0) {
					this.DropDownList.SetSelected(this.SelectedIndex, true);
				}
			}
			else { // 隐藏选项
				this.DropDownList.Visible = false;
				if (this.SelectedIndex >= 0 && this.SelectedIndex < this.DropDownList.Items.Count) {
					this.DropDownList.SetSelected(this.SelectedIndex, false);
				}
			}
		}

		private void DropDownList_DrawItem(object sender, DrawItemEventArgs e) {
			if (e.Index < 0) {
				return;                // 如果没有条目被选中 则退出 [0,下拉框的长度) 
			}

			// 选中条目
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
				e.Graphics.FillRectangle(Brushes.Gray, e.Bounds); // 背景色绘制
			}

			// 绘制条目文字
			e.Graphics.DrawString(
				this.DropDownList.Items[e.Index].ToString(),
				e.Font,
				Brushes.Black,
				e.Bounds);
		}

		private void DropDownList_MouseClick(object sender, MouseEventArgs e) {
			// 单击后隐藏。利用X Y获取鼠标位置(在现实界面上的坐标) 获取该位置的条目序号。
			int index = this.DropDownList.IndexFromPoint(new Point(e.X, e.Y));

			// A click commits only when it hit an item and that item is the list's selection,
			// which the click itself normally sets. Clicks below the last item give -1 and keep
			// the list open.
			if (index >= 0 && index == this.DropDownList.SelectedIndex) {
				this.DropDownList.Visible = false;
				this.DropDownList.SetSelected(index, false);
				this.SelectedIndex = index;
				Showbox.Text = (Items[this.SelectedIndex]);
				this.Showbox.Invalidate();
			}
		}

		private void UserControlComboBox_Load(object sender, EventArgs e) {
			LoadItems();
		}

		public void LoadItems() {
			parent = this.Parent;
			Point point = this.Location;
			// Adds up each ancestor's Location to turn this control's position into coordinates of
			// the top-level control. Parent must already be set, so this fails if called before
			// the control is placed.
			while (parent.Parent != null) {
				point.X += parent.Location.X;
				point.Y += parent.Location.Y;
				parent = parent.Parent;
			}
			parent.Controls.Add(DropDownList);
			DropDownList.Items.Clear();
			Point childPoint = new Point(point.X, point.Y + this.Size.Height);
			DropDownList.Location = childPoint;
			if (_dropDownListWidth != 208) {
				DropDownList.Size = new Size(_dropDownListWidth, 16);
			}
			Size sizeOfList = DropDownList.Size;
			// Height is 4 pixels plus 16 per item to match ItemHeight, e.g. 5 items give 84.
			sizeOfList.Height = 4;
			foreach (string item in Items) {
				DropDownList.Items.Add(item);
				sizeOfList.Height += 16;
			}
			DropDownList.Size = sizeOfList;
			DropDownList.BorderStyle = BorderStyle.None;
			if (_customHeight != 0) {
				DropDownList.Height = _customHeight;
			}
			else {
				// Without CustomHeight the list is capped at half the screen, e.g. 540 on a
				// 1080-pixel screen.
				if (DropDownList.Height > _srceenHeight / 2) {
					DropDownList.Height = _srceenHeight / 2;
				}
			}
		}
		private int _srceenHeight = 800;
	}
}
