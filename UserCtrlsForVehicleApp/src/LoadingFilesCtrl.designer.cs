namespace UserCtrlsForVehicleApp
{
    partial class LoadingFilesCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.picBoxLocalLoading = new System.Windows.Forms.PictureBox();
            this.picBoxHDDLoading = new System.Windows.Forms.PictureBox();
            this.picColumn = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblLoadingMode = new System.Windows.Forms.Label();
            this.picBoxLANLoading = new System.Windows.Forms.PictureBox();
            this.picBoxDownload = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHDDLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLANLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDownload)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxLocalLoading
            // 
            this.picBoxLocalLoading.Image = global::UserCtrlsForVehicleApp.Properties.Resources.LoadingFromLocal;
            this.picBoxLocalLoading.Location = new System.Drawing.Point(125, 7);
            this.picBoxLocalLoading.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxLocalLoading.Name = "picBoxLocalLoading";
            this.picBoxLocalLoading.Size = new System.Drawing.Size(24, 24);
            this.picBoxLocalLoading.TabIndex = 0;
            this.picBoxLocalLoading.TabStop = false;
            this.picBoxLocalLoading.Click += new System.EventHandler(this.picBoxLocalLoading_Click);
            // 
            // picBoxHDDLoading
            // 
            this.picBoxHDDLoading.Image = global::UserCtrlsForVehicleApp.Properties.Resources.LoadingFromHDD;
            this.picBoxHDDLoading.Location = new System.Drawing.Point(160, 7);
            this.picBoxHDDLoading.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxHDDLoading.Name = "picBoxHDDLoading";
            this.picBoxHDDLoading.Size = new System.Drawing.Size(24, 24);
            this.picBoxHDDLoading.TabIndex = 1;
            this.picBoxHDDLoading.TabStop = false;
            this.picBoxHDDLoading.Click += new System.EventHandler(this.picBoxHDDLoading_Click);
            // 
            // picColumn
            // 
            this.picColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.picColumn.Image = global::UserCtrlsForVehicleApp.Properties.Resources.MainViewLine;
            this.picColumn.Location = new System.Drawing.Point(0, 0);
            this.picColumn.Margin = new System.Windows.Forms.Padding(0);
            this.picColumn.Name = "picColumn";
            this.picColumn.Size = new System.Drawing.Size(5, 40);
            this.picColumn.TabIndex = 7;
            this.picColumn.TabStop = false;
            // 
            // lblLoadingMode
            // 
            this.lblLoadingMode.AutoSize = true;
            this.lblLoadingMode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblLoadingMode.ForeColor = System.Drawing.Color.White;
            this.lblLoadingMode.Location = new System.Drawing.Point(6, 7);
            this.lblLoadingMode.Name = "lblLoadingMode";
            this.lblLoadingMode.Size = new System.Drawing.Size(111, 20);
            this.lblLoadingMode.TabIndex = 8;
            this.lblLoadingMode.Text = "Loading Mode:";
            // 
            // picBoxLANLoading
            // 
            this.picBoxLANLoading.Image = global::UserCtrlsForVehicleApp.Properties.Resources.LoadingFromLAN;
            this.picBoxLANLoading.Location = new System.Drawing.Point(195, 7);
            this.picBoxLANLoading.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxLANLoading.Name = "picBoxLANLoading";
            this.picBoxLANLoading.Size = new System.Drawing.Size(24, 24);
            this.picBoxLANLoading.TabIndex = 1;
            this.picBoxLANLoading.TabStop = false;
            this.picBoxLANLoading.Visible = false;
            this.picBoxLANLoading.Click += new System.EventHandler(this.picBoxLANLoading_Click);
            // 
            // picBoxDownload
            // 
            this.picBoxDownload.Image = global::UserCtrlsForVehicleApp.Properties.Resources.download;
            this.picBoxDownload.Location = new System.Drawing.Point(230, 7);
            this.picBoxDownload.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxDownload.Name = "picBoxDownload";
            this.picBoxDownload.Size = new System.Drawing.Size(41, 26);
            this.picBoxDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxDownload.TabIndex = 1;
            this.picBoxDownload.TabStop = false;
            this.picBoxDownload.Click += new System.EventHandler(this.picBoxDownload_Click);
            // 
            // LoadingFilesCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bg_middle;
            this.Controls.Add(this.lblLoadingMode);
            this.Controls.Add(this.picColumn);
            this.Controls.Add(this.picBoxDownload);
            this.Controls.Add(this.picBoxLANLoading);
            this.Controls.Add(this.picBoxHDDLoading);
            this.Controls.Add(this.picBoxLocalLoading);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LoadingFilesCtrl";
            this.Size = new System.Drawing.Size(273, 40);
            this.Load += new System.EventHandler(this.LoadingFilesCtrl_Load);
            this.SizeChanged += new System.EventHandler(this.LoadingFilesCtrl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHDDLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLANLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDownload)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picBoxLocalLoading;
        private System.Windows.Forms.PictureBox picBoxHDDLoading;
        private System.Windows.Forms.PictureBox picColumn;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblLoadingMode;
        private System.Windows.Forms.PictureBox picBoxLANLoading;
        private System.Windows.Forms.PictureBox picBoxDownload;
    }
}
