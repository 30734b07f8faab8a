namespace UserCtrlsForVehicleApp
{
    partial class Meter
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Meter));
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblLatitudeValue = new System.Windows.Forms.Label();
            this.lblLongtitudeValue = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblLongtitude = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.lblLocateMode = new System.Windows.Forms.Label();
            this.lblSatelliteCount = new System.Windows.Forms.Label();
            this.lblSatellite = new System.Windows.Forms.Label();
            this.picBoxSatellite = new System.Windows.Forms.PictureBox();
            this.picBoxReserver = new System.Windows.Forms.PictureBox();
            this.picBoxAlarm = new System.Windows.Forms.PictureBox();
            this.picBoxBrake = new System.Windows.Forms.PictureBox();
            this.picBoxParking = new System.Windows.Forms.PictureBox();
            this.picBoxLeft = new System.Windows.Forms.PictureBox();
            this.picBoxRight = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.compassCtrl = new UserCtrlsForVehicleApp.CompassCtrl();
            this.LeftRightGForceMeter = new UserCtrlsForVehicleApp.SingleGForceMeter();
            this.UpDownGForceMeter = new UserCtrlsForVehicleApp.SingleGForceMeter();
            this.FrontRearGForceMeter = new UserCtrlsForVehicleApp.SingleGForceMeter();
            this.thermoMeterCtrl = new UserCtrlsForVehicleApp.ThermoMeterCtrl();
            this.speedMeterCtrl = new UserCtrlsForVehicleApp.SpeedMeterCtrl();
            this.revMeter = new UserCtrlsForVehicleApp.RevMeter();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSatellite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxReserver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBrake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxParking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.Font = new System.Drawing.Font("Arial", 14F);
            this.lblSpeed.ForeColor = System.Drawing.Color.White;
            this.lblSpeed.Location = new System.Drawing.Point(176, 50);
            this.lblSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(87, 22);
            this.lblSpeed.TabIndex = 8;
            this.lblSpeed.Text = "000 KPH";
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLatitudeValue
            // 
            this.lblLatitudeValue.AutoSize = true;
            this.lblLatitudeValue.Font = new System.Drawing.Font("Arial", 10F);
            this.lblLatitudeValue.ForeColor = System.Drawing.Color.Lime;
            this.lblLatitudeValue.Location = new System.Drawing.Point(11, 93);
            this.lblLatitudeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLatitudeValue.Name = "lblLatitudeValue";
            this.lblLatitudeValue.Size = new System.Drawing.Size(107, 16);
            this.lblLatitudeValue.TabIndex = 22;
            this.lblLatitudeValue.Text = "000°00'00.00\"E";
            // 
            // lblLongtitudeValue
            // 
            this.lblLongtitudeValue.AutoSize = true;
            this.lblLongtitudeValue.Font = new System.Drawing.Font("Arial", 10F);
            this.lblLongtitudeValue.ForeColor = System.Drawing.Color.Lime;
            this.lblLongtitudeValue.Location = new System.Drawing.Point(11, 62);
            this.lblLongtitudeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLongtitudeValue.Name = "lblLongtitudeValue";
            this.lblLongtitudeValue.Size = new System.Drawing.Size(107, 16);
            this.lblLongtitudeValue.TabIndex = 21;
            this.lblLongtitudeValue.Text = "000°00'00.00\"N";
            // 
            // lblLatitude
            // 
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatitude.ForeColor = System.Drawing.Color.Lime;
            this.lblLatitude.Location = new System.Drawing.Point(11, 75);
            this.lblLatitude.Margin = new System.Windows.Forms.Padding(0);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(62, 19);
            this.lblLatitude.TabIndex = 23;
            this.lblLatitude.Text = "Latitude:";
            // 
            // lblLongtitude
            // 
            this.lblLongtitude.AutoSize = true;
            this.lblLongtitude.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLongtitude.ForeColor = System.Drawing.Color.Lime;
            this.lblLongtitude.Location = new System.Drawing.Point(11, 43);
            this.lblLongtitude.Margin = new System.Windows.Forms.Padding(0);
            this.lblLongtitude.Name = "lblLongtitude";
            this.lblLongtitude.Size = new System.Drawing.Size(79, 19);
            this.lblLongtitude.TabIndex = 24;
            this.lblLongtitude.Text = "Longtitude:";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.lblLocateMode);
            this.DetailPanel.Controls.Add(this.lblSatelliteCount);
            this.DetailPanel.Controls.Add(this.lblSatellite);
            this.DetailPanel.Controls.Add(this.picBoxSatellite);
            this.DetailPanel.Controls.Add(this.lblLongtitude);
            this.DetailPanel.Controls.Add(this.lblLatitude);
            this.DetailPanel.Controls.Add(this.lblLatitudeValue);
            this.DetailPanel.Controls.Add(this.lblLongtitudeValue);
            this.DetailPanel.Location = new System.Drawing.Point(892, 0);
            this.DetailPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(130, 114);
            this.DetailPanel.TabIndex = 25;
            // 
            // lblLocateMode
            // 
            this.lblLocateMode.AutoSize = true;
            this.lblLocateMode.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblLocateMode.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblLocateMode.Location = new System.Drawing.Point(87, 3);
            this.lblLocateMode.Margin = new System.Windows.Forms.Padding(0);
            this.lblLocateMode.Name = "lblLocateMode";
            this.lblLocateMode.Size = new System.Drawing.Size(20, 19);
            this.lblLocateMode.TabIndex = 29;
            this.lblLocateMode.Text = "N";
            // 
            // lblSatelliteCount
            // 
            this.lblSatelliteCount.AutoSize = true;
            this.lblSatelliteCount.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblSatelliteCount.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblSatelliteCount.Location = new System.Drawing.Point(85, 24);
            this.lblSatelliteCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblSatelliteCount.Name = "lblSatelliteCount";
            this.lblSatelliteCount.Size = new System.Drawing.Size(25, 19);
            this.lblSatelliteCount.TabIndex = 28;
            this.lblSatelliteCount.Text = "00";
            // 
            // lblSatellite
            // 
            this.lblSatellite.AutoSize = true;
            this.lblSatellite.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSatellite.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblSatellite.Location = new System.Drawing.Point(10, 25);
            this.lblSatellite.Margin = new System.Windows.Forms.Padding(0);
            this.lblSatellite.Name = "lblSatellite";
            this.lblSatellite.Size = new System.Drawing.Size(66, 19);
            this.lblSatellite.TabIndex = 27;
            this.lblSatellite.Text = "Satellites:";
            // 
            // picBoxSatellite
            // 
            this.picBoxSatellite.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSatellite.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.Satellite_0;
            this.picBoxSatellite.Location = new System.Drawing.Point(14, 3);
            this.picBoxSatellite.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxSatellite.Name = "picBoxSatellite";
            this.picBoxSatellite.Size = new System.Drawing.Size(65, 20);
            this.picBoxSatellite.TabIndex = 26;
            this.picBoxSatellite.TabStop = false;
            // 
            // picBoxReserver
            // 
            this.picBoxReserver.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.Reserver_Gray;
            this.picBoxReserver.Location = new System.Drawing.Point(131, 46);
            this.picBoxReserver.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxReserver.Name = "picBoxReserver";
            this.picBoxReserver.Size = new System.Drawing.Size(32, 32);
            this.picBoxReserver.TabIndex = 7;
            this.picBoxReserver.TabStop = false;
            // 
            // picBoxAlarm
            // 
            this.picBoxAlarm.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.AlarmLight_Gray;
            this.picBoxAlarm.Location = new System.Drawing.Point(281, 47);
            this.picBoxAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxAlarm.Name = "picBoxAlarm";
            this.picBoxAlarm.Size = new System.Drawing.Size(30, 30);
            this.picBoxAlarm.TabIndex = 6;
            this.picBoxAlarm.TabStop = false;
            // 
            // picBoxBrake
            // 
            this.picBoxBrake.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.BrakeLight_Gray;
            this.picBoxBrake.Location = new System.Drawing.Point(181, 3);
            this.picBoxBrake.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxBrake.Name = "picBoxBrake";
            this.picBoxBrake.Size = new System.Drawing.Size(32, 32);
            this.picBoxBrake.TabIndex = 5;
            this.picBoxBrake.TabStop = false;
            // 
            // picBoxParking
            // 
            this.picBoxParking.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.ParkingLight_Gray;
            this.picBoxParking.Location = new System.Drawing.Point(231, 3);
            this.picBoxParking.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxParking.Name = "picBoxParking";
            this.picBoxParking.Size = new System.Drawing.Size(32, 32);
            this.picBoxParking.TabIndex = 4;
            this.picBoxParking.TabStop = false;
            // 
            // picBoxLeft
            // 
            this.picBoxLeft.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.Left_Gray;
            this.picBoxLeft.Location = new System.Drawing.Point(131, 3);
            this.picBoxLeft.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxLeft.Name = "picBoxLeft";
            this.picBoxLeft.Size = new System.Drawing.Size(32, 32);
            this.picBoxLeft.TabIndex = 3;
            this.picBoxLeft.TabStop = false;
            // 
            // picBoxRight
            // 
            this.picBoxRight.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.Right_Gray;
            this.picBoxRight.Location = new System.Drawing.Point(281, 3);
            this.picBoxRight.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxRight.Name = "picBoxRight";
            this.picBoxRight.Size = new System.Drawing.Size(32, 32);
            this.picBoxRight.TabIndex = 2;
            this.picBoxRight.TabStop = false;
            // 
            // compassCtrl
            // 
            this.compassCtrl.BackColor = System.Drawing.Color.Black;
            this.compassCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compassCtrl.BackgroundImage")));
            this.compassCtrl.CurrentDirection = 90;
            this.compassCtrl.Location = new System.Drawing.Point(779, 0);
            this.compassCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.compassCtrl.Name = "compassCtrl";
            this.compassCtrl.Size = new System.Drawing.Size(113, 113);
            this.compassCtrl.TabIndex = 10;
            // 
            // LeftRightGForceMeter
            // 
            this.LeftRightGForceMeter.BackColor = System.Drawing.Color.Black;
            this.LeftRightGForceMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LeftRightGForceMeter.BackgroundImage")));
            this.LeftRightGForceMeter.CurrentGForceValue = 0D;
            this.LeftRightGForceMeter.Location = new System.Drawing.Point(444, 0);
            this.LeftRightGForceMeter.Margin = new System.Windows.Forms.Padding(0);
            this.LeftRightGForceMeter.MeterMode = UserCtrlsForVehicleApp.GForceMeterMode.LeftRight;
            this.LeftRightGForceMeter.Name = "LeftRightGForceMeter";
            this.LeftRightGForceMeter.Size = new System.Drawing.Size(113, 113);
            this.LeftRightGForceMeter.TabIndex = 14;
            // 
            // UpDownGForceMeter
            // 
            this.UpDownGForceMeter.BackColor = System.Drawing.Color.Transparent;
            this.UpDownGForceMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UpDownGForceMeter.BackgroundImage")));
            this.UpDownGForceMeter.CurrentGForceValue = 0D;
            this.UpDownGForceMeter.Location = new System.Drawing.Point(668, 1);
            this.UpDownGForceMeter.Margin = new System.Windows.Forms.Padding(0);
            this.UpDownGForceMeter.MeterMode = UserCtrlsForVehicleApp.GForceMeterMode.UpDown;
            this.UpDownGForceMeter.Name = "UpDownGForceMeter";
            this.UpDownGForceMeter.Size = new System.Drawing.Size(113, 113);
            this.UpDownGForceMeter.TabIndex = 13;
            // 
            // FrontRearGForceMeter
            // 
            this.FrontRearGForceMeter.BackColor = System.Drawing.Color.Transparent;
            this.FrontRearGForceMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FrontRearGForceMeter.BackgroundImage")));
            this.FrontRearGForceMeter.CurrentGForceValue = 0D;
            this.FrontRearGForceMeter.Location = new System.Drawing.Point(556, 1);
            this.FrontRearGForceMeter.Margin = new System.Windows.Forms.Padding(0);
            this.FrontRearGForceMeter.MeterMode = UserCtrlsForVehicleApp.GForceMeterMode.FrontRear;
            this.FrontRearGForceMeter.Name = "FrontRearGForceMeter";
            this.FrontRearGForceMeter.Size = new System.Drawing.Size(113, 113);
            this.FrontRearGForceMeter.TabIndex = 12;
            // 
            // thermoMeterCtrl
            // 
            this.thermoMeterCtrl.BackColor = System.Drawing.Color.Black;
            this.thermoMeterCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thermoMeterCtrl.BackgroundImage")));
            this.thermoMeterCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.thermoMeterCtrl.CurrentThermoCelsius = -40;
            this.thermoMeterCtrl.Enable = false;
            this.thermoMeterCtrl.Location = new System.Drawing.Point(133, 87);
            this.thermoMeterCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.thermoMeterCtrl.Name = "thermoMeterCtrl";
            this.thermoMeterCtrl.Size = new System.Drawing.Size(180, 20);
            this.thermoMeterCtrl.TabIndex = 9;
            // 
            // speedMeterCtrl
            // 
            this.speedMeterCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("speedMeterCtrl.BackgroundImage")));
            this.speedMeterCtrl.CurrentMPHSpeedValue = ((uint)(0u));
            this.speedMeterCtrl.ForeColor = System.Drawing.Color.Lime;
            this.speedMeterCtrl.Location = new System.Drawing.Point(313, 0);
            this.speedMeterCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.speedMeterCtrl.Name = "speedMeterCtrl";
            this.speedMeterCtrl.Size = new System.Drawing.Size(131, 113);
            this.speedMeterCtrl.SpeedMeterDemo = false;
            this.speedMeterCtrl.TabIndex = 1;
            // 
            // revMeter
            // 
            this.revMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("revMeter.BackgroundImage")));
            this.revMeter.CurrentMPHSpeedValue = ((uint)(0u));
            this.revMeter.Location = new System.Drawing.Point(0, 0);
            this.revMeter.Margin = new System.Windows.Forms.Padding(0);
            this.revMeter.Name = "revMeter";
            this.revMeter.Size = new System.Drawing.Size(131, 113);
            this.revMeter.SpeedMeterDemo = false;
            this.revMeter.TabIndex = 0;
            // 
            // Meter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.compassCtrl);
            this.Controls.Add(this.LeftRightGForceMeter);
            this.Controls.Add(this.UpDownGForceMeter);
            this.Controls.Add(this.FrontRearGForceMeter);
            this.Controls.Add(this.thermoMeterCtrl);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.picBoxReserver);
            this.Controls.Add(this.picBoxAlarm);
            this.Controls.Add(this.picBoxBrake);
            this.Controls.Add(this.picBoxParking);
            this.Controls.Add(this.picBoxLeft);
            this.Controls.Add(this.picBoxRight);
            this.Controls.Add(this.speedMeterCtrl);
            this.Controls.Add(this.revMeter);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Meter";
            this.Size = new System.Drawing.Size(1024, 113);
            this.Load += new System.EventHandler(this.Meter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Meter_Paint);
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSatellite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxReserver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBrake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxParking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RevMeter revMeter;
        private SpeedMeterCtrl speedMeterCtrl;
        private System.Windows.Forms.PictureBox picBoxRight;
        private System.Windows.Forms.PictureBox picBoxLeft;
        private System.Windows.Forms.PictureBox picBoxParking;
        private System.Windows.Forms.PictureBox picBoxBrake;
        private System.Windows.Forms.PictureBox picBoxAlarm;
        private System.Windows.Forms.PictureBox picBoxReserver;
        private System.Windows.Forms.Label lblSpeed;
        private ThermoMeterCtrl thermoMeterCtrl;
        private CompassCtrl compassCtrl;
        private SingleGForceMeter FrontRearGForceMeter;
        private SingleGForceMeter UpDownGForceMeter;
        private SingleGForceMeter LeftRightGForceMeter;
        private System.Windows.Forms.Label lblLatitudeValue;
        private System.Windows.Forms.Label lblLongtitudeValue;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.Label lblLongtitude;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.PictureBox picBoxSatellite;
        private System.Windows.Forms.Label lblSatellite;
        private System.Windows.Forms.Label lblSatelliteCount;
        private System.Windows.Forms.Label lblLocateMode;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
