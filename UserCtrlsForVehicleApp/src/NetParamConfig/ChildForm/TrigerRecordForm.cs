/*
 * Shows a borderless modal dialog of channel checkboxes and writes the user's choices back into a
 * byte array that the caller passes in. The array holds one byte per channel, and 1 means
 * selected. The constructor keeps that array by reference, InitView binds the designer's
 * checkboxes and labels into indexed arrays by control name and sets localized texts, and
 * ShowRecordChan reveals only the device's channels and ticks those already set. On OK,
 * SetRecordChan writes visible boxes back into the same array, which GetRecordChan returns; Cancel
 * and the close icon never touch it. formType 0 relabels the dialog and never shows the IP row,
 * while formType 1 adds it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public partial class TrigerRecordForm : Form
    {
        #region DllImport

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// SC_MOVE + HTCAPTION is passed as one wParam, which asks the system to start moving the
        /// window as if its caption were dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        #endregion

        /// <summary>
        /// _arCb[i] holds checkbox cb(i+1), so slot 0 is channel 1 and byte 0 of the channel array.
        /// </summary>
        private UserControlCheckBox[] _arCb;

        private Label[] _arLb;

        /// <summary>
        /// _arCbIP[i] holds cbIP(i+1) and pairs with byte i + 32 of the channel array.
        /// </summary>
        private UserControlCheckBox[] _arCbIP;

        private Label[] _arLbIP;

        private DeviceInfo _deviceInfo;

        /// <summary>
        /// Held by reference, not copied, so SetRecordChan edits the caller's own array.
        /// ShowRecordChan reads bytes 0-16 whenever it is not null.
        /// </summary>
        private byte[] byRelRecordChan;

        private int _formType;

        public TrigerRecordForm(DeviceInfo device, byte[] recordChan, int formType)
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            _formType = formType;
            _deviceInfo = device;
            byRelRecordChan = recordChan;

            //初始化遍历
            InitView();

            //显示录像通道信息
            ShowRecordChan();
        }

        #region 初始化

        //初始化遍历
        private void InitView()
        {
            _arCb = new UserControlCheckBox[17];
            _arLb = new Label[17];
            _arCbIP = new UserControlCheckBox[8];
            _arLbIP = new Label[8];

            for (int iCnt = 0; iCnt < 17; iCnt++)
            {
                // Controls[string] looks up the Name set in the designer, so a renamed control
                // leaves its slot null.
                _arCb[iCnt] = tableLayoutPanelChan.Controls["cb" + (iCnt + 1).ToString()] as UserControlCheckBox;
                _arLb[iCnt] = tableLayoutPanelChan.Controls["label" + (iCnt + 1).ToString()] as Label;
            }

            for (int iCnt = 0; iCnt < 8; iCnt++)
            {
                _arCbIP[iCnt] = tableLayoutPanelIPChan.Controls["cbIP" + (iCnt + 1).ToString()] as UserControlCheckBox;
                _arLbIP[iCnt] = tableLayoutPanelIPChan.Controls["labelIP" + (iCnt + 1).ToString()] as Label;
            }

            lbTitle.Text = StringSource.StringSrc.GetInstance().FindSourceString("Triger Chan");
            multiPictureBoxOK.Text = StringSource.StringSrc.GetInstance().FindSourceString("OK");
            multiPictureBoxCancel.Text = StringSource.StringSrc.GetInstance().FindSourceString("Cancel");
            lbRecordChan.Text = StringSource.StringSrc.GetInstance().FindSourceString("RecordChan");
            lbIPChanRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("IPChanRecord");

            // For formType 0 the title and row caption are replaced after the defaults, so this
            // order matters.
            if (_formType == 0)
            {
                lbTitle.Text = StringSource.StringSrc.GetInstance().FindSourceString("DisplayChanSet");
                lbRecordChan.Text = StringSource.StringSrc.GetInstance().FindSourceString("DisplayChan");
            }
        }

        #endregion

        #region 显示通道信息

        private void ShowRecordChan()
        {
            cbAll.Visible = true;
            lbAll.Visible = true;

            // Channels run from szByStartChan for szByChanNum entries; with start 1 and count 4,
            // boxes cb1 to cb4 and their labels are shown.
            for (int iCnt = _deviceInfo.szByStartChan; iCnt < _deviceInfo.szByStartChan + _deviceInfo.szByChanNum; iCnt++)
            {
                // Channel numbers outside 1-17 have no box and are skipped instead of indexing
                // past the array.
                if (iCnt > 0 && iCnt <= 17)
                {
                    _arCb[iCnt - 1].Visible = true;
                    _arLb[iCnt - 1].Visible = true;
                }
            }

            if (byRelRecordChan != null)
            {
                // Hidden boxes may be ticked here too, but stay unseen and are never read back by
                // SetRecordChan.
                for (int iCnt = 0; iCnt < 17; iCnt++)
                {
                    if (byRelRecordChan[iCnt] == 1)
                    {
                        _arCb[iCnt].Checked = true;
                    }
                }
            }

            if (_formType == 0)
            {
                return;
            }

            if (_formType == 1)
            {
                // The row caption and All box are set inside the loop, so a device with zero IP
                // channels keeps the whole IP row hidden.
                for (int iCnt = 0; iCnt < _deviceInfo.szByIPChanNum; iCnt++)
                {
                    lbIPChanRecord.Visible = true;
                    cbIPAll.Visible = true;
                    labelIPAll.Visible = true;
                    _arCbIP[iCnt].Visible = true;
                    _arLbIP[iCnt].Visible = true;
                }

                // With dwIPStartChan 33 and two IP channels, iCnt is 33 and 34, reading bytes 32
                // and 33 and ticking cbIP1 and cbIP2.
                for (int iCnt = (int)_deviceInfo.dwIPStartChan; iCnt < _deviceInfo.dwIPStartChan + _deviceInfo.szByIPChanNum; iCnt++)
                {
                    if (byRelRecordChan != null && byRelRecordChan[(int)(iCnt - 1) ] == 1)
                    {
                        _arCbIP[iCnt - 33].Checked = true;
                    }
                }
            } 
        }

        #endregion

        #region 设置视频通道配置信息

        private void SetRecordChan()
        {
            // Only visible boxes are written, so bytes for channels this device lacks keep
            // whatever the caller put there.
            for (int iCnt = 0; iCnt < 17; iCnt++)
            {
                if (_arCb[iCnt].Visible)
                {
                    if (_arCb[iCnt].Checked)
                    {
                        byRelRecordChan[iCnt] = 1;
                    }
                    else
                    {
                        byRelRecordChan[iCnt] = 0;
                    }
                }
            }

            if (_formType == 0)
            {
                return;
            }

            if (_formType == 1)
            {
                for (int iCnt = 0; iCnt < 8; iCnt++)
                {
                    if (_arCbIP[iCnt].Visible)
                    {
                        if (_arCbIP[iCnt].Checked)
                        {
                            // Mirrors the read side: cbIP1 goes to byte 32, cbIP8 to byte 39.
                            byRelRecordChan[iCnt + 32] = 1;
                        }
                        else
                        {
                            byRelRecordChan[iCnt + 32] = 0;
                        }
                    }
                }
            }
        }

        #endregion

        #region 获取录像通道配置

        public byte[] GetRecordChan()
        {
            return byRelRecordChan;
        }
        #endregion

        #region Event
           
        /// <summary>
        /// Pushes the All box's state onto every visible channel box; hidden ones are left as they
        /// are.
        /// </summary>
        private void cbAll_CheckedChanged(object sender)
        {
            if (cbAll.Checked)
            {
                for (int iCnt = 0; iCnt < 17; iCnt++)
                {
                    if (_arCb[iCnt].Visible)
                    {
                        _arCb[iCnt].Checked = true;
                    }
                }
            }
            else
            {
                for (int iCnt = 0; iCnt < 17; iCnt++)
                {
                    if (_arCb[iCnt].Visible)
                    {
                        _arCb[iCnt].Checked = false;
                    }
                }
            }
        }

        private void cbIPAll_CheckedChanged(object sender)
        {
            if (cbIPAll.Checked)
            {
                for (int iCnt = 0; iCnt < 8; iCnt++)
                {
                    if (_arCbIP[iCnt].Visible)
                    {
                        _arCbIP[iCnt].Checked = true;
                    }
                }
            }
            else
            {
                for (int iCnt = 0; iCnt < 8; iCnt++)
                {
                    if (_arCbIP[iCnt].Visible)
                    {
                        _arCbIP[iCnt].Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Closes without calling SetRecordChan and without setting DialogResult here.
        /// </summary>
        private void pictureBoxExClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBoxExOK_Click(object sender, EventArgs e)
        {
            // The array is updated before DialogResult is set, so a caller that sees OK can read
            // GetRecordChan at once.
            SetRecordChan();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void pictureBoxExCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Also wired to lbTitle, so dragging the title text moves the borderless form too.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {                     
                // The control under the mouse holds capture after the press; releasing it lets the
                // system move loop take over the drag.
                ReleaseCapture();
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        #endregion
    }
}
