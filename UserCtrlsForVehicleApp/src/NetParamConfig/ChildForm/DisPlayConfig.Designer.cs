namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class DisPlayConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisPlayConfig));
            this.lbVideoFormat = new System.Windows.Forms.Label();
            this.tbVideoFormat = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.comCalendar1 = new UserCtrlsForVehicleApp.PublicCtrls.ComCalendar();
            this.dateTimePick = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lbVideoFormat
            // 
            this.lbVideoFormat.AutoSize = true;
            this.lbVideoFormat.Location = new System.Drawing.Point(40, 20);
            this.lbVideoFormat.Name = "lbVideoFormat";
            this.lbVideoFormat.Size = new System.Drawing.Size(87, 17);
            this.lbVideoFormat.TabIndex = 0;
            this.lbVideoFormat.Text = "CVBS输出制式";
            // 
            // tbVideoFormat
            // 
            this.tbVideoFormat.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbVideoFormat.HoverImage")));
            this.tbVideoFormat.Location = new System.Drawing.Point(165, 17);
            this.tbVideoFormat.Name = "tbVideoFormat";
            this.tbVideoFormat.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbVideoFormat.NormalImage")));
            this.tbVideoFormat.NumberText = false;
            this.tbVideoFormat.ReadOnly = true;
            this.tbVideoFormat.Size = new System.Drawing.Size(208, 23);
            this.tbVideoFormat.TabIndex = 1;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(40, 67);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(56, 17);
            this.lbTime.TabIndex = 2;
            this.lbTime.Text = "设备时间";
            // 
            // comCalendar1
            // 
            this.comCalendar1.BackColor = System.Drawing.Color.Transparent;
            this.comCalendar1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comCalendar1.Location = new System.Drawing.Point(165, 67);
            this.comCalendar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comCalendar1.Name = "comCalendar1";
            this.comCalendar1.Size = new System.Drawing.Size(208, 24);
            this.comCalendar1.TabIndex = 3;
            this.comCalendar1.Time = System.DateTime.Now;
            // 
            // dateTimePick
            // 
            this.dateTimePick.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePick.Location = new System.Drawing.Point(165, 114);
            this.dateTimePick.Name = "dateTimePick";
            this.dateTimePick.ShowUpDown = true;
            this.dateTimePick.Size = new System.Drawing.Size(208, 23);
            this.dateTimePick.TabIndex = 4;
            // 
            // DisPlayConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.dateTimePick);
            this.Controls.Add(this.comCalendar1);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.tbVideoFormat);
            this.Controls.Add(this.lbVideoFormat);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DisPlayConfig";
            this.Size = new System.Drawing.Size(600, 503);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbVideoFormat;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbVideoFormat;
        private System.Windows.Forms.Label lbTime;
        private UserCtrlsForVehicleApp.PublicCtrls.ComCalendar comCalendar1;
        private System.Windows.Forms.DateTimePicker dateTimePick;
    }
}
