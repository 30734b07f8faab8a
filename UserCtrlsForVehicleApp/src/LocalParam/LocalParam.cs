/*
 * A settings panel that shows local parameters held by the LocalParamMgt singleton and writes them
 * back after checking them. The constructor first builds the designer controls and then fills in
 * localized captions and combo items. The Load event copies stored values into the fields. The
 * "select" buttons open folder or file dialogs that fill read-only text boxes. Save checks each
 * value in a fixed order and stops at the first failure. Changing the speed unit redisplays the
 * stored limit converted into the chosen unit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace UserCtrlsForVehicleApp.LocalParam
{
    using Mgt;

    public class LocalParam : UserControl
    {

        #region 初始化、释放

        /// <summary>
        /// InitializeComponent must run before InitView, because InitView sets Text and Items on
        /// controls that only exist once the designer code has created them.
        /// </summary>
        public LocalParam()
        {
            InitializeComponent();

            //加载多语言字符
            InitView();
        }

        /// <summary>
        /// Localized strings come from the StringSrc singleton by key. Combo items are added in a
        /// fixed order, and that order matters: the selected index itself is what gets stored as
        /// SpeedUint and DecodeFrameType.
        /// </summary>
        private void InitView()
        {
            this.comboStreamMode.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("lbMainStreamType"));
            this.comboStreamMode.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("lbSubStreamType"));

            //推模式连接
            this.lbPort.Text = StringSource.StringSrc.GetInstance().FindSourceString("ListenPort");
            this.lbIP.Text = StringSource.StringSrc.GetInstance().FindSourceString("ListenIP");
            this.lbPicPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("SnapPath");
            this.lbRecordPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("RecordPath");
            this.lbStreamType.Text = StringSource.StringSrc.GetInstance().FindSourceString("PrewStreamType");

            this.btnPreViewSnapPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            this.btnPreViewRecordPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");

            this.btnEnforceCutPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            this.btnEnforceSnapPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");

            this.btnPlaybackCutPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            this.btnPlaybackDownloadPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            this.btnPlaybackSnapPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");

            btnRealEnforceRecordPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            btnRealEnforceSnapPath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");
            btnRealEnforcePicturePath.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");

            btnSelectSoundFile.Text = StringSource.StringSrc.GetInstance().FindSourceString("Select");

            this.lbGPSSpeedUint.Text = StringSource.StringSrc.GetInstance().FindSourceString("GPSSpeedUint");
            this.cbOverSpeedAlarmOpen.Text = StringSource.StringSrc.GetInstance().FindSourceString("cbOverSpeedAlarm");
            // Item 0 and item 1 are the two speed units. The save range check and the conversion
            // handler both depend on this index order.
            cmbSpeedUint.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("SpeedUint1"));
            cmbSpeedUint.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("SpeedUint2"));
            // The designer code has already attached cmbSpeedUint_SelectedIndexChanged, so this
            // assignment can fire it. That fills tbSpeed from LocalParamMgt before Load runs.
            cmbSpeedUint.SelectedIndex = 0;

            this.groupBoxPush.Text = StringSource.StringSrc.GetInstance().FindSourceString("groupPush");
            this.groupBoxPrew.Text = StringSource.StringSrc.GetInstance().FindSourceString("groupPrew");
            this.groupBoxPlayback.Text = StringSource.StringSrc.GetInstance().FindSourceString("groupPlayback");
            this.groupBoxEnforce.Text = StringSource.StringSrc.GetInstance().FindSourceString("groupEnforce");
            this.groupBoxRealEnforce.Text = StringSource.StringSrc.GetInstance().FindSourceString("groupRealEnforce");

            this.tabPictureBoxSave.Text = StringSource.StringSrc.GetInstance().FindSourceString("SaveCur");

            lbPlaybackCut.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPlaybackCut");
            lbPlaybackPicture.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPlaybackPicture");
            lbPlaybackDownload.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbPlaybackDownload");
            lbEnforceData.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbEnforceData");
            lbEnforcePicture.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbEnforcePicture");

            lbMaxSpeed.Text = StringSource.StringSrc.GetInstance().FindSourceString("OverSpeedAlarm");
            lbOverSpeedSound.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbOverSpeedSound");

            lbRealEnforceRecord.Text = StringSource.StringSrc.GetInstance().FindSourceString("RecordPath");
            lbRealEnforceSnap.Text = StringSource.StringSrc.GetInstance().FindSourceString("SnapPath");
            lbRealEnforcePicture.Text = StringSource.StringSrc.GetInstance().FindSourceString("RealEnforePicturePath");

            btnSetCustomAlarm.Text = StringSource.StringSrc.GetInstance().FindSourceString("btnCustomAlarmChannelSettings");

            labDecodeFrameType.Text= StringSource.StringSrc.GetInstance().FindSourceString("lbDecodeFrameType");
            // Three decode choices, indices 0 to 2. Load assigns the stored DecodeFrameType
            // straight to SelectedIndex, so a stored value outside 0 to 2 would throw
            // ArgumentOutOfRangeException.
            cmbDecodeFrameType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("DECODE_NORMAIL"));
            cmbDecodeFrameType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("DECODE_KEY_FRAME01"));
            cmbDecodeFrameType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("DECODE_KEY_FRAME02"));
            cmbDecodeFrameType.SelectedIndex = 0;

            labSecretKey.Text = StringSource.StringSrc.GetInstance().FindSourceString("labSecretKey");
        }

        /// <summary>
        /// Runs on the Load event and fills only the playback, enforcement, speed-alarm, sound,
        /// decode and key fields. Preview, push and real-time enforcement fields are not loaded
        /// here.
        /// </summary>
        private void LocalParam_Load(object sender, EventArgs e)
        {
            tbPlaybackCutPath.Text = LocalParamMgt.GetInstance().PlayBackCutPath;
            tbPlaybackSnapPath.Text = LocalParamMgt.GetInstance().PlayBackSnapPath;
            tbPlaybackDownloadPath.Text = LocalParamMgt.GetInstance().PlayBackDownloadPath;

            this.tbEnforceCutPath.Text = LocalParamMgt.GetInstance().EnforcePath;
            this.tbEnforceSnapPath.Text = LocalParamMgt.GetInstance().EnfocePicturePath;

            cbOverSpeedAlarmOpen.Checked = LocalParamMgt.GetInstance().OverSpeedAlarmOpen;
            // Assigning the index may fire the unit-change handler, which writes a converted value
            // into tbSpeed. The next line then overwrites it with the raw stored value, so the box
            // shows the stored number in the stored unit.
            cmbSpeedUint.SelectedIndex = LocalParamMgt.GetInstance().SpeedUint;
            tbSpeed.Text = LocalParamMgt.GetInstance().OverSpeedValue.ToString();

            tbSoundFile.Text = LocalParamMgt.GetInstance().AlarmSoundFile;
            cmbDecodeFrameType.SelectedIndex = LocalParamMgt.GetInstance().DecodeFrameType;
            this.txtSecretKey.Text = LocalParamMgt.GetInstance().SecretKey;
        }


        #endregion

        #region 处理函数

        /// <summary>
        /// One handler serves every path "select" button. It finds the paired text box by name and
        /// lets the user pick a folder for it.
        /// </summary>
        private void OnSelectPath(object sender, EventArgs e)
        {
            string name = (sender as PublicCtrls.TabPictureBox).Name;
            // Swaps the first three characters of the sender's name for "tb". For example,
            // "btnPlaybackCutPath" becomes "tbPlaybackCutPath", so each button must be named with
            // a three-character prefix followed by the exact suffix of its text box.
            string tbName = "tb" + name.Substring(3, name.Length - 3);

            TextBox tb = null;

            // Scans the first six direct children of this control: the five group boxes and the
            // save button, in the order InitializeComponent adds them. Controls[name] looks only
            // one level deep, so adding or removing a top-level control requires changing this
            // count.
            for (int i = 0; i < 6; ++i)
            {
                if (Controls[i].Controls.Count > 0)
                {
                    tb = Controls[i].Controls[tbName] as TextBox;
                    if (tb != null)
                    {
                        break;
                    }
                }
            }

            // If no text box matches the derived name, the click does nothing.
            if (tb == null)
            {
                return;
            }

            FolderBrowserDialog dialog = new FolderBrowserDialog();

            // The dialog opens at the current path only if that folder exists. Otherwise it uses
            // its default start location.
            if (Directory.Exists(tb.Text))
            {
                dialog.SelectedPath = tb.Text;
            }

            // If the dialog is cancelled, the text box keeps its old value.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb.Text = dialog.SelectedPath;
            }
        }

        private void OnSelectSoundFile(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Only .wav files are offered. The chosen full path goes into the read-only
            // tbSoundFile and is saved only when Save is clicked.
            dialog.Filter = "wav file(*.wav)|*.wav";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tbSoundFile.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Checks and stores settings one at a time. Each path is written to LocalParamMgt right
        /// after it passes CheckPath, so if a later check fails and returns, the settings already
        /// written stay changed.
        /// </summary>
        private void tabPictureBoxSave_Click(object sender, EventArgs e)
        {
            uint speed = 0;
            // If parsing fails, speed stays 0, and the range checks below then reject it.
            uint.TryParse(tbSpeed.Text, out speed);

            // The allowed range depends on the unit. Index 0 allows 1 to 999, matching tbSpeed's
            // MaxLength of 3. Index 1 allows 1 to 620, which is 999 divided by 1.609344 (about
            // 620.75), rounded down. An index of -1 skips both checks.
            if (cmbSpeedUint.SelectedIndex == 0)
            {
                if (speed < 1 || speed > 999)
                {
                    tbSpeed.Focus();

                    MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("limitSpeedRange"), MsgBox.FormType.OK);

                    msgBox.ShowDialog();

                    return;
                }
            }
            else if (cmbSpeedUint.SelectedIndex == 1)
            {
                if (speed < 1 || speed > 620)
                {
                    tbSpeed.Focus();

                    MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("limitSpeedRange"), MsgBox.FormType.OK);

                    msgBox.ShowDialog();

                    return;
                }
            }

            // CheckPath decides validity. On failure the field gets focus, a "PathError" message
            // appears, and saving stops.
            if (!LocalParamMgt.GetInstance().CheckPath(tbPlaybackCutPath.Text))
            {
                tbPlaybackCutPath.Focus();

                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().PlayBackCutPath = tbPlaybackCutPath.Text;

            if (!LocalParamMgt.GetInstance().CheckPath(tbPlaybackSnapPath.Text))
            {
                tbPlaybackSnapPath.Focus();

                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().PlayBackSnapPath = tbPlaybackSnapPath.Text;

            if (!LocalParamMgt.GetInstance().CheckPath(tbPlaybackDownloadPath.Text))
            {
                tbPlaybackDownloadPath.Focus();

                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().PlayBackDownloadPath = tbPlaybackDownloadPath.Text;

            if (!LocalParamMgt.GetInstance().CheckPath(this.tbEnforceCutPath.Text))
            {
                this.tbEnforceCutPath.Focus();

                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().EnforcePath = this.tbEnforceCutPath.Text;

            if (!LocalParamMgt.GetInstance().CheckPath(this.tbEnforceSnapPath.Text))
            {
                this.tbEnforceSnapPath.Focus();

                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("PathError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().EnfocePicturePath = this.tbEnforceSnapPath.Text;

            // The alarm flag, unit and limit are stored before the sound-file check, so they stay
            // stored even if that check fails.
            LocalParamMgt.GetInstance().OverSpeedAlarmOpen = cbOverSpeedAlarmOpen.Checked;

            LocalParamMgt.GetInstance().SpeedUint = cmbSpeedUint.SelectedIndex;
            LocalParamMgt.GetInstance().OverSpeedValue = (int)speed;


            // The sound file must be non-blank after trimming and must exist on disk. Otherwise
            // saving stops with "SaveFileError" and the decode type and key stay as they were.
            if (string.IsNullOrEmpty(tbSoundFile.Text.Trim()))
            {
                tbSoundFile.Focus();
                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveFileError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            if (!File.Exists(tbSoundFile.Text.Trim()))
            {
                tbSoundFile.Focus();
                MsgBox msgBox = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveFileError"), MsgBox.FormType.OK);

                msgBox.ShowDialog();

                return;
            }
            LocalParamMgt.GetInstance().AlarmSoundFile = tbSoundFile.Text;
            LocalParamMgt.GetInstance().DecodeFrameType = cmbDecodeFrameType.SelectedIndex;
            // The key is stored trimmed, with no further check. The text box masks it with '*' and
            // limits it to 16 characters.
            LocalParamMgt.GetInstance().SecretKey = this.txtSecretKey.Text.Trim();

            // The success message appears only after every check above has passed.
            MsgBox mb = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("SaveConfig Success"), MsgBox.FormType.OK);

            mb.ShowDialog();
        }

        /// <summary>
        /// Before the dialog opens, replaces the stored custom alarm channel with a new
        /// AlarmChannel when it is null or when bAlarm or alarmName is null, so the dialog always
        /// gets an object. The replacement stays even if the dialog is cancelled. The dialog's
        /// result is stored only on OK.
        /// </summary>
        private void btnSetCustomAlarm_Click(object sender, EventArgs e)
        {
            AlarmChannel channel = LocalParamMgt.GetInstance().CustomAlarmChannel;
            if (channel == null || channel.bAlarm == null || channel.alarmName == null)
            {
                LocalParamMgt.GetInstance().CustomAlarmChannel = new AlarmChannel();
            }

            frmCustomAlarmChannel frm = new frmCustomAlarmChannel(LocalParamMgt.GetInstance().CustomAlarmChannel);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LocalParamMgt.GetInstance().CustomAlarmChannel = frm.AlarmChannel;
            }
        }

        /// <summary>
        /// Always converts from the stored OverSpeedValue, not from the text in tbSpeed, so an
        /// unsaved typed value is replaced when the unit changes.
        /// </summary>
        private void cmbSpeedUint_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbSpeedUint.SelectedIndex;
            // When the selection equals the stored unit, the stored value is shown unchanged.
            if (index == LocalParamMgt.GetInstance().SpeedUint)
            {
                tbSpeed.Text = LocalParamMgt.GetInstance().OverSpeedValue.ToString();
            }
            else if (index == 0)
            {
                // Multiplies by 1.609344 and truncates. A stored 100 in unit 1 shows as 160 in
                // unit 0.
                tbSpeed.Text = ((int)(LocalParamMgt.GetInstance().OverSpeedValue * 1.609344)).ToString();
            }
            else if (index == 1)
            {
                // Divides by 1.609344 and truncates. A stored 100 in unit 0 shows as 62 in unit 1.
                tbSpeed.Text = ((int)(LocalParamMgt.GetInstance().OverSpeedValue / 1.609344)).ToString();
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;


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
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalParam));
            this.lbIP = new System.Windows.Forms.Label();
            this.lbStreamType = new System.Windows.Forms.Label();
            this.lbPicPath = new System.Windows.Forms.Label();
            this.lbRecordPath = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.groupBoxPush = new System.Windows.Forms.GroupBox();
            this.comboIP = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbPort = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.groupBoxPrew = new System.Windows.Forms.GroupBox();
            this.btnPreViewRecordPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnPreViewSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tbPreViewSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.comboStreamMode = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.tbPreViewRecordPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbPlaybackPicture = new System.Windows.Forms.Label();
            this.lbPlaybackCut = new System.Windows.Forms.Label();
            this.lbEnforcePicture = new System.Windows.Forms.Label();
            this.lbEnforceData = new System.Windows.Forms.Label();
            this.lbPlaybackDownload = new System.Windows.Forms.Label();
            this.groupBoxPlayback = new System.Windows.Forms.GroupBox();
            this.cmbSpeedUint = new System.Windows.Forms.ComboBox();
            this.btnSetCustomAlarm = new System.Windows.Forms.Button();
            this.lbGPSSpeedUint = new System.Windows.Forms.Label();
            this.cbOverSpeedAlarmOpen = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.lbMaxSpeed = new System.Windows.Forms.Label();
            this.lbOverSpeedSound = new System.Windows.Forms.Label();
            this.btnPlaybackCutPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnPlaybackSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnSelectSoundFile = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnPlaybackDownloadPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tbPlaybackSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbPlaybackCutPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbSpeed = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbSoundFile = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbPlaybackDownloadPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.groupBoxEnforce = new System.Windows.Forms.GroupBox();
            this.btnEnforceCutPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnEnforceSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tbEnforceSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbEnforceCutPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.groupBoxRealEnforce = new System.Windows.Forms.GroupBox();
            this.lbRealEnforceRecord = new System.Windows.Forms.Label();
            this.lbRealEnforcePicture = new System.Windows.Forms.Label();
            this.lbRealEnforceSnap = new System.Windows.Forms.Label();
            this.btnRealEnforceRecordPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnRealEnforcePicturePath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnRealEnforceSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tbRealEnforcePicturePath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbRealEnforceSnapPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tbRealEnforceRecordPath = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.tabPictureBoxSave = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.cmbDecodeFrameType = new System.Windows.Forms.ComboBox();
            this.labDecodeFrameType = new System.Windows.Forms.Label();
            this.txtSecretKey = new System.Windows.Forms.TextBox();
            this.labSecretKey = new System.Windows.Forms.Label();
            this.groupBoxPush.SuspendLayout();
            this.groupBoxPrew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreViewRecordPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreViewSnapPath)).BeginInit();
            this.groupBoxPlayback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackCutPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackSnapPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSoundFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackDownloadPath)).BeginInit();
            this.groupBoxEnforce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnforceCutPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnforceSnapPath)).BeginInit();
            this.groupBoxRealEnforce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforceRecordPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforcePicturePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforceSnapPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxSave)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.BackColor = System.Drawing.Color.Transparent;
            this.lbIP.Location = new System.Drawing.Point(25, 31);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(43, 17);
            this.lbIP.TabIndex = 14;
            this.lbIP.Text = "本机IP";
            // 
            // lbStreamType
            // 
            this.lbStreamType.AutoSize = true;
            this.lbStreamType.BackColor = System.Drawing.Color.Transparent;
            this.lbStreamType.Location = new System.Drawing.Point(25, 27);
            this.lbStreamType.Name = "lbStreamType";
            this.lbStreamType.Size = new System.Drawing.Size(56, 17);
            this.lbStreamType.TabIndex = 13;
            this.lbStreamType.Text = "码流类型";
            // 
            // lbPicPath
            // 
            this.lbPicPath.AutoSize = true;
            this.lbPicPath.BackColor = System.Drawing.Color.Transparent;
            this.lbPicPath.Location = new System.Drawing.Point(25, 101);
            this.lbPicPath.Name = "lbPicPath";
            this.lbPicPath.Size = new System.Drawing.Size(56, 17);
            this.lbPicPath.TabIndex = 9;
            this.lbPicPath.Text = "图片路径";
            // 
            // lbRecordPath
            // 
            this.lbRecordPath.AutoSize = true;
            this.lbRecordPath.BackColor = System.Drawing.Color.Transparent;
            this.lbRecordPath.Location = new System.Drawing.Point(25, 64);
            this.lbRecordPath.Name = "lbRecordPath";
            this.lbRecordPath.Size = new System.Drawing.Size(56, 17);
            this.lbRecordPath.TabIndex = 10;
            this.lbRecordPath.Text = "录像路径";
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.BackColor = System.Drawing.Color.Transparent;
            this.lbPort.Location = new System.Drawing.Point(25, 71);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(32, 17);
            this.lbPort.TabIndex = 11;
            this.lbPort.Text = "端口";
            // 
            // groupBoxPush
            // 
            this.groupBoxPush.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxPush.Controls.Add(this.lbIP);
            this.groupBoxPush.Controls.Add(this.comboIP);
            this.groupBoxPush.Controls.Add(this.lbPort);
            this.groupBoxPush.Controls.Add(this.tbPort);
            this.groupBoxPush.Location = new System.Drawing.Point(46, 498);
            this.groupBoxPush.Name = "groupBoxPush";
            this.groupBoxPush.Size = new System.Drawing.Size(463, 106);
            this.groupBoxPush.TabIndex = 19;
            this.groupBoxPush.TabStop = false;
            this.groupBoxPush.Text = "推模式连接";
            this.groupBoxPush.Visible = false;
            // 
            // comboIP
            // 
            this.comboIP.BackColor = System.Drawing.Color.Transparent;
            this.comboIP.CustomHeight = 0;
            this.comboIP.DropDownListWidth = 208;
            this.comboIP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboIP.Location = new System.Drawing.Point(146, 24);
            this.comboIP.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboIP.Name = "comboIP";
            this.comboIP.SelectedIndex = -1;
            this.comboIP.Size = new System.Drawing.Size(208, 22);
            this.comboIP.TabIndex = 8;
            // 
            // tbPort
            // 
            this.tbPort.CheckIllegal = false;
            this.tbPort.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPort.HoverImage")));
            this.tbPort.Location = new System.Drawing.Point(146, 68);
            this.tbPort.MaxLength = 5;
            this.tbPort.Name = "tbPort";
            this.tbPort.NoChinese = false;
            this.tbPort.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPort.NormalImage")));
            this.tbPort.NumberText = true;
            this.tbPort.Size = new System.Drawing.Size(208, 23);
            this.tbPort.TabIndex = 16;
            // 
            // groupBoxPrew
            // 
            this.groupBoxPrew.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxPrew.Controls.Add(this.lbRecordPath);
            this.groupBoxPrew.Controls.Add(this.lbPicPath);
            this.groupBoxPrew.Controls.Add(this.lbStreamType);
            this.groupBoxPrew.Controls.Add(this.btnPreViewRecordPath);
            this.groupBoxPrew.Controls.Add(this.btnPreViewSnapPath);
            this.groupBoxPrew.Controls.Add(this.tbPreViewSnapPath);
            this.groupBoxPrew.Controls.Add(this.comboStreamMode);
            this.groupBoxPrew.Controls.Add(this.tbPreViewRecordPath);
            this.groupBoxPrew.Location = new System.Drawing.Point(46, 610);
            this.groupBoxPrew.Name = "groupBoxPrew";
            this.groupBoxPrew.Size = new System.Drawing.Size(463, 132);
            this.groupBoxPrew.TabIndex = 20;
            this.groupBoxPrew.TabStop = false;
            this.groupBoxPrew.Text = "预览设置";
            this.groupBoxPrew.Visible = false;
            // 
            // btnPreViewRecordPath
            // 
            this.btnPreViewRecordPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPreViewRecordPath.CursorImage = null;
            this.btnPreViewRecordPath.CursorLeftMargin = 6;
            this.btnPreViewRecordPath.CursorTopMargin = 3;
            this.btnPreViewRecordPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPreViewRecordPath.HoverImage")));
            this.btnPreViewRecordPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPreViewRecordPath.Image")));
            this.btnPreViewRecordPath.Location = new System.Drawing.Point(359, 58);
            this.btnPreViewRecordPath.Name = "btnPreViewRecordPath";
            this.btnPreViewRecordPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPreViewRecordPath.NormalImage")));
            this.btnPreViewRecordPath.SelectedImage = null;
            this.btnPreViewRecordPath.Size = new System.Drawing.Size(79, 25);
            this.btnPreViewRecordPath.TabIndex = 18;
            this.btnPreViewRecordPath.TabStop = false;
            this.btnPreViewRecordPath.Text = "选择";
            this.btnPreViewRecordPath.TextColor = System.Drawing.Color.Black;
            this.btnPreViewRecordPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreViewRecordPath.TextLeftMargin = 24;
            this.btnPreViewRecordPath.TextTopMargin = 4;
            this.btnPreViewRecordPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnPreViewSnapPath
            // 
            this.btnPreViewSnapPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPreViewSnapPath.CursorImage = null;
            this.btnPreViewSnapPath.CursorLeftMargin = 6;
            this.btnPreViewSnapPath.CursorTopMargin = 3;
            this.btnPreViewSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPreViewSnapPath.HoverImage")));
            this.btnPreViewSnapPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPreViewSnapPath.Image")));
            this.btnPreViewSnapPath.Location = new System.Drawing.Point(359, 97);
            this.btnPreViewSnapPath.Name = "btnPreViewSnapPath";
            this.btnPreViewSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPreViewSnapPath.NormalImage")));
            this.btnPreViewSnapPath.SelectedImage = null;
            this.btnPreViewSnapPath.Size = new System.Drawing.Size(80, 25);
            this.btnPreViewSnapPath.TabIndex = 17;
            this.btnPreViewSnapPath.TabStop = false;
            this.btnPreViewSnapPath.Text = "选择";
            this.btnPreViewSnapPath.TextColor = System.Drawing.Color.Black;
            this.btnPreViewSnapPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreViewSnapPath.TextLeftMargin = 24;
            this.btnPreViewSnapPath.TextTopMargin = 4;
            this.btnPreViewSnapPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // tbPreViewSnapPath
            // 
            this.tbPreViewSnapPath.CheckIllegal = false;
            this.tbPreViewSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPreViewSnapPath.HoverImage")));
            this.tbPreViewSnapPath.Location = new System.Drawing.Point(146, 97);
            this.tbPreViewSnapPath.Name = "tbPreViewSnapPath";
            this.tbPreViewSnapPath.NoChinese = false;
            this.tbPreViewSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPreViewSnapPath.NormalImage")));
            this.tbPreViewSnapPath.NumberText = false;
            this.tbPreViewSnapPath.ReadOnly = true;
            this.tbPreViewSnapPath.Size = new System.Drawing.Size(208, 23);
            this.tbPreViewSnapPath.TabIndex = 12;
            // 
            // comboStreamMode
            // 
            this.comboStreamMode.BackColor = System.Drawing.Color.Transparent;
            this.comboStreamMode.CustomHeight = 0;
            this.comboStreamMode.DropDownListWidth = 208;
            this.comboStreamMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboStreamMode.Location = new System.Drawing.Point(146, 23);
            this.comboStreamMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboStreamMode.Name = "comboStreamMode";
            this.comboStreamMode.SelectedIndex = -1;
            this.comboStreamMode.Size = new System.Drawing.Size(208, 22);
            this.comboStreamMode.TabIndex = 7;
            // 
            // tbPreViewRecordPath
            // 
            this.tbPreViewRecordPath.CheckIllegal = false;
            this.tbPreViewRecordPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPreViewRecordPath.HoverImage")));
            this.tbPreViewRecordPath.Location = new System.Drawing.Point(146, 58);
            this.tbPreViewRecordPath.MaxLength = 256;
            this.tbPreViewRecordPath.Name = "tbPreViewRecordPath";
            this.tbPreViewRecordPath.NoChinese = false;
            this.tbPreViewRecordPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPreViewRecordPath.NormalImage")));
            this.tbPreViewRecordPath.NumberText = false;
            this.tbPreViewRecordPath.ReadOnly = true;
            this.tbPreViewRecordPath.Size = new System.Drawing.Size(208, 23);
            this.tbPreViewRecordPath.TabIndex = 15;
            // 
            // lbPlaybackPicture
            // 
            this.lbPlaybackPicture.AutoSize = true;
            this.lbPlaybackPicture.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaybackPicture.Location = new System.Drawing.Point(25, 71);
            this.lbPlaybackPicture.Name = "lbPlaybackPicture";
            this.lbPlaybackPicture.Size = new System.Drawing.Size(59, 17);
            this.lbPlaybackPicture.TabIndex = 9;
            this.lbPlaybackPicture.Text = "图片路径:";
            // 
            // lbPlaybackCut
            // 
            this.lbPlaybackCut.AutoSize = true;
            this.lbPlaybackCut.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaybackCut.Location = new System.Drawing.Point(25, 31);
            this.lbPlaybackCut.Name = "lbPlaybackCut";
            this.lbPlaybackCut.Size = new System.Drawing.Size(59, 17);
            this.lbPlaybackCut.TabIndex = 10;
            this.lbPlaybackCut.Text = "剪裁路径:";
            // 
            // lbEnforcePicture
            // 
            this.lbEnforcePicture.AutoSize = true;
            this.lbEnforcePicture.BackColor = System.Drawing.Color.Transparent;
            this.lbEnforcePicture.Location = new System.Drawing.Point(25, 71);
            this.lbEnforcePicture.Name = "lbEnforcePicture";
            this.lbEnforcePicture.Size = new System.Drawing.Size(59, 17);
            this.lbEnforcePicture.TabIndex = 9;
            this.lbEnforcePicture.Text = "取证图片:";
            // 
            // lbEnforceData
            // 
            this.lbEnforceData.AutoSize = true;
            this.lbEnforceData.BackColor = System.Drawing.Color.Transparent;
            this.lbEnforceData.Location = new System.Drawing.Point(25, 29);
            this.lbEnforceData.Name = "lbEnforceData";
            this.lbEnforceData.Size = new System.Drawing.Size(59, 17);
            this.lbEnforceData.TabIndex = 10;
            this.lbEnforceData.Text = "取证证据:";
            // 
            // lbPlaybackDownload
            // 
            this.lbPlaybackDownload.AutoSize = true;
            this.lbPlaybackDownload.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaybackDownload.Location = new System.Drawing.Point(25, 111);
            this.lbPlaybackDownload.Name = "lbPlaybackDownload";
            this.lbPlaybackDownload.Size = new System.Drawing.Size(59, 17);
            this.lbPlaybackDownload.TabIndex = 9;
            this.lbPlaybackDownload.Text = "下载路径:";
            // 
            // groupBoxPlayback
            // 
            this.groupBoxPlayback.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxPlayback.Controls.Add(this.txtSecretKey);
            this.groupBoxPlayback.Controls.Add(this.labSecretKey);
            this.groupBoxPlayback.Controls.Add(this.cmbDecodeFrameType);
            this.groupBoxPlayback.Controls.Add(this.labDecodeFrameType);
            this.groupBoxPlayback.Controls.Add(this.cmbSpeedUint);
            this.groupBoxPlayback.Controls.Add(this.btnSetCustomAlarm);
            this.groupBoxPlayback.Controls.Add(this.lbGPSSpeedUint);
            this.groupBoxPlayback.Controls.Add(this.cbOverSpeedAlarmOpen);
            this.groupBoxPlayback.Controls.Add(this.lbPlaybackCut);
            this.groupBoxPlayback.Controls.Add(this.lbPlaybackPicture);
            this.groupBoxPlayback.Controls.Add(this.lbMaxSpeed);
            this.groupBoxPlayback.Controls.Add(this.lbPlaybackDownload);
            this.groupBoxPlayback.Controls.Add(this.lbOverSpeedSound);
            this.groupBoxPlayback.Controls.Add(this.btnPlaybackCutPath);
            this.groupBoxPlayback.Controls.Add(this.btnPlaybackSnapPath);
            this.groupBoxPlayback.Controls.Add(this.btnSelectSoundFile);
            this.groupBoxPlayback.Controls.Add(this.btnPlaybackDownloadPath);
            this.groupBoxPlayback.Controls.Add(this.tbPlaybackSnapPath);
            this.groupBoxPlayback.Controls.Add(this.tbPlaybackCutPath);
            this.groupBoxPlayback.Controls.Add(this.tbSpeed);
            this.groupBoxPlayback.Controls.Add(this.tbSoundFile);
            this.groupBoxPlayback.Controls.Add(this.tbPlaybackDownloadPath);
            this.groupBoxPlayback.Location = new System.Drawing.Point(46, 141);
            this.groupBoxPlayback.Name = "groupBoxPlayback";
            this.groupBoxPlayback.Size = new System.Drawing.Size(1012, 213);
            this.groupBoxPlayback.TabIndex = 21;
            this.groupBoxPlayback.TabStop = false;
            this.groupBoxPlayback.Text = "回放设置";
            // 
            // cmbSpeedUint
            // 
            this.cmbSpeedUint.BackColor = System.Drawing.Color.LightGray;
            this.cmbSpeedUint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedUint.FormattingEnabled = true;
            this.cmbSpeedUint.Location = new System.Drawing.Point(644, 67);
            this.cmbSpeedUint.Name = "cmbSpeedUint";
            this.cmbSpeedUint.Size = new System.Drawing.Size(208, 25);
            this.cmbSpeedUint.TabIndex = 30;
            this.cmbSpeedUint.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedUint_SelectedIndexChanged);
            // 
            // btnSetCustomAlarm
            // 
            this.btnSetCustomAlarm.BackColor = System.Drawing.Color.LightGray;
            this.btnSetCustomAlarm.Location = new System.Drawing.Point(644, 178);
            this.btnSetCustomAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetCustomAlarm.Name = "btnSetCustomAlarm";
            this.btnSetCustomAlarm.Size = new System.Drawing.Size(208, 29);
            this.btnSetCustomAlarm.TabIndex = 29;
            this.btnSetCustomAlarm.Text = "自定义报警通道设置";
            this.btnSetCustomAlarm.UseVisualStyleBackColor = false;
            this.btnSetCustomAlarm.Click += new System.EventHandler(this.btnSetCustomAlarm_Click);
            // 
            // lbGPSSpeedUint
            // 
            this.lbGPSSpeedUint.AutoSize = true;
            this.lbGPSSpeedUint.Location = new System.Drawing.Point(519, 71);
            this.lbGPSSpeedUint.Name = "lbGPSSpeedUint";
            this.lbGPSSpeedUint.Size = new System.Drawing.Size(59, 17);
            this.lbGPSSpeedUint.TabIndex = 24;
            this.lbGPSSpeedUint.Text = "速度单位:";
            // 
            // cbOverSpeedAlarmOpen
            // 
            this.cbOverSpeedAlarmOpen.BackColor = System.Drawing.Color.Transparent;
            this.cbOverSpeedAlarmOpen.Checked = false;
            this.cbOverSpeedAlarmOpen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOverSpeedAlarmOpen.Location = new System.Drawing.Point(522, 31);
            this.cbOverSpeedAlarmOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOverSpeedAlarmOpen.Name = "cbOverSpeedAlarmOpen";
            this.cbOverSpeedAlarmOpen.Size = new System.Drawing.Size(202, 18);
            this.cbOverSpeedAlarmOpen.TabIndex = 19;
            this.cbOverSpeedAlarmOpen.Text = "启用超速报警";
            // 
            // lbMaxSpeed
            // 
            this.lbMaxSpeed.AutoSize = true;
            this.lbMaxSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lbMaxSpeed.Location = new System.Drawing.Point(519, 111);
            this.lbMaxSpeed.Name = "lbMaxSpeed";
            this.lbMaxSpeed.Size = new System.Drawing.Size(95, 17);
            this.lbMaxSpeed.TabIndex = 9;
            this.lbMaxSpeed.Text = "超速报警临界值:";
            // 
            // lbOverSpeedSound
            // 
            this.lbOverSpeedSound.AutoSize = true;
            this.lbOverSpeedSound.BackColor = System.Drawing.Color.Transparent;
            this.lbOverSpeedSound.Location = new System.Drawing.Point(519, 152);
            this.lbOverSpeedSound.Name = "lbOverSpeedSound";
            this.lbOverSpeedSound.Size = new System.Drawing.Size(83, 17);
            this.lbOverSpeedSound.TabIndex = 9;
            this.lbOverSpeedSound.Text = "超速报警声音:";
            // 
            // btnPlaybackCutPath
            // 
            this.btnPlaybackCutPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaybackCutPath.CursorImage = null;
            this.btnPlaybackCutPath.CursorLeftMargin = 6;
            this.btnPlaybackCutPath.CursorTopMargin = 3;
            this.btnPlaybackCutPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackCutPath.HoverImage")));
            this.btnPlaybackCutPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaybackCutPath.Image")));
            this.btnPlaybackCutPath.Location = new System.Drawing.Point(359, 25);
            this.btnPlaybackCutPath.Name = "btnPlaybackCutPath";
            this.btnPlaybackCutPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackCutPath.NormalImage")));
            this.btnPlaybackCutPath.SelectedImage = null;
            this.btnPlaybackCutPath.Size = new System.Drawing.Size(79, 25);
            this.btnPlaybackCutPath.TabIndex = 18;
            this.btnPlaybackCutPath.TabStop = false;
            this.btnPlaybackCutPath.Text = "选择";
            this.btnPlaybackCutPath.TextColor = System.Drawing.Color.Black;
            this.btnPlaybackCutPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPlaybackCutPath.TextLeftMargin = 24;
            this.btnPlaybackCutPath.TextTopMargin = 4;
            this.btnPlaybackCutPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnPlaybackSnapPath
            // 
            this.btnPlaybackSnapPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaybackSnapPath.CursorImage = null;
            this.btnPlaybackSnapPath.CursorLeftMargin = 6;
            this.btnPlaybackSnapPath.CursorTopMargin = 3;
            this.btnPlaybackSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackSnapPath.HoverImage")));
            this.btnPlaybackSnapPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaybackSnapPath.Image")));
            this.btnPlaybackSnapPath.Location = new System.Drawing.Point(359, 65);
            this.btnPlaybackSnapPath.Name = "btnPlaybackSnapPath";
            this.btnPlaybackSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackSnapPath.NormalImage")));
            this.btnPlaybackSnapPath.SelectedImage = null;
            this.btnPlaybackSnapPath.Size = new System.Drawing.Size(80, 25);
            this.btnPlaybackSnapPath.TabIndex = 17;
            this.btnPlaybackSnapPath.TabStop = false;
            this.btnPlaybackSnapPath.Text = "选择";
            this.btnPlaybackSnapPath.TextColor = System.Drawing.Color.Black;
            this.btnPlaybackSnapPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPlaybackSnapPath.TextLeftMargin = 24;
            this.btnPlaybackSnapPath.TextTopMargin = 4;
            this.btnPlaybackSnapPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnSelectSoundFile
            // 
            this.btnSelectSoundFile.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectSoundFile.CursorImage = null;
            this.btnSelectSoundFile.CursorLeftMargin = 6;
            this.btnSelectSoundFile.CursorTopMargin = 3;
            this.btnSelectSoundFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelectSoundFile.HoverImage")));
            this.btnSelectSoundFile.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSoundFile.Image")));
            this.btnSelectSoundFile.Location = new System.Drawing.Point(858, 146);
            this.btnSelectSoundFile.Name = "btnSelectSoundFile";
            this.btnSelectSoundFile.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSelectSoundFile.NormalImage")));
            this.btnSelectSoundFile.SelectedImage = null;
            this.btnSelectSoundFile.Size = new System.Drawing.Size(80, 25);
            this.btnSelectSoundFile.TabIndex = 17;
            this.btnSelectSoundFile.TabStop = false;
            this.btnSelectSoundFile.Text = "选择";
            this.btnSelectSoundFile.TextColor = System.Drawing.Color.Black;
            this.btnSelectSoundFile.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectSoundFile.TextLeftMargin = 24;
            this.btnSelectSoundFile.TextTopMargin = 4;
            this.btnSelectSoundFile.Click += new System.EventHandler(this.OnSelectSoundFile);
            // 
            // btnPlaybackDownloadPath
            // 
            this.btnPlaybackDownloadPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaybackDownloadPath.CursorImage = null;
            this.btnPlaybackDownloadPath.CursorLeftMargin = 6;
            this.btnPlaybackDownloadPath.CursorTopMargin = 3;
            this.btnPlaybackDownloadPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackDownloadPath.HoverImage")));
            this.btnPlaybackDownloadPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaybackDownloadPath.Image")));
            this.btnPlaybackDownloadPath.Location = new System.Drawing.Point(360, 105);
            this.btnPlaybackDownloadPath.Name = "btnPlaybackDownloadPath";
            this.btnPlaybackDownloadPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPlaybackDownloadPath.NormalImage")));
            this.btnPlaybackDownloadPath.SelectedImage = null;
            this.btnPlaybackDownloadPath.Size = new System.Drawing.Size(80, 25);
            this.btnPlaybackDownloadPath.TabIndex = 17;
            this.btnPlaybackDownloadPath.TabStop = false;
            this.btnPlaybackDownloadPath.Text = "选择";
            this.btnPlaybackDownloadPath.TextColor = System.Drawing.Color.Black;
            this.btnPlaybackDownloadPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPlaybackDownloadPath.TextLeftMargin = 24;
            this.btnPlaybackDownloadPath.TextTopMargin = 4;
            this.btnPlaybackDownloadPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // tbPlaybackSnapPath
            // 
            this.tbPlaybackSnapPath.CheckIllegal = false;
            this.tbPlaybackSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackSnapPath.HoverImage")));
            this.tbPlaybackSnapPath.Location = new System.Drawing.Point(146, 65);
            this.tbPlaybackSnapPath.Name = "tbPlaybackSnapPath";
            this.tbPlaybackSnapPath.NoChinese = false;
            this.tbPlaybackSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackSnapPath.NormalImage")));
            this.tbPlaybackSnapPath.NumberText = false;
            this.tbPlaybackSnapPath.ReadOnly = true;
            this.tbPlaybackSnapPath.Size = new System.Drawing.Size(208, 23);
            this.tbPlaybackSnapPath.TabIndex = 12;
            // 
            // tbPlaybackCutPath
            // 
            this.tbPlaybackCutPath.CheckIllegal = false;
            this.tbPlaybackCutPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackCutPath.HoverImage")));
            this.tbPlaybackCutPath.Location = new System.Drawing.Point(146, 25);
            this.tbPlaybackCutPath.Name = "tbPlaybackCutPath";
            this.tbPlaybackCutPath.NoChinese = false;
            this.tbPlaybackCutPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackCutPath.NormalImage")));
            this.tbPlaybackCutPath.NumberText = false;
            this.tbPlaybackCutPath.ReadOnly = true;
            this.tbPlaybackCutPath.Size = new System.Drawing.Size(208, 23);
            this.tbPlaybackCutPath.TabIndex = 15;
            // 
            // tbSpeed
            // 
            this.tbSpeed.CheckIllegal = false;
            this.tbSpeed.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbSpeed.HoverImage")));
            this.tbSpeed.Location = new System.Drawing.Point(644, 105);
            this.tbSpeed.MaxLength = 3;
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.NoChinese = false;
            this.tbSpeed.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbSpeed.NormalImage")));
            this.tbSpeed.NumberText = true;
            this.tbSpeed.Size = new System.Drawing.Size(208, 23);
            this.tbSpeed.TabIndex = 12;
            // 
            // tbSoundFile
            // 
            this.tbSoundFile.CheckIllegal = false;
            this.tbSoundFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbSoundFile.HoverImage")));
            this.tbSoundFile.Location = new System.Drawing.Point(644, 146);
            this.tbSoundFile.Name = "tbSoundFile";
            this.tbSoundFile.NoChinese = false;
            this.tbSoundFile.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbSoundFile.NormalImage")));
            this.tbSoundFile.NumberText = false;
            this.tbSoundFile.ReadOnly = true;
            this.tbSoundFile.Size = new System.Drawing.Size(208, 23);
            this.tbSoundFile.TabIndex = 12;
            // 
            // tbPlaybackDownloadPath
            // 
            this.tbPlaybackDownloadPath.CheckIllegal = false;
            this.tbPlaybackDownloadPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackDownloadPath.HoverImage")));
            this.tbPlaybackDownloadPath.Location = new System.Drawing.Point(146, 105);
            this.tbPlaybackDownloadPath.Name = "tbPlaybackDownloadPath";
            this.tbPlaybackDownloadPath.NoChinese = false;
            this.tbPlaybackDownloadPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbPlaybackDownloadPath.NormalImage")));
            this.tbPlaybackDownloadPath.NumberText = false;
            this.tbPlaybackDownloadPath.ReadOnly = true;
            this.tbPlaybackDownloadPath.Size = new System.Drawing.Size(208, 23);
            this.tbPlaybackDownloadPath.TabIndex = 12;
            // 
            // groupBoxEnforce
            // 
            this.groupBoxEnforce.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxEnforce.Controls.Add(this.lbEnforceData);
            this.groupBoxEnforce.Controls.Add(this.lbEnforcePicture);
            this.groupBoxEnforce.Controls.Add(this.btnEnforceCutPath);
            this.groupBoxEnforce.Controls.Add(this.btnEnforceSnapPath);
            this.groupBoxEnforce.Controls.Add(this.tbEnforceSnapPath);
            this.groupBoxEnforce.Controls.Add(this.tbEnforceCutPath);
            this.groupBoxEnforce.Location = new System.Drawing.Point(46, 16);
            this.groupBoxEnforce.Name = "groupBoxEnforce";
            this.groupBoxEnforce.Size = new System.Drawing.Size(518, 106);
            this.groupBoxEnforce.TabIndex = 22;
            this.groupBoxEnforce.TabStop = false;
            this.groupBoxEnforce.Text = "取证设置";
            // 
            // btnEnforceCutPath
            // 
            this.btnEnforceCutPath.BackColor = System.Drawing.Color.Transparent;
            this.btnEnforceCutPath.CursorImage = null;
            this.btnEnforceCutPath.CursorLeftMargin = 6;
            this.btnEnforceCutPath.CursorTopMargin = 3;
            this.btnEnforceCutPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnEnforceCutPath.HoverImage")));
            this.btnEnforceCutPath.Image = ((System.Drawing.Image)(resources.GetObject("btnEnforceCutPath.Image")));
            this.btnEnforceCutPath.Location = new System.Drawing.Point(360, 24);
            this.btnEnforceCutPath.Name = "btnEnforceCutPath";
            this.btnEnforceCutPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEnforceCutPath.NormalImage")));
            this.btnEnforceCutPath.SelectedImage = null;
            this.btnEnforceCutPath.Size = new System.Drawing.Size(79, 25);
            this.btnEnforceCutPath.TabIndex = 18;
            this.btnEnforceCutPath.TabStop = false;
            this.btnEnforceCutPath.Text = "选择";
            this.btnEnforceCutPath.TextColor = System.Drawing.Color.Black;
            this.btnEnforceCutPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEnforceCutPath.TextLeftMargin = 24;
            this.btnEnforceCutPath.TextTopMargin = 4;
            this.btnEnforceCutPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnEnforceSnapPath
            // 
            this.btnEnforceSnapPath.BackColor = System.Drawing.Color.Transparent;
            this.btnEnforceSnapPath.CursorImage = null;
            this.btnEnforceSnapPath.CursorLeftMargin = 6;
            this.btnEnforceSnapPath.CursorTopMargin = 3;
            this.btnEnforceSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnEnforceSnapPath.HoverImage")));
            this.btnEnforceSnapPath.Image = ((System.Drawing.Image)(resources.GetObject("btnEnforceSnapPath.Image")));
            this.btnEnforceSnapPath.Location = new System.Drawing.Point(360, 68);
            this.btnEnforceSnapPath.Name = "btnEnforceSnapPath";
            this.btnEnforceSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnEnforceSnapPath.NormalImage")));
            this.btnEnforceSnapPath.SelectedImage = null;
            this.btnEnforceSnapPath.Size = new System.Drawing.Size(80, 25);
            this.btnEnforceSnapPath.TabIndex = 17;
            this.btnEnforceSnapPath.TabStop = false;
            this.btnEnforceSnapPath.Text = "选择";
            this.btnEnforceSnapPath.TextColor = System.Drawing.Color.Black;
            this.btnEnforceSnapPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEnforceSnapPath.TextLeftMargin = 24;
            this.btnEnforceSnapPath.TextTopMargin = 4;
            this.btnEnforceSnapPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // tbEnforceSnapPath
            // 
            this.tbEnforceSnapPath.CheckIllegal = false;
            this.tbEnforceSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbEnforceSnapPath.HoverImage")));
            this.tbEnforceSnapPath.Location = new System.Drawing.Point(146, 68);
            this.tbEnforceSnapPath.Name = "tbEnforceSnapPath";
            this.tbEnforceSnapPath.NoChinese = false;
            this.tbEnforceSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbEnforceSnapPath.NormalImage")));
            this.tbEnforceSnapPath.NumberText = false;
            this.tbEnforceSnapPath.ReadOnly = true;
            this.tbEnforceSnapPath.Size = new System.Drawing.Size(208, 23);
            this.tbEnforceSnapPath.TabIndex = 12;
            // 
            // tbEnforceCutPath
            // 
            this.tbEnforceCutPath.CheckIllegal = false;
            this.tbEnforceCutPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbEnforceCutPath.HoverImage")));
            this.tbEnforceCutPath.Location = new System.Drawing.Point(146, 24);
            this.tbEnforceCutPath.Name = "tbEnforceCutPath";
            this.tbEnforceCutPath.NoChinese = false;
            this.tbEnforceCutPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbEnforceCutPath.NormalImage")));
            this.tbEnforceCutPath.NumberText = false;
            this.tbEnforceCutPath.ReadOnly = true;
            this.tbEnforceCutPath.Size = new System.Drawing.Size(208, 23);
            this.tbEnforceCutPath.TabIndex = 15;
            // 
            // groupBoxRealEnforce
            // 
            this.groupBoxRealEnforce.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxRealEnforce.Controls.Add(this.lbRealEnforceRecord);
            this.groupBoxRealEnforce.Controls.Add(this.lbRealEnforcePicture);
            this.groupBoxRealEnforce.Controls.Add(this.lbRealEnforceSnap);
            this.groupBoxRealEnforce.Controls.Add(this.btnRealEnforceRecordPath);
            this.groupBoxRealEnforce.Controls.Add(this.btnRealEnforcePicturePath);
            this.groupBoxRealEnforce.Controls.Add(this.btnRealEnforceSnapPath);
            this.groupBoxRealEnforce.Controls.Add(this.tbRealEnforcePicturePath);
            this.groupBoxRealEnforce.Controls.Add(this.tbRealEnforceSnapPath);
            this.groupBoxRealEnforce.Controls.Add(this.tbRealEnforceRecordPath);
            this.groupBoxRealEnforce.Location = new System.Drawing.Point(46, 360);
            this.groupBoxRealEnforce.Name = "groupBoxRealEnforce";
            this.groupBoxRealEnforce.Size = new System.Drawing.Size(518, 132);
            this.groupBoxRealEnforce.TabIndex = 22;
            this.groupBoxRealEnforce.TabStop = false;
            this.groupBoxRealEnforce.Text = "实时取证";
            this.groupBoxRealEnforce.Visible = false;
            // 
            // lbRealEnforceRecord
            // 
            this.lbRealEnforceRecord.AutoSize = true;
            this.lbRealEnforceRecord.BackColor = System.Drawing.Color.Transparent;
            this.lbRealEnforceRecord.Location = new System.Drawing.Point(25, 23);
            this.lbRealEnforceRecord.Name = "lbRealEnforceRecord";
            this.lbRealEnforceRecord.Size = new System.Drawing.Size(59, 17);
            this.lbRealEnforceRecord.TabIndex = 10;
            this.lbRealEnforceRecord.Text = "录像路径:";
            // 
            // lbRealEnforcePicture
            // 
            this.lbRealEnforcePicture.AutoSize = true;
            this.lbRealEnforcePicture.BackColor = System.Drawing.Color.Transparent;
            this.lbRealEnforcePicture.Location = new System.Drawing.Point(25, 97);
            this.lbRealEnforcePicture.Name = "lbRealEnforcePicture";
            this.lbRealEnforcePicture.Size = new System.Drawing.Size(59, 17);
            this.lbRealEnforcePicture.TabIndex = 9;
            this.lbRealEnforcePicture.Text = "图片路径:";
            // 
            // lbRealEnforceSnap
            // 
            this.lbRealEnforceSnap.AutoSize = true;
            this.lbRealEnforceSnap.BackColor = System.Drawing.Color.Transparent;
            this.lbRealEnforceSnap.Location = new System.Drawing.Point(25, 58);
            this.lbRealEnforceSnap.Name = "lbRealEnforceSnap";
            this.lbRealEnforceSnap.Size = new System.Drawing.Size(59, 17);
            this.lbRealEnforceSnap.TabIndex = 9;
            this.lbRealEnforceSnap.Text = "图片路径:";
            // 
            // btnRealEnforceRecordPath
            // 
            this.btnRealEnforceRecordPath.BackColor = System.Drawing.Color.Transparent;
            this.btnRealEnforceRecordPath.CursorImage = null;
            this.btnRealEnforceRecordPath.CursorLeftMargin = 6;
            this.btnRealEnforceRecordPath.CursorTopMargin = 3;
            this.btnRealEnforceRecordPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceRecordPath.HoverImage")));
            this.btnRealEnforceRecordPath.Image = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceRecordPath.Image")));
            this.btnRealEnforceRecordPath.Location = new System.Drawing.Point(360, 23);
            this.btnRealEnforceRecordPath.Name = "btnRealEnforceRecordPath";
            this.btnRealEnforceRecordPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceRecordPath.NormalImage")));
            this.btnRealEnforceRecordPath.SelectedImage = null;
            this.btnRealEnforceRecordPath.Size = new System.Drawing.Size(79, 25);
            this.btnRealEnforceRecordPath.TabIndex = 18;
            this.btnRealEnforceRecordPath.TabStop = false;
            this.btnRealEnforceRecordPath.Text = "选择";
            this.btnRealEnforceRecordPath.TextColor = System.Drawing.Color.Black;
            this.btnRealEnforceRecordPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRealEnforceRecordPath.TextLeftMargin = 24;
            this.btnRealEnforceRecordPath.TextTopMargin = 4;
            this.btnRealEnforceRecordPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnRealEnforcePicturePath
            // 
            this.btnRealEnforcePicturePath.BackColor = System.Drawing.Color.Transparent;
            this.btnRealEnforcePicturePath.CursorImage = null;
            this.btnRealEnforcePicturePath.CursorLeftMargin = 6;
            this.btnRealEnforcePicturePath.CursorTopMargin = 3;
            this.btnRealEnforcePicturePath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforcePicturePath.HoverImage")));
            this.btnRealEnforcePicturePath.Image = ((System.Drawing.Image)(resources.GetObject("btnRealEnforcePicturePath.Image")));
            this.btnRealEnforcePicturePath.Location = new System.Drawing.Point(360, 95);
            this.btnRealEnforcePicturePath.Name = "btnRealEnforcePicturePath";
            this.btnRealEnforcePicturePath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforcePicturePath.NormalImage")));
            this.btnRealEnforcePicturePath.SelectedImage = null;
            this.btnRealEnforcePicturePath.Size = new System.Drawing.Size(80, 25);
            this.btnRealEnforcePicturePath.TabIndex = 17;
            this.btnRealEnforcePicturePath.TabStop = false;
            this.btnRealEnforcePicturePath.Text = "选择";
            this.btnRealEnforcePicturePath.TextColor = System.Drawing.Color.Black;
            this.btnRealEnforcePicturePath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRealEnforcePicturePath.TextLeftMargin = 24;
            this.btnRealEnforcePicturePath.TextTopMargin = 4;
            this.btnRealEnforcePicturePath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // btnRealEnforceSnapPath
            // 
            this.btnRealEnforceSnapPath.BackColor = System.Drawing.Color.Transparent;
            this.btnRealEnforceSnapPath.CursorImage = null;
            this.btnRealEnforceSnapPath.CursorLeftMargin = 6;
            this.btnRealEnforceSnapPath.CursorTopMargin = 3;
            this.btnRealEnforceSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceSnapPath.HoverImage")));
            this.btnRealEnforceSnapPath.Image = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceSnapPath.Image")));
            this.btnRealEnforceSnapPath.Location = new System.Drawing.Point(360, 58);
            this.btnRealEnforceSnapPath.Name = "btnRealEnforceSnapPath";
            this.btnRealEnforceSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRealEnforceSnapPath.NormalImage")));
            this.btnRealEnforceSnapPath.SelectedImage = null;
            this.btnRealEnforceSnapPath.Size = new System.Drawing.Size(80, 25);
            this.btnRealEnforceSnapPath.TabIndex = 17;
            this.btnRealEnforceSnapPath.TabStop = false;
            this.btnRealEnforceSnapPath.Text = "选择";
            this.btnRealEnforceSnapPath.TextColor = System.Drawing.Color.Black;
            this.btnRealEnforceSnapPath.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRealEnforceSnapPath.TextLeftMargin = 24;
            this.btnRealEnforceSnapPath.TextTopMargin = 4;
            this.btnRealEnforceSnapPath.Click += new System.EventHandler(this.OnSelectPath);
            // 
            // tbRealEnforcePicturePath
            // 
            this.tbRealEnforcePicturePath.CheckIllegal = false;
            this.tbRealEnforcePicturePath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforcePicturePath.HoverImage")));
            this.tbRealEnforcePicturePath.Location = new System.Drawing.Point(146, 97);
            this.tbRealEnforcePicturePath.Name = "tbRealEnforcePicturePath";
            this.tbRealEnforcePicturePath.NoChinese = false;
            this.tbRealEnforcePicturePath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforcePicturePath.NormalImage")));
            this.tbRealEnforcePicturePath.NumberText = false;
            this.tbRealEnforcePicturePath.ReadOnly = true;
            this.tbRealEnforcePicturePath.Size = new System.Drawing.Size(208, 23);
            this.tbRealEnforcePicturePath.TabIndex = 12;
            // 
            // tbRealEnforceSnapPath
            // 
            this.tbRealEnforceSnapPath.CheckIllegal = false;
            this.tbRealEnforceSnapPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforceSnapPath.HoverImage")));
            this.tbRealEnforceSnapPath.Location = new System.Drawing.Point(146, 58);
            this.tbRealEnforceSnapPath.Name = "tbRealEnforceSnapPath";
            this.tbRealEnforceSnapPath.NoChinese = false;
            this.tbRealEnforceSnapPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforceSnapPath.NormalImage")));
            this.tbRealEnforceSnapPath.NumberText = false;
            this.tbRealEnforceSnapPath.ReadOnly = true;
            this.tbRealEnforceSnapPath.Size = new System.Drawing.Size(208, 23);
            this.tbRealEnforceSnapPath.TabIndex = 12;
            // 
            // tbRealEnforceRecordPath
            // 
            this.tbRealEnforceRecordPath.CheckIllegal = false;
            this.tbRealEnforceRecordPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforceRecordPath.HoverImage")));
            this.tbRealEnforceRecordPath.Location = new System.Drawing.Point(146, 23);
            this.tbRealEnforceRecordPath.Name = "tbRealEnforceRecordPath";
            this.tbRealEnforceRecordPath.NoChinese = false;
            this.tbRealEnforceRecordPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbRealEnforceRecordPath.NormalImage")));
            this.tbRealEnforceRecordPath.NumberText = false;
            this.tbRealEnforceRecordPath.ReadOnly = true;
            this.tbRealEnforceRecordPath.Size = new System.Drawing.Size(208, 23);
            this.tbRealEnforceRecordPath.TabIndex = 15;
            // 
            // tabPictureBoxSave
            // 
            this.tabPictureBoxSave.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxSave.CursorImage = null;
            this.tabPictureBoxSave.CursorLeftMargin = 6;
            this.tabPictureBoxSave.CursorTopMargin = 3;
            this.tabPictureBoxSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxSave.HoverImage")));
            this.tabPictureBoxSave.Image = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxSave.Image")));
            this.tabPictureBoxSave.Location = new System.Drawing.Point(904, 375);
            this.tabPictureBoxSave.Name = "tabPictureBoxSave";
            this.tabPictureBoxSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxSave.NormalImage")));
            this.tabPictureBoxSave.SelectedImage = null;
            this.tabPictureBoxSave.Size = new System.Drawing.Size(80, 25);
            this.tabPictureBoxSave.TabIndex = 17;
            this.tabPictureBoxSave.TabStop = false;
            this.tabPictureBoxSave.Text = "保存";
            this.tabPictureBoxSave.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxSave.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxSave.TextLeftMargin = 24;
            this.tabPictureBoxSave.TextTopMargin = 4;
            this.tabPictureBoxSave.Click += new System.EventHandler(this.tabPictureBoxSave_Click);
            // 
            // cmbDecodeFrameType
            // 
            this.cmbDecodeFrameType.BackColor = System.Drawing.Color.LightGray;
            this.cmbDecodeFrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDecodeFrameType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbDecodeFrameType.FormattingEnabled = true;
            this.cmbDecodeFrameType.Location = new System.Drawing.Point(146, 146);
            this.cmbDecodeFrameType.Name = "cmbDecodeFrameType";
            this.cmbDecodeFrameType.Size = new System.Drawing.Size(291, 25);
            this.cmbDecodeFrameType.TabIndex = 32;
            // 
            // labDecodeFrameType
            // 
            this.labDecodeFrameType.AutoSize = true;
            this.labDecodeFrameType.BackColor = System.Drawing.Color.Transparent;
            this.labDecodeFrameType.Location = new System.Drawing.Point(25, 150);
            this.labDecodeFrameType.Name = "labDecodeFrameType";
            this.labDecodeFrameType.Size = new System.Drawing.Size(71, 17);
            this.labDecodeFrameType.TabIndex = 31;
            this.labDecodeFrameType.Text = "视频帧解码:";
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.Location = new System.Drawing.Point(146, 181);
            this.txtSecretKey.MaxLength = 16;
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.PasswordChar = '*';
            this.txtSecretKey.Size = new System.Drawing.Size(212, 23);
            this.txtSecretKey.TabIndex = 35;
            // 
            // labSecretKey
            // 
            this.labSecretKey.AutoSize = true;
            this.labSecretKey.BackColor = System.Drawing.Color.Transparent;
            this.labSecretKey.Location = new System.Drawing.Point(25, 184);
            this.labSecretKey.Name = "labSecretKey";
            this.labSecretKey.Size = new System.Drawing.Size(59, 17);
            this.labSecretKey.TabIndex = 34;
            this.labSecretKey.Text = "解密密钥:";
            // 
            // LocalParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.groupBoxRealEnforce);
            this.Controls.Add(this.groupBoxEnforce);
            this.Controls.Add(this.groupBoxPlayback);
            this.Controls.Add(this.groupBoxPrew);
            this.Controls.Add(this.groupBoxPush);
            this.Controls.Add(this.tabPictureBoxSave);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "LocalParam";
            this.Size = new System.Drawing.Size(1156, 740);
            this.Load += new System.EventHandler(this.LocalParam_Load);
            this.groupBoxPush.ResumeLayout(false);
            this.groupBoxPush.PerformLayout();
            this.groupBoxPrew.ResumeLayout(false);
            this.groupBoxPrew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreViewRecordPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreViewSnapPath)).EndInit();
            this.groupBoxPlayback.ResumeLayout(false);
            this.groupBoxPlayback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackCutPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackSnapPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSoundFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaybackDownloadPath)).EndInit();
            this.groupBoxEnforce.ResumeLayout(false);
            this.groupBoxEnforce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnforceCutPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnforceSnapPath)).EndInit();
            this.groupBoxRealEnforce.ResumeLayout(false);
            this.groupBoxRealEnforce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforceRecordPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforcePicturePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRealEnforceSnapPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxSave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Preview controls sit in groupBoxPrew, which the designer code hides. Their buttons still
        /// share OnSelectPath.
        /// </summary>
        private PublicCtrls.TabPictureBox btnPreViewSnapPath;
        private PublicCtrls.TabPictureBox btnPreViewRecordPath;
        /// <summary>
        /// comboIP and tbPort sit in groupBoxPush, which is also hidden. tbPort accepts numbers
        /// only, up to 5 characters.
        /// </summary>
        private PublicCtrls.UserControlComboBox comboIP;
        private PublicCtrls.UserControlComboBox comboStreamMode;
        private Label lbIP;
        private Label lbStreamType;
        private Label lbPicPath;
        private Label lbRecordPath;
        private Label lbPort;
        private PublicCtrls.UserControlTextBox tbPreViewSnapPath;
        private PublicCtrls.UserControlTextBox tbPreViewRecordPath;
        private PublicCtrls.UserControlTextBox tbPort;
        private PublicCtrls.TabPictureBox tabPictureBoxSave;
        private Label lbPlaybackPicture;
        private PublicCtrls.TabPictureBox btnPlaybackCutPath;
        private PublicCtrls.TabPictureBox btnPlaybackSnapPath;
        private PublicCtrls.UserControlTextBox tbPlaybackSnapPath;
        private PublicCtrls.UserControlTextBox tbPlaybackCutPath;
        private Label lbPlaybackCut;
        private Label lbEnforcePicture;
        private PublicCtrls.TabPictureBox btnEnforceCutPath;
        private PublicCtrls.TabPictureBox btnEnforceSnapPath;
        private PublicCtrls.UserControlTextBox tbEnforceSnapPath;
        private PublicCtrls.UserControlTextBox tbEnforceCutPath;
        private Label lbEnforceData;
        private Label lbPlaybackDownload;
        private PublicCtrls.TabPictureBox btnPlaybackDownloadPath;
        private PublicCtrls.UserControlTextBox tbPlaybackDownloadPath;
        /// <summary>
        /// These group boxes are direct children of this control in the order RealEnforce, Enforce,
        /// Playback, Prew, Push, followed by the save button. OnSelectPath scans these six by
        /// index.
        /// </summary>
        private GroupBox groupBoxPush;
        private GroupBox groupBoxPrew;
        private GroupBox groupBoxPlayback;
        private GroupBox groupBoxEnforce;
        private GroupBox groupBoxRealEnforce;
        private Label lbRealEnforceRecord;
        private Label lbRealEnforceSnap;
        private PublicCtrls.TabPictureBox btnRealEnforceRecordPath;
        private PublicCtrls.TabPictureBox btnRealEnforceSnapPath;
        private PublicCtrls.UserControlTextBox tbRealEnforceSnapPath;
        private PublicCtrls.UserControlTextBox tbRealEnforceRecordPath;
        private PublicCtrls.UserControlTextBox tbSoundFile;
        private Label lbOverSpeedSound;
        private PublicCtrls.TabPictureBox btnSelectSoundFile;
        private Label lbMaxSpeed;
        /// <summary>
        /// Number-only and limited to 3 characters, which matches the 1 to 999 range that Save
        /// enforces for unit 0.
        /// </summary>
        private PublicCtrls.UserControlTextBox tbSpeed;
        private PublicCtrls.UserControlCheckBox cbOverSpeedAlarmOpen;
        private Label lbGPSSpeedUint;
        private Label lbRealEnforcePicture;
        private PublicCtrls.TabPictureBox btnRealEnforcePicturePath;
        private PublicCtrls.UserControlTextBox tbRealEnforcePicturePath;
        private Button btnSetCustomAlarm;
        /// <summary>
        /// DropDownList style, so the index always refers to one of the two items added in
        /// InitView. The index itself is stored as SpeedUint.
        /// </summary>
        private ComboBox cmbSpeedUint;
        /// <summary>
        /// Its selected index is stored directly as DecodeFrameType, so reordering the items in
        /// InitView changes what stored values mean.
        /// </summary>
        private ComboBox cmbDecodeFrameType;
        private Label labDecodeFrameType;
        private TextBox txtSecretKey;
        private Label labSecretKey;
    }
}
