/*
 * Shows a device's per-channel recording state as a two-column grid of channel labels and
 * read-only check boxes. The constructor builds the fixed controls and localizes the header label.
 * GetStatus fills the shared work-state structure through HCNetSDK and sets a flag. UpdateView
 * then rebuilds the grid from that structure, so nothing is drawn until one GetStatus call has
 * succeeded.
 */
using System.Windows.Forms;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// 录像状态
    /// </summary>
    public class RecordStatus : StatusBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 布局
        /// </summary>
        private TableLayoutPanel tableLayoutPanelChannel;


        /// <summary>
        /// 标签
        /// </summary>
        private System.Windows.Forms.Label lbChan;


        /// <summary>
        /// Releases the designer container's components, then lets the base class dispose the rest.
        /// </summary>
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
            this.lbChan = new System.Windows.Forms.Label();
            this.tableLayoutPanelChannel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // lbChan
            // 
            this.lbChan.AutoSize = true;
            this.lbChan.Location = new System.Drawing.Point(70, 30);
            this.lbChan.Name = "lbChan";
            this.lbChan.Size = new System.Drawing.Size(56, 17);
            this.lbChan.TabIndex = 1;
            this.lbChan.Text = "本地通道";
            this.lbChan.Visible = false;
            // 
            // tableLayoutPanelChannel
            // 
            this.tableLayoutPanelChannel.ColumnCount = 2;
            this.tableLayoutPanelChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelChannel.Location = new System.Drawing.Point(73, 65);
            this.tableLayoutPanelChannel.Name = "tableLayoutPanelChannel";
            this.tableLayoutPanelChannel.RowCount = 2;
            this.tableLayoutPanelChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.16181F));
            this.tableLayoutPanelChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.83819F));
            this.tableLayoutPanelChannel.Size = new System.Drawing.Size(350, 559);
            this.tableLayoutPanelChannel.TabIndex = 0;
            // 
            // RecordStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbChan);
            this.Controls.Add(this.tableLayoutPanelChannel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RecordStatus";
            this.Size = new System.Drawing.Size(578, 682);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// 录像状态
        /// </summary>
        private NET_DVR_WORKSTATE_V30 _struWorkState = new NET_DVR_WORKSTATE_V30();

        /// <summary>
        /// 工作状态
        /// </summary>
        private bool _bWorkState = false;

        public RecordStatus()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to lbChan, which must already
            // exist.
            InitView();
        }

        /// <summary>
        /// 获取设备状态
        /// </summary>
        /// <returns>0-成功 其他-失败</returns>
        public override int GetStatus()
        {
            // On success the SDK writes into _struWorkState, which ShowRecordStatus reads later.
            bool bret = HCNetSDK.NET_DVR_GetDVRWorkState_V30(_deviceInfo.nLoginID, ref _struWorkState);
            if (bret)
            {
                _bWorkState = true;
                return 0;
            }
            else
            {
                // A failure leaves _bWorkState as it was, so an earlier successful query still
                // counts.
                return -1;
            }
        }

        /// <summary>
        /// 界面更新
        /// </summary>
        public override void UpdateView()
        {
            // Rebuilds the grid before the base update runs.
            ShowRecordStatus();
            base.UpdateView();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            lbChan.Text = StringSource.StringSrc.GetInstance().FindSourceString("LocalChan");
        }

        /// <summary>
        /// 录像状态显示
        /// </summary>
        private void ShowRecordStatus()
        {
            if (_bWorkState && _deviceInfo != null)
            {
                lbChan.Visible = true;
                // Copies the children into an array first, so disposing them does not change the
                // collection being walked.
                Control[] oldControls = new Control[tableLayoutPanelChannel.Controls.Count];
                tableLayoutPanelChannel.Controls.CopyTo(oldControls, 0);
                tableLayoutPanelChannel.Controls.Clear();
                foreach (Control oldControl in oldControls)
                {
                    oldControl.Dispose();
                }
                // Drops the old row styles so they do not carry over to the new row count.
                tableLayoutPanelChannel.RowStyles.Clear();
                tableLayoutPanelChannel.RowCount = _deviceInfo.szByChanNum;
                for (int i = _deviceInfo.szByStartChan; i < _deviceInfo.szByStartChan + _deviceInfo.szByChanNum; i++)
                {
                    //显示通道
                    Label lb = new Label();
                    // Row and label use the channel number itself; with start 1 and 4 channels
                    // this gives Chan01 to Chan04, reading struChanStatic[0] to [3].
                    lb.Text = string.Format("Chan{0:D2}", i);
                    //显示状态
                    UserControlCheckBox checkBox = new UserControlCheckBox();
                    checkBox.Enabled = false;
                    checkBox.Text = "";
                    // A byRecordStatic value of exactly 1 checks the box; any other value leaves
                    // it clear.
                    if (_struWorkState.struChanStatic[i - 1].byRecordStatic == 1)
                    {
                        checkBox.Checked = true;
                    }
                    else
                    {
                        checkBox.Checked = false;
                    }
                    tableLayoutPanelChannel.Controls.Add(lb, 0, i);
                    tableLayoutPanelChannel.Controls.Add(checkBox, 1, i);
                }


                //IP模拟通道的状态
                for (int i = (int)_deviceInfo.dwIPStartChan; i < _deviceInfo.dwIPStartChan + _deviceInfo.szByIPChanNum; i++)
                {
                    //显示通道
                    Label lb = new Label();
                    // The label subtracts 32 from the channel number, so channel 33 shows as
                    // IPC01, while struChanStatic is read at index 32.
                    lb.Text = string.Format("IPC{0:D2}", i - 32);
                    //显示状态
                    UserControlCheckBox checkBox = new UserControlCheckBox();
                    checkBox.Enabled = false;
                    checkBox.Text = "";
                    if (_struWorkState.struChanStatic[i - 1].byRecordStatic == 1)
                    {
                        checkBox.Checked = true;
                    }
                    else
                    {
                        checkBox.Checked = false;
                    }
                    tableLayoutPanelChannel.Controls.Add(lb, 0, i);
                    tableLayoutPanelChannel.Controls.Add(checkBox, 1, i);
                }

            }
        }
    }
}
