/*
 * Hosts a borderless device-parameter window with nineteen stacked configuration sections, each
 * paired with a tab picture box in the left column, and moves their settings between the device,
 * the sections and a local .dat file. On Load, every section receives the device and a background
 * worker calls GetConfig on each one. The tabs and buttons start working only when that pass
 * succeeds, through _bGetAll. Save writes the visible section. Save All validates every section,
 * then writes them on a second worker that reports percent progress and skips sections marked
 * unsupported during the load.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using UserCtrlsForVehicleApp.NetParamConfig.ChildForm;
using System.Runtime.InteropServices;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig
{
    public partial class ParamConfigMainForm : Form
    {
        /// <summary>
        /// Used together with SendMessage in panelTitle_MouseDown, so the window can be dragged
        /// although it has no system border.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Sent with SC_MOVE + HTCAPTION (61456 + 2 = 61458) as the wParam, which asks Windows to
        /// start a move of this window as if its caption were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 274;
        public const int SC_MOVE = 61456;
        public const int HTCAPTION = 2;

        /// <summary>
        /// The nineteen sections, filled once by AddViewToList. Every load, save, import, export
        /// and refresh pass walks them in this order. Its order differs from _picList, so the two
        /// lists are never paired by index; tabs and sections are matched by reference in
        /// MultiPictureBox_Click.
        /// </summary>
        private List<ConfigBase> _controlList = new List<ConfigBase>();
        /// <summary>
        /// The nineteen tab picture boxes. SwitchPic uses this list to highlight exactly one of
        /// them.
        /// </summary>
        private List<UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox> _picList = new List<PublicCtrls.TabPictureBox>();
        /// <summary>
        /// The device passed to the constructor. Its name goes into the window title, every section
        /// receives it through SetDeviceInfo, and the reboot prompts pass it to RebootDVR.
        /// </summary>
        private UserCtrlsForVehicleApp.Mgt.DeviceInfo _SelectedDevice;
        /// <summary>
        /// 保存全部时，不允许切换界面
        /// </summary>
        private bool _bSaveAll = false;
        /// <summary>
        /// False until the load worker completes successfully. Every user action checks it first, so nothing can
        /// save, import or export half-loaded sections.
        /// </summary>
        private bool _bGetAll = false;
        /// <summary>
        /// Per-section outcome that ShowConfigStatus turns into the red or blue text of
        /// lbConfigStatus.
        /// </summary>
        private enum ConfigStatus
        {
            GetSuccess,
            GetFail,
            NotSupport,
            SetSuccess,
            SetFail,
        }
        /// <summary>
        /// Keyed by section. GetDeviceConfig clears it at the start of the load, then adds
        /// NotSupport for sections whose read failed with error 0 or 23. SetDeviceConfig skips
        /// every section that has an entry. A missing key means no status text is shown.
        /// </summary>
        private IDictionary<ConfigBase, ConfigStatus> _dicStatus = new Dictionary<ConfigBase, ConfigStatus>();
        /// <summary>
        /// Starts true and is cleared by GetDeviceConfig when the load has to stop. The load
        /// worker's completion handler reads it to choose between opening the form and showing
        /// LoadFail.
        /// </summary>
        private bool _bGetConfig = true;
        /// <summary>
        /// Reset to true at the start of each Save All pass and cleared by the first section that
        /// fails to write. The completion handler reads it to pick the SaveOver or SaveNotOver
        /// message.
        /// </summary>
        private bool _bSaveAllSuccess = true;
        public ParamConfigMainForm(UserCtrlsForVehicleApp.Mgt.DeviceInfo device)
        {
            // Must run first: InitView writes text into controls that InitializeComponent creates.
            InitializeComponent();
            this.ShowInTaskbar = false;
            // Stored before InitView because the title line reads strDeviceName from it.
            this._SelectedDevice = device;
            this.InitView();
        }

        private void InitView()
        {
            // Replaces the designer's fixed captions with strings looked up by key in the
            // StringSrc singleton. The title becomes the DeviceParamConfig text, a hyphen and the
            // device name.
            this.Text = StringSource.StringSrc.GetInstance().FindSourceString("DeviceParamConfig");
            this.lbTitle.Text = StringSource.StringSrc.GetInstance().FindSourceString("DeviceParamConfig") + "-" + this._SelectedDevice.strDeviceName;
            this.pictureBoxBasicConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("BasicConfig");
            this.PictureBoxNetConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("NetConfig");
            this.pictureBoxRecordConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("RecordConfig");
            this.PictureBoxChannelConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("ChannelConfig");
            this.PictureBoxAlarmInConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("AlarmInConfig");
            this.PictureBoxAlarmOutConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("AlarmOutConfig");
            this.PictureBoxExceptionConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("ExceptionConfig");
            this.PictureBoxUserConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("UserConfig");
            this.PictureBoxSerialPortConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("SerialPortConfig");
            this.PictureBoxStartConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("StartConfig");
            this.PictureBox3GConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("3GConfig");
            this.PictureBoxGPSConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSConfig");
            this.PictureBoxGSensorConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("GSensorConfig");
            this.PictureBoxSensorInConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("SensorInConfig");
            this.PictureBoxCMSConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("CMSConfig");
            this.PictureBoxDisPlay.Text = StringSource.StringSrc.GetInstance().FindSourceString("DisplayConfig");
            this.PictureBoxTimeZoneConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("TimeZone");
            this.PictureBoxTerminalAlarmConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("TerminalAlarm");
            this.PictureBoxEnforceConfig.Text = StringSource.StringSrc.GetInstance().FindSourceString("EnforceConfig");
            this.btnReadLocal.Text = StringSource.StringSrc.GetInstance().FindSourceString("Import");
            this.btnSaveLocal.Text = StringSource.StringSrc.GetInstance().FindSourceString("Export");
            this.btnSave.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveCur");
            this.btnSaveAll.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveAll");
        }

      

        /// <summary>
        /// Called from the Load handler rather than the constructor. SetDeviceInfo, SwitchViews and
        /// SwitchPic all iterate these lists, so it must run before them.
        /// </summary>
        private void AddViewToList()
        {
            _controlList.Add(this.deviceConfig);
            _controlList.Add(this.NetConfigView);
            _controlList.Add(this.recordConfig);
            _controlList.Add(this.channelConfig);
            _controlList.Add(this.userConfig);
            _controlList.Add(this.exceptionConfig);
            _controlList.Add(this.alarmInConfig);
            _controlList.Add(this.terminalAlarmConfig);
            _controlList.Add(this.alarmOutConfig);
            _controlList.Add(this.serialPortConfig);
            _controlList.Add(this.startControlConfig);
            _controlList.Add(this.thirdGenerationConfig);
            _controlList.Add(this.gpsConfig);
            _controlList.Add(this.gSensorConfig);
            _controlList.Add(this.sensorInConfig);
            _controlList.Add(this.platConfig);
            _controlList.Add(this.disPlayConfig);
            _controlList.Add(this.timeZoneConfig);
            _controlList.Add(this.enforceConfig);


            this._picList.Add(this.pictureBoxBasicConfig);
            this._picList.Add(this.PictureBoxNetConfig);
            this._picList.Add(this.pictureBoxRecordConfig);
            this._picList.Add(this.PictureBoxChannelConfig);
            this._picList.Add(this.PictureBoxAlarmInConfig);
            this._picList.Add(this.PictureBoxTerminalAlarmConfig);
            this._picList.Add(this.PictureBoxAlarmOutConfig);
            this._picList.Add(this.PictureBoxExceptionConfig);
            this._picList.Add(this.PictureBoxUserConfig);
            this._picList.Add(this.PictureBoxSerialPortConfig);
            this._picList.Add(this.PictureBoxStartConfig);
            this._picList.Add(this.PictureBox3GConfig);
            this._picList.Add(this.PictureBoxGPSConfig);
            this._picList.Add(this.PictureBoxGSensorConfig);
            this._picList.Add(this.PictureBoxSensorInConfig);
            this._picList.Add(this.PictureBoxCMSConfig);
            this._picList.Add(this.PictureBoxDisPlay);
            this._picList.Add(this.PictureBoxTimeZoneConfig);
            this._picList.Add(this.PictureBoxEnforceConfig);
        }

        /// <summary>
        /// Runs on the backgroundSetConfig worker. Each section not recorded in _dicStatus writes
        /// its settings to the device, and a percentage is reported after each write. Example with
        /// 19 sections and none skipped: the first report is 100/19 = 5, the last is 1900/19 = 100.
        /// A skipped section adds no step, so with skips the last report ends below 100.
        /// </summary>
        private void SetDeviceConfig(System.ComponentModel.BackgroundWorker worker)
        {
            int nTotalCount = _controlList.Count;
            int nCurCount = 0;
            _bSaveAllSuccess = true; //保存全部成功标志
            foreach (ConfigBase config in _controlList)
            {
                // Sections marked NotSupport during the load are left out, so Save All never
                // writes to them.
                if (config != null  && !_dicStatus.Keys.Contains(config))
                {
                    bool bOK = config.SetConfig();
                    nCurCount++;
                    worker.ReportProgress((nCurCount * 100) / nTotalCount);
                    if (!bOK)
                    {
                        _bSaveAllSuccess = false;
                        // Error 7 ends the pass at once. The same code makes the save handlers
                        // show ConnectDeviceFail. Any other failure only clears the success flag
                        // and lets the remaining sections still be written.
                        if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 7)
                        {
                            break;
                        }
                       
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the backgroundGetConfig worker and asks each section to read its settings from
        /// the device. A failed read either stops the whole load, marks the section NotSupport, or
        /// is ignored, depending on the connection mode and ConfigCommand's last error.
        /// </summary>
        private void GetDeviceConfig()
        {
            _dicStatus.Clear();
            foreach (ConfigBase config in _controlList)
            {
                if (config != null )
                {
                    bool bOK = config.GetConfig();
                    if (!bOK)
                    {
                        // A push-mode device with login ID -1 fails the whole load. Its statuses
                        // are cleared and the loop stops, so the completion handler shows
                        // LoadFail.
                        if (this._SelectedDevice.nConnectMode == UserCtrlsForVehicleApp.Mgt.ConnectMode.PushMode
                        && this._SelectedDevice.nLoginID == -1)
                        {
                            this._dicStatus.Clear();
                            this._bGetConfig = false;
                            break;
                        }
                        // Error 7 also fails the whole load, but the NotSupport entries gathered
                        // so far are kept.
                        if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 7)
                        {
                            _bGetConfig = false;
                            break;
                        }
                        // Errors 23 and 0 mark only this section as unsupported, and the loop goes
                        // on. Any other error code records nothing, and the section is treated
                        // like a loaded one.
                        if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 23 
                            || UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 0)
                        {
                            _dicStatus.Add(config, ConfigStatus.NotSupport);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Import: reads the chosen .dat file into the ConfigDataLocalMgt singleton, then lets each
        /// section pull its part from there with ReadConfig. If Read returns false, no section is
        /// touched. The caller refreshes the views afterwards in either case.
        /// </summary>
        private void ReadDeviceConfigFromLocal()
        {
            OpenFileDialog ofdLocal = new OpenFileDialog();
            // Filter shows the localized ConfigFilter label followed by "(*.dat)" and matches only
            // *.dat files.
            ofdLocal.Filter = string.Format("{0}(*.dat)|*.dat", StringSource.StringSrc.GetInstance().FindSourceString("ConfigFilter"));
            if (ofdLocal.ShowDialog() == DialogResult.OK)
            {
                string strPath = ofdLocal.FileName;
                bool bReadFlag = ConfigDataLocalMgt.GetInstance().Read(strPath);
                if (bReadFlag == false)
                {
                    return;
                }
                foreach (ConfigBase config in this._controlList)
                {
                    if (config != null )
                    {
                        config.ReadConfig();
                    }
                }
            }
        }

        /// <summary>
        /// Export: each section first stores its data into the ConfigDataLocalMgt singleton with
        /// SaveConfig, and only then does Save write that singleton to the chosen path. Reversing
        /// these steps would write stale data. Cancelling the dialog does nothing.
        /// </summary>
        private void SaveDeviceConfigToLocal()
        {
            SaveFileDialog sdfLocal = new SaveFileDialog();
            sdfLocal.Filter = string.Format("{0}(*.dat)|*.dat", StringSource.StringSrc.GetInstance().FindSourceString("ConfigFilter"));
            if (sdfLocal.ShowDialog() == DialogResult.OK)
            {

                string strPath = sdfLocal.FileName;
                foreach (ConfigBase config in this._controlList)
                {
                    if (config != null )
                    {
                        config.SaveConfig();
                    }
                }
                ConfigDataLocalMgt.GetInstance().Save(strPath);
            }
        }

        /// <summary>
        /// Refreshes every section's controls. It is called after the load succeeds and after an
        /// import.
        /// </summary>
        private void UpdateView()
        {
            foreach (ConfigBase config in this._controlList)
            {
                if (config != null)
                {
                    config.UpdateView();
                }
            }
        }

        /// <summary>
        /// Asks each section in list order to accept its edited values. It stops at the first
        /// refusal, brings that section into view so the user can see it, and returns false. Only
        /// the visible section changes; the highlighted tab and the title stay as they were. It
        /// returns true when every section accepts.
        /// </summary>
        private bool UpdateData()
        {
            bool bRet = false;
            foreach (ConfigBase config in this._controlList)
            {
                if (config != null)
                {
                    bRet = config.UpdateData();
                    if (!bRet)
                    {
                        this.SwitchViews(config);
                        return false;
                    }
                }
            }
            return true;
        }

        private void SetDeviceInfo(UserCtrlsForVehicleApp.Mgt.DeviceInfo device)
        {
            foreach (ConfigBase config in _controlList)
            {
                if (config != null )
                {
                    config.SetDeviceInfo(device);
                }
            }
        }

        /// <summary>
        /// All sections are docked Fill inside the same panel, so exactly one is made visible and
        /// raised above the others. Passing an object not in the list hides them all.
        /// </summary>
        private void SwitchViews(ConfigBase SelectedView)
        {
            foreach (ConfigBase view in this._controlList)
            {
                if (view == SelectedView)
                {
                    view.Visible = true;
                    view.BringToFront();
                }
                else
                {
                    view.Visible = false;
                }
            }
        }

        /// <summary>
        /// Highlights the tab that matches by reference and clears the others.
        /// </summary>
        private void SwitchPic(UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox SelectedPic)
        {
            foreach (PublicCtrls.TabPictureBox pic in this._picList)
            {
                if (pic == SelectedPic)
                {
                    pic.SetSelected(true);
                }
                else
                {
                    pic.SetSelected(false);
                }
            }
        }

        private void SetViewTitle(string strTitle)
        {
            // strTitle is a string key, such as TitleBasic, that is looked up in StringSrc, not
            // display text.
            this.lbViewTitle.Text = StringSource.StringSrc.GetInstance().FindSourceString(strTitle);
        }

        /// <summary>
        /// Type 0 shows the blue SaveTitle text, 1 the blue LoadTitle text and 2 the red LoadFail
        /// text, each time in place of the section title. Any other value changes nothing.
        /// </summary>
        private void BeginLoadTitle(int type)
        {
            if (type == 0)
            {
                this.lbViewTitle.Visible = false;
                this.lbLoad.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveTitle");
                this.lbLoad.Visible = true;
                this.lbLoad.ForeColor = System.Drawing.Color.Blue;
            }
            else if (type == 1)
            {
                this.lbViewTitle.Visible = false;
                this.lbLoad.Text = StringSource.StringSrc.GetInstance().FindSourceString("LoadTitle");
                this.lbLoad.Visible = true;
                this.lbLoad.ForeColor = System.Drawing.Color.Blue;
            }
            else if (type == 2)
            {
                this.lbViewTitle.Visible = false;
                this.lbLoad.Text = StringSource.StringSrc.GetInstance().FindSourceString("LoadFail");
                this.lbLoad.Visible = true;
                this.lbLoad.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Undoes BeginLoadTitle by hiding the progress label and showing the section title again.
        /// </summary>
        private void EndLoadTitle()
        {
            this.lbLoad.Visible = false;
            this.lbViewTitle.Visible = true;
        }

        private void ParamConfigMainForm_Load(object sender, EventArgs e)
        {
            // Order matters here. The lists must exist before the following calls iterate them,
            // and each section must hold the device before the worker calls GetConfig on it.
            this.AddViewToList();
            this.SetDeviceInfo(this._SelectedDevice);
            this.SwitchViews(this.deviceConfig);
            this.SwitchPic(this.pictureBoxBasicConfig);
            this.SetViewTitle("TitleBasic");
            this.BeginLoadTitle(1);
            // Keeps tabs, buttons and Close inactive until backgroundGetConfig_RunWorkerCompleted
            // sets it after a successful load.
            this._bGetAll = false;
            this.backgroundGetConfig.RunWorkerAsync();
        }

       

        private void pictureBoxExMini_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pictureBoxExClose_Click(object sender, EventArgs e)
        {
            // Close is ignored while the first load is still running, and also while Save All is
            // running.
            if (!this._bGetAll && this.backgroundGetConfig.IsBusy)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Shows the stored status of the given section in lbConfigStatus, in red for failures and
        /// NotSupport and in blue for successes. With no entry, the label is hidden.
        /// </summary>
        private void ShowConfigStatus(ConfigBase config)
        {
            if (!this._dicStatus.Keys.Contains(config))
            {
                this.lbConfigStatus.Visible = false;
                return;
            }
            ConfigStatus status = this._dicStatus[config];
            switch (status)
            {
                case ConfigStatus.GetFail:
                    this.lbConfigStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString("GetFail");
                    this.lbConfigStatus.ForeColor = System.Drawing.Color.Red;
                    this.lbConfigStatus.Visible = true;
                    break;
                case ConfigStatus.GetSuccess:
                    this.lbConfigStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString("GetSuccess");
                    this.lbConfigStatus.ForeColor = System.Drawing.Color.Blue;
                    this.lbConfigStatus.Visible = true;
                    break;
                case ConfigStatus.NotSupport:
                    this.lbConfigStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString("NotSupport");
                    this.lbConfigStatus.ForeColor = System.Drawing.Color.Red;
                    this.lbConfigStatus.Visible = true;
                    break;
                case ConfigStatus.SetFail:
                    this.lbConfigStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString("SetFail");
                    this.lbConfigStatus.ForeColor = System.Drawing.Color.Red;
                    this.lbConfigStatus.Visible = true;
                    break;
                case ConfigStatus.SetSuccess:
                    this.lbConfigStatus.Text = StringSource.StringSrc.GetInstance().FindSourceString("SetSuccess");
                    this.lbConfigStatus.ForeColor = System.Drawing.Color.Blue;
                    this.lbConfigStatus.Visible = true;
                    break;
                default:
                    this.lbConfigStatus.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Shared click handler for all nineteen tabs. Each branch makes the same four calls: show
        /// the section, highlight the tab, set the title key and show that section's status. A new
        /// tab needs its own branch here as well as entries in both lists.
        /// </summary>
        private void MultiPictureBox_Click(object sender, EventArgs e)
        {
            // Switching is refused until the load has succeeded, and during Save All.
            if (!this._bGetAll)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            if (sender == this.pictureBoxBasicConfig)
            {  
                this.SwitchViews(this.deviceConfig);
                this.SwitchPic(this.pictureBoxBasicConfig);
                this.SetViewTitle("TitleBasic");
                this.ShowConfigStatus(this.deviceConfig);
            }
            else if (sender == this.pictureBoxRecordConfig)
            {
                this.SwitchViews(this.recordConfig);
                this.SwitchPic(this.pictureBoxRecordConfig);
                this.SetViewTitle("TitleRecord");
                this.ShowConfigStatus(this.recordConfig);
            }
            else if (sender == this.PictureBoxNetConfig)
            {
                this.SwitchViews(this.NetConfigView);
                this.SwitchPic(this.PictureBoxNetConfig);
                this.SetViewTitle("TitleNet");
                this.ShowConfigStatus(this.NetConfigView);
            }
            else if (sender == this.PictureBoxChannelConfig)
            {
                this.SwitchViews(this.channelConfig);
                this.SwitchPic(this.PictureBoxChannelConfig);
                this.SetViewTitle("TitleChannel");
                this.ShowConfigStatus(this.channelConfig);
            }
            else if (sender == this.PictureBoxAlarmInConfig)
            {
                this.SwitchViews(this.alarmInConfig);
                this.SwitchPic(this.PictureBoxAlarmInConfig);
                this.SetViewTitle("TitleAlarmIn");
                this.ShowConfigStatus(this.alarmInConfig);
            }
            else if (sender == this.PictureBoxTerminalAlarmConfig)
            {
                this.SwitchViews(this.terminalAlarmConfig);
                this.SwitchPic(this.PictureBoxTerminalAlarmConfig);
                this.SetViewTitle("TitleTerminalAlarm");
                this.ShowConfigStatus(this.terminalAlarmConfig);
            }
            else if (sender == this.PictureBoxStartConfig)
            {
                this.SwitchViews(this.startControlConfig);
                this.SwitchPic(this.PictureBoxStartConfig);
                this.SetViewTitle("TitleStartUp");
                this.ShowConfigStatus(this.startControlConfig);
            }
            else if (sender == this.PictureBox3GConfig)
            {
                this.SwitchViews(this.thirdGenerationConfig);
                this.SwitchPic(this.PictureBox3GConfig);
                this.SetViewTitle("Title3G");
                this.ShowConfigStatus(this.thirdGenerationConfig);
            }
            else if (sender == this.PictureBoxGPSConfig)
            {
                this.SwitchViews(this.gpsConfig);
                this.SwitchPic(this.PictureBoxGPSConfig);
                this.SetViewTitle("TitleGPS");
                this.ShowConfigStatus(this.gpsConfig);
            }
            else if (sender == this.PictureBoxGSensorConfig)
            {
                this.SwitchViews(this.gSensorConfig);
                this.SwitchPic(this.PictureBoxGSensorConfig);
                this.SetViewTitle("TitleGSensor");
                this.ShowConfigStatus(this.gSensorConfig);
            }
            else if (sender == this.PictureBoxSensorInConfig)
            {
                this.SwitchViews(this.sensorInConfig);
                this.SwitchPic(this.PictureBoxSensorInConfig);
                this.SetViewTitle("TitleSensorIn");
                this.ShowConfigStatus(this.sensorInConfig);
            }
            else if (sender == this.PictureBoxAlarmOutConfig)
            {
                this.SwitchViews(this.alarmOutConfig);
                this.SwitchPic(this.PictureBoxAlarmOutConfig);
                this.SetViewTitle("TitleAlarmOut");
                this.ShowConfigStatus(this.alarmOutConfig);
            }
            else if (sender == this.PictureBoxUserConfig)
            {
                this.SwitchViews(this.userConfig);
                this.SwitchPic(this.PictureBoxUserConfig);
                this.SetViewTitle("TitleUser");
                this.ShowConfigStatus(this.userConfig);
            }
            else if (sender == this.PictureBoxExceptionConfig)
            {
                this.SwitchViews(this.exceptionConfig);
                this.SwitchPic(this.PictureBoxExceptionConfig);
                this.SetViewTitle("TitleException");
                this.ShowConfigStatus(this.exceptionConfig);
            }
            else if (sender == this.PictureBoxSerialPortConfig)
            {
                this.SwitchViews(this.serialPortConfig);
                this.SwitchPic(this.PictureBoxSerialPortConfig);
                this.SetViewTitle("TitleSerialPort");
                this.ShowConfigStatus(this.serialPortConfig);
            }
            else if (sender == this.PictureBoxCMSConfig)
            {
                this.SwitchViews(this.platConfig);
                this.SwitchPic(this.PictureBoxCMSConfig);
                this.SetViewTitle("TitleCMS");
                this.ShowConfigStatus(this.platConfig);
            }
            else if (sender == this.PictureBoxDisPlay)
            {
                this.SwitchViews(this.disPlayConfig);
                this.SwitchPic(this.PictureBoxDisPlay);
                this.SetViewTitle("TitleDisPlay");
                this.ShowConfigStatus(this.disPlayConfig);
            }
            else if (sender == this.PictureBoxTimeZoneConfig)
            {
                this.SwitchViews(this.timeZoneConfig);
                this.SwitchPic(this.PictureBoxTimeZoneConfig);
                this.SetViewTitle("TitleTimeZone");
                this.ShowConfigStatus(this.timeZoneConfig);
            }
            else if(sender == this.PictureBoxEnforceConfig)
            {
                this.SwitchViews(this.enforceConfig);
                this.SwitchPic(this.PictureBoxEnforceConfig);
                this.SetViewTitle("TitleEnforceConfig");
                this.ShowConfigStatus(this.enforceConfig);
            }
        }

        /// <summary>
        /// Handles MouseDown on both the title panel and lbTitle. Only the left button starts a
        /// drag.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Left)
            {
                // Mouse capture must be released first, otherwise the move message sent next has
                // no effect.
                ReleaseCapture();//释放鼠标占用
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);//移动窗口
            }
        }

        private void backgroundGetConfig_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The controls were filled on the UI thread; the results reach the window only in
            // RunWorkerCompleted.
            this.GetDeviceConfig();
        }

        private void backgroundGetConfig_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Back on the UI thread. On success it hides the loading text, fills every section's
        /// controls and shows the status of the device-info section, which Load made visible.
        /// </summary>
        private void backgroundGetConfig_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This is set only when the load succeeded, so after LoadFail the buttons and tabs
            // stay inactive, since the views were never filled from the device.
            if (this._bGetConfig)
            {
                this._bGetAll = true;
                this.EndLoadTitle();
                this.UpdateView();
                this.ShowConfigStatus(this.deviceConfig);
            }
            else
            {
                this.BeginLoadTitle(2);
            }
        }

        /// <summary>
        /// Saves only the section that is visible. It validates that section with UpdateData and
        /// stops silently if validation fails. Then it writes the section with a wait cursor and
        /// reports the result in a message box before returning.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this._bGetAll)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            foreach (ConfigBase config in this._controlList)
            {
                if (config.Visible == true)
                {
                    bool bOK = config.UpdateData();
                    if (!bOK)
                    {
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    bOK = config.SetConfig();
                    this.Cursor = Cursors.Default;
                    if (bOK)
                    {
                        // After a write to any of these section types, the user is offered a
                        // device reboot. Declining leaves the device running.
                        if (config is GPSConfig || config is GSensorConfig || config is NetConfig ||
                            config is SensorInConfig || config is ThirdGenerationConfig || config is PlatConfig
                            || config is AlarmInConfig)
                        {
                            MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Success?"), MsgBox.FormType.OK_Cancel);
                            if (msgb.ShowDialog() == DialogResult.OK)
                            {
                                UserCtrlsForVehicleApp.Mgt.ConnectControl.GetInstance().RebootDVR(this._SelectedDevice);
                            }
                        }
              
                        else if (config is SerialPortConfig)
                        {
                            UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SerialPortConfig serialPortConfig = (UserCtrlsForVehicleApp.NetParamConfig.ChildForm.SerialPortConfig)config;
                            // The serial-port section offers the reboot only when its own
                            // _isReboot flag is set; otherwise a plain success message is shown.
                            if (serialPortConfig._isReboot)
                            {
                                MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Success?"), MsgBox.FormType.OK_Cancel);
                                if (msgb.ShowDialog() == DialogResult.OK)
                                {
                                    UserCtrlsForVehicleApp.Mgt.ConnectControl.GetInstance().RebootDVR(this._SelectedDevice);
                                }
                            }
                            else
                            {
                                MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Success"), MsgBox.FormType.OK);
                                msgb.ShowDialog();
                            }
                        }
                        else
                        {
                            MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Success"), MsgBox.FormType.OK);
                            msgb.ShowDialog();
                        }

                    }
                    else
                    {
                        // Maps ConfigCommand's last error to a message: 7 to ConnectDeviceFail, 23
                        // or 11 to SetConfigNotSupport, 13 to NoRight, and any other value to
                        // SaveConfig Fail.
                        if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 7)
                        {
                           MsgBox msgb1 = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ConnectDeviceFail"),MsgBox.FormType.OK);
                           msgb1.ShowDialog();
                        }
                        else if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 23 || UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 11)
                        {
                            MsgBox msgb2 = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SetConfigNotSupport"), MsgBox.FormType.OK);
                            msgb2.ShowDialog();
                        }
                        else if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 13)
                        {
                            MsgBox msgb3 = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("NoRight"), MsgBox.FormType.OK);
                            msgb3.ShowDialog();
                        }
                        else
                        {
                            MsgBox msgb4 = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Fail"), MsgBox.FormType.OK);
                            msgb4.ShowDialog();
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Validates every section before anything is written, so one invalid section blocks the
        /// whole save. It then locks the form through _bSaveAll and hands the writing to
        /// backgroundSetConfig.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            if (!this._bGetAll)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            bool bRet = UpdateData();
            if (!bRet)
            {
                return;
            }
            this.BeginLoadTitle(0);
            this.Cursor = Cursors.WaitCursor;
            this._bSaveAll = true;
            // Overwrites the SaveTitle text set by BeginLoadTitle(0) with the title, the progress
            // label and 0%. ProgressChanged then updates the percentage.
            this.lbLoad.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveTitle") + "   " + StringSource.StringSrc.GetInstance().FindSourceString("SaveProcess") + "0%";
            this.backgroundSetConfig.RunWorkerAsync();
        }

        private void backgroundSetConfig_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker is passed in because SetDeviceConfig reports progress through it;
            // backgroundSetConfig has WorkerReportsProgress enabled.
            this.SetDeviceConfig(sender as System.ComponentModel.BackgroundWorker);
        }

        private void backgroundSetConfig_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.lbLoad.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveTitle") + "   " + StringSource.StringSrc.GetInstance().FindSourceString("SaveProcess") + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Unlocks the form and restores the cursor and title before any message box, so the form
        /// is usable whatever the outcome. On full success, it offers a reboot with SaveOver.
        /// </summary>
        private void backgroundSetConfig_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Focus();
            this.EndLoadTitle();
            this.Cursor = Cursors.Default;
            this._bSaveAll = false;
            if (this._bSaveAllSuccess == true)
            {
                MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveOver"),MsgBox.FormType.OK_Cancel);
                if ( msgb.ShowDialog() == DialogResult.OK)
                {                        
                     UserCtrlsForVehicleApp.Mgt.ConnectControl.GetInstance().RebootDVR(this._SelectedDevice);
                }
                else
                {
                    return;  
                }
                return;
            }
            else
            {
                // After error 7 only ConnectDeviceFail is shown and no reboot is offered. Other
                // failures still offer a reboot with the SaveNotOver text.
                if (UserCtrlsForVehicleApp.ConfigCommand.GetInstance().GetLastError() == 7)
                {
                    MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ConnectDeviceFail"), MsgBox.FormType.OK);
                    msgb.ShowDialog();
                    return;
                }
                else
                {
                    MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveNotOver"), MsgBox.FormType.OK_Cancel);
                    if (msgb.ShowDialog() == DialogResult.OK)
                    {
                        UserCtrlsForVehicleApp.Mgt.ConnectControl.GetInstance().RebootDVR(this._SelectedDevice);
                    }
                }
            }
        }

        /// <summary>
        /// Import asks for confirmation first with ReadConfigTip. After confirmation it processes
        /// pending window messages, loads the file and refreshes every section's controls, even
        /// when the file dialog was cancelled or the read failed.
        /// </summary>
        private void btnReadLocal_Click(object sender, EventArgs e)
        {
            if (!this._bGetAll)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            MsgBox msgb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ReadConfigTip"), MsgBox.FormType.OK_Cancel);
            if (msgb.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                this.ReadDeviceConfigFromLocal();
                this.UpdateView();
            }    
        }

        /// <summary>
        /// Runs UpdateData before exporting, so edits still in the controls reach the sections'
        /// data before SaveConfig collects it. A section that refuses its values stops the export.
        /// </summary>
        private void btnSaveLocal_Click(object sender, EventArgs e)
        {
            if (!this._bGetAll)
            {
                return;
            }
            if (this._bSaveAll)
            {
                return;
            }
            bool bRet = UpdateData();
            if (!bRet)
            {
                return;
            }
            this.SaveDeviceConfigToLocal();
        }
    }
}
