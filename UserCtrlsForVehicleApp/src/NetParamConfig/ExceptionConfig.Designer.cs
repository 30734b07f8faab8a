namespace UserCtrlsForVehicleApp.NetParamConfig {
    partial class ExceptionConfig {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
            this.btnExceptionDeal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.comboExceptionType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbExceptionType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnExceptionDeal)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExceptionDeal
            // 
            this.btnExceptionDeal.CursorImage = null;
            this.btnExceptionDeal.CursorLeftMargin = 6;
            this.btnExceptionDeal.CursorTopMargin = 3;
            this.btnExceptionDeal.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnExceptionDeal.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnExceptionDeal.Location = new System.Drawing.Point(220, 60);
            this.btnExceptionDeal.Name = "btnExceptionDeal";
            this.btnExceptionDeal.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnExceptionDeal.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnExceptionDeal.Text = "处理方式";
            this.btnExceptionDeal.Size = new System.Drawing.Size(95, 25);
            this.btnExceptionDeal.TabIndex = 27;
            this.btnExceptionDeal.TabStop = false;
            this.btnExceptionDeal.TextColor = System.Drawing.Color.Black;
            this.btnExceptionDeal.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExceptionDeal.TextLeftMargin = 23;
            this.btnExceptionDeal.TextTopMargin = 6;
            this.btnExceptionDeal.Click += new System.EventHandler(this.btnExceptionDeal_Click);
            // 
            // comboExceptionType
            // 
            this.comboExceptionType.BackColor = System.Drawing.Color.Transparent;
            this.comboExceptionType.Location = new System.Drawing.Point(220, 13);
            this.comboExceptionType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboExceptionType.Name = "comboExceptionType";
            this.comboExceptionType.SelectedIndex = -1;
            this.comboExceptionType.Size = new System.Drawing.Size(208, 24);
            this.comboExceptionType.TabIndex = 1;
            // 
            // lbExceptionType
            // 
            this.lbExceptionType.AutoSize = true;
            this.lbExceptionType.Location = new System.Drawing.Point(40, 20);
            this.lbExceptionType.Name = "lbExceptionType";
            this.lbExceptionType.Size = new System.Drawing.Size(56, 17);
            this.lbExceptionType.TabIndex = 0;
            this.lbExceptionType.Text = "异常类型";
            // 
            // ExceptionConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.btnExceptionDeal);
            this.Controls.Add(this.comboExceptionType);
            this.Controls.Add(this.lbExceptionType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ExceptionConfig";
            this.Size = new System.Drawing.Size(828, 549);
            ((System.ComponentModel.ISupportInitialize)(this.btnExceptionDeal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbExceptionType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboExceptionType;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox btnExceptionDeal;
    }
}
