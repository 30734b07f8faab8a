namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class ChannelConfig
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelConfig));
            this.btnVideoLost = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.lbChanNum = new System.Windows.Forms.Label();
            this.tbChanName = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbChanName = new System.Windows.Forms.Label();
            this.comboChanNum = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.cbDisplayChanName = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbDisPlayWeek = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.cbDisPlayOSD = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.tbChanY = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbChanX = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbOSDY = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbOSDX = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.comboTimeFormat = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboDateFormat = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboOSDAttri = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbChanY = new System.Windows.Forms.Label();
            this.lbChanX = new System.Windows.Forms.Label();
            this.lbOSDY = new System.Windows.Forms.Label();
            this.lbOSDX = new System.Windows.Forms.Label();
            this.lbTimeFormat = new System.Windows.Forms.Label();
            this.lbDateFormat = new System.Windows.Forms.Label();
            this.lbOSDAttri = new System.Windows.Forms.Label();
            this.lbVideoLost = new System.Windows.Forms.Label();
            this.multiPictureBoxCopy = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.comboCopyItem = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbCopy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDeal = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVideoLost
            // 
            this.btnVideoLost.CursorImage = null;
            this.btnVideoLost.CursorLeftMargin = 6;
            this.btnVideoLost.CursorTopMargin = 3;
            this.btnVideoLost.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.btnVideoLost.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnVideoLost.Location = new System.Drawing.Point(257, 511);
            this.btnVideoLost.Name = "btnVideoLost";
            this.btnVideoLost.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnVideoLost.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnVideoLost.Size = new System.Drawing.Size(95, 25);
            this.btnVideoLost.TabIndex = 25;
            this.btnVideoLost.TabStop = false;
            this.btnVideoLost.Text = "报警处理";
            this.btnVideoLost.TextColor = System.Drawing.Color.Black;
            this.btnVideoLost.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnVideoLost.TextLeftMargin = 22;
            this.btnVideoLost.TextTopMargin = 6;
            this.btnVideoLost.Click += new System.EventHandler(this.btnVideoLost_Click);
            // 
            // lbChanNum
            // 
            this.lbChanNum.AutoSize = true;
            this.lbChanNum.Location = new System.Drawing.Point(40, 20);
            this.lbChanNum.Name = "lbChanNum";
            this.lbChanNum.Size = new System.Drawing.Size(44, 17);
            this.lbChanNum.TabIndex = 23;
            this.lbChanNum.Text = "通道号";
            // 
            // tbChanName
            // 
            this.tbChanName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbChanName.HoverImage")));
            this.tbChanName.Location = new System.Drawing.Point(220, 64);
            this.tbChanName.MaxLength = 32;
            this.tbChanName.Name = "tbChanName";
            this.tbChanName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbChanName.NormalImage")));
            this.tbChanName.NumberText = false;
            this.tbChanName.Size = new System.Drawing.Size(208, 23);
            this.tbChanName.TabIndex = 25;
            // 
            // lbChanName
            // 
            this.lbChanName.AutoSize = true;
            this.lbChanName.Location = new System.Drawing.Point(37, 67);
            this.lbChanName.Name = "lbChanName";
            this.lbChanName.Size = new System.Drawing.Size(56, 17);
            this.lbChanName.TabIndex = 21;
            this.lbChanName.Text = "通道名称";
            // 
            // comboChanNum
            // 
            this.comboChanNum.BackColor = System.Drawing.Color.Transparent;
            this.comboChanNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboChanNum.Location = new System.Drawing.Point(220, 13);
            this.comboChanNum.Margin = new System.Windows.Forms.Padding(0);
            this.comboChanNum.Name = "comboChanNum";
            this.comboChanNum.SelectedIndex = -1;
            this.comboChanNum.Size = new System.Drawing.Size(208, 22);
            this.comboChanNum.TabIndex = 24;
            this.comboChanNum.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboChanNum_SelectedIndexChanged);
            // 
            // cbDisplayChanName
            // 
            this.cbDisplayChanName.BackColor = System.Drawing.Color.Transparent;
            this.cbDisplayChanName.Checked = false;
            this.cbDisplayChanName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDisplayChanName.Location = new System.Drawing.Point(40, 109);
            this.cbDisplayChanName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDisplayChanName.Name = "cbDisplayChanName";
            this.cbDisplayChanName.Size = new System.Drawing.Size(124, 18);
            this.cbDisplayChanName.TabIndex = 26;
            this.cbDisplayChanName.Text = "显示通道名";
            // 
            // cbDisPlayWeek
            // 
            this.cbDisPlayWeek.BackColor = System.Drawing.Color.Transparent;
            this.cbDisPlayWeek.Checked = false;
            this.cbDisPlayWeek.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDisPlayWeek.Location = new System.Drawing.Point(40, 355);
            this.cbDisPlayWeek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDisPlayWeek.Name = "cbDisPlayWeek";
            this.cbDisPlayWeek.Size = new System.Drawing.Size(124, 18);
            this.cbDisPlayWeek.TabIndex = 32;
            this.cbDisPlayWeek.Text = "显示星期";
            // 
            // cbDisPlayOSD
            // 
            this.cbDisPlayOSD.BackColor = System.Drawing.Color.Transparent;
            this.cbDisPlayOSD.Checked = false;
            this.cbDisPlayOSD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDisPlayOSD.Location = new System.Drawing.Point(40, 232);
            this.cbDisPlayOSD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDisPlayOSD.Name = "cbDisPlayOSD";
            this.cbDisPlayOSD.Size = new System.Drawing.Size(124, 18);
            this.cbDisPlayOSD.TabIndex = 29;
            this.cbDisPlayOSD.Text = "显示日期";
            this.cbDisPlayOSD.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbDisPlayOSD_CheckedChanged);
            // 
            // tbChanY
            // 
            this.tbChanY.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbChanY.HoverImage")));
            this.tbChanY.Location = new System.Drawing.Point(220, 186);
            this.tbChanY.MaxLength = 3;
            this.tbChanY.Name = "tbChanY";
            this.tbChanY.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbChanY.NormalImage")));
            this.tbChanY.NumberText = true;
            this.tbChanY.Size = new System.Drawing.Size(208, 23);
            this.tbChanY.TabIndex = 28;
            // 
            // tbChanX
            // 
            this.tbChanX.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbChanX.HoverImage")));
            this.tbChanX.Location = new System.Drawing.Point(220, 145);
            this.tbChanX.MaxLength = 3;
            this.tbChanX.Name = "tbChanX";
            this.tbChanX.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbChanX.NormalImage")));
            this.tbChanX.NumberText = true;
            this.tbChanX.Size = new System.Drawing.Size(208, 23);
            this.tbChanX.TabIndex = 27;
            // 
            // tbOSDY
            // 
            this.tbOSDY.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbOSDY.HoverImage")));
            this.tbOSDY.Location = new System.Drawing.Point(220, 309);
            this.tbOSDY.MaxLength = 3;
            this.tbOSDY.Name = "tbOSDY";
            this.tbOSDY.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbOSDY.NormalImage")));
            this.tbOSDY.NumberText = true;
            this.tbOSDY.Size = new System.Drawing.Size(208, 23);
            this.tbOSDY.TabIndex = 31;
            // 
            // tbOSDX
            // 
            this.tbOSDX.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbOSDX.HoverImage")));
            this.tbOSDX.Location = new System.Drawing.Point(220, 268);
            this.tbOSDX.MaxLength = 3;
            this.tbOSDX.Name = "tbOSDX";
            this.tbOSDX.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbOSDX.NormalImage")));
            this.tbOSDX.NumberText = true;
            this.tbOSDX.Size = new System.Drawing.Size(208, 23);
            this.tbOSDX.TabIndex = 30;
            // 
            // comboTimeFormat
            // 
            this.comboTimeFormat.BackColor = System.Drawing.Color.Transparent;
            this.comboTimeFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboTimeFormat.Location = new System.Drawing.Point(220, 473);
            this.comboTimeFormat.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.comboTimeFormat.Name = "comboTimeFormat";
            this.comboTimeFormat.SelectedIndex = -1;
            this.comboTimeFormat.Size = new System.Drawing.Size(208, 22);
            this.comboTimeFormat.TabIndex = 35;
            // 
            // comboDateFormat
            // 
            this.comboDateFormat.BackColor = System.Drawing.Color.Transparent;
            this.comboDateFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboDateFormat.Location = new System.Drawing.Point(220, 432);
            this.comboDateFormat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboDateFormat.Name = "comboDateFormat";
            this.comboDateFormat.SelectedIndex = -1;
            this.comboDateFormat.Size = new System.Drawing.Size(208, 22);
            this.comboDateFormat.TabIndex = 34;
            // 
            // comboOSDAttri
            // 
            this.comboOSDAttri.BackColor = System.Drawing.Color.Transparent;
            this.comboOSDAttri.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboOSDAttri.Location = new System.Drawing.Point(220, 390);
            this.comboOSDAttri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboOSDAttri.Name = "comboOSDAttri";
            this.comboOSDAttri.SelectedIndex = -1;
            this.comboOSDAttri.Size = new System.Drawing.Size(208, 22);
            this.comboOSDAttri.TabIndex = 33;
            // 
            // lbChanY
            // 
            this.lbChanY.AutoSize = true;
            this.lbChanY.Location = new System.Drawing.Point(40, 192);
            this.lbChanY.Name = "lbChanY";
            this.lbChanY.Size = new System.Drawing.Size(39, 17);
            this.lbChanY.TabIndex = 6;
            this.lbChanY.Text = "Y坐标";
            // 
            // lbChanX
            // 
            this.lbChanX.AutoSize = true;
            this.lbChanX.Location = new System.Drawing.Point(39, 151);
            this.lbChanX.Name = "lbChanX";
            this.lbChanX.Size = new System.Drawing.Size(40, 17);
            this.lbChanX.TabIndex = 5;
            this.lbChanX.Text = "X坐标";
            // 
            // lbOSDY
            // 
            this.lbOSDY.AutoSize = true;
            this.lbOSDY.Location = new System.Drawing.Point(37, 315);
            this.lbOSDY.Name = "lbOSDY";
            this.lbOSDY.Size = new System.Drawing.Size(39, 17);
            this.lbOSDY.TabIndex = 4;
            this.lbOSDY.Text = "Y坐标";
            // 
            // lbOSDX
            // 
            this.lbOSDX.AutoSize = true;
            this.lbOSDX.Location = new System.Drawing.Point(37, 274);
            this.lbOSDX.Name = "lbOSDX";
            this.lbOSDX.Size = new System.Drawing.Size(40, 17);
            this.lbOSDX.TabIndex = 7;
            this.lbOSDX.Text = "X坐标";
            // 
            // lbTimeFormat
            // 
            this.lbTimeFormat.AutoSize = true;
            this.lbTimeFormat.Location = new System.Drawing.Point(39, 480);
            this.lbTimeFormat.Name = "lbTimeFormat";
            this.lbTimeFormat.Size = new System.Drawing.Size(56, 17);
            this.lbTimeFormat.TabIndex = 10;
            this.lbTimeFormat.Text = "时间格式";
            // 
            // lbDateFormat
            // 
            this.lbDateFormat.AutoSize = true;
            this.lbDateFormat.Location = new System.Drawing.Point(37, 439);
            this.lbDateFormat.Name = "lbDateFormat";
            this.lbDateFormat.Size = new System.Drawing.Size(56, 17);
            this.lbDateFormat.TabIndex = 9;
            this.lbDateFormat.Text = "日期格式";
            // 
            // lbOSDAttri
            // 
            this.lbOSDAttri.AutoSize = true;
            this.lbOSDAttri.Location = new System.Drawing.Point(37, 397);
            this.lbOSDAttri.Name = "lbOSDAttri";
            this.lbOSDAttri.Size = new System.Drawing.Size(58, 17);
            this.lbOSDAttri.TabIndex = 8;
            this.lbOSDAttri.Text = "OSD属性";
            // 
            // lbVideoLost
            // 
            this.lbVideoLost.AutoSize = true;
            this.lbVideoLost.Location = new System.Drawing.Point(40, 516);
            this.lbVideoLost.Name = "lbVideoLost";
            this.lbVideoLost.Size = new System.Drawing.Size(56, 17);
            this.lbVideoLost.TabIndex = 10;
            this.lbVideoLost.Text = "视频丢失";
            // 
            // multiPictureBoxCopy
            // 
            this.multiPictureBoxCopy.CursorImage = null;
            this.multiPictureBoxCopy.CursorLeftMargin = 6;
            this.multiPictureBoxCopy.CursorTopMargin = 3;
            this.multiPictureBoxCopy.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.HoverImage")));
            this.multiPictureBoxCopy.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.Image")));
            this.multiPictureBoxCopy.Location = new System.Drawing.Point(468, 562);
            this.multiPictureBoxCopy.Name = "multiPictureBoxCopy";
            this.multiPictureBoxCopy.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.NormalImage")));
            this.multiPictureBoxCopy.SelectedImage = null;
            this.multiPictureBoxCopy.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxCopy.TabIndex = 28;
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
            this.comboCopyItem.Location = new System.Drawing.Point(220, 563);
            this.comboCopyItem.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboCopyItem.Name = "comboCopyItem";
            this.comboCopyItem.SelectedIndex = -1;
            this.comboCopyItem.Size = new System.Drawing.Size(208, 22);
            this.comboCopyItem.TabIndex = 27;
            // 
            // lbCopy
            // 
            this.lbCopy.AutoSize = true;
            this.lbCopy.Location = new System.Drawing.Point(40, 569);
            this.lbCopy.Name = "lbCopy";
            this.lbCopy.Size = new System.Drawing.Size(44, 17);
            this.lbCopy.TabIndex = 26;
            this.lbCopy.Text = "复制到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(40, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(398, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "______________________________________________________________________________";
            // 
            // cbDeal
            // 
            this.cbDeal.BackColor = System.Drawing.Color.Transparent;
            this.cbDeal.Checked = false;
            this.cbDeal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeal.Location = new System.Drawing.Point(220, 515);
            this.cbDeal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDeal.Name = "cbDeal";
            this.cbDeal.Size = new System.Drawing.Size(21, 18);
            this.cbDeal.TabIndex = 37;
            this.cbDeal.Text = "checkBox";
            this.cbDeal.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbDeal_CheckedChanged);
            // 
            // ChannelConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.cbDeal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.multiPictureBoxCopy);
            this.Controls.Add(this.comboCopyItem);
            this.Controls.Add(this.lbCopy);
            this.Controls.Add(this.lbChanNum);
            this.Controls.Add(this.tbChanName);
            this.Controls.Add(this.lbChanName);
            this.Controls.Add(this.comboChanNum);
            this.Controls.Add(this.btnVideoLost);
            this.Controls.Add(this.cbDisplayChanName);
            this.Controls.Add(this.cbDisPlayWeek);
            this.Controls.Add(this.cbDisPlayOSD);
            this.Controls.Add(this.tbChanY);
            this.Controls.Add(this.tbChanX);
            this.Controls.Add(this.tbOSDY);
            this.Controls.Add(this.tbOSDX);
            this.Controls.Add(this.comboTimeFormat);
            this.Controls.Add(this.comboDateFormat);
            this.Controls.Add(this.comboOSDAttri);
            this.Controls.Add(this.lbChanY);
            this.Controls.Add(this.lbChanX);
            this.Controls.Add(this.lbOSDY);
            this.Controls.Add(this.lbOSDX);
            this.Controls.Add(this.lbVideoLost);
            this.Controls.Add(this.lbTimeFormat);
            this.Controls.Add(this.lbDateFormat);
            this.Controls.Add(this.lbOSDAttri);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ChannelConfig";
            this.Size = new System.Drawing.Size(828, 620);
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoLost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PublicCtrls.UserControlCheckBox cbDisplayChanName;
        private PublicCtrls.UserControlCheckBox cbDisPlayWeek;
        private PublicCtrls.UserControlCheckBox cbDisPlayOSD;
        private PublicCtrls.UserControlTextBox tbChanY;
        private PublicCtrls.UserControlTextBox tbChanX;
        private PublicCtrls.UserControlTextBox tbOSDY;
        private PublicCtrls.UserControlTextBox tbOSDX;
        private PublicCtrls.UserControlComboBox comboTimeFormat;
        private PublicCtrls.UserControlComboBox comboDateFormat;
        private PublicCtrls.UserControlComboBox comboOSDAttri;
        private System.Windows.Forms.Label lbChanY;
        private System.Windows.Forms.Label lbChanX;
        private System.Windows.Forms.Label lbOSDY;
        private System.Windows.Forms.Label lbOSDX;
        private System.Windows.Forms.Label lbTimeFormat;
        private System.Windows.Forms.Label lbDateFormat;
        private System.Windows.Forms.Label lbOSDAttri;
        private PublicCtrls.UserControlTextBox tbChanName;
        private System.Windows.Forms.Label lbChanName;
        private PublicCtrls.UserControlComboBox comboChanNum;
        private System.Windows.Forms.Label lbChanNum;
        private PublicCtrls.TabPictureBox btnVideoLost;
        private System.Windows.Forms.Label lbVideoLost;
        private PublicCtrls.TabPictureBox multiPictureBoxCopy;
        private PublicCtrls.UserControlComboBox comboCopyItem;
        private System.Windows.Forms.Label lbCopy;
        private System.Windows.Forms.Label label1;
        private PublicCtrls.UserControlCheckBox cbDeal;
    }
}
