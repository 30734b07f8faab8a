namespace UserCtrlsForVehicleApp
{
    partial class SplitWndsCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components ;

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
            this.tableLayoutSplitWndPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutSplitWndPanel
            // 
            this.tableLayoutSplitWndPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tableLayoutSplitWndPanel.ColumnCount = 2;
            this.tableLayoutSplitWndPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSplitWndPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSplitWndPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSplitWndPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutSplitWndPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutSplitWndPanel.Name = "tableLayoutSplitWndPanel";
            this.tableLayoutSplitWndPanel.RowCount = 2;
            this.tableLayoutSplitWndPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSplitWndPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSplitWndPanel.Size = new System.Drawing.Size(600, 450);
            this.tableLayoutSplitWndPanel.TabIndex = 0;
            // 
            // SplitWndsCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.tableLayoutSplitWndPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SplitWndsCtrl";
            this.Size = new System.Drawing.Size(600, 450);
            this.Load += new System.EventHandler(this.SplitWndsCtrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutSplitWndPanel;
    }
}
