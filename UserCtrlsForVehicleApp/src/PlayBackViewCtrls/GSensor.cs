/*
 * Shows four GSensorGraphic readouts side by side: the X, Y and Z axes and speed, in a one-row
 * table whose four columns each take 25 percent of the width. At 462 pixels wide, a quarter is
 * 115.5, which the designer sizes round to 115, 115, 115 and 117. Callers push values through the
 * write-only X, Y, Z and Speed properties, each forwarding to its own graphic, and Clear resets
 * all four.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    public class GSensor : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GSensorGraphic gSensorGraphicZ;
        private GSensorGraphic gSensorGraphicSpeed;
        private GSensorGraphic gSensorGraphicX;
        private GSensorGraphic gSensorGraphicY;

        public GSensor()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gSensorGraphicZ = new UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic();
            this.gSensorGraphicSpeed = new UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic();
            this.gSensorGraphicX = new UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic();
            this.gSensorGraphicY = new UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.gSensorGraphicZ, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gSensorGraphicSpeed, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gSensorGraphicX, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gSensorGraphicY, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(462, 150);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gSensorGraphicZ
            // 
            this.gSensorGraphicZ.CtrlType = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ControlType.Z;
            this.gSensorGraphicZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensorGraphicZ.Location = new System.Drawing.Point(230, 0);
            this.gSensorGraphicZ.Margin = new System.Windows.Forms.Padding(0);
            this.gSensorGraphicZ.Name = "gSensorGraphicZ";
            this.gSensorGraphicZ.Size = new System.Drawing.Size(115, 150);
            this.gSensorGraphicZ.TabIndex = 4;
            this.gSensorGraphicZ.Valuetype = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ValueType.SensorOnePointTwo;
            // 
            // gSensorGraphicSpeed
            // 
            this.gSensorGraphicSpeed.CtrlType = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ControlType.Speed;
            this.gSensorGraphicSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensorGraphicSpeed.Location = new System.Drawing.Point(345, 0);
            this.gSensorGraphicSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.gSensorGraphicSpeed.Name = "gSensorGraphicSpeed";
            this.gSensorGraphicSpeed.Size = new System.Drawing.Size(117, 150);
            this.gSensorGraphicSpeed.TabIndex = 3;
            this.gSensorGraphicSpeed.Valuetype = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ValueType.Speed;
            // 
            // gSensorGraphicX
            // 
            this.gSensorGraphicX.CtrlType = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ControlType.X;
            this.gSensorGraphicX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensorGraphicX.Location = new System.Drawing.Point(0, 0);
            this.gSensorGraphicX.Margin = new System.Windows.Forms.Padding(0);
            this.gSensorGraphicX.Name = "gSensorGraphicX";
            this.gSensorGraphicX.Size = new System.Drawing.Size(115, 150);
            this.gSensorGraphicX.TabIndex = 2;
            this.gSensorGraphicX.Valuetype = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ValueType.SensorOnePointTwo;
            // 
            // gSensorGraphicY
            // 
            this.gSensorGraphicY.CtrlType = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ControlType.Y;
            this.gSensorGraphicY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSensorGraphicY.Location = new System.Drawing.Point(115, 0);
            this.gSensorGraphicY.Margin = new System.Windows.Forms.Padding(0);
            this.gSensorGraphicY.Name = "gSensorGraphicY";
            this.gSensorGraphicY.Size = new System.Drawing.Size(115, 150);
            this.gSensorGraphicY.TabIndex = 1;
            this.gSensorGraphicY.Valuetype = UserCtrlsForVehicleApp.PlayBackViewCtrls.GSensorGraphic.ValueType.SensorOnePointTwo;
            // 
            // GSensor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSensor";
            this.Size = new System.Drawing.Size(462, 150);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region response msg from system
        /// <summary>
        /// Setter only: the value goes straight to the graphic and cannot be read back from this
        /// control.
        /// </summary>
        public double X 
        { 
            set
            {
                gSensorGraphicX.Value = value;
            }
        }

        public double Y
        {
            set
            {
                gSensorGraphicY.Value = value;
            }
        }

        public double Z
        {
            set
            {
                gSensorGraphicZ.Value = value;
            }
        }

        public double Speed
        {
            set
            {
                gSensorGraphicSpeed.Value = value;
            }
        }

        /// <summary>
        /// Calls Clear on all four graphics so that none keeps a value from earlier data.
        /// </summary>
        public void Clear()
        {
            gSensorGraphicSpeed.Clear();
            gSensorGraphicX.Clear();
            gSensorGraphicY.Clear();
            gSensorGraphicZ.Clear();
        }
            #endregion

       
    }
}
