/*
 * Runs the application's borderless main window. The constructor checks screen DPI and resolution,
 * then builds shared singletons on a BackgroundWorker while a modal loading dialog is shown. It
 * then creates every view and stacks them, docked, in tabPagePanel. Each console panel event opens
 * a tab button in a toolbar table that holds taskmgr and at most five tab buttons, and
 * _openedPicBoxes records the order in which tabs were opened. ChangeTabPage turns a button Name
 * into one selected button and one visible view. The title bar handlers stand in for the native
 * caption and pass each move or state change on to the views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.LogView;
using UserCtrlsForVehicleApp.DeviceMgtView;
using UserCtrlsForVehicleApp.HistoryGPSView;
using UserCtrlsForVehicleApp.LocalParam;
using UserCtrlsForVehicleApp.GPSView;
using UserCtrlsForVehicleApp.RealGPSView;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.Enforcement;

namespace MVA
{
	/// <summary>
	/// Borderless main window. It paints its own title bar and edges and hosts one view per tab in
	/// tabPagePanel, where only one view is visible at a time. A tab's toolbar button being Visible
	/// is what marks that tab as open.
	/// </summary>
	public class MainWnd : Form
	{
		#region win32 API
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

		/// <summary>
		/// These constants are used only in picBoxTitle_MouseMove, where SC_MOVE and HTCAPTION are
		/// added together to form the wParam of a single WM_SYSCOMMAND message.
		/// </summary>
		public const int WM_SYSCOMMAND = 0x0112;
		public const int SC_MOVE = 0xF010;
		public const int HTCAPTION = 0x0002;
		
		#endregion
		/// <summary>
		/// The view fields are not set by the designer. CreateView creates all of them, so any code
		/// that touches a view must run after CreateView has returned.
		/// </summary>
		private TabPageConsolePanel ConsolePanelView;
		private MainView PreViewView;
		private PlayBackView PlayBackView;
		private DeviceView DeviceMgtView;
		private LogSearchView LogSearchView;
		private GPSView GPSSearchView;
		
        private UserCtrlsForVehicleApp.RealGPSView.RealGPSView _realGPSView;
		private UserCtrlsForVehicleApp.HistoryGPSView.HistoryGPSView _historyGPSView;
		private UserCtrlsForVehicleApp.LocalParam.LocalParam _localParamView;
		private EnforcementPlayBack _enfocementPlayBackView;  
		private EnfocementRealView _enfocementRealView;

		/// <summary>
		/// Holds button Names in the order their tabs were opened. SetTabPageSeq keeps it free of
		/// duplicates, and ResetSelectPageTabBtn reads the entry just before a closing tab to
		/// choose which page to show next.
		/// </summary>
		private List<String> _openedPicBoxes = new List<String>();
		/// <summary>
		/// Lists every hosted view. BringToFront walks this list to show exactly one view and hide
		/// the rest, so a view missing from it would stay on screen under the others.
		/// </summary>
		private List<Control> _mainViewList = new List<Control>();

		#region 控件声明
		private System.ComponentModel.IContainer components;
		private TipPictureBox picBoxMini;
		private TipPictureBox picBoxFullScreen;
		private TipPictureBox picBoxClose;
		private System.Windows.Forms.PictureBox picBoxTitle;
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Label lblAppTitle;
		private System.Windows.Forms.PictureBox picBoxAppIcon;
		private System.Windows.Forms.PictureBox picBoxLeftEdge;
		private System.Windows.Forms.PictureBox picBoxRightEdge;
		private System.Windows.Forms.PictureBox picBoxBottomEdge;
		private System.Windows.Forms.TableLayoutPanel tableLayoutToolBarPanel;
		private System.Windows.Forms.PictureBox picBoxTabConsolePannel;
		private Taskmgr taskmgr;
		private System.Windows.Forms.Panel ToolBarPanel;
		private System.Windows.Forms.PictureBox picBoxMainView;
		private System.Windows.Forms.Panel tabPagePanel;
		private System.ComponentModel.BackgroundWorker backgroundWorker;
		#endregion

		#region 控件声明
		/// <summary>
		/// The designer places each TabPictureBox hidden inside tabPagePanel. Adding one to
		/// tableLayoutToolBarPanel.Controls moves it into the toolbar, because a WinForms control
		/// has only one parent.
		/// </summary>
		private TabPictureBox picBoxDeviceView;
		private TabPictureBox picBoxLogView;
		private TabPictureBox picBoxEMap;
		private TabPictureBox picBoxRealGPS;
		private TabPictureBox picBoxPlayBackGPS;

		private TabPictureBox picBoxLocalSetView;
		private TabPictureBox picBoxEnfocePlayBack;
		private TabPictureBox picBoxEnfoceRealView; 

		private TabPictureBox picBoxPlayBack;
		#endregion

		/// <summary>
		/// This button sits at the same location as picBoxFullScreen, and only one of the two is
		/// visible at a time.
		/// </summary>
		private TipPictureBox picBoxBackFullScreen;
		private TabPictureBox picBoxNewMainView;
        private TabPictureBox picBoxNewControlPanel;

		/// <summary>
		/// The steps must run in this order: designer controls, then the screen checks, then the
		/// hidden form, then the singletons built behind the loading dialog, and finally the views.
		/// Views built earlier could reach shared instances that do not exist yet.
		/// </summary>
		public MainWnd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			if (!DesignMode)
			{
				//初始化检测字体大小
				IntPtr hdc = Win32API.GetDC(System.IntPtr.Zero);
				//检测屏幕DPI
				int DPI = Win32API.GetDeviceCaps(hdc, 88);
				Win32API.GetDeviceCaps(hdc, 90);
				// A DPI other than 96 only produces a tip dialog. The application keeps starting
				// after the user dismisses it.
				if (DPI != 96)
				{
					MsgBox msgDPI = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("Select DPI"), MsgBox.FormType.TipForm);
					msgDPI.ShowDialog();
				}
				
				//初始化检测分辨率
				Rectangle ReBounds = new Rectangle();
				// Only the primary screen is measured. A larger secondary monitor does not stop
				// the warning.
				ReBounds =  Screen.PrimaryScreen.Bounds;
				// 1024x768 matches the designed ClientSize, so smaller screens get a warning but
				// the app still starts.
				if (ReBounds.Width < 1024 || ReBounds.Height < 768)
				{
					MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("Select Resolution"), MsgBox.FormType.TipForm);
					msg.ShowDialog();
				}
			}

            //修改闪烁问题
            this.Visible = false;  
            
            if (!DesignMode)
            {
                // Shared singletons are built on a worker thread while the modal loading dialog
                // keeps the message loop running. RunWorkerCompleted is raised on this UI thread,
                // since RunWorkerAsync was called here. The views below are created only after the
                // dialog returns.
                backgroundWorker.RunWorkerAsync();  
                // ShowDialog blocks here until the loading dialog closes. Meanwhile the worker's
                // DoWork runs on a pool thread and the message loop stays responsive.
                LoadingWnd dialog = new LoadingWnd();
                dialog.ShowDialog();
            }

            if (!DesignMode)
            {
                // CreateView has to come first. InitView adds the views to _mainViewList and
                // BindEvent subscribes to ConsolePanelView, so both would meet null fields without
                // it.
                CreateView();
                InitView();
                BindEvent();
            }    
		}

		/// <summary>
		/// Creates all eleven views and docks each one to Fill, so they all occupy the whole of
		/// tabPagePanel. Which page the user sees depends only on Visible and z-order.
		/// </summary>
		private void CreateView()
		{
			_realGPSView = new RealGPSView();
			
			PreViewView = new MainView();
			PlayBackView = new PlayBackView();
			DeviceMgtView = new DeviceView();
			LogSearchView = new LogSearchView();
			GPSSearchView = new GPSView();
			ConsolePanelView = new TabPageConsolePanel();
			
			_historyGPSView = new HistoryGPSView();
			_localParamView = new UserCtrlsForVehicleApp.LocalParam.LocalParam();
			_enfocementPlayBackView = new EnforcementPlayBack();
			_enfocementRealView = new EnfocementRealView();

			// Location and Margin are set for completeness. Dock Fill decides the real bounds once
			// the view is inside tabPagePanel.
			PlayBackView.Dock = System.Windows.Forms.DockStyle.Fill;
			PlayBackView.Location = new System.Drawing.Point(0, 0);
			PlayBackView.Margin = new System.Windows.Forms.Padding(0);
			PlayBackView.Name = "tabPagePlayBackView";

			PreViewView.Dock = System.Windows.Forms.DockStyle.Fill;
			PreViewView.Location = new System.Drawing.Point(0, 0);
			PreViewView.Margin = new System.Windows.Forms.Padding(0);
			PreViewView.Name = "tabPageRealTimeView";

			DeviceMgtView.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceMgtView.Location = new System.Drawing.Point(0, 0);
			DeviceMgtView.Name = "deviceView";

			LogSearchView.BackColor = System.Drawing.Color.LightGray;
			LogSearchView.Dock = System.Windows.Forms.DockStyle.Fill;
			LogSearchView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			LogSearchView.Location = new System.Drawing.Point(0, 0);
			LogSearchView.Margin = new System.Windows.Forms.Padding(0);
			LogSearchView.Name = "logSearchView";

			GPSSearchView.BackColor = System.Drawing.Color.LightGray;
			GPSSearchView.Dock = System.Windows.Forms.DockStyle.Fill;
			GPSSearchView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			GPSSearchView.Location = new System.Drawing.Point(0, 0);
			GPSSearchView.Margin = new System.Windows.Forms.Padding(0);
			GPSSearchView.Name = "gpsView";

			_realGPSView.Dock = System.Windows.Forms.DockStyle.Fill;
			_realGPSView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			_realGPSView.Location = new System.Drawing.Point(0, 0);
			_realGPSView.Margin = new System.Windows.Forms.Padding(0);
			_realGPSView.Name = "realGPSView";

			ConsolePanelView.Dock = System.Windows.Forms.DockStyle.Fill;
			ConsolePanelView.Location = new System.Drawing.Point(0, 0);
			ConsolePanelView.Margin = new System.Windows.Forms.Padding(0);
			ConsolePanelView.Name = "tabPageConsolePanel";

			_historyGPSView.Dock = System.Windows.Forms.DockStyle.Fill;
			_historyGPSView.Location = new System.Drawing.Point(0, 0);
			_historyGPSView.Margin = new System.Windows.Forms.Padding(0);
			_historyGPSView.Name = "historyGPSView";

			_localParamView.Dock = System.Windows.Forms.DockStyle.Fill;
			_localParamView.Location = new System.Drawing.Point(0, 0);
			_localParamView.Margin = new System.Windows.Forms.Padding(0);
			_localParamView.Name = "_localParamView";

			_enfocementPlayBackView.Dock = System.Windows.Forms.DockStyle.Fill;
			_enfocementPlayBackView.Location = new System.Drawing.Point(0, 0);
			_enfocementPlayBackView.Margin = new System.Windows.Forms.Padding(0);
			_enfocementPlayBackView.Name = "enfocementPlayBackView";

			_enfocementRealView.Dock = System.Windows.Forms.DockStyle.Fill;
			_enfocementRealView.Location = new System.Drawing.Point(0, 0);
			_enfocementRealView.Margin = new System.Windows.Forms.Padding(0);
			_enfocementRealView.Name = "enfocementPlayBackView";

			// The views become children of tabPagePanel, so they are disposed along with the form.
			tabPagePanel.Controls.Add(this.ConsolePanelView);
			tabPagePanel.Controls.Add(this.PreViewView);
			tabPagePanel.Controls.Add(this.PlayBackView);
			tabPagePanel.Controls.Add(this.DeviceMgtView);
			tabPagePanel.Controls.Add(this.LogSearchView);
			tabPagePanel.Controls.Add(this.GPSSearchView);
			tabPagePanel.Controls.Add(this._realGPSView);
			tabPagePanel.Controls.Add(this._historyGPSView);
			tabPagePanel.Controls.Add(this._localParamView);
			tabPagePanel.Controls.Add(this._enfocementPlayBackView);
			tabPagePanel.Controls.Add(this._enfocementRealView);

		}

		private void InitView()
		{
			// The restore and maximize buttons share one spot. picBoxFullScreen_Click swaps their
			// visibility.
			picBoxBackFullScreen.Location = picBoxFullScreen.Location;

			// With no border, a maximized form would cover the whole primary screen. Capping it at
			// the working area keeps the taskbar visible.
			this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

			// These lookups overwrite the Chinese texts set by the designer with strings from the
			// current language's resources. They rely on StringSrc having been loaded during
			// startup.
			picBoxNewControlPanel.Text = StringSource.StringSrc.GetInstance().FindSourceString("ConsolePannel");
			picBoxNewMainView.Text = StringSource.StringSrc.GetInstance().FindSourceString("MainView");
			picBoxPlayBack.Text = StringSource.StringSrc.GetInstance().FindSourceString("PlayBackView");
			picBoxDeviceView.Text = StringSource.StringSrc.GetInstance().FindSourceString("DeviceView");
			picBoxLogView.Text = StringSource.StringSrc.GetInstance().FindSourceString("LogView");
			picBoxRealGPS.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSReal");
			// Only en-US changes the GPS playback button's text margin. Other languages keep the
			// designer's 40.
			if(StringSource.StringSrc.GetInstance().SystemLanguageName == "en-US")
			{
				picBoxPlayBackGPS.TextLeftMargin = 35;
			}
			picBoxPlayBackGPS.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSPlayBack");
			picBoxEnfocePlayBack.Text = StringSource.StringSrc.GetInstance().FindSourceString("EnfocePlayBack");
			picBoxEnfoceRealView.Text = StringSource.StringSrc.GetInstance().FindSourceString("EnforceReal");
			picBoxLocalSetView.Text = StringSource.StringSrc.GetInstance().FindSourceString("LocalSetting");

			// The order of this list does not matter. BringToFront treats every entry the same way
			// and compares by reference.
			_mainViewList.Add(PlayBackView);
			_mainViewList.Add(PreViewView);
			_mainViewList.Add(LogSearchView);
			_mainViewList.Add(DeviceMgtView);
			_mainViewList.Add(GPSSearchView);
			_mainViewList.Add(ConsolePanelView);
			_mainViewList.Add(_realGPSView);

			_mainViewList.Add(_historyGPSView);
			_mainViewList.Add(_localParamView);
			_mainViewList.Add(_enfocementPlayBackView);
			_mainViewList.Add(_enfocementRealView);

			// Every view starts hidden, so the console panel shown below is the only visible page
			// when the form appears.
			foreach(Control ctrl in _mainViewList)
			{
				ctrl.Visible = false;
			}

			// The console panel is the starting page. It is also the only one that starts in
			// _openedPicBoxes, as set in MainWnd_Load.
			picBoxNewControlPanel.SetSelected(true);
			ConsolePanelView.Visible = true;
			ConsolePanelView.BringToFront();
		}

		/// <summary>
		/// This private overload takes a view argument and is separate from Control.BringToFront().
		/// The inner ctrl.BringToFront() calls the framework method, which raises the view's
		/// z-order inside tabPagePanel.
		/// </summary>
		private void BringToFront(Control view)
		{			
			// Returning early on an already visible view keeps the callers' SetRoot calls from
			// running on every click. The tree root is handed over only when a view is newly
			// shown.
			if(view.Visible)
				return;

			// Every view must be in _mainViewList, or it is never hidden when another tab is
			// brought forward.
			foreach(Control ctrl in _mainViewList)
			{
				if(ctrl == view)
				{
					ctrl.Visible = true;
					ctrl.BringToFront();
				}
				else
				{
					ctrl.Visible = false;
				}
			}			
		}

		/// <summary>
		/// Each console panel event leads to a handler that opens or reselects one tab. The panel
		/// therefore acts as a launcher, and the toolbar buttons take over once a tab exists.
		/// </summary>
		private void BindEvent()
		{
			ConsolePanelView.RealTimeViewEvent += new System.EventHandler(tabPageConsolePanel_RealTimeViewEvent);
			ConsolePanelView.PlayBackEvent += new System.EventHandler(tabPageConsolePanel_PlayBackEvent);
			ConsolePanelView.LocalSettingEvent += new System.EventHandler(tabPageConsolePanel_LocalSettingEvent);
			ConsolePanelView.DeviceMgtEvent += new System.EventHandler(tabPageConsolePanel_DeviceMgtEvent);
			ConsolePanelView.LogSearchEvent += new System.EventHandler(tabPageConsolePanel_LogSearchEvent);
			ConsolePanelView.EMapEvent += new System.EventHandler(tabPageConsolePanel_EMapEvent);
			ConsolePanelView.RealGPSEvent += new System.EventHandler(tabPageConsolePanel_RealGPSEvent);
            ConsolePanelView.GPSPlayBack += new System.EventHandler(tabPageConsolePanel_GPSPlayBack);
            ConsolePanelView.EnforcePlayBack += new EventHandler(tabPageConsolePanel_EnforcePlayBack);
            ConsolePanelView.EnfoceRealView += new System.EventHandler(ConsolePanelView_EnfoceRealView);

		}

		/// <summary>
		/// Load runs after the constructor has built the views, so the form becomes visible with
		/// its starting page already in place.
		/// </summary>
		private void MainWnd_Load(object sender, System.EventArgs e)
		{
			// The console panel must be first in the open list and the first tab after taskmgr in
			// the toolbar. ResetToolBarPanel and ResetSelectPageTabBtn both rely on this.
			_openedPicBoxes.Add("picBoxNewControlPanel");

			// init
			InitControls();
			// The form was hidden in the constructor and is only shown now that all views exist.
			this.Visible = true;
			// show defalut tabpage
			tableLayoutToolBarPanel.Controls.Add(this.picBoxNewControlPanel);
			// The console button is added to the toolbar right after taskmgr, which makes it
			// Controls[1]. Setting Visible marks it as open, and the double-click handler refuses
			// to close it.
			picBoxNewControlPanel.Visible = true;		
		}

		/// <summary>
		/// This handler runs however the form closes. The singletons are therefore also released on
		/// close paths that do not go through picBoxClose_Click.
		/// </summary>
		private void MainWnd_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//释放资源
			TreeNodeMgt.DelInstance();
			ConnectControl.DelInstance();
		}

		private void MainWnd_Resize(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// 启动一个后台多线程初始一些全局数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // String resources are loaded first, so text lookups made later find them ready.
            StringSource.StringSrc.GetInstance();
            // Each accessor is first called here, off the UI thread. Later UI-thread calls such as
            // TreeNodeMgt.GetInstance() in ChangeTabPage reuse these instances rather than
            // building them while a page switch is in progress.
            ConnectControl.GetInstance();
            LocalParamMgt.GetInstance();
            TreeNodeMgt.GetInstance();
        }

        /// <summary>
        /// The worker was started on the UI thread, so this handler runs there. It fires only once
        /// the message loop reaches it while the loading dialog is up.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // g_bAppInitFinish is set under g_lockerAppInit so readers that take the same lock see
            // the finished state.
            lock (ApplicationDefine.g_lockerAppInit)
            {
                ApplicationDefine.g_bAppInitFinish = true;
            }
        }

		#region 控件事件
		/// <summary>
		/// The app icon, the title label and the title picture all route their double-clicks here.
		/// Each double-click toggles between maximized and normal, just as the maximize buttons do.
		/// </summary>
		private void picBoxTitle_DoubleClick(object sender, System.EventArgs e)
		{
			picBoxFullScreen_Click(sender, e);
		}

		/// <summary>
		/// Pressing the left button on the title bar already notifies the views, before any drag
		/// starts. Those calls therefore also run on a plain click that never moves the window.
		/// </summary>
		private void picBoxTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//当鼠标左键按下的时候移动窗体 
			if (e.Button == MouseButtons.Left)
			{
                //实时预览与回放监听点击事件 06-30
                PreViewView.MoveWithWindow();
				PlayBackView.MoveWithWindow();
				_enfocementPlayBackView.MoveWithWindow();
				LogSearchView.HideCalendar();
				_historyGPSView.HideCalendar();
			}
		}

		/// <summary>
		/// Each left-button move on the title starts a system move. SendMessage is synchronous, and
		/// the system move loop runs inside it, so the view calls that follow run once the drag
		/// ends.
		/// </summary>
		private void picBoxTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Mouse capture is released before posting SC_MOVE + HTCAPTION, so the system move
				// loop can take the mouse. This stands in for the missing native title bar.
				ReleaseCapture();
				SendMessage(this.Handle,MainWnd.WM_SYSCOMMAND, MainWnd.SC_MOVE+MainWnd.HTCAPTION, 0);
                //实时预览与回放监听点击事件 06-30
                PreViewView.MoveWithWindow();
				PlayBackView.MoveWithWindow();
				_enfocementPlayBackView.MoveWithWindow();
				LogSearchView.HideCalendar();
				_historyGPSView.HideCalendar();
			}
		}

		private void picBoxMini_Click(object sender, System.EventArgs e)
		{
			// The same view notifications follow the minimize, as they follow title drags and
			// maximize toggles.
			this.WindowState = FormWindowState.Minimized;
            PlayBackView.MoveWithWindow();
			_enfocementPlayBackView.MoveWithWindow();
			LogSearchView.HideCalendar();
			_historyGPSView.HideCalendar();
		}

		private void picBoxFullScreen_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.WindowState == FormWindowState.Maximized)
				picBoxFullScreen.Image = Properties.Resources.full_screen_hover;
			else
				picBoxFullScreen.Image = Properties.Resources.back_hover;
		}

		private void picBoxFullScreen_MouseLeave(object sender, System.EventArgs e)
		{
			if (this.WindowState == FormWindowState.Maximized)
				picBoxFullScreen.Image = Properties.Resources.full_screen;
			else
				picBoxFullScreen.Image = Properties.Resources.back;
		}

		private void picBoxFullScreen_Click(object sender, System.EventArgs e)
		{
			// picBoxFullScreen is visible only while the window is not maximized, and
			// picBoxBackFullScreen only while it is.
			if (this.WindowState == FormWindowState.Maximized)
			{
				this.WindowState = FormWindowState.Normal;
				picBoxBackFullScreen.Visible = false;
				picBoxFullScreen.Visible = true;
			}
			else
			{
				this.WindowState = FormWindowState.Maximized;
				picBoxFullScreen.Visible = false;
				picBoxBackFullScreen.Visible = true;
			}
            // Any size or state change is passed on to these views.
            PlayBackView.MoveWithWindow();
			_enfocementPlayBackView.MoveWithWindow();
			LogSearchView.HideCalendar();
			_historyGPSView.HideCalendar();
		}

        //退出程序位置
		private void picBoxClose_Click(object sender, System.EventArgs e)
		{
			// The query dialog is modal and its result decides whether the application exits.
			MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("CloseExe"), MsgBox.FormType.QueryForm);
			DialogResult dlgResult = msg.ShowDialog();
			// Shared resources are released and the window closed only if the user confirms. Any
			// other result leaves it open.
			if(dlgResult == DialogResult.OK)
			{
				//释放资源
				TreeNodeMgt.DelInstance();
				ConnectControl.DelInstance();
				this.Close();
			}

		}

		private void picBoxTabPageButton_Click(object sender, System.EventArgs e)
		{
			// Every tab button uses this handler, and its Name picks the page to show.
			PictureBox curPictureBox = (PictureBox)sender;
			ChangeTabPage(curPictureBox.Name);
		}

		/// <summary>
		/// Double-clicking a tab button closes that tab. WinForms raises Click on the first press,
		/// so this tab has just been selected when the close begins, and its view is the one
		/// showing.
		/// </summary>
		private void picBoxTabPageButton_DoubleClick(object sender, System.EventArgs e)
		{
			PictureBox curPictureBox = (PictureBox)sender;

			//keep the tabPage of ConsolePanel
			if(curPictureBox.Name == "picBoxNewControlPanel")
				return;
										
			// The button leaves the toolbar and is hidden. Because a button's Visible flag marks
			// its tab as open, a later console panel event adds the button back.
			tableLayoutToolBarPanel.Controls.Remove(curPictureBox);
			curPictureBox.Visible = false;

			//reset select the last page tab button
			ResetSelectPageTabBtn(curPictureBox);

			//关闭Playback or EnforcePlayBack
			switch(curPictureBox.Name)
			{
				// Example: the playback tab is selected and then double-clicked.
				// ResetSelectPageTabBtn brings forward the tab opened before it, which hides
				// PlayBackView, so StopPlay runs.
				case "picBoxPlayBack":
					// Playback is stopped only when the switch left this view hidden.
					if(PlayBackView != null && !PlayBackView.Visible)
					{
						PlayBackView.StopPlay();
					}
					break;

				case "picBoxEnfocePlayBack":
					if(_enfocementPlayBackView != null && !_enfocementPlayBackView.Visible)
					{
						_enfocementPlayBackView.StopPlay();
					}
					break;

				case "picBoxPlayBackGPS":
					if(_historyGPSView != null && !_historyGPSView.Visible)
					{
						// StopPlay on this view takes the click's sender and arguments, unlike the
						// two StopPlay calls above.
						_historyGPSView.StopPlay(sender, e);
					}
					break;

			}
		}

		private void tabPageConsolePanel_RealTimeViewEvent(object sender, System.EventArgs e)
		{
			// The button is added to the toolbar only when the tab is not already open. Otherwise
			// the existing tab is just selected.
			if(!picBoxNewMainView.Visible)
			{
				// ResetToolBarPanel runs before the Add, so the table never holds more than
				// taskmgr and five tab buttons. Example: with taskmgr, the console button and four
				// other tabs (a count of 6), opening the real-time view first drops the oldest
				// non-console tab.
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxNewMainView);
			}
			picBoxNewMainView.Visible = true;
			// SetTabPageSeq runs before ChangeTabPage. A later close of this tab can then find it
			// in _openedPicBoxes, and reopening an existing tab keeps its first position.
			SetTabPageSeq(picBoxNewMainView.Name);
			ChangeTabPage(picBoxNewMainView.Name);
		}

		private void tabPageConsolePanel_PlayBackEvent(object sender, System.EventArgs e)
		{
			if(!picBoxPlayBack.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxPlayBack);
			}
			// The same pattern as the real-time handler: add the button only if it is hidden, mark
			// it open, record it, then switch to it.
			picBoxPlayBack.Visible = true;
			SetTabPageSeq(picBoxPlayBack.Name);
			ChangeTabPage(picBoxPlayBack.Name);
		}

		private void tabPageConsolePanel_LocalSettingEvent(object sender, System.EventArgs e)
		{
			if(!picBoxLocalSetView.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxLocalSetView);
			}
			picBoxLocalSetView.Visible = true;
			SetTabPageSeq(picBoxLocalSetView.Name);
			ChangeTabPage(picBoxLocalSetView.Name);
		}

		private void tabPageConsolePanel_DeviceMgtEvent(object sender, System.EventArgs e)
		{
			if(!picBoxDeviceView.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxDeviceView);
			}
			picBoxDeviceView.Visible = true;
			SetTabPageSeq(picBoxDeviceView.Name);
			ChangeTabPage(picBoxDeviceView.Name);
		}

		private void tabPageConsolePanel_LogSearchEvent(object sender, System.EventArgs e)
		{
			if(!picBoxLogView.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxLogView);
			}
			picBoxLogView.Visible = true;
			SetTabPageSeq(picBoxLogView.Name);
			ChangeTabPage(picBoxLogView.Name);
		}

		private void tabPageConsolePanel_EMapEvent(object sender, System.EventArgs e)
		{
			if(!picBoxEMap.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxEMap);
			}
			picBoxEMap.Visible = true;
			SetTabPageSeq(picBoxEMap.Name);
			ChangeTabPage(picBoxEMap.Name);
		}

		private void tabPageConsolePanel_RealGPSEvent(object sender, System.EventArgs e)
		{
			if(!picBoxRealGPS.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxRealGPS);
			}
			picBoxRealGPS.Visible = true;
			SetTabPageSeq(picBoxRealGPS.Name);
			ChangeTabPage(picBoxRealGPS.Name);
		}

		/// <summary>
		/// The GPS playback tab opens the same way as the other tabs. Its button text margin was
		/// adjusted for en-US in InitView.
		/// </summary>
		private void tabPageConsolePanel_GPSPlayBack(object sender, System.EventArgs e)
		{
			if(!picBoxPlayBackGPS.Visible)
			{
				this.ResetToolBarPanel();

				tableLayoutToolBarPanel.Controls.Add(picBoxPlayBackGPS);
			}
			picBoxPlayBackGPS.Visible = true;
			SetTabPageSeq(picBoxPlayBackGPS.Name);
			ChangeTabPage(picBoxPlayBackGPS.Name);
		}

		private void tabPageConsolePanel_EnforcePlayBack(object sender, System.EventArgs e)
		{
			if(!picBoxEnfocePlayBack.Visible)
			{
				this.ResetToolBarPanel();
				tableLayoutToolBarPanel.Controls.Add(picBoxEnfocePlayBack);
			}
			picBoxEnfocePlayBack.Visible = true;
			SetTabPageSeq(picBoxEnfocePlayBack.Name);
			ChangeTabPage(picBoxEnfocePlayBack.Name);

		}

        /// <summary>
        /// The forensic real-time tab follows the same open-or-reselect steps, and ChangeTabPage
        /// shows _enfocementRealView for it.
        /// </summary>
        private void ConsolePanelView_EnfoceRealView(object sender, EventArgs e)
        {
            if (!picBoxEnfoceRealView.Visible)
            {
                this.ResetToolBarPanel();
                tableLayoutToolBarPanel.Controls.Add(picBoxEnfoceRealView);
            }
            picBoxEnfoceRealView.Visible = true;
            SetTabPageSeq(picBoxEnfoceRealView.Name);
            ChangeTabPage(picBoxEnfoceRealView.Name);

        }
		#endregion

		#region private functions
		private void ResetToolBarPanel()
		{
			// The toolbar has five 20% columns plus a 177 px column for taskmgr, so a count of 6
			// means taskmgr and five tab buttons. Before a sixth tab is added, the oldest tab
			// after the console panel is dropped. taskmgr is Controls[0] and the console button is
			// Controls[1], so Controls[2] and _openedPicBoxes[1] name the same button. Its Visible
			// is cleared so reopening it adds it back.
			if (tableLayoutToolBarPanel.Controls.Count == 6)
			{
				(tableLayoutToolBarPanel.Controls[2] as PictureBox).Visible = false;
				// RemoveAt(2) shifts the later buttons left by one, so the newest tab is added
				// after them at the end.
				tableLayoutToolBarPanel.Controls.RemoveAt(2);
				_openedPicBoxes.RemoveAt(1);
			}
		}
		private void InitControls()
		{
		}

		/// <summary>
		/// A name that matches no case, such as those of the hidden picBoxTabConsolePannel or
		/// picBoxMainView, leaves every button deselected and the current view unchanged.
		/// </summary>
		private void ChangeTabPage(string picBoxName)
		{
			#region reset
			// Every button is deselected first, so exactly one tab shows as selected after the
			// switch.
			picBoxNewControlPanel.SetSelected(false);
			picBoxNewMainView.SetSelected(false);
			picBoxPlayBack.SetSelected(false);
			picBoxDeviceView.SetSelected(false);
			picBoxLogView.SetSelected(false);
			picBoxEMap.SetSelected(false);
			picBoxRealGPS.SetSelected(false);
			picBoxPlayBackGPS.SetSelected(false);
			picBoxLocalSetView.SetSelected(false);
			picBoxEnfocePlayBack.SetSelected(false);
			picBoxEnfoceRealView.SetSelected(false);
			#endregion

			switch (picBoxName)
			{
				#region picBoxNewControlPanel
				case "picBoxNewControlPanel":
					picBoxNewControlPanel.SetSelected(true);
					BringToFront(ConsolePanelView);
					break;
				#endregion

				#region picBoxPlayBack
				// Playback, log, GPS playback, local settings and both forensic views have no
				// SetRoot step, so they need no visibility check before BringToFront.
				case "picBoxPlayBack":
					picBoxPlayBack.SetSelected(true);
					BringToFront(PlayBackView);
					break;
				#endregion

				#region picBoxMainView
				case "picBoxNewMainView":
					picBoxNewMainView.SetSelected(true);
					// If the view is already showing, the switch and the tree root reload are
					// skipped. Only the button is reselected.
					if (PreViewView.Visible)
						break;

					BringToFront(PreViewView);
                    // SetRoot receives the shared device tree root every time the real-time view
                    // is newly shown. The device, GPS query and real-time GPS views are refreshed
                    // the same way.
                    PreViewView.SetRoot(TreeNodeMgt.GetInstance().GetRoot());
					break;
				#endregion

				#region picBoxDeviceView
				case "picBoxDeviceView":
					picBoxDeviceView.SetSelected(true);
					if (DeviceMgtView.Visible)
						break;
					BringToFront(DeviceMgtView);
					DeviceMgtView.SetRoot(TreeNodeMgt.GetInstance().GetRoot());
					break;
				#endregion

				#region picBoxLogView
				case "picBoxLogView":
					picBoxLogView.SetSelected(true);
					BringToFront(LogSearchView);
					break;
				#endregion

				#region picBoxEMap
				case "picBoxEMap":
					picBoxEMap.SetSelected(true);
					if (GPSSearchView.Visible)
						break;

					BringToFront(GPSSearchView);
					GPSSearchView.SetRoot(TreeNodeMgt.GetInstance().GetRoot());
					break;
				#endregion

				#region picBoxRealGPS
				case "picBoxRealGPS":
					picBoxRealGPS.SetSelected(true);
					if (_realGPSView.Visible)
						break;

					BringToFront(_realGPSView);
					_realGPSView.SetRoot(TreeNodeMgt.GetInstance().GetRoot());
					break;
				#endregion

				#region picBoxPlayBackGPS
				case "picBoxPlayBackGPS":
					picBoxPlayBackGPS.SetSelected(true);
					BringToFront(_historyGPSView);
					break;
				#endregion

				#region picBoxLocalSetView
				case "picBoxLocalSetView":
					picBoxLocalSetView.SetSelected(true);
					BringToFront(_localParamView);
					break;
				#endregion

				#region  picBoxEnfocePlayBack
				case "picBoxEnfocePlayBack":
					picBoxEnfocePlayBack.SetSelected(true);
					BringToFront(_enfocementPlayBackView);
					break;
				#endregion

                case "picBoxEnfoceRealView":
                    picBoxEnfoceRealView.SetSelected(true);
                    BringToFront(_enfocementRealView);
                    break;

			}
			return;
		}

		/// <summary>
		/// Adds the name only if it is absent, so each name appears once. Example: with [console,
		/// MainView, PlayBack], reopening MainView leaves the list unchanged, and PlayBack stays
		/// after it.
		/// </summary>
		private void SetTabPageSeq(string strTabPageBtnName)
		{
			//isExisted
			if (_openedPicBoxes.IndexOf(strTabPageBtnName) >= 0)
				return;

			_openedPicBoxes.Add(strTabPageBtnName);
		}

		/// <summary>
		/// Example: with [console, MainView, PlayBack], closing PlayBack (index 2) shows MainView
		/// and then leaves [console, MainView]. The page is switched before RemoveAt, while index
		/// still points at the closing tab.
		/// </summary>
		private void ResetSelectPageTabBtn(PictureBox ctrlPicBox)
		{
			// The console panel sits at _openedPicBoxes[0] and can never be closed, so any other
			// open tab has index 1 or more. Closing it selects the tab opened just before it.
			int index = _openedPicBoxes.IndexOf(ctrlPicBox.Name);
			ChangeTabPage(_openedPicBoxes[index - 1]);
			_openedPicBoxes.RemoveAt(index);
		}

		#endregion

		#region 控件声明
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when Dispose is called explicitly. A finalizer
			// call, where disposing is false, leaves managed objects alone.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Form disposal tears down the window handle and disposes the controls still in its
			// control tree, including the views inside tabPagePanel.
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWnd));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.picBoxAppIcon = new System.Windows.Forms.PictureBox();
            this.lblAppTitle = new System.Windows.Forms.Label();
            this.picBoxClose = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxMini = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxBackFullScreen = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxFullScreen = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.picBoxTitle = new System.Windows.Forms.PictureBox();
            this.tabPagePanel = new System.Windows.Forms.Panel();
            this.picBoxNewControlPanel = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxNewMainView = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxPlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxLocalSetView = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxDeviceView = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxTabConsolePannel = new System.Windows.Forms.PictureBox();
            this.picBoxMainView = new System.Windows.Forms.PictureBox();
            this.picBoxEnfoceRealView = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxEnfocePlayBack = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxPlayBackGPS = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxRealGPS = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxEMap = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.picBoxLogView = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ToolBarPanel = new System.Windows.Forms.Panel();
            this.tableLayoutToolBarPanel = new System.Windows.Forms.TableLayoutPanel();
            this.taskmgr = new UserCtrlsForVehicleApp.Taskmgr();
            this.picBoxBottomEdge = new System.Windows.Forms.PictureBox();
            this.picBoxRightEdge = new System.Windows.Forms.PictureBox();
            this.picBoxLeftEdge = new System.Windows.Forms.PictureBox();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAppIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).BeginInit();
            this.tabPagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNewControlPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNewMainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDeviceView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTabConsolePannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfoceRealView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfocePlayBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBackGPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRealGPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLogView)).BeginInit();
            this.ToolBarPanel.SuspendLayout();
            this.tableLayoutToolBarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRightEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftEdge)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.picBoxAppIcon);
            this.panelTitle.Controls.Add(this.lblAppTitle);
            this.panelTitle.Controls.Add(this.picBoxClose);
            this.panelTitle.Controls.Add(this.picBoxMini);
            this.panelTitle.Controls.Add(this.picBoxBackFullScreen);
            this.panelTitle.Controls.Add(this.picBoxFullScreen);
            this.panelTitle.Controls.Add(this.picBoxTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(1024, 30);
            this.panelTitle.TabIndex = 5;
            // 
            // picBoxAppIcon
            // 
            this.picBoxAppIcon.BackColor = System.Drawing.Color.Transparent;
            this.picBoxAppIcon.BackgroundImage = global::MVA.Properties.Resources.MainFrmTitleBG;
            this.picBoxAppIcon.Image = global::MVA.Properties.Resources.iMVA;
            this.picBoxAppIcon.Location = new System.Drawing.Point(4, 0);
            this.picBoxAppIcon.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxAppIcon.Name = "picBoxAppIcon";
            this.picBoxAppIcon.Size = new System.Drawing.Size(30, 30);
            this.picBoxAppIcon.TabIndex = 6;
            this.picBoxAppIcon.TabStop = false;
            this.picBoxAppIcon.DoubleClick += new System.EventHandler(this.picBoxTitle_DoubleClick);
            // 
            // lblAppTitle
            // 
            this.lblAppTitle.AutoSize = true;
            this.lblAppTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAppTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblAppTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblAppTitle.Image = global::MVA.Properties.Resources.MainFrmTitleBG;
            this.lblAppTitle.Location = new System.Drawing.Point(37, 7);
            this.lblAppTitle.Name = "lblAppTitle";
            this.lblAppTitle.Size = new System.Drawing.Size(36, 17);
            this.lblAppTitle.TabIndex = 6;
            this.lblAppTitle.Text = "MVA";
            this.lblAppTitle.DoubleClick += new System.EventHandler(this.picBoxTitle_DoubleClick);
            this.lblAppTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxTitle_MouseDown);
            this.lblAppTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxTitle_MouseMove);
            // 
            // picBoxClose
            // 
            this.picBoxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxClose.Image = global::MVA.Properties.Resources.close;
            this.picBoxClose.ImageClick = null;
            this.picBoxClose.ImageDisable = null;
            this.picBoxClose.ImageHover = global::MVA.Properties.Resources.close_hover;
            this.picBoxClose.Location = new System.Drawing.Point(993, 4);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(20, 20);
            this.picBoxClose.TabIndex = 2;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.TipText = "";
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // picBoxMini
            // 
            this.picBoxMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxMini.Image = global::MVA.Properties.Resources.mini;
            this.picBoxMini.ImageClick = null;
            this.picBoxMini.ImageDisable = null;
            this.picBoxMini.ImageHover = global::MVA.Properties.Resources.mini_hover;
            this.picBoxMini.Location = new System.Drawing.Point(941, 4);
            this.picBoxMini.Name = "picBoxMini";
            this.picBoxMini.Size = new System.Drawing.Size(20, 20);
            this.picBoxMini.TabIndex = 0;
            this.picBoxMini.TabStop = false;
            this.picBoxMini.TipText = null;
            this.picBoxMini.Click += new System.EventHandler(this.picBoxMini_Click);
            // 
            // picBoxBackFullScreen
            // 
            this.picBoxBackFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxBackFullScreen.Image = global::MVA.Properties.Resources.back;
            this.picBoxBackFullScreen.ImageClick = null;
            this.picBoxBackFullScreen.ImageDisable = null;
            this.picBoxBackFullScreen.ImageHover = global::MVA.Properties.Resources.back_hover;
            this.picBoxBackFullScreen.Location = new System.Drawing.Point(904, 4);
            this.picBoxBackFullScreen.Name = "picBoxBackFullScreen";
            this.picBoxBackFullScreen.Size = new System.Drawing.Size(20, 20);
            this.picBoxBackFullScreen.TabIndex = 1;
            this.picBoxBackFullScreen.TabStop = false;
            this.picBoxBackFullScreen.TipText = null;
            this.picBoxBackFullScreen.Click += new System.EventHandler(this.picBoxFullScreen_Click);
            // 
            // picBoxFullScreen
            // 
            this.picBoxFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxFullScreen.Image = global::MVA.Properties.Resources.full_screen;
            this.picBoxFullScreen.ImageClick = null;
            this.picBoxFullScreen.ImageDisable = null;
            this.picBoxFullScreen.ImageHover = global::MVA.Properties.Resources.full_screen_hover;
            this.picBoxFullScreen.Location = new System.Drawing.Point(967, 4);
            this.picBoxFullScreen.Name = "picBoxFullScreen";
            this.picBoxFullScreen.Size = new System.Drawing.Size(20, 20);
            this.picBoxFullScreen.TabIndex = 1;
            this.picBoxFullScreen.TabStop = false;
            this.picBoxFullScreen.TipText = null;
            this.picBoxFullScreen.Visible = false;
            this.picBoxFullScreen.Click += new System.EventHandler(this.picBoxFullScreen_Click);
            // 
            // picBoxTitle
            // 
            this.picBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.picBoxTitle.BackgroundImage = global::MVA.Properties.Resources.MainFrmTitleBG;
            this.picBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.picBoxTitle.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxTitle.Name = "picBoxTitle";
            this.picBoxTitle.Size = new System.Drawing.Size(1024, 30);
            this.picBoxTitle.TabIndex = 3;
            this.picBoxTitle.TabStop = false;
            this.picBoxTitle.DoubleClick += new System.EventHandler(this.picBoxTitle_DoubleClick);
            this.picBoxTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxTitle_MouseDown);
            this.picBoxTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxTitle_MouseMove);
            // 
            // tabPagePanel
            // 
            this.tabPagePanel.Controls.Add(this.picBoxNewControlPanel);
            this.tabPagePanel.Controls.Add(this.picBoxNewMainView);
            this.tabPagePanel.Controls.Add(this.picBoxPlayBack);
            this.tabPagePanel.Controls.Add(this.picBoxLocalSetView);
            this.tabPagePanel.Controls.Add(this.picBoxDeviceView);
            this.tabPagePanel.Controls.Add(this.picBoxTabConsolePannel);
            this.tabPagePanel.Controls.Add(this.picBoxMainView);
            this.tabPagePanel.Controls.Add(this.picBoxEnfoceRealView);
            this.tabPagePanel.Controls.Add(this.picBoxEnfocePlayBack);
            this.tabPagePanel.Controls.Add(this.picBoxPlayBackGPS);
            this.tabPagePanel.Controls.Add(this.picBoxRealGPS);
            this.tabPagePanel.Controls.Add(this.picBoxEMap);
            this.tabPagePanel.Controls.Add(this.picBoxLogView);
            this.tabPagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePanel.Location = new System.Drawing.Point(1, 70);
            this.tabPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePanel.Name = "tabPagePanel";
            this.tabPagePanel.Size = new System.Drawing.Size(1022, 697);
            this.tabPagePanel.TabIndex = 18;
            // 
            // picBoxNewControlPanel
            // 
            this.picBoxNewControlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxNewControlPanel.CursorImage = global::MVA.Properties.Resources.ico_Control_Panel;
            this.picBoxNewControlPanel.CursorLeftMargin = 4;
            this.picBoxNewControlPanel.CursorTopMargin = 4;
            this.picBoxNewControlPanel.HoverImage = null;
            this.picBoxNewControlPanel.Image = ((System.Drawing.Image)(resources.GetObject("picBoxNewControlPanel.Image")));
            this.picBoxNewControlPanel.Location = new System.Drawing.Point(26, 56);
            this.picBoxNewControlPanel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxNewControlPanel.Name = "picBoxNewControlPanel";
            this.picBoxNewControlPanel.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxNewControlPanel.NormalImage")));
            this.picBoxNewControlPanel.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxNewControlPanel.SelectedImage")));
            this.picBoxNewControlPanel.Size = new System.Drawing.Size(280, 40);
            this.picBoxNewControlPanel.TabIndex = 21;
            this.picBoxNewControlPanel.TabStop = false;
            this.picBoxNewControlPanel.Text = "控件面板";
            this.picBoxNewControlPanel.TextColor = System.Drawing.Color.White;
            this.picBoxNewControlPanel.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxNewControlPanel.TextLeftMargin = 40;
            this.picBoxNewControlPanel.TextTopMargin = 10;
            this.picBoxNewControlPanel.Visible = false;
            this.picBoxNewControlPanel.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxNewControlPanel.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxNewMainView
            // 
            this.picBoxNewMainView.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxNewMainView.CursorImage = global::MVA.Properties.Resources.ico_Main_View;
            this.picBoxNewMainView.CursorLeftMargin = 4;
            this.picBoxNewMainView.CursorTopMargin = 4;
            this.picBoxNewMainView.HoverImage = null;
            this.picBoxNewMainView.Image = ((System.Drawing.Image)(resources.GetObject("picBoxNewMainView.Image")));
            this.picBoxNewMainView.Location = new System.Drawing.Point(26, 96);
            this.picBoxNewMainView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxNewMainView.Name = "picBoxNewMainView";
            this.picBoxNewMainView.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxNewMainView.NormalImage")));
            this.picBoxNewMainView.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxNewMainView.SelectedImage")));
            this.picBoxNewMainView.Size = new System.Drawing.Size(280, 40);
            this.picBoxNewMainView.TabIndex = 21;
            this.picBoxNewMainView.TabStop = false;
            this.picBoxNewMainView.Text = "实时预览";
            this.picBoxNewMainView.TextColor = System.Drawing.Color.White;
            this.picBoxNewMainView.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxNewMainView.TextLeftMargin = 40;
            this.picBoxNewMainView.TextTopMargin = 10;
            this.picBoxNewMainView.Visible = false;
            this.picBoxNewMainView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxNewMainView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxPlayBack
            // 
            this.picBoxPlayBack.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxPlayBack.CursorImage = global::MVA.Properties.Resources.PlayBack4200_small;
            this.picBoxPlayBack.CursorLeftMargin = 4;
            this.picBoxPlayBack.CursorTopMargin = 4;
            this.picBoxPlayBack.HoverImage = null;
            this.picBoxPlayBack.Image = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBack.Image")));
            this.picBoxPlayBack.Location = new System.Drawing.Point(26, 136);
            this.picBoxPlayBack.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxPlayBack.Name = "picBoxPlayBack";
            this.picBoxPlayBack.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBack.NormalImage")));
            this.picBoxPlayBack.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBack.SelectedImage")));
            this.picBoxPlayBack.Size = new System.Drawing.Size(280, 40);
            this.picBoxPlayBack.TabIndex = 20;
            this.picBoxPlayBack.TabStop = false;
            this.picBoxPlayBack.Text = "视频回放";
            this.picBoxPlayBack.TextColor = System.Drawing.Color.White;
            this.picBoxPlayBack.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxPlayBack.TextLeftMargin = 40;
            this.picBoxPlayBack.TextTopMargin = 10;
            this.picBoxPlayBack.Visible = false;
            this.picBoxPlayBack.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxPlayBack.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxLocalSetView
            // 
            this.picBoxLocalSetView.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxLocalSetView.CursorImage = global::MVA.Properties.Resources.System_Option_small;
            this.picBoxLocalSetView.CursorLeftMargin = 5;
            this.picBoxLocalSetView.CursorTopMargin = 3;
            this.picBoxLocalSetView.HoverImage = null;
            this.picBoxLocalSetView.Image = ((System.Drawing.Image)(resources.GetObject("picBoxLocalSetView.Image")));
            this.picBoxLocalSetView.Location = new System.Drawing.Point(26, 256);
            this.picBoxLocalSetView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxLocalSetView.Name = "picBoxLocalSetView";
            this.picBoxLocalSetView.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxLocalSetView.NormalImage")));
            this.picBoxLocalSetView.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxLocalSetView.SelectedImage")));
            this.picBoxLocalSetView.Size = new System.Drawing.Size(280, 40);
            this.picBoxLocalSetView.TabIndex = 20;
            this.picBoxLocalSetView.TabStop = false;
            this.picBoxLocalSetView.Text = "本地参数";
            this.picBoxLocalSetView.TextColor = System.Drawing.Color.White;
            this.picBoxLocalSetView.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxLocalSetView.TextLeftMargin = 40;
            this.picBoxLocalSetView.TextTopMargin = 10;
            this.picBoxLocalSetView.Visible = false;
            this.picBoxLocalSetView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxLocalSetView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxDeviceView
            // 
            this.picBoxDeviceView.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxDeviceView.CursorImage = global::MVA.Properties.Resources.ico_DVR_Management;
            this.picBoxDeviceView.CursorLeftMargin = 6;
            this.picBoxDeviceView.CursorTopMargin = 3;
            this.picBoxDeviceView.HoverImage = null;
            this.picBoxDeviceView.Image = ((System.Drawing.Image)(resources.GetObject("picBoxDeviceView.Image")));
            this.picBoxDeviceView.Location = new System.Drawing.Point(26, 176);
            this.picBoxDeviceView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxDeviceView.Name = "picBoxDeviceView";
            this.picBoxDeviceView.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxDeviceView.NormalImage")));
            this.picBoxDeviceView.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxDeviceView.SelectedImage")));
            this.picBoxDeviceView.Size = new System.Drawing.Size(280, 40);
            this.picBoxDeviceView.TabIndex = 20;
            this.picBoxDeviceView.TabStop = false;
            this.picBoxDeviceView.Text = "设备管理";
            this.picBoxDeviceView.TextColor = System.Drawing.Color.White;
            this.picBoxDeviceView.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxDeviceView.TextLeftMargin = 40;
            this.picBoxDeviceView.TextTopMargin = 10;
            this.picBoxDeviceView.Visible = false;
            this.picBoxDeviceView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxDeviceView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxTabConsolePannel
            // 
            this.picBoxTabConsolePannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxTabConsolePannel.Image = global::MVA.Properties.Resources.TabConsolePannel_Sel_CN;
            this.picBoxTabConsolePannel.Location = new System.Drawing.Point(1, 0);
            this.picBoxTabConsolePannel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxTabConsolePannel.Name = "picBoxTabConsolePannel";
            this.picBoxTabConsolePannel.Size = new System.Drawing.Size(140, 40);
            this.picBoxTabConsolePannel.TabIndex = 11;
            this.picBoxTabConsolePannel.TabStop = false;
            this.picBoxTabConsolePannel.Visible = false;
            this.picBoxTabConsolePannel.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxTabConsolePannel.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxMainView
            // 
            this.picBoxMainView.Image = global::MVA.Properties.Resources.TabRealTimePannel_UnSel_CN;
            this.picBoxMainView.Location = new System.Drawing.Point(142, 0);
            this.picBoxMainView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxMainView.Name = "picBoxMainView";
            this.picBoxMainView.Size = new System.Drawing.Size(140, 40);
            this.picBoxMainView.TabIndex = 15;
            this.picBoxMainView.TabStop = false;
            this.picBoxMainView.Visible = false;
            this.picBoxMainView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxMainView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxEnfoceRealView
            // 
            this.picBoxEnfoceRealView.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxEnfoceRealView.CursorImage = global::MVA.Properties.Resources.PlayBack_small;
            this.picBoxEnfoceRealView.CursorLeftMargin = 6;
            this.picBoxEnfoceRealView.CursorTopMargin = 5;
            this.picBoxEnfoceRealView.HoverImage = null;
            this.picBoxEnfoceRealView.Image = ((System.Drawing.Image)(resources.GetObject("picBoxEnfoceRealView.Image")));
            this.picBoxEnfoceRealView.Location = new System.Drawing.Point(26, 416);
            this.picBoxEnfoceRealView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxEnfoceRealView.Name = "picBoxEnfoceRealView";
            this.picBoxEnfoceRealView.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxEnfoceRealView.NormalImage")));
            this.picBoxEnfoceRealView.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxEnfoceRealView.SelectedImage")));
            this.picBoxEnfoceRealView.Size = new System.Drawing.Size(280, 40);
            this.picBoxEnfoceRealView.TabIndex = 20;
            this.picBoxEnfoceRealView.TabStop = false;
            this.picBoxEnfoceRealView.Text = "实时取证";
            this.picBoxEnfoceRealView.TextColor = System.Drawing.Color.White;
            this.picBoxEnfoceRealView.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxEnfoceRealView.TextLeftMargin = 40;
            this.picBoxEnfoceRealView.TextTopMargin = 10;
            this.picBoxEnfoceRealView.Visible = false;
            this.picBoxEnfoceRealView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxEnfoceRealView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxEnfocePlayBack
            // 
            this.picBoxEnfocePlayBack.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxEnfocePlayBack.CursorImage = global::MVA.Properties.Resources.EnforceMini;
            this.picBoxEnfocePlayBack.CursorLeftMargin = 1;
            this.picBoxEnfocePlayBack.CursorTopMargin = 0;
            this.picBoxEnfocePlayBack.HoverImage = null;
            this.picBoxEnfocePlayBack.Image = ((System.Drawing.Image)(resources.GetObject("picBoxEnfocePlayBack.Image")));
            this.picBoxEnfocePlayBack.Location = new System.Drawing.Point(26, 376);
            this.picBoxEnfocePlayBack.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxEnfocePlayBack.Name = "picBoxEnfocePlayBack";
            this.picBoxEnfocePlayBack.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxEnfocePlayBack.NormalImage")));
            this.picBoxEnfocePlayBack.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxEnfocePlayBack.SelectedImage")));
            this.picBoxEnfocePlayBack.Size = new System.Drawing.Size(280, 40);
            this.picBoxEnfocePlayBack.TabIndex = 20;
            this.picBoxEnfocePlayBack.TabStop = false;
            this.picBoxEnfocePlayBack.Text = "取证回放";
            this.picBoxEnfocePlayBack.TextColor = System.Drawing.Color.White;
            this.picBoxEnfocePlayBack.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxEnfocePlayBack.TextLeftMargin = 40;
            this.picBoxEnfocePlayBack.TextTopMargin = 10;
            this.picBoxEnfocePlayBack.Visible = false;
            this.picBoxEnfocePlayBack.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxEnfocePlayBack.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxPlayBackGPS
            // 
            this.picBoxPlayBackGPS.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxPlayBackGPS.CursorImage = global::MVA.Properties.Resources.ico_Map_View;
            this.picBoxPlayBackGPS.CursorLeftMargin = 6;
            this.picBoxPlayBackGPS.CursorTopMargin = 5;
            this.picBoxPlayBackGPS.HoverImage = null;
            this.picBoxPlayBackGPS.Image = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBackGPS.Image")));
            this.picBoxPlayBackGPS.Location = new System.Drawing.Point(26, 336);
            this.picBoxPlayBackGPS.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxPlayBackGPS.Name = "picBoxPlayBackGPS";
            this.picBoxPlayBackGPS.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBackGPS.NormalImage")));
            this.picBoxPlayBackGPS.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxPlayBackGPS.SelectedImage")));
            this.picBoxPlayBackGPS.Size = new System.Drawing.Size(280, 40);
            this.picBoxPlayBackGPS.TabIndex = 20;
            this.picBoxPlayBackGPS.TabStop = false;
            this.picBoxPlayBackGPS.Text = "轨迹回放";
            this.picBoxPlayBackGPS.TextColor = System.Drawing.Color.White;
            this.picBoxPlayBackGPS.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxPlayBackGPS.TextLeftMargin = 40;
            this.picBoxPlayBackGPS.TextTopMargin = 10;
            this.picBoxPlayBackGPS.Visible = false;
            this.picBoxPlayBackGPS.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxPlayBackGPS.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxRealGPS
            // 
            this.picBoxRealGPS.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxRealGPS.CursorImage = global::MVA.Properties.Resources.realMap;
            this.picBoxRealGPS.CursorLeftMargin = 6;
            this.picBoxRealGPS.CursorTopMargin = 5;
            this.picBoxRealGPS.HoverImage = null;
            this.picBoxRealGPS.Image = ((System.Drawing.Image)(resources.GetObject("picBoxRealGPS.Image")));
            this.picBoxRealGPS.Location = new System.Drawing.Point(26, 296);
            this.picBoxRealGPS.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxRealGPS.Name = "picBoxRealGPS";
            this.picBoxRealGPS.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxRealGPS.NormalImage")));
            this.picBoxRealGPS.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxRealGPS.SelectedImage")));
            this.picBoxRealGPS.Size = new System.Drawing.Size(280, 40);
            this.picBoxRealGPS.TabIndex = 20;
            this.picBoxRealGPS.TabStop = false;
            this.picBoxRealGPS.Text = "实时GPS";
            this.picBoxRealGPS.TextColor = System.Drawing.Color.White;
            this.picBoxRealGPS.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxRealGPS.TextLeftMargin = 40;
            this.picBoxRealGPS.TextTopMargin = 10;
            this.picBoxRealGPS.Visible = false;
            this.picBoxRealGPS.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxRealGPS.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxEMap
            // 
            this.picBoxEMap.CursorImage = global::MVA.Properties.Resources.ico_Map_View;
            this.picBoxEMap.CursorLeftMargin = 6;
            this.picBoxEMap.CursorTopMargin = 5;
            this.picBoxEMap.HoverImage = null;
            this.picBoxEMap.Image = global::MVA.Properties.Resources.ToolBarTabUnSelect;
            this.picBoxEMap.Location = new System.Drawing.Point(26, 456);
            this.picBoxEMap.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxEMap.Name = "picBoxEMap";
            this.picBoxEMap.NormalImage = global::MVA.Properties.Resources.ToolBarTabUnSelect;
            this.picBoxEMap.SelectedImage = global::MVA.Properties.Resources.ToolBarTabSelect;
            this.picBoxEMap.Size = new System.Drawing.Size(140, 40);
            this.picBoxEMap.TabIndex = 20;
            this.picBoxEMap.TabStop = false;
            this.picBoxEMap.Text = "GPS查询";
            this.picBoxEMap.TextColor = System.Drawing.Color.White;
            this.picBoxEMap.TextFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxEMap.TextLeftMargin = 40;
            this.picBoxEMap.TextTopMargin = 10;
            this.picBoxEMap.Visible = false;
            this.picBoxEMap.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxEMap.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // picBoxLogView
            // 
            this.picBoxLogView.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxLogView.CursorImage = global::MVA.Properties.Resources.ico_Local_log_search;
            this.picBoxLogView.CursorLeftMargin = 6;
            this.picBoxLogView.CursorTopMargin = 5;
            this.picBoxLogView.HoverImage = null;
            this.picBoxLogView.Image = ((System.Drawing.Image)(resources.GetObject("picBoxLogView.Image")));
            this.picBoxLogView.Location = new System.Drawing.Point(26, 216);
            this.picBoxLogView.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.picBoxLogView.Name = "picBoxLogView";
            this.picBoxLogView.NormalImage = ((System.Drawing.Image)(resources.GetObject("picBoxLogView.NormalImage")));
            this.picBoxLogView.SelectedImage = ((System.Drawing.Image)(resources.GetObject("picBoxLogView.SelectedImage")));
            this.picBoxLogView.Size = new System.Drawing.Size(280, 40);
            this.picBoxLogView.TabIndex = 20;
            this.picBoxLogView.TabStop = false;
            this.picBoxLogView.Text = "日志查询";
            this.picBoxLogView.TextColor = System.Drawing.Color.White;
            this.picBoxLogView.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picBoxLogView.TextLeftMargin = 40;
            this.picBoxLogView.TextTopMargin = 10;
            this.picBoxLogView.Visible = false;
            this.picBoxLogView.Click += new System.EventHandler(this.picBoxTabPageButton_Click);
            this.picBoxLogView.DoubleClick += new System.EventHandler(this.picBoxTabPageButton_DoubleClick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // ToolBarPanel
            // 
            this.ToolBarPanel.BackgroundImage = global::MVA.Properties.Resources.ToolBarBG;
            this.ToolBarPanel.Controls.Add(this.tableLayoutToolBarPanel);
            this.ToolBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolBarPanel.Location = new System.Drawing.Point(1, 30);
            this.ToolBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolBarPanel.Name = "ToolBarPanel";
            this.ToolBarPanel.Size = new System.Drawing.Size(1022, 40);
            this.ToolBarPanel.TabIndex = 12;
            // 
            // tableLayoutToolBarPanel
            // 
            this.tableLayoutToolBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutToolBarPanel.BackgroundImage = global::MVA.Properties.Resources.ToolBarBG;
            this.tableLayoutToolBarPanel.ColumnCount = 6;
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutToolBarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutToolBarPanel.Controls.Add(this.taskmgr, 5, 0);
            this.tableLayoutToolBarPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutToolBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutToolBarPanel.Name = "tableLayoutToolBarPanel";
            this.tableLayoutToolBarPanel.RowCount = 1;
            this.tableLayoutToolBarPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutToolBarPanel.Size = new System.Drawing.Size(1022, 40);
            this.tableLayoutToolBarPanel.TabIndex = 10;
            // 
            // taskmgr
            // 
            this.taskmgr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taskmgr.BackColor = System.Drawing.Color.Transparent;
            this.taskmgr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("taskmgr.BackgroundImage")));
            this.taskmgr.Location = new System.Drawing.Point(845, 0);
            this.taskmgr.Margin = new System.Windows.Forms.Padding(0);
            this.taskmgr.Name = "taskmgr";
            this.taskmgr.Size = new System.Drawing.Size(177, 40);
            this.taskmgr.TabIndex = 11;
            // 
            // picBoxBottomEdge
            // 
            this.picBoxBottomEdge.BackColor = System.Drawing.Color.Black;
            this.picBoxBottomEdge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picBoxBottomEdge.Location = new System.Drawing.Point(1, 767);
            this.picBoxBottomEdge.Name = "picBoxBottomEdge";
            this.picBoxBottomEdge.Size = new System.Drawing.Size(1022, 1);
            this.picBoxBottomEdge.TabIndex = 8;
            this.picBoxBottomEdge.TabStop = false;
            // 
            // picBoxRightEdge
            // 
            this.picBoxRightEdge.BackColor = System.Drawing.Color.Black;
            this.picBoxRightEdge.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxRightEdge.Location = new System.Drawing.Point(1023, 30);
            this.picBoxRightEdge.Name = "picBoxRightEdge";
            this.picBoxRightEdge.Size = new System.Drawing.Size(1, 738);
            this.picBoxRightEdge.TabIndex = 7;
            this.picBoxRightEdge.TabStop = false;
            // 
            // picBoxLeftEdge
            // 
            this.picBoxLeftEdge.BackColor = System.Drawing.Color.Black;
            this.picBoxLeftEdge.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBoxLeftEdge.Location = new System.Drawing.Point(0, 30);
            this.picBoxLeftEdge.Name = "picBoxLeftEdge";
            this.picBoxLeftEdge.Size = new System.Drawing.Size(1, 738);
            this.picBoxLeftEdge.TabIndex = 6;
            this.picBoxLeftEdge.TabStop = false;
            // 
            // MainWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tabPagePanel);
            this.Controls.Add(this.ToolBarPanel);
            this.Controls.Add(this.picBoxBottomEdge);
            this.Controls.Add(this.picBoxRightEdge);
            this.Controls.Add(this.picBoxLeftEdge);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 758);
            this.Name = "MainWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MVA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWnd_FormClosed);
            this.Load += new System.EventHandler(this.MainWnd_Load);
            this.Resize += new System.EventHandler(this.MainWnd_Resize);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAppIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).EndInit();
            this.tabPagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNewControlPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxNewMainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLocalSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDeviceView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTabConsolePannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfoceRealView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEnfocePlayBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayBackGPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRealGPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLogView)).EndInit();
            this.ToolBarPanel.ResumeLayout(false);
            this.tableLayoutToolBarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRightEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftEdge)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
