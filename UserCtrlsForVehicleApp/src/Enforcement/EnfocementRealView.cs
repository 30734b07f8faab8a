/*
 * Shows live video, plate alarms and GPS positions for one selected enforcement device. The
 * constructor wires the play-control buttons, the PTZ pad and the display-mode popup to handlers.
 * SelectEnfoceDevice stores the device in _enfoceDevice and attaches ShowAlarm to its GPS
 * receiver. Preview, snapshot, record and PTZ all work through _enfocePreView on the first
 * _EnfoceChan windows of splitWndsCtrl. Preview must be running before snapshot or record do
 * anything, and stopping preview also stops recording. ShowAlarm decodes SDK alarm buffers, saves
 * the scene picture to disk and posts the plate, colour and speed to the UI through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.Enforcement
{
    public partial class EnfocementRealView : UserControl
    {
        private DisplayChoose m_dlgDisplayModeWnd = new DisplayChoose();
        private DeviceInfo _enfoceDevice;
        private bool _bPreView;
        private bool _bRecord;
        /// <summary>
        /// Number of channels used by preview, snapshot and record loops; SelectEnfoceDevice
        /// recomputes it for each device.
        /// </summary>
        private int _EnfoceChan = 4;
        private PullPreView _enfocePreView = new PullPreView();
        /// <summary>
        /// Parallel to _arColor by index: the first character of a plate string is looked up here
        /// and the colour at the same index is shown.
        /// </summary>
        private string[] _arColorStrs = { "蓝", "黄", "白", "黑", "绿" };
        private Color[] _arColor = { Color.Blue, Color.Yellow, Color.White, Color.Black, Color.Green };
        private List<string> _colorList;
        /// <summary>
        /// Maps the event-type value of a traffic alarm to its localized event name. Lookup is by
        /// exact value, so a value with no entry (for example 3, since keys are the single bits 1
        /// to 128) adds no event column.
        /// </summary>
        private IDictionary<int, string> _dic = new Dictionary<int, string>(); 
        /// <summary>
        /// Full path of the last alarm picture written by ShowAlarm, opened on double-click of the
        /// picture box.
        /// </summary>
        private string _strPath = string.Empty;
        public EnfocementRealView()
        {
            InitializeComponent();

            // The map is loaded only at run time, not while the control is hosted in the designer.
            if (!DesignMode)
            {
                eMapPlayBack.LoadMap();
            }
            // Overrides the designer's false so the play control runs in enforcement mode.
            realViewPlayControl.EnfoceMode = true;
            BindEvent();
            // List copy of the colour strings so IndexOf can find a colour's index.
            _colorList = new List<string>(_arColorStrs);
            _dic.Add(1, StringSource.StringSrc.GetInstance().FindSourceString("AidCongestion"));
            _dic.Add(2, StringSource.StringSrc.GetInstance().FindSourceString("AidParking"));
            _dic.Add(4, StringSource.StringSrc.GetInstance().FindSourceString("AidInverse"));
            _dic.Add(8, StringSource.StringSrc.GetInstance().FindSourceString("AidPedestrian"));
            _dic.Add(16, StringSource.StringSrc.GetInstance().FindSourceString("AidDebris"));
            _dic.Add(32, StringSource.StringSrc.GetInstance().FindSourceString("AidSmoke"));
            _dic.Add(64, StringSource.StringSrc.GetInstance().FindSourceString("AidSpeed"));
            _dic.Add(128, StringSource.StringSrc.GetInstance().FindSourceString("AidVehiclelist"));
            columnPlate.Text = StringSource.StringSrc.GetInstance().FindSourceString("colPlate");
            columnEvent.Text = StringSource.StringSrc.GetInstance().FindSourceString("colEvent");

        }
        private void BindEvent()
        {
            ptzCtrl.PTZCommandDown+=new OnPTZCtrCommandDown(PTZControlDown);
            ptzCtrl.PTZCommandUp += new onPTZCtrCommandUp(PTZControlUp);
            realViewPlayControl.RecordEvent += new EventHandler(RealRecord);
            realViewPlayControl.SnapShotEvent += new EventHandler(Snap);
            realViewPlayControl.RealTimeStartStreamEvent += new EventHandler(RealPreView);
            realViewPlayControl.SelectEnfoceDevice += new EventHandler(SelectEnfoceDevice);
            realViewPlayControl.NetSettingEvent += new EventHandler(EnforceDeviceSetting);
            realViewPlayControl.DisplayEvent += new System.EventHandler(realViewPlayControl_DisplayEvent);
            m_dlgDisplayModeWnd.DisplayWndEvent += new DisplayChoose.DisplayModeWndDelegate(ChangeDisplayMode);
        }

        /// <summary>
        /// Toggles the display-mode popup. It is opened just to the right of the play control's
        /// display button, raised above the control panel by that button's height.
        /// </summary>
        private void realViewPlayControl_DisplayEvent(object sender, System.EventArgs e)
        {
            if (!m_dlgDisplayModeWnd.Visible)
            {
                Point origin = this.PointToScreen(new Point(controlPanel.Bounds.X, controlPanel.Bounds.Y));
                Point dlt = this.PointToScreen(new Point(realViewPlayControl.picBoxDisPlay.Bounds.X, realViewPlayControl.picBoxDisPlay.Bounds.Y));

                Point control = new Point(dlt.X + realViewPlayControl.picBoxDisPlay.Width, origin.Y - realViewPlayControl.picBoxDisPlay.Height);
                m_dlgDisplayModeWnd.Location = control;
                m_dlgDisplayModeWnd.Visible = true;
            }
            else
            {
                m_dlgDisplayModeWnd.Visible = false;
            }
        }

        // 设置显示比例
        private void ChangeDisplayMode(VideoFillMode enumViewFillMode)
        {
            // Applies the chosen fill mode to every play window up to MAX_CHAN_COUNT, not just the
            // _EnfoceChan windows in use.
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                splitWndsCtrl.PlayWindows[i].PlayWndFillMode = enumViewFillMode;
            }
            m_dlgDisplayModeWnd.Visible = false;
        }
        private void SelectEnfoceDevice(object sender, EventArgs e)
        {
            // The device cannot be changed while preview runs, because the preview handles belong
            // to the current device.
            if(_bPreView)
            {
                MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PreViewTip"), MsgBox.FormType.OK);
                msg.ShowDialog();
                return;
            }
            UserCtrlsForVehicleApp.DeviceMgtView.TreeSelectForm form = new UserCtrlsForVehicleApp.DeviceMgtView.TreeSelectForm();
            // If the dialog is cancelled, execution falls through with the current device, so its
            // alarm delegate is attached again and the channel count recomputed.
            if (form.ShowDialog() == DialogResult.OK)
            {
                DeviceInfo dev = form.GetSelectedDevice();
                if (dev == null)
                {
                    return;
                }
                // A negative login ID marks a device that is not logged in.
                if (dev.nLoginID < 0)
                {
                    MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("OffLineDevice"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                if (dev.nConnectMode == ConnectMode.PushMode)
                {
                    MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("NotSupportPush"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                // Detaches ShowAlarm from the previous device's receiver so alarms from it no
                // longer reach this view.
                if (_enfoceDevice != null && _enfoceDevice.gps != null)
                {
                    _enfoceDevice.gps.SetAlarmDelegate(null);
                }
                _enfoceDevice = dev;
            }
            if (_enfoceDevice == null)
            {
                return;
            }
            // Loops over channels stop at the smaller of 4 and the device's channel count; a
            // 2-channel device gives 2. The field is reset to 4 on each selection, then lowered
            // here.
            _EnfoceChan = 4;
            if (_enfoceDevice.szByChanNum <= _EnfoceChan)
            {
                _EnfoceChan = _enfoceDevice.szByChanNum;
            }
            // A receiver is created only once per device and kept on the device. If
            // StartReveiveGPS fails, gps stays null and the next selection tries again.
            if (_enfoceDevice.gps == null)
            {
                GPSReceive gps = new GPSReceive();
                gps.SetDeviceInfo(_enfoceDevice);
                if (gps.StartReveiveGPS())
                {
                    _enfoceDevice.gps = gps;
                    _enfoceDevice.gps.SetAlarmDelegate(new AlarmDelegate(ShowAlarm));
                }
            }
            else
            {
                _enfoceDevice.gps.SetAlarmDelegate(new AlarmDelegate(ShowAlarm));
            }
        }
        /// <summary>
        /// Runs for each alarm from the device's GPS receiver. The command value selects which SDK
        /// structure pAlarmInfo is marshalled into. Only three values are handled, and any other is
        /// ignored.
        /// </summary>
        private void ShowAlarm(int lCommand, ref NET_DVR_ALARMER pAlarmer, IntPtr pAlarmInfo, uint dwBufLen, IntPtr pUser)
        {
            if (lCommand == 12368)
            {
                NET_ITS_PLATE_RESULT struITSPlateResultInfo = new NET_ITS_PLATE_RESULT();
                Object obj = struITSPlateResultInfo;
                // Copies the unmanaged alarm buffer into a managed copy of the structure.
                obj = Marshal.PtrToStructure(pAlarmInfo, obj.GetType());
                struITSPlateResultInfo = (NET_ITS_PLATE_RESULT)obj;
                string sPlate;

                sPlate = System.Text.Encoding.Default.GetString(struITSPlateResultInfo.struPlateInfo.sLicense );
                // The licence field is a fixed-size byte array, so trailing NUL characters are
                // stripped after decoding with the system default code page.
                sPlate = sPlate.Replace("\0", "");
                if (struITSPlateResultInfo.struPicInfo[0].dwDataLen > 0 && struITSPlateResultInfo.struPicInfo[0].pBuffer != IntPtr.Zero)
                {
                    // Copies the first picture out of unmanaged memory so it can be decoded and
                    // written to disk.
                    byte[] bySceneBuf = new byte[struITSPlateResultInfo.struPicInfo[0].dwDataLen];
                    Marshal.Copy(struITSPlateResultInfo.struPicInfo[0].pBuffer, bySceneBuf, 0, (int)struITSPlateResultInfo.struPicInfo[0].dwDataLen);

                    // The stream is not disposed here, because Image.FromStream needs its stream
                    // to stay open for as long as the image is used.
                    MemoryStream ms = new MemoryStream(bySceneBuf);
                    Image pic = Image.FromStream(ms);

                    // Control updates must run on the UI thread, so this lambda is queued with
                    // BeginInvoke.
                    Action onAction = () =>
                    {

                        // The plate's first character is its colour. For example, "黄" is index 1
                        // in _colorList, which gives Color.Yellow, and the rest of the string is
                        // shown as the plate number. An unknown colour character leaves PlateColor
                        // unchanged.
                        string strPlateColor = sPlate.Length > 0 ? sPlate.Substring(0, 1) : string.Empty;
                        int nIndex = _colorList.IndexOf(strPlateColor);
                        if (sPlate.Length > 0)
                            sPlate = sPlate.Substring(1, sPlate.Length - 1);
                        pictureBoxPic.Image = pic;
                        // An empty plate still shows the picture, but adds no list row and leaves
                        // the plate panel unchanged.
                        if (sPlate != string.Empty)
                        {
                            listViewPlate.Items.Add(sPlate);
                            enfocePlate.Plate = sPlate;
                            if (nIndex >= 0)
                            {
                                enfocePlate.PlateColor = _arColor[nIndex];
                            }
                            enfocePlate.Refresh();
                        }
                    };
                    this.BeginInvoke(onAction);

                    // The file name is the picture folder, the local date and time of the alarm
                    // with each part unpadded, then the plate text with invalid file-name
                    // characters replaced, followed by .jpg. Two alarms in the same second for the
                    // same plate write to the same file.
                    _strPath = LocalParamMgt.GetInstance().RealEnforcePicturePath 
                        + "\\" + System.DateTime.Now.Year + "-" + System.DateTime.Now.Month + "-" + System.DateTime.Now.Day + " " + System.DateTime.Now.Hour + "-" + System.DateTime.Now.Minute + "-"
                     + System.DateTime.Now.Second + "_" + ToFileNamePart(sPlate) + ".jpg";
                    // FileMode.Create overwrites an existing file with the same name.
                    FileStream fs = new FileStream(_strPath, FileMode.Create);
                    fs.Write(bySceneBuf, 0, (int)struITSPlateResultInfo.struPicInfo[0].dwDataLen);
                    fs.Close();
                }
            }
            else if (lCommand == 4610)
            {
                NET_DVR_GPSALARMINFO struGpsAlarmInfo = new NET_DVR_GPSALARMINFO();
                Object obj = struGpsAlarmInfo;
                obj = Marshal.PtrToStructure(pAlarmInfo, obj.GetType());
                struGpsAlarmInfo = (NET_DVR_GPSALARMINFO)obj;
                // Stamps the GPS record with the alarming device's IP so the map can tell which
                // device reported it.
                struGpsAlarmInfo.sDeviceID = pAlarmer.sDeviceIP;
                eMapPlayBack.RealGPS(struGpsAlarmInfo);
            }
            else if (lCommand == 4371)
            {
                NET_DVR_TFS_ALARM ftsAlarm = new NET_DVR_TFS_ALARM();
                Object obj = ftsAlarm;
                obj = Marshal.PtrToStructure(pAlarmInfo, obj.GetType());
                ftsAlarm = (NET_DVR_TFS_ALARM)obj;

                string sPlate;

                sPlate = System.Text.Encoding.Default.GetString(ftsAlarm.struPlateInfo.sLicense);
                sPlate = sPlate.Replace("\0", "");
                // The speed text is built here and set on the plate panel even when the plate is
                // empty.
                string strSpeed = ftsAlarm.struAIDInfo.byCurrentSpeed.ToString() + " km/h";
                // Only alarms that carry a picture update the UI or write a file.
                if (ftsAlarm.struPicInfo[0].dwDataLen > 0)
                {
                    byte[] bySceneBuf = new byte[ftsAlarm.struPicInfo[0].dwDataLen];
                    Marshal.Copy(ftsAlarm.struPicInfo[0].pBuffer, bySceneBuf, 0, (int)ftsAlarm.struPicInfo[0].dwDataLen);

                    MemoryStream ms = new MemoryStream(bySceneBuf);
                    Image pic = Image.FromStream(ms);

                    Action onAction = () =>
                    {
                        string strPlateColor = sPlate.Length > 0 ? sPlate.Substring(0, 1) : string.Empty;
                        int nIndex = _colorList.IndexOf(strPlateColor);
                        if (sPlate.Length > 0)
                            sPlate = sPlate.Substring(1, sPlate.Length - 1);
                        pictureBoxPic.Image = pic;
                        if (sPlate != string.Empty)
                        {
                            ListViewItem item = listViewPlate.Items.Add(sPlate);
                            string value;
                            // Adds the event name as the second column when the alarm's event type
                            // has an entry in _dic.
                            if (_dic.TryGetValue((int)ftsAlarm.struAIDInfo.dwAIDType, out value) && value != null)
                                item.SubItems.Add(value);
                            enfocePlate.Plate = sPlate;
                            if (nIndex >= 0)
                            {
                                enfocePlate.PlateColor = _arColor[nIndex];
                            }
                        }
                        enfocePlate.Speed = strSpeed;
                        enfocePlate.Refresh();
                    };
                    this.BeginInvoke(onAction);
                    _strPath = LocalParamMgt.GetInstance().RealEnforcePicturePath
                        + "\\" + System.DateTime.Now.Year + "-" + System.DateTime.Now.Month + "-" + System.DateTime.Now.Day + " " + System.DateTime.Now.Hour + "-" + System.DateTime.Now.Minute + "-"
                     + System.DateTime.Now.Second + "_" + ToFileNamePart(sPlate) + ".jpg";
                    FileStream fs = new FileStream(_strPath, FileMode.Create);
                    fs.Write(bySceneBuf, 0, (int)ftsAlarm.struPicInfo[0].dwDataLen);
                    fs.Close();
                }


            }
        }
        /// <summary>
        /// Replaces each character that is invalid in a file name with '_'. For example, "A/B"
        /// becomes "A_B". The input must not be null, so callers pass string.Empty for a missing
        /// device name.
        /// </summary>
        private static string ToFileNamePart(string s)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                s = s.Replace(c, '_');
            }
            return s;
        }
        /// <summary>
        /// Sends the pressed PTZ command to the window selected in splitWndsCtrl, passing 0 where
        /// PTZControlUp passes 1.
        /// </summary>
        private void PTZControlDown(UserCtrlsForVehicleApp.SDK.PTZCtrlCommand command, int nSpeed)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            int nSelectIndex = splitWndsCtrl.SelectedIndex;
            // The selected window index doubles as the preview index, which matches because
            // preview index i plays in window i.
            _enfocePreView.PTZControl(nSelectIndex, command, 0, nSpeed);
        }
        private void PTZControlUp(UserCtrlsForVehicleApp.SDK.PTZCtrlCommand command, int nSpeed)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            int nSelectIndex = splitWndsCtrl.SelectedIndex;
            _enfocePreView.PTZControl(nSelectIndex, command, 1, nSpeed);
        }
        /// <summary>
        /// Toggles live preview. Start opens SDK channel i+1 in play window i for each of the
        /// _EnfoceChan channels.
        /// </summary>
        private void RealPreView(object sender, EventArgs e)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            if (!_bPreView)
            {
                for (int i = 0; i < _EnfoceChan; i++)
                {
                    bool bRet = _enfocePreView.StartRealPlay(_enfoceDevice.nLoginID, i + 1, splitWndsCtrl.PlayWindows[i].PlayAreaWndHandle, i);
                    // If any channel fails, every channel started so far is stopped and _bPreView
                    // stays false, so the next press starts over from channel 1.
                    if (!bRet)
                    {
                        _enfocePreView.StopAllRealPlay();
                        MsgBox msg = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("StartPreView Fail"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                        return;
                    }
                }
                _bPreView = true;
                UpdatePreView(true);
            }
            else //停止预览
            {
                // Recording depends on the running preview, so it is stopped first and _bRecord is
                // cleared before the play handles are closed.
                if (_bRecord)
                {
                    for (int i = 0; i < _EnfoceChan; i++)
                    {
                        _enfocePreView.StopRealRecord(i);
                    }
                    _bRecord = false;
                }
                _enfocePreView.StopAllRealPlay();
                // Repaints the play windows after the handles are closed.
                splitWndsCtrl.ReflashPlayWnd();
                _bPreView = false;

                UpdatePreView(false);
            }
        }
        private void Snap(object sender, EventArgs e)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            // Snapshots need running preview handles.
            if (!_bPreView)
            {
                return;
            }
            DateTime time = new DateTime();
            time = DateTime.Now;
            for (int i = 0; i < _EnfoceChan; i++)
            {
                // Builds one file per channel, for example "<name>_Chan02_" followed by the time
                // as YYYYMMDDhhmmss. All channels share the same timestamp because time is read
                // once before the loop.
                string strFileName = string.Format("{0}\\{1}_Chan{2:D2}_{3:D4}{4:D2}{5:D2}{6:D2}{7:D2}{8:D2}.jpg",
                    LocalParamMgt.GetInstance().RealEnforceSnapPath, ToFileNamePart(_enfoceDevice.strDeviceName ?? string.Empty), i + 1,
                    time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
                _enfocePreView.SnapShot(i, strFileName);                
            }
        }
        /// <summary>
        /// Toggles local recording on every preview channel and swaps the record button image and
        /// text. It does nothing without a device or running preview.
        /// </summary>
        private void RealRecord(object sender, EventArgs e)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            if (!_bPreView)
            {
                return;
            }
            if (!_bRecord)
            {
                // The time is read once, so every channel's .mp4 file carries the same timestamp.
                DateTime dt = DateTime.Now;
                for (int i = 0; i < _EnfoceChan; i++)
                {
                    string tempfilename;
                    tempfilename = string.Format("{0}\\{1}_Chan{2:D2}_{3:D4}{4:D2}{5:D2}{6:D2}{7:D2}{8:D2}.mp4", 
                        LocalParamMgt.GetInstance().RealEnforceRecordPath, ToFileNamePart(_enfoceDevice.strDeviceName ?? string.Empty), i + 1, 
                        dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                    _enfocePreView.StartRealRecord(i, tempfilename);
                }
                _bRecord = true;
                realViewPlayControl.picBoxRecord.Image = UserCtrlsForVehicleApp.Properties.Resources.LocalRecord;
                realViewPlayControl.lblRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("StopRecording");
            }
            else
            {
                for (int i = 0; i < _EnfoceChan; i++)
                {
                    _enfocePreView.StopRealRecord(i);
                }
                _bRecord = false;
                realViewPlayControl.picBoxRecord.Image = UserCtrlsForVehicleApp.Properties.Resources.Record_dis;
                realViewPlayControl.lblRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("StartRecording");
            }
        }
                /// <summary>
        /// 更新与预览按钮相关的图片或文字
        /// </summary>
        /// <param name="bStart">开始或停止预览</param>
        private void UpdatePreView(bool bStart)
        {
            if (bStart)
            {
                realViewPlayControl.picBoxNetPlay.Image = UserCtrlsForVehicleApp.Properties.Resources.StopViewing;
                realViewPlayControl.picBoxSnapshot.Enabled = true;
                realViewPlayControl.picBoxSnapshot.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot;
                realViewPlayControl.lblStartPlaying.Text = StringSource.StringSrc.GetInstance().FindSourceString("StopPlaying");
            }
            else
            {
                // On stop, the record button is reset as well, because RealPreView has already
                // stopped any recording.
                realViewPlayControl.picBoxNetPlay.Image = UserCtrlsForVehicleApp.Properties.Resources.StartViewing;
                realViewPlayControl.picBoxSnapshot.Image = UserCtrlsForVehicleApp.Properties.Resources.snapshot_dis;
                realViewPlayControl.picBoxSnapshot.Enabled = false;
                realViewPlayControl.lblStartPlaying.Text = StringSource.StringSrc.GetInstance().FindSourceString("StartPlaying");
                realViewPlayControl.picBoxRecord.Image = UserCtrlsForVehicleApp.Properties.Resources.Record_dis;
                realViewPlayControl.lblRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("StartRecording");
            }

        }
        /// <summary>
        /// Opens the parameter configuration dialog for the current device. It does nothing before
        /// a device is selected.
        /// </summary>
        private void EnforceDeviceSetting(object sender, EventArgs e)
        {
            if (_enfoceDevice == null)
            {
                return;
            }
            UserCtrlsForVehicleApp.NetParamConfig.ParamConfigMainForm enformceSettingForm = new UserCtrlsForVehicleApp.NetParamConfig.ParamConfigMainForm(_enfoceDevice);
            enformceSettingForm.ShowDialog();
        }

        private void pictureBoxPic_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing until ShowAlarm has saved a picture, because File.Exists fails for the
            // initial path.
            if (File.Exists(_strPath))
            {

                // Opens the last saved alarm picture through the shell, so the application that
                // handles .jpg files shows it.
                Process process = new Process();
                process.StartInfo.FileName = _strPath;
                process.StartInfo.Arguments = "rundll32.exe C://WINDOWS//system32//shimgvw.dll,ImageView_Fullscreen";
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
        }
    }
}
