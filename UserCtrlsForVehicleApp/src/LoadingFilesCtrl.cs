/*
 * Horizontal toolbar strip that offers the sources from which files can be loaded. Clicking an
 * icon raises an event for the host: disk, LAN or download. The local icon first asks the user for
 * a path and passes the chosen path through LocalLoadingEvent. EnforceMode, set by the
 * constructor, changes three things: it picks the folder dialog over FileForm, hides the download
 * icon on Load, and makes the download icon start an executable directly instead of raising
 * DownLoadFileEvent. Load fills the tooltips and label text from StringSrc lookups. The private
 * reset methods place the controls left to right, each CONTROL_SPACE after the previous one's
 * right edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using System.Diagnostics;

namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// 表示文件加载来源
    /// </summary>
    public partial class LoadingFilesCtrl : UserControl
    {
        /// <summary>
        /// Shared top offset for every control positioned by the reset methods.
        /// </summary>
        private static readonly int CONTROL_Y_POS = 8;
        private static readonly int CONTROL_SPACE = 20;

        public delegate void LocalFileLoadingDelegate(String strLocalFolderFullPath);

        bool m_bEnforceMode;
        public bool EnforceMode
        {
            get { return m_bEnforceMode; }
            set { m_bEnforceMode = value; }
        }
        /// <summary>
        /// 主要用途，可以更改配置文件中的启动视频的默认路径
        /// </summary>
        /// <param name="bEnforceMode">模式，true 更改，false非更改</param>
        public LoadingFilesCtrl(bool bEnforceMode)
        {
            InitializeComponent();
            // Must be set before Load runs, because Load and both click handlers read it.
            EnforceMode = bEnforceMode;
        }

        private void LoadingFilesCtrl_Load(object sender, EventArgs e)
        {
            toolTip.SetToolTip(picBoxLocalLoading, StringSrc.GetInstance().FindSourceString("LoadingFromLocal"));
            toolTip.SetToolTip(picBoxHDDLoading, StringSrc.GetInstance().FindSourceString("LoadingFromHD"));
            toolTip.SetToolTip(picBoxLANLoading, StringSrc.GetInstance().FindSourceString("LoadingFromLAN"));
            lblLoadingMode.Text = StringSrc.GetInstance().FindSourceString("FileLoadingMode");
            // In enforce mode the early return leaves the download icon hidden and skips setting
            // its tooltip.
            if (m_bEnforceMode)
            {//更改模式，不显示下载按钮
                picBoxDownload.Visible = false; return;
            }
            else {
                picBoxDownload.Image = UserCtrlsForVehicleApp.Properties.Resources.download;
                toolTip.SetToolTip(picBoxDownload, StringSrc.GetInstance().FindSourceString("LoadingDownLoad"));
            }//非更改模式，显示下载按钮
        }

        public event EventHandler DiskLoadingEvent;
        private void picBoxHDDLoading_Click(object sender, EventArgs e)
        {
            // With no subscriber attached, the click does nothing.
            if (DiskLoadingEvent != null)
                DiskLoadingEvent(sender, e);
        }

        /// <summary>
        /// 播放文件事件
        /// </summary>
        public event LocalFileLoadingDelegate LocalLoadingEvent;
        private void picBoxLocalLoading_Click(object sender, EventArgs e)
        {
              // Enforce mode asks for a whole folder, while normal mode lets FileForm supply the
              // path. Either way the event fires only when the dialog returns OK.
              if (EnforceMode)
              {
                  FolderBrowserDialog folderDlg = new FolderBrowserDialog();
                  folderDlg.Description = StringSrc.GetInstance().FindSourceString("SelectLocalFileFolder");
                  folderDlg.ShowNewFolderButton = false;
                  if (folderDlg.ShowDialog() == DialogResult.OK)
                  {
                      // Processes pending window messages so the area under the closed dialog
                      // repaints before the subscriber's work starts.
                      Application.DoEvents();
                      if (LocalLoadingEvent!= null)
                          LocalLoadingEvent(folderDlg.SelectedPath);
                  }
              }
            else
              {
                  FileForm frm = new FileForm();
                  if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                  {
                      Application.DoEvents();
                      if (LocalLoadingEvent != null)
                          LocalLoadingEvent(frm.GetSelctedPath());
                  }
                }
        }
        public event EventHandler LanLoadingEvent;

        private void picBoxLANLoading_Click(object sender, EventArgs e)
        {
            if (LanLoadingEvent != null)
                LanLoadingEvent(sender, e);
        }
        /// <summary>
        /// 运行下载程序
        /// </summary>
        public event EventHandler DownLoadFileEvent;
        /// <summary>
        /// 运行下载程序
        /// </summary>
        private void picBoxDownload_Click(object sender, EventArgs e)
        {
            if (EnforceMode)
            {//更改模式直接运行，不再通过MainForm，失去了响应事件的功能
                // The executable is expected in the application's startup folder.
                // DownLoadFileEvent is not raised in this mode, so subscribers get no notice of
                // the click.
                String path = Application.StartupPath + "\\BlackCarManage.exe";
                Process ps = new Process();
                ps.StartInfo.FileName = path;
                ps.Start();
            }
            else { if (DownLoadFileEvent != null) DownLoadFileEvent(sender, e); }
        }

        private void LoadingFilesCtrl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 按钮位置重新设定
        /// </summary>
        private void LblLoadingModeResetPos()
        {
            Point pos = new Point();
            // The label starts two picColumn widths plus CONTROL_SPACE from the column's left
            // edge. With the designer values (X 0, width 5) that gives 0 + 10 + 20 = 30.
            pos.X = picColumn.Location.X + 2 * picColumn.Width + CONTROL_SPACE;
            pos.Y = CONTROL_Y_POS;
            lblLoadingMode.Location = pos;
        }
        /// <summary>
        /// 按钮位置重新设定
        /// </summary>
        private void LocalBtnResetPos()
        {
            Point pos = new Point();
            // With the label at 30 and its designer width of 111, the local icon lands at 30 + 111
            // + 20 = 161. AutoSize can change that width after the text is localized.
            pos.X = lblLoadingMode.Location.X + lblLoadingMode.Width + CONTROL_SPACE;
            pos.Y = CONTROL_Y_POS;
            this.picBoxLocalLoading.Location = pos;
        }
        /// <summary>
        /// 按钮位置重新设定
        /// </summary>
        private void HDBtnResetPos()
        {
            Point pos = new Point();
            // Each icon's X depends on the one before it, so these resets must run in order:
            // label, local, HDD, LAN.
            pos.X = this.picBoxLocalLoading.Location.X + this.picBoxLocalLoading.Width + CONTROL_SPACE;
            pos.Y = CONTROL_Y_POS;
            this.picBoxHDDLoading.Location = pos;
        }
        /// <summary>
        /// 按钮位置重新设定
        /// </summary>
        private void LanBtnResetPos()
        {
            Point pos = new Point();
            pos.X = this.picBoxHDDLoading.Location.X + this.picBoxHDDLoading.Width + CONTROL_SPACE;
            pos.Y = CONTROL_Y_POS;
            this.picBoxLANLoading.Location = pos;
        }
    }//public partial class LoadingFilesCtrl : UserControl

}//namespace UserCtrlsForVehicleApp
