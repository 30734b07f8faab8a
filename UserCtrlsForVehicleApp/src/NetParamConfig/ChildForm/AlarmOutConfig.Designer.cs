namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class AlarmOutConfig
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmOutConfig));
            this.tbAlarmOutName = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.comboAlarmOutDelay = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboAlarmOut = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbAlarmOutName = new System.Windows.Forms.Label();
            this.lbAlarmOutDelay = new System.Windows.Forms.Label();
            this.lbAlarmOut = new System.Windows.Forms.Label();
            this.multiPictureBoxCopy = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.comboCopyItem = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbCopy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // tbAlarmOutName
            // 
            this.tbAlarmOutName.CheckIllegal = true;
            this.tbAlarmOutName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmOutName.HoverImage")));
            this.tbAlarmOutName.Location = new System.Drawing.Point(220, 65);
            this.tbAlarmOutName.MaxLength = 32;
            this.tbAlarmOutName.Name = "tbAlarmOutName";
            this.tbAlarmOutName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmOutName.NormalImage")));
            this.tbAlarmOutName.NumberText = false;
            this.tbAlarmOutName.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmOutName.TabIndex = 10;
            // 
            // comboAlarmOutDelay
            // 
            this.comboAlarmOutDelay.BackColor = System.Drawing.Color.Transparent;
            this.comboAlarmOutDelay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboAlarmOutDelay.Location = new System.Drawing.Point(220, 116);
            this.comboAlarmOutDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboAlarmOutDelay.Name = "comboAlarmOutDelay";
            this.comboAlarmOutDelay.SelectedIndex = -1;
            this.comboAlarmOutDelay.Size = new System.Drawing.Size(208, 22);
            this.comboAlarmOutDelay.TabIndex = 8;
            // 
            // comboAlarmOut
            // 
            this.comboAlarmOut.BackColor = System.Drawing.Color.Transparent;
            this.comboAlarmOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboAlarmOut.Location = new System.Drawing.Point(220, 13);
            this.comboAlarmOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboAlarmOut.Name = "comboAlarmOut";
            this.comboAlarmOut.SelectedIndex = -1;
            this.comboAlarmOut.Size = new System.Drawing.Size(208, 22);
            this.comboAlarmOut.TabIndex = 9;
            this.comboAlarmOut.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboAlarmOut_SelectedIndexChanged);
            // 
            // lbAlarmOutName
            // 
            this.lbAlarmOutName.AutoSize = true;
            this.lbAlarmOutName.Location = new System.Drawing.Point(40, 71);
            this.lbAlarmOutName.Name = "lbAlarmOutName";
            this.lbAlarmOutName.Size = new System.Drawing.Size(80, 17);
            this.lbAlarmOutName.TabIndex = 4;
            this.lbAlarmOutName.Text = "报警输出名称";
            // 
            // lbAlarmOutDelay
            // 
            this.lbAlarmOutDelay.AutoSize = true;
            this.lbAlarmOutDelay.Location = new System.Drawing.Point(40, 122);
            this.lbAlarmOutDelay.Name = "lbAlarmOutDelay";
            this.lbAlarmOutDelay.Size = new System.Drawing.Size(80, 17);
            this.lbAlarmOutDelay.TabIndex = 6;
            this.lbAlarmOutDelay.Text = "输出报警延时";
            // 
            // lbAlarmOut
            // 
            this.lbAlarmOut.AutoSize = true;
            this.lbAlarmOut.Location = new System.Drawing.Point(40, 20);
            this.lbAlarmOut.Name = "lbAlarmOut";
            this.lbAlarmOut.Size = new System.Drawing.Size(56, 17);
            this.lbAlarmOut.TabIndex = 5;
            this.lbAlarmOut.Text = "报警输出";
            // 
            // multiPictureBoxCopy
            // 
            this.multiPictureBoxCopy.CursorImage = null;
            this.multiPictureBoxCopy.CursorLeftMargin = 6;
            this.multiPictureBoxCopy.CursorTopMargin = 3;
            this.multiPictureBoxCopy.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.HoverImage")));
            this.multiPictureBoxCopy.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.Image")));
            this.multiPictureBoxCopy.Location = new System.Drawing.Point(456, 167);
            this.multiPictureBoxCopy.Name = "multiPictureBoxCopy";
            this.multiPictureBoxCopy.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.NormalImage")));
            this.multiPictureBoxCopy.SelectedImage = null;
            this.multiPictureBoxCopy.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxCopy.TabIndex = 35;
            this.multiPictureBoxCopy.TabStop = false;
            this.multiPictureBoxCopy.Text = "复制";
            this.multiPictureBoxCopy.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxCopy.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxCopy.TextLeftMargin = 28;
            this.multiPictureBoxCopy.TextTopMargin = 4;
            this.multiPictureBoxCopy.Click += new System.EventHandler(this.multiPictureBoxCopy_Click);
            // 
            // comboCopyItem
            // 
            this.comboCopyItem.BackColor = System.Drawing.Color.Transparent;
            this.comboCopyItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboCopyItem.Location = new System.Drawing.Point(220, 168);
            this.comboCopyItem.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.comboCopyItem.Name = "comboCopyItem";
            this.comboCopyItem.SelectedIndex = -1;
            this.comboCopyItem.Size = new System.Drawing.Size(208, 22);
            this.comboCopyItem.TabIndex = 34;
            // 
            // lbCopy
            // 
            this.lbCopy.AutoSize = true;
            this.lbCopy.Location = new System.Drawing.Point(40, 173);
            this.lbCopy.Name = "lbCopy";
            this.lbCopy.Size = new System.Drawing.Size(44, 17);
            this.lbCopy.TabIndex = 33;
            this.lbCopy.Text = "复制到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(40, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(398, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "______________________________________________________________________________";
            // 
            // AlarmOutConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.multiPictureBoxCopy);
            this.Controls.Add(this.comboCopyItem);
            this.Controls.Add(this.lbCopy);
            this.Controls.Add(this.tbAlarmOutName);
            this.Controls.Add(this.comboAlarmOutDelay);
            this.Controls.Add(this.comboAlarmOut);
            this.Controls.Add(this.lbAlarmOutName);
            this.Controls.Add(this.lbAlarmOutDelay);
            this.Controls.Add(this.lbAlarmOut);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AlarmOutConfig";
            this.Size = new System.Drawing.Size(828, 549);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbAlarmOutName;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboAlarmOutDelay;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboAlarmOut;
        private System.Windows.Forms.Label lbAlarmOutName;
        private System.Windows.Forms.Label lbAlarmOutDelay;
        private System.Windows.Forms.Label lbAlarmOut;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxCopy;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboCopyItem;
        private System.Windows.Forms.Label lbCopy;
        private System.Windows.Forms.Label label1;
    }
}
