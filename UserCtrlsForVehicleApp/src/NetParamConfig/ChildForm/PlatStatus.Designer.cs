namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class PlatStatus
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
            this.lbPlat = new System.Windows.Forms.Label();
            this.lbPlatInfo = new System.Windows.Forms.Label();
            this.lbRegister = new System.Windows.Forms.Label();
            this.lbRegisterInfo = new System.Windows.Forms.Label();
            this.lbException = new System.Windows.Forms.Label();
            this.lbExceptionInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbPlat
            // 
            this.lbPlat.AutoSize = true;
            this.lbPlat.Location = new System.Drawing.Point(70, 30);
            this.lbPlat.Name = "lbPlat";
            this.lbPlat.Size = new System.Drawing.Size(56, 17);
            this.lbPlat.TabIndex = 0;
            this.lbPlat.Text = "当前平台";
            // 
            // lbPlatInfo
            // 
            this.lbPlatInfo.AutoSize = true;
            this.lbPlatInfo.Location = new System.Drawing.Point(249, 30);
            this.lbPlatInfo.Name = "lbPlatInfo";
            this.lbPlatInfo.Size = new System.Drawing.Size(43, 17);
            this.lbPlatInfo.TabIndex = 1;
            this.lbPlatInfo.Text = "label2";
            // 
            // lbRegister
            // 
            this.lbRegister.AutoSize = true;
            this.lbRegister.Location = new System.Drawing.Point(70, 64);
            this.lbRegister.Name = "lbRegister";
            this.lbRegister.Size = new System.Drawing.Size(56, 17);
            this.lbRegister.TabIndex = 0;
            this.lbRegister.Text = "注册状况";
            // 
            // lbRegisterInfo
            // 
            this.lbRegisterInfo.AutoSize = true;
            this.lbRegisterInfo.Location = new System.Drawing.Point(249, 64);
            this.lbRegisterInfo.Name = "lbRegisterInfo";
            this.lbRegisterInfo.Size = new System.Drawing.Size(43, 17);
            this.lbRegisterInfo.TabIndex = 1;
            this.lbRegisterInfo.Text = "label2";
            // 
            // lbException
            // 
            this.lbException.AutoSize = true;
            this.lbException.Location = new System.Drawing.Point(70, 98);
            this.lbException.Name = "lbException";
            this.lbException.Size = new System.Drawing.Size(56, 17);
            this.lbException.TabIndex = 0;
            this.lbException.Text = "异常信息";
            // 
            // lbExceptionInfo
            // 
            this.lbExceptionInfo.AutoSize = true;
            this.lbExceptionInfo.Location = new System.Drawing.Point(249, 98);
            this.lbExceptionInfo.Name = "lbExceptionInfo";
            this.lbExceptionInfo.Size = new System.Drawing.Size(43, 17);
            this.lbExceptionInfo.TabIndex = 1;
            this.lbExceptionInfo.Text = "label2";
            // 
            // PlatStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbExceptionInfo);
            this.Controls.Add(this.lbRegisterInfo);
            this.Controls.Add(this.lbPlatInfo);
            this.Controls.Add(this.lbException);
            this.Controls.Add(this.lbRegister);
            this.Controls.Add(this.lbPlat);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlatStatus";
            this.Size = new System.Drawing.Size(551, 333);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbPlat;
        private System.Windows.Forms.Label lbPlatInfo;
        private System.Windows.Forms.Label lbRegister;
        private System.Windows.Forms.Label lbRegisterInfo;
        private System.Windows.Forms.Label lbException;
        private System.Windows.Forms.Label lbExceptionInfo;
    }
}
