namespace UserCtrlsForVehicleApp
{
    partial class VehicleMeterCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.speedPanel = new System.Windows.Forms.Panel();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.lblSpeedNum = new System.Windows.Forms.Label();
            this.lblSpeedTitle = new System.Windows.Forms.Label();
            this.GSensorPanel = new System.Windows.Forms.Panel();
            this.lblZValue = new System.Windows.Forms.Label();
            this.lblZ = new System.Windows.Forms.Label();
            this.lblYValue = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblXValue = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLatitudeTitle = new System.Windows.Forms.Label();
            this.lblLongtitudeTitle = new System.Windows.Forms.Label();
            this.lblLatitudeValue = new System.Windows.Forms.Label();
            this.lblLongtitudeValue = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblGSensorTitle = new System.Windows.Forms.Label();
            this.pictureBoxState_1 = new System.Windows.Forms.PictureBox();
            this.lblStateInfo = new System.Windows.Forms.Label();
            this.pictureBoxState_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxState_3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxState_4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxState_5 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sensorPanel = new System.Windows.Forms.Panel();
            this.pictureBoxRight = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm = new System.Windows.Forms.PictureBox();
            this.pictureBoxBrake = new System.Windows.Forms.PictureBox();
            this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel.SuspendLayout();
            this.speedPanel.SuspendLayout();
            this.GSensorPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_5)).BeginInit();
            this.panel2.SuspendLayout();
            this.sensorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.sensorPanel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.speedPanel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.GSensorPanel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(216, 213);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // speedPanel
            // 
            this.speedPanel.Controls.Add(this.lblSpeedMode);
            this.speedPanel.Controls.Add(this.lblSpeedNum);
            this.speedPanel.Controls.Add(this.lblSpeedTitle);
            this.speedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.speedPanel.Location = new System.Drawing.Point(1, 33);
            this.speedPanel.Margin = new System.Windows.Forms.Padding(0);
            this.speedPanel.Name = "speedPanel";
            this.speedPanel.Size = new System.Drawing.Size(214, 20);
            this.speedPanel.TabIndex = 1;
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.AutoSize = true;
            this.lblSpeedMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeedMode.ForeColor = System.Drawing.Color.Lime;
            this.lblSpeedMode.Location = new System.Drawing.Point(148, 2);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(41, 18);
            this.lblSpeedMode.TabIndex = 2;
            this.lblSpeedMode.Text = "KPH";
            this.toolTip.SetToolTip(this.lblSpeedMode, "Speed Display");
            // 
            // lblSpeedNum
            // 
            this.lblSpeedNum.AutoSize = true;
            this.lblSpeedNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeedNum.ForeColor = System.Drawing.Color.Lime;
            this.lblSpeedNum.Location = new System.Drawing.Point(100, 2);
            this.lblSpeedNum.Name = "lblSpeedNum";
            this.lblSpeedNum.Size = new System.Drawing.Size(35, 18);
            this.lblSpeedNum.TabIndex = 1;
            this.lblSpeedNum.Text = "000";
            this.toolTip.SetToolTip(this.lblSpeedNum, "Speed Display");
            // 
            // lblSpeedTitle
            // 
            this.lblSpeedTitle.AutoSize = true;
            this.lblSpeedTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeedTitle.ForeColor = System.Drawing.Color.Lime;
            this.lblSpeedTitle.Location = new System.Drawing.Point(22, 1);
            this.lblSpeedTitle.Name = "lblSpeedTitle";
            this.lblSpeedTitle.Size = new System.Drawing.Size(63, 18);
            this.lblSpeedTitle.TabIndex = 0;
            this.lblSpeedTitle.Text = "Speed :";
            this.toolTip.SetToolTip(this.lblSpeedTitle, "Speed Display");
            // 
            // GSensorPanel
            // 
            this.GSensorPanel.Controls.Add(this.lblZValue);
            this.GSensorPanel.Controls.Add(this.lblZ);
            this.GSensorPanel.Controls.Add(this.lblYValue);
            this.GSensorPanel.Controls.Add(this.lblY);
            this.GSensorPanel.Controls.Add(this.lblXValue);
            this.GSensorPanel.Controls.Add(this.lblX);
            this.GSensorPanel.Controls.Add(this.lblGSensorTitle);
            this.GSensorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GSensorPanel.Location = new System.Drawing.Point(1, 54);
            this.GSensorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GSensorPanel.Name = "GSensorPanel";
            this.GSensorPanel.Size = new System.Drawing.Size(214, 82);
            this.GSensorPanel.TabIndex = 2;
            // 
            // lblZValue
            // 
            this.lblZValue.AutoSize = true;
            this.lblZValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZValue.ForeColor = System.Drawing.Color.White;
            this.lblZValue.Location = new System.Drawing.Point(135, 60);
            this.lblZValue.Name = "lblZValue";
            this.lblZValue.Size = new System.Drawing.Size(55, 18);
            this.lblZValue.TabIndex = 7;
            this.lblZValue.Text = "0.00 G";
            this.toolTip.SetToolTip(this.lblZValue, "G-Force Sensor Display");
            // 
            // lblZ
            // 
            this.lblZ.AutoSize = true;
            this.lblZ.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZ.ForeColor = System.Drawing.Color.White;
            this.lblZ.Location = new System.Drawing.Point(20, 60);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(95, 18);
            this.lblZ.TabIndex = 6;
            this.lblZ.Text = "Up/Down(Z):";
            this.toolTip.SetToolTip(this.lblZ, "G-Force Sensor Display");
            // 
            // lblYValue
            // 
            this.lblYValue.AutoSize = true;
            this.lblYValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYValue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblYValue.Location = new System.Drawing.Point(135, 42);
            this.lblYValue.Name = "lblYValue";
            this.lblYValue.Size = new System.Drawing.Size(55, 18);
            this.lblYValue.TabIndex = 5;
            this.lblYValue.Text = "0.00 G";
            this.toolTip.SetToolTip(this.lblYValue, "G-Force Sensor Display");
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblY.Location = new System.Drawing.Point(20, 42);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(105, 18);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "Front/Rear(Y):";
            this.toolTip.SetToolTip(this.lblY, "G-Force Sensor Display");
            // 
            // lblXValue
            // 
            this.lblXValue.AutoSize = true;
            this.lblXValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXValue.ForeColor = System.Drawing.Color.Yellow;
            this.lblXValue.Location = new System.Drawing.Point(135, 22);
            this.lblXValue.Name = "lblXValue";
            this.lblXValue.Size = new System.Drawing.Size(55, 18);
            this.lblXValue.TabIndex = 3;
            this.lblXValue.Text = "0.00 G";
            this.toolTip.SetToolTip(this.lblXValue, "G-Force Sensor Display");
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.ForeColor = System.Drawing.Color.Yellow;
            this.lblX.Location = new System.Drawing.Point(20, 22);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(99, 18);
            this.lblX.TabIndex = 2;
            this.lblX.Text = "Left/Right(X):";
            this.toolTip.SetToolTip(this.lblX, "G-Force Sensor Display");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLatitudeTitle);
            this.panel1.Controls.Add(this.lblLongtitudeTitle);
            this.panel1.Controls.Add(this.lblLatitudeValue);
            this.panel1.Controls.Add(this.lblLongtitudeValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 137);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(214, 41);
            this.panel1.TabIndex = 3;
            // 
            // lblLatitudeTitle
            // 
            this.lblLatitudeTitle.AutoSize = true;
            this.lblLatitudeTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatitudeTitle.ForeColor = System.Drawing.Color.Lime;
            this.lblLatitudeTitle.Location = new System.Drawing.Point(4, 21);
            this.lblLatitudeTitle.Name = "lblLatitudeTitle";
            this.lblLatitudeTitle.Size = new System.Drawing.Size(68, 18);
            this.lblLatitudeTitle.TabIndex = 5;
            this.lblLatitudeTitle.Text = "Latitude:";
            this.toolTip.SetToolTip(this.lblLatitudeTitle, "Postion Display");
            // 
            // lblLongtitudeTitle
            // 
            this.lblLongtitudeTitle.AutoSize = true;
            this.lblLongtitudeTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLongtitudeTitle.ForeColor = System.Drawing.Color.Lime;
            this.lblLongtitudeTitle.Location = new System.Drawing.Point(4, 3);
            this.lblLongtitudeTitle.Name = "lblLongtitudeTitle";
            this.lblLongtitudeTitle.Size = new System.Drawing.Size(85, 18);
            this.lblLongtitudeTitle.TabIndex = 4;
            this.lblLongtitudeTitle.Text = "Longtitude:";
            this.toolTip.SetToolTip(this.lblLongtitudeTitle, "Postion Display");
            // 
            // lblLatitudeValue
            // 
            this.lblLatitudeValue.AutoSize = true;
            this.lblLatitudeValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatitudeValue.ForeColor = System.Drawing.Color.Lime;
            this.lblLatitudeValue.Location = new System.Drawing.Point(88, 21);
            this.lblLatitudeValue.Name = "lblLatitudeValue";
            this.lblLatitudeValue.Size = new System.Drawing.Size(119, 18);
            this.lblLatitudeValue.TabIndex = 3;
            this.lblLatitudeValue.Text = "000°00'00.00\"E";
            this.toolTip.SetToolTip(this.lblLatitudeValue, "Postion Display");
            // 
            // lblLongtitudeValue
            // 
            this.lblLongtitudeValue.AutoSize = true;
            this.lblLongtitudeValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLongtitudeValue.ForeColor = System.Drawing.Color.Lime;
            this.lblLongtitudeValue.Location = new System.Drawing.Point(88, 3);
            this.lblLongtitudeValue.Name = "lblLongtitudeValue";
            this.lblLongtitudeValue.Size = new System.Drawing.Size(119, 18);
            this.lblLongtitudeValue.TabIndex = 2;
            this.lblLongtitudeValue.Text = "000°00'00.00\"N";
            this.toolTip.SetToolTip(this.lblLongtitudeValue, "Postion Display");
            // 
            // lblGSensorTitle
            // 
            this.lblGSensorTitle.AutoSize = true;
            this.lblGSensorTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGSensorTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSensorTitle.ForeColor = System.Drawing.Color.Lime;
            this.lblGSensorTitle.Location = new System.Drawing.Point(3, 3);
            this.lblGSensorTitle.Name = "lblGSensorTitle";
            this.lblGSensorTitle.Size = new System.Drawing.Size(130, 20);
            this.lblGSensorTitle.TabIndex = 1;
            this.lblGSensorTitle.Text = "G-Force Sensor :";
            this.toolTip.SetToolTip(this.lblGSensorTitle, "G-Force Sensor Display");
            // 
            // pictureBoxState_1
            // 
            this.pictureBoxState_1.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite;
            this.pictureBoxState_1.Location = new System.Drawing.Point(46, 3);
            this.pictureBoxState_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxState_1.Name = "pictureBoxState_1";
            this.pictureBoxState_1.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxState_1.TabIndex = 3;
            this.pictureBoxState_1.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxState_1, "Signals");
            // 
            // lblStateInfo
            // 
            this.lblStateInfo.AutoSize = true;
            this.lblStateInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateInfo.ForeColor = System.Drawing.Color.Lime;
            this.lblStateInfo.Location = new System.Drawing.Point(-1, 9);
            this.lblStateInfo.Name = "lblStateInfo";
            this.lblStateInfo.Size = new System.Drawing.Size(47, 18);
            this.lblStateInfo.TabIndex = 8;
            this.lblStateInfo.Text = "00(N)";
            this.toolTip.SetToolTip(this.lblStateInfo, "Satellites");
            // 
            // pictureBoxState_2
            // 
            this.pictureBoxState_2.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite;
            this.pictureBoxState_2.Location = new System.Drawing.Point(80, 3);
            this.pictureBoxState_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxState_2.Name = "pictureBoxState_2";
            this.pictureBoxState_2.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxState_2.TabIndex = 9;
            this.pictureBoxState_2.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxState_2, "Signals");
            // 
            // pictureBoxState_3
            // 
            this.pictureBoxState_3.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite;
            this.pictureBoxState_3.Location = new System.Drawing.Point(114, 3);
            this.pictureBoxState_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxState_3.Name = "pictureBoxState_3";
            this.pictureBoxState_3.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxState_3.TabIndex = 10;
            this.pictureBoxState_3.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxState_3, "Signals");
            // 
            // pictureBoxState_4
            // 
            this.pictureBoxState_4.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite;
            this.pictureBoxState_4.Location = new System.Drawing.Point(148, 3);
            this.pictureBoxState_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxState_4.Name = "pictureBoxState_4";
            this.pictureBoxState_4.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxState_4.TabIndex = 11;
            this.pictureBoxState_4.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxState_4, "Signals");
            // 
            // pictureBoxState_5
            // 
            this.pictureBoxState_5.Image = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite;
            this.pictureBoxState_5.Location = new System.Drawing.Point(182, 3);
            this.pictureBoxState_5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxState_5.Name = "pictureBoxState_5";
            this.pictureBoxState_5.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxState_5.TabIndex = 12;
            this.pictureBoxState_5.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxState_5, "Signals");
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBoxState_5);
            this.panel2.Controls.Add(this.pictureBoxState_4);
            this.panel2.Controls.Add(this.pictureBoxState_3);
            this.panel2.Controls.Add(this.pictureBoxState_2);
            this.panel2.Controls.Add(this.lblStateInfo);
            this.panel2.Controls.Add(this.pictureBoxState_1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 179);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(214, 33);
            this.panel2.TabIndex = 4;
            // 
            // sensorPanel
            // 
            this.sensorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sensorPanel.Controls.Add(this.pictureBoxAlarm);
            this.sensorPanel.Controls.Add(this.pictureBoxBrake);
            this.sensorPanel.Controls.Add(this.pictureBoxRight);
            this.sensorPanel.Controls.Add(this.pictureBoxLeft);
            this.sensorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorPanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.sensorPanel.Location = new System.Drawing.Point(1, 1);
            this.sensorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.sensorPanel.Name = "sensorPanel";
            this.sensorPanel.Size = new System.Drawing.Size(214, 31);
            this.sensorPanel.TabIndex = 0;
            // 
            // pictureBoxRight
            // 
            this.pictureBoxRight.Image = global::UserCtrlsForVehicleApp.Properties.Resources.RightLight_Gray;
            this.pictureBoxRight.Location = new System.Drawing.Point(184, 0);
            this.pictureBoxRight.Name = "pictureBoxRight";
            this.pictureBoxRight.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxRight.TabIndex = 1;
            this.pictureBoxRight.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxRight, "Turning Right");
            // 
            // pictureBoxAlarm
            // 
            this.pictureBoxAlarm.Image = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmLight_Gray;
            this.pictureBoxAlarm.Location = new System.Drawing.Point(122, 0);
            this.pictureBoxAlarm.Name = "pictureBoxAlarm";
            this.pictureBoxAlarm.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxAlarm.TabIndex = 3;
            this.pictureBoxAlarm.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxAlarm, "Alarm");
            // 
            // pictureBoxBrake
            // 
            this.pictureBoxBrake.Image = global::UserCtrlsForVehicleApp.Properties.Resources.BrakeLight_Gray;
            this.pictureBoxBrake.Location = new System.Drawing.Point(57, 0);
            this.pictureBoxBrake.Name = "pictureBoxBrake";
            this.pictureBoxBrake.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxBrake.TabIndex = 2;
            this.pictureBoxBrake.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxBrake, "Brake");
            // 
            // pictureBoxLeft
            // 
            this.pictureBoxLeft.Image = global::UserCtrlsForVehicleApp.Properties.Resources.LeftLight_Gray;
            this.pictureBoxLeft.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLeft.Name = "pictureBoxLeft";
            this.pictureBoxLeft.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxLeft.TabIndex = 0;
            this.pictureBoxLeft.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxLeft, "Turning Left");
            // 
            // VehicleMeterCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "VehicleMeterCtrl";
            this.Size = new System.Drawing.Size(216, 213);
            this.Load += new System.EventHandler(this.VehicleMeterCtrl_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.speedPanel.ResumeLayout(false);
            this.speedPanel.PerformLayout();
            this.GSensorPanel.ResumeLayout(false);
            this.GSensorPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState_5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.sensorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel speedPanel;
        private System.Windows.Forms.Label lblSpeedMode;
        private System.Windows.Forms.Label lblSpeedNum;
        private System.Windows.Forms.Label lblSpeedTitle;
        private System.Windows.Forms.Panel GSensorPanel;
        private System.Windows.Forms.Label lblZValue;
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.Label lblYValue;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblXValue;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLatitudeTitle;
        private System.Windows.Forms.Label lblLongtitudeTitle;
        private System.Windows.Forms.Label lblLatitudeValue;
        private System.Windows.Forms.Label lblLongtitudeValue;
        private System.Windows.Forms.Panel sensorPanel;
        private System.Windows.Forms.PictureBox pictureBoxAlarm;
        private System.Windows.Forms.PictureBox pictureBoxBrake;
        private System.Windows.Forms.PictureBox pictureBoxRight;
        private System.Windows.Forms.PictureBox pictureBoxLeft;
        private System.Windows.Forms.Label lblGSensorTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxState_5;
        private System.Windows.Forms.PictureBox pictureBoxState_4;
        private System.Windows.Forms.PictureBox pictureBoxState_3;
        private System.Windows.Forms.PictureBox pictureBoxState_2;
        private System.Windows.Forms.Label lblStateInfo;
        private System.Windows.Forms.PictureBox pictureBoxState_1;
    }
}
