namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class TimeZoneConfig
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownEndHour = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartHour = new System.Windows.Forms.NumericUpDown();
            this.comboDSTBais = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.cbUseDST = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.lbDSTBais = new System.Windows.Forms.Label();
            this.lbStopTime = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.comboBoxStartWeek = new System.Windows.Forms.ComboBox();
            this.comboBoxEndWeek = new System.Windows.Forms.ComboBox();
            this.comboBoxStartFirst = new System.Windows.Forms.ComboBox();
            this.comboBoxEndFirst = new System.Windows.Forms.ComboBox();
            this.comboBoxStartM = new System.Windows.Forms.ComboBox();
            this.comboBoxEndM = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEndHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartHour)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownEndHour
            // 
            this.numericUpDownEndHour.Location = new System.Drawing.Point(345, 150);
            this.numericUpDownEndHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownEndHour.Name = "numericUpDownEndHour";
            this.numericUpDownEndHour.Size = new System.Drawing.Size(41, 23);
            this.numericUpDownEndHour.TabIndex = 47;
            this.numericUpDownEndHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownStartHour
            // 
            this.numericUpDownStartHour.Location = new System.Drawing.Point(345, 105);
            this.numericUpDownStartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownStartHour.Name = "numericUpDownStartHour";
            this.numericUpDownStartHour.Size = new System.Drawing.Size(41, 23);
            this.numericUpDownStartHour.TabIndex = 43;
            // 
            // comboDSTBais
            // 
            this.comboDSTBais.BackColor = System.Drawing.Color.Transparent;
            this.comboDSTBais.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboDSTBais.Location = new System.Drawing.Point(127, 59);
            this.comboDSTBais.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboDSTBais.Name = "comboDSTBais";
            this.comboDSTBais.SelectedIndex = -1;
            this.comboDSTBais.Size = new System.Drawing.Size(208, 22);
            this.comboDSTBais.TabIndex = 35;
            // 
            // cbUseDST
            // 
            this.cbUseDST.BackColor = System.Drawing.Color.Transparent;
            this.cbUseDST.Checked = false;
            this.cbUseDST.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUseDST.Location = new System.Drawing.Point(40, 20);
            this.cbUseDST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUseDST.Name = "cbUseDST";
            this.cbUseDST.Size = new System.Drawing.Size(129, 18);
            this.cbUseDST.TabIndex = 34;
            this.cbUseDST.Text = "启用夏令时";
            this.cbUseDST.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbUseDST_CheckedChanged);
            // 
            // lbDSTBais
            // 
            this.lbDSTBais.AutoSize = true;
            this.lbDSTBais.Location = new System.Drawing.Point(37, 66);
            this.lbDSTBais.Name = "lbDSTBais";
            this.lbDSTBais.Size = new System.Drawing.Size(68, 17);
            this.lbDSTBais.TabIndex = 33;
            this.lbDSTBais.Text = "夏令时偏移";
            // 
            // lbStopTime
            // 
            this.lbStopTime.AutoSize = true;
            this.lbStopTime.Location = new System.Drawing.Point(37, 156);
            this.lbStopTime.Name = "lbStopTime";
            this.lbStopTime.Size = new System.Drawing.Size(56, 17);
            this.lbStopTime.TabIndex = 31;
            this.lbStopTime.Text = "结束时间";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(37, 111);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(56, 17);
            this.lbStartTime.TabIndex = 32;
            this.lbStartTime.Text = "启始时间";
            // 
            // comboBoxStartWeek
            // 
            this.comboBoxStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartWeek.FormattingEnabled = true;
            this.comboBoxStartWeek.Location = new System.Drawing.Point(272, 103);
            this.comboBoxStartWeek.Name = "comboBoxStartWeek";
            this.comboBoxStartWeek.Size = new System.Drawing.Size(67, 25);
            this.comboBoxStartWeek.TabIndex = 42;
            // 
            // comboBoxEndWeek
            // 
            this.comboBoxEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndWeek.FormattingEnabled = true;
            this.comboBoxEndWeek.Location = new System.Drawing.Point(272, 148);
            this.comboBoxEndWeek.Name = "comboBoxEndWeek";
            this.comboBoxEndWeek.Size = new System.Drawing.Size(67, 25);
            this.comboBoxEndWeek.TabIndex = 46;
            // 
            // comboBoxStartFirst
            // 
            this.comboBoxStartFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartFirst.FormattingEnabled = true;
            this.comboBoxStartFirst.Location = new System.Drawing.Point(200, 103);
            this.comboBoxStartFirst.Name = "comboBoxStartFirst";
            this.comboBoxStartFirst.Size = new System.Drawing.Size(67, 25);
            this.comboBoxStartFirst.TabIndex = 41;
            // 
            // comboBoxEndFirst
            // 
            this.comboBoxEndFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndFirst.FormattingEnabled = true;
            this.comboBoxEndFirst.Location = new System.Drawing.Point(200, 147);
            this.comboBoxEndFirst.Name = "comboBoxEndFirst";
            this.comboBoxEndFirst.Size = new System.Drawing.Size(67, 25);
            this.comboBoxEndFirst.TabIndex = 45;
            // 
            // comboBoxStartM
            // 
            this.comboBoxStartM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartM.FormattingEnabled = true;
            this.comboBoxStartM.Location = new System.Drawing.Point(127, 103);
            this.comboBoxStartM.Name = "comboBoxStartM";
            this.comboBoxStartM.Size = new System.Drawing.Size(67, 25);
            this.comboBoxStartM.TabIndex = 40;
            // 
            // comboBoxEndM
            // 
            this.comboBoxEndM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndM.FormattingEnabled = true;
            this.comboBoxEndM.Location = new System.Drawing.Point(127, 148);
            this.comboBoxEndM.Name = "comboBoxEndM";
            this.comboBoxEndM.Size = new System.Drawing.Size(67, 25);
            this.comboBoxEndM.TabIndex = 44;
            // 
            // TimeZoneConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.comboBoxEndM);
            this.Controls.Add(this.comboBoxStartM);
            this.Controls.Add(this.comboBoxEndFirst);
            this.Controls.Add(this.comboBoxStartFirst);
            this.Controls.Add(this.comboBoxEndWeek);
            this.Controls.Add(this.comboBoxStartWeek);
            this.Controls.Add(this.numericUpDownEndHour);
            this.Controls.Add(this.numericUpDownStartHour);
            this.Controls.Add(this.comboDSTBais);
            this.Controls.Add(this.cbUseDST);
            this.Controls.Add(this.lbDSTBais);
            this.Controls.Add(this.lbStopTime);
            this.Controls.Add(this.lbStartTime);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TimeZoneConfig";
            this.Size = new System.Drawing.Size(491, 423);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEndHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PublicCtrls.UserControlComboBox comboDSTBais;
        private PublicCtrls.UserControlCheckBox cbUseDST;
        private System.Windows.Forms.Label lbDSTBais;
        private System.Windows.Forms.Label lbStopTime;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.NumericUpDown numericUpDownStartHour;
        private System.Windows.Forms.NumericUpDown numericUpDownEndHour;
        private System.Windows.Forms.ComboBox comboBoxStartWeek;
        private System.Windows.Forms.ComboBox comboBoxEndWeek;
        private System.Windows.Forms.ComboBox comboBoxStartFirst;
        private System.Windows.Forms.ComboBox comboBoxEndFirst;
        private System.Windows.Forms.ComboBox comboBoxStartM;
        private System.Windows.Forms.ComboBox comboBoxEndM;
    }
}
