using System;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PublicCtrls {
	partial class UserControlComboBox : System.Windows.Forms.UserControl {
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlComboBox));
            this.Showbox = new UserCtrlsForVehicleApp.PublicCtrls.ShowBox();
            this.DropDownList = new UserCtrlsForVehicleApp.PublicCtrls.DropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.Showbox)).BeginInit();
            this.SuspendLayout();
            // 
            // Showbox
            // 
            this.Showbox.ComboType = true;
            this.Showbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Showbox.Image = ((System.Drawing.Image)(resources.GetObject("Showbox.Image")));
            this.Showbox.Location = new System.Drawing.Point(0, 0);
            this.Showbox.Margin = new System.Windows.Forms.Padding(0);
            this.Showbox.Name = "Showbox";
            this.Showbox.Size = new System.Drawing.Size(209, 23);
            this.Showbox.TabIndex = 0;
            this.Showbox.TabStop = false;
            this.Showbox.Click += new System.EventHandler(this.Showbox_Click);
            // 
            // DropDownList
            // 
            this.DropDownList.BackColor = System.Drawing.Color.Gainsboro;
            this.DropDownList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DropDownList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DropDownList.ForeColor = System.Drawing.Color.Black;
            this.DropDownList.FormattingEnabled = true;
            this.DropDownList.ItemHeight = 16;
            this.DropDownList.Location = new System.Drawing.Point(0, 0);
            this.DropDownList.Margin = new System.Windows.Forms.Padding(0);
            this.DropDownList.Name = "DropDownList";
            this.DropDownList.Size = new System.Drawing.Size(208, 16);
            this.DropDownList.TabIndex = 1;
            this.DropDownList.Visible = false;
            this.DropDownList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DropDownList_MouseClick);
            this.DropDownList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DropDownList_DrawItem);
            // 
            // UserControlComboBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Showbox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserControlComboBox";
            this.Size = new System.Drawing.Size(209, 23);
            this.Load += new System.EventHandler(this.UserControlComboBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Showbox)).EndInit();
            this.ResumeLayout(false);

		}
	

        #endregion

        private System.ComponentModel.IContainer components;
        private ShowBox Showbox;
		private DropDownList DropDownList;
		private int _customHeight = 0;
		private System.Windows.Forms.Control parent;

		public int CustomHeight {
			get { return _customHeight; }
			set { _customHeight = value; }
		}

		public int DropDownListWidth {
			get { return _dropDownListWidth; }
			set { _dropDownListWidth = value; }
		}

		private int _dropDownListWidth = 208;
	}
	public delegate void SelectedIndexChange(object sender);
}
