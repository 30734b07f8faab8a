/*
 * A single-line TextBox of fixed size that filters keystrokes through optional rules: digits only,
 * no characters from arUnnormal, or only ASCII letters and digits. A byte-count length limit also
 * applies.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls
{
	public class UserControlTextBox : TextBox
	{

		private const int WM_RBUTTONDOWN = 516;
		private const int WM_PASTE = 770;
		private char[] arUnnormal = new char[]
		{
			'"',
			'\\',
			'/',
			':',
			'*',
			'?',
			'<',
			'>',
			'|',
			',',
			'%'
		};
		public Image NormalImage
		{
			get;
			set;
		}
		public Image HoverImage
		{
			get;
			set;
		}
		public bool NumberText
		{
			get;
			set;
		}
		public bool CheckIllegal
		{
			get;
			set;
		}
		public bool NoChinese
		{
			get;
			set;
		}

		/// <summary>
		/// CheckIllegal starts false, and NumberText and NoChinese default to false as well.
		/// </summary>
		public UserControlTextBox()
		{
			this.CheckIllegal = false;
			this.Multiline = false;
		}
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// Every requested size is replaced by 208 by 22, whatever the designer or layout asks
			// for.
			width = 208;
			height = 22;
			base.SetBoundsCore(x, y, width, height, specified);

		}
		private void DrawImage(Graphics gra)
		{
		}
		protected override void WndProc(ref Message m)
		{
			// These messages never reach the base class, so there is no context menu and no paste.
			if (m.Msg != WM_RBUTTONDOWN && m.Msg != WM_PASTE)
			{
				base.WndProc(ref m);
			}
		}
		private bool CheckString(char input)
		{
			bool result = true;
			for (int i = 0; i < this.arUnnormal.Count<char>(); i++)
			{
				if (input == this.arUnnormal[i])
				{
					result = false;
					break;
				}
			}
			return result;
		}
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Backspace passes, so text can still be deleted.
			if (this.NumberText && !char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
			if (this.CheckIllegal && !this.CheckString(e.KeyChar))
			{
				e.Handled = true;
			}
			// The limit counts bytes in Encoding.Default, not characters; typing over a selection
			// is still allowed.
			if (Encoding.Default.GetByteCount(base.Text) >= base.MaxLength && e.KeyChar != '\b' && base.SelectionLength <= 0)
			{
				e.Handled = true;
			}
			// This check runs last and sets Handled both ways, so it overrides earlier rules. For
			// example, with NumberText and NoChinese set, typing 'a' is rejected by the first
			// check, then accepted here.
			if (this.NoChinese)
			{
				if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || e.KeyChar == '\b')
				{
					e.Handled = false;
				}
				else
				{
					e.Handled = true;
				}
			}
			base.OnKeyPress(e);
		}
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
		}
		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
		}
	}
}
