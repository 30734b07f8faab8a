namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class GSensorStatus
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbGsensor = new System.Windows.Forms.Label();
            this.lbGsensorInfo = new System.Windows.Forms.Label();
            this.lbX = new System.Windows.Forms.Label();
            this.lbCurX = new System.Windows.Forms.Label();
            this.lbRefX = new System.Windows.Forms.Label();
            this.lbY = new System.Windows.Forms.Label();
            this.lbCurY = new System.Windows.Forms.Label();
            this.lbRefY = new System.Windows.Forms.Label();
            this.lbZ = new System.Windows.Forms.Label();
            this.lbCurZ = new System.Windows.Forms.Label();
            this.lbRefZ = new System.Windows.Forms.Label();
            this.lbCur = new System.Windows.Forms.Label();
            this.lbRef = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbGsensor
            // 
            this.lbGsensor.AutoSize = true;
            this.lbGsensor.Location = new System.Drawing.Point(70, 30);
            this.lbGsensor.Name = "lbGsensor";
            this.lbGsensor.Size = new System.Drawing.Size(62, 17);
            this.lbGsensor.TabIndex = 0;
            this.lbGsensor.Text = "G-Sensor";
            // 
            // lbGsensorInfo
            // 
            this.lbGsensorInfo.AutoSize = true;
            this.lbGsensorInfo.Location = new System.Drawing.Point(219, 30);
            this.lbGsensorInfo.Name = "lbGsensorInfo";
            this.lbGsensorInfo.Size = new System.Drawing.Size(43, 17);
            this.lbGsensorInfo.TabIndex = 0;
            this.lbGsensorInfo.Text = "label1";
            // 
            // lbX
            // 
            this.lbX.AutoSize = true;
            this.lbX.Location = new System.Drawing.Point(70, 103);
            this.lbX.Name = "lbX";
            this.lbX.Size = new System.Drawing.Size(16, 17);
            this.lbX.TabIndex = 1;
            this.lbX.Text = "X";
            // 
            // lbCurX
            // 
            this.lbCurX.AutoSize = true;
            this.lbCurX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCurX.Location = new System.Drawing.Point(219, 103);
            this.lbCurX.Name = "lbCurX";
            this.lbCurX.Size = new System.Drawing.Size(43, 17);
            this.lbCurX.TabIndex = 1;
            this.lbCurX.Text = "label1";
            // 
            // lbRefX
            // 
            this.lbRefX.AutoSize = true;
            this.lbRefX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRefX.Location = new System.Drawing.Point(343, 103);
            this.lbRefX.Name = "lbRefX";
            this.lbRefX.Size = new System.Drawing.Size(43, 17);
            this.lbRefX.TabIndex = 1;
            this.lbRefX.Text = "label1";
            // 
            // lbY
            // 
            this.lbY.AutoSize = true;
            this.lbY.Location = new System.Drawing.Point(70, 144);
            this.lbY.Name = "lbY";
            this.lbY.Size = new System.Drawing.Size(15, 17);
            this.lbY.TabIndex = 1;
            this.lbY.Text = "Y";
            // 
            // lbCurY
            // 
            this.lbCurY.AutoSize = true;
            this.lbCurY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCurY.Location = new System.Drawing.Point(219, 144);
            this.lbCurY.Name = "lbCurY";
            this.lbCurY.Size = new System.Drawing.Size(43, 17);
            this.lbCurY.TabIndex = 1;
            this.lbCurY.Text = "label1";
            // 
            // lbRefY
            // 
            this.lbRefY.AutoSize = true;
            this.lbRefY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRefY.Location = new System.Drawing.Point(343, 144);
            this.lbRefY.Name = "lbRefY";
            this.lbRefY.Size = new System.Drawing.Size(43, 17);
            this.lbRefY.TabIndex = 1;
            this.lbRefY.Text = "label1";
            // 
            // lbZ
            // 
            this.lbZ.AutoSize = true;
            this.lbZ.Location = new System.Drawing.Point(70, 181);
            this.lbZ.Name = "lbZ";
            this.lbZ.Size = new System.Drawing.Size(15, 17);
            this.lbZ.TabIndex = 1;
            this.lbZ.Text = "Z";
            // 
            // lbCurZ
            // 
            this.lbCurZ.AutoSize = true;
            this.lbCurZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCurZ.Location = new System.Drawing.Point(219, 181);
            this.lbCurZ.Name = "lbCurZ";
            this.lbCurZ.Size = new System.Drawing.Size(43, 17);
            this.lbCurZ.TabIndex = 1;
            this.lbCurZ.Text = "label1";
            // 
            // lbRefZ
            // 
            this.lbRefZ.AutoSize = true;
            this.lbRefZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRefZ.Location = new System.Drawing.Point(343, 181);
            this.lbRefZ.Name = "lbRefZ";
            this.lbRefZ.Size = new System.Drawing.Size(43, 17);
            this.lbRefZ.TabIndex = 1;
            this.lbRefZ.Text = "label1";
            // 
            // lbCur
            // 
            this.lbCur.AutoSize = true;
            this.lbCur.Location = new System.Drawing.Point(219, 63);
            this.lbCur.Name = "lbCur";
            this.lbCur.Size = new System.Drawing.Size(44, 17);
            this.lbCur.TabIndex = 0;
            this.lbCur.Text = "当前值";
            // 
            // lbRef
            // 
            this.lbRef.AutoSize = true;
            this.lbRef.Location = new System.Drawing.Point(343, 63);
            this.lbRef.Name = "lbRef";
            this.lbRef.Size = new System.Drawing.Size(44, 17);
            this.lbRef.TabIndex = 0;
            this.lbRef.Text = "基准值";
            // 
            // GSensorStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbRefZ);
            this.Controls.Add(this.lbRefY);
            this.Controls.Add(this.lbRefX);
            this.Controls.Add(this.lbCurZ);
            this.Controls.Add(this.lbCurY);
            this.Controls.Add(this.lbCurX);
            this.Controls.Add(this.lbZ);
            this.Controls.Add(this.lbY);
            this.Controls.Add(this.lbX);
            this.Controls.Add(this.lbRef);
            this.Controls.Add(this.lbCur);
            this.Controls.Add(this.lbGsensorInfo);
            this.Controls.Add(this.lbGsensor);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GSensorStatus";
            this.Size = new System.Drawing.Size(422, 328);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbGsensor;
        private System.Windows.Forms.Label lbGsensorInfo;
        private System.Windows.Forms.Label lbX;
        private System.Windows.Forms.Label lbCurX;
        private System.Windows.Forms.Label lbRefX;
        private System.Windows.Forms.Label lbY;
        private System.Windows.Forms.Label lbCurY;
        private System.Windows.Forms.Label lbRefY;
        private System.Windows.Forms.Label lbZ;
        private System.Windows.Forms.Label lbCurZ;
        private System.Windows.Forms.Label lbRefZ;
        private System.Windows.Forms.Label lbCur;
        private System.Windows.Forms.Label lbRef;
    }
}
