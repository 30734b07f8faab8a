/*
 * Edits the alarm-input settings of a connected device in a WinForms panel, where local, analog
 * and network-camera inputs all share one set of editors. GetConfig reads the local and analog
 * inputs and the camera alarm-in table from the device into _alarmInData. UpdateView then builds
 * the input list, reads each camera input's settings and shows the first entry. Choosing another
 * input writes the editors back into the entry shown before it, then shows the new one, and
 * UpdateData does the same write-back for the current entry before saving. SetConfig writes the
 * held data to the device group by group, while ReadConfig and SaveConfig load and store the same
 * object locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Alarm inputs share one combo index space: local inputs first, then analog inputs, then
    /// network-camera inputs. With 4 local and 2 analog inputs, indexes 0-3 are local, 4-5 are
    /// analog (analog index = chan - 4), and 6 onward are camera inputs (camera index = chan - 6).
    /// </summary>
    public class AlarmInConfig : UserCtrlsForVehicleApp.NetParamConfig.ConfigBase
    {
        private const int MAX_IP_ALARMIN = 128;
        /// <summary>
        /// Also the channel offset for network-camera alarm inputs in the ALARMINCFG_V30 get and
        /// set calls: camera input k is addressed as channel 32 + k.
        /// </summary>
        private const int MAX_ANALOG_ALARMIN = 32;
        private const int MAX_ALARMIN_V30 = 160;
        /// <summary>
        /// On this device type one fewer local input is read, written and counted everywhere below.
        /// For example, a port count of 5 gives 4 local inputs.
        /// </summary>
        private const int DEMO_DVR_TYPE = 3001;

        /// <summary>
        /// Holds every input's configuration between device reads and writes: local entries in
        /// _arAlarmIn, analog entries in _arAnalogAlarmIn, camera entries in _ipcAlarmIn and the
        /// camera table in _ipAlarmInCFG, each with read-success flags. The Set methods, the two
        /// dialog buttons, GetConfig and UpdateView all edit this object in place, and ReadConfig
        /// replaces the reference with the locally stored object.
        /// </summary>
        private AlarmInData _alarmInData = new AlarmInData();

        /// <summary>
        /// Combo index whose values the editors currently show. -1 means nothing has been shown
        /// yet, so the first selection saves nothing back.
        /// </summary>
        private int _PrevAlarmInIndex = -1;

        //相当于 MFC中,匿名函数的作用
        static Func<NET_DVR_IPALARMININFO, bool> bw = delegate(NET_DVR_IPALARMININFO h)
        {
            // An IP alarm-in entry counts as in use only when byIPID is nonzero. SetConfig uses
            // this to count the cameras to write.
            return h.byIPID > 0;
        };

        #region 设计器

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAlarmIn;
        /// <summary>
        /// The selected index of this list decides which input the shared editors below show and
        /// which entry they write back into, so every handler maps that index to local, analog or
        /// camera data.
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboAlarmIn;
        private System.Windows.Forms.Label lbAlarmInName;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox tbAlarmInName;
        private System.Windows.Forms.Label lbAlarmType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboAlarmType;
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox cbAlarmInDeal;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxAlarmDeal;
        private System.Windows.Forms.Label lbRecordChan;
        private System.Windows.Forms.Label lbAlarmDeal;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxCopy;
        /// <summary>
        /// UpdateView fills this list with an all-inputs entry plus the local and camera inputs,
        /// but the list and the copy button start hidden and nothing in this class shows them.
        /// </summary>
        private UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox comboCopyItem;
        private System.Windows.Forms.Label lbCopy;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox multiPictureBoxTriger;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbVolt;
        /// <summary>
        /// tbMin and tbMax take whole volts as text of at most three characters. SetAnalogAlarmIn
        /// parses them, and the selection handler shows them only while an analog input is
        /// selected.
        /// </summary>
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.TextBox tbMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbVoltUint;

        protected override void Dispose(bool disposing)
        {
            // Designer-managed components are disposed only on an explicit Dispose, not from a
            // finalizer, and the base then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires five handlers: the input list's selection change, the
        /// handling checkbox, and the handling, record-channel and copy buttons. The voltage-range
        /// controls sit exactly where the alarm-type label and combo sit and start hidden, as do
        /// the copy controls. InitView later replaces several of the label and button texts set
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmInConfig));
            this.multiPictureBoxCopy = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.comboCopyItem = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbCopy = new System.Windows.Forms.Label();
            this.lbAlarmDeal = new System.Windows.Forms.Label();
            this.lbRecordChan = new System.Windows.Forms.Label();
            this.multiPictureBoxAlarmDeal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.cbAlarmInDeal = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.tbAlarmInName = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.comboAlarmType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.comboAlarmIn = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbAlarmInName = new System.Windows.Forms.Label();
            this.lbAlarmType = new System.Windows.Forms.Label();
            this.lbAlarmIn = new System.Windows.Forms.Label();
            this.multiPictureBoxTriger = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbVolt = new System.Windows.Forms.Label();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.tbMax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbVoltUint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxAlarmDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTriger)).BeginInit();
            this.SuspendLayout();
            // 
            // multiPictureBoxCopy
            // 
            this.multiPictureBoxCopy.CursorImage = null;
            this.multiPictureBoxCopy.CursorLeftMargin = 6;
            this.multiPictureBoxCopy.CursorTopMargin = 3;
            this.multiPictureBoxCopy.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.HoverImage")));
            this.multiPictureBoxCopy.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.Image")));
            this.multiPictureBoxCopy.Location = new System.Drawing.Point(446, 303);
            this.multiPictureBoxCopy.Name = "multiPictureBoxCopy";
            this.multiPictureBoxCopy.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.NormalImage")));
            this.multiPictureBoxCopy.SelectedImage = null;
            this.multiPictureBoxCopy.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxCopy.TabIndex = 32;
            this.multiPictureBoxCopy.TabStop = false;
            this.multiPictureBoxCopy.Text = "复制";
            this.multiPictureBoxCopy.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxCopy.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxCopy.TextLeftMargin = 28;
            this.multiPictureBoxCopy.TextTopMargin = 4;
            this.multiPictureBoxCopy.Visible = false;
            this.multiPictureBoxCopy.Click += new System.EventHandler(this.multiPictureBoxCopy_Click);
            // 
            // comboCopyItem
            // 
            this.comboCopyItem.BackColor = System.Drawing.Color.Transparent;
            this.comboCopyItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboCopyItem.Location = new System.Drawing.Point(220, 304);
            this.comboCopyItem.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboCopyItem.Name = "comboCopyItem";
            this.comboCopyItem.SelectedIndex = -1;
            this.comboCopyItem.Size = new System.Drawing.Size(208, 22);
            this.comboCopyItem.TabIndex = 31;
            this.comboCopyItem.Visible = false;
            // 
            // lbCopy
            // 
            this.lbCopy.AutoSize = true;
            this.lbCopy.Location = new System.Drawing.Point(40, 310);
            this.lbCopy.Name = "lbCopy";
            this.lbCopy.Size = new System.Drawing.Size(44, 17);
            this.lbCopy.TabIndex = 30;
            this.lbCopy.Text = "复制到";
            this.lbCopy.Visible = false;
            // 
            // lbAlarmDeal
            // 
            this.lbAlarmDeal.AutoSize = true;
            this.lbAlarmDeal.Location = new System.Drawing.Point(40, 252);
            this.lbAlarmDeal.Name = "lbAlarmDeal";
            this.lbAlarmDeal.Size = new System.Drawing.Size(56, 17);
            this.lbAlarmDeal.TabIndex = 28;
            this.lbAlarmDeal.Text = "处理方式";
            // 
            // lbRecordChan
            // 
            this.lbRecordChan.AutoSize = true;
            this.lbRecordChan.Location = new System.Drawing.Point(40, 194);
            this.lbRecordChan.Name = "lbRecordChan";
            this.lbRecordChan.Size = new System.Drawing.Size(80, 17);
            this.lbRecordChan.TabIndex = 28;
            this.lbRecordChan.Text = "触发录像通道";
            // 
            // multiPictureBoxAlarmDeal
            // 
            this.multiPictureBoxAlarmDeal.CursorImage = null;
            this.multiPictureBoxAlarmDeal.CursorLeftMargin = 0;
            this.multiPictureBoxAlarmDeal.CursorTopMargin = 0;
            this.multiPictureBoxAlarmDeal.HoverImage = UserCtrlsForVehicleApp.Properties.Resources.tool_button_hover;
            this.multiPictureBoxAlarmDeal.Image = UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxAlarmDeal.Location = new System.Drawing.Point(246, 247);
            this.multiPictureBoxAlarmDeal.Name = "multiPictureBoxAlarmDeal";
            this.multiPictureBoxAlarmDeal.NormalImage = UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxAlarmDeal.SelectedImage = null;
            this.multiPictureBoxAlarmDeal.Size = new System.Drawing.Size(93, 25);
            this.multiPictureBoxAlarmDeal.TabIndex = 15;
            this.multiPictureBoxAlarmDeal.TabStop = false;
            this.multiPictureBoxAlarmDeal.Text = "处理方式";
            this.multiPictureBoxAlarmDeal.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxAlarmDeal.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxAlarmDeal.TextLeftMargin = 25;
            this.multiPictureBoxAlarmDeal.TextTopMargin = 4;
            this.multiPictureBoxAlarmDeal.Click += new System.EventHandler(this.multiPictureBoxAlarmDeal_Click);
            // 
            // cbAlarmInDeal
            // 
            this.cbAlarmInDeal.BackColor = System.Drawing.Color.Transparent;
            this.cbAlarmInDeal.Checked = false;
            this.cbAlarmInDeal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAlarmInDeal.Location = new System.Drawing.Point(220, 251);
            this.cbAlarmInDeal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAlarmInDeal.Name = "cbAlarmInDeal";
            this.cbAlarmInDeal.Size = new System.Drawing.Size(20, 18);
            this.cbAlarmInDeal.TabIndex = 3;
            this.cbAlarmInDeal.Text = "checkBox";
            this.cbAlarmInDeal.CheckedChanged += new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox.CheckedChangeDelegate(this.cbAlarmInDeal_CheckedChanged);
            // 
            // tbAlarmInName
            // 
            this.tbAlarmInName.CheckIllegal = true;
            this.tbAlarmInName.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmInName.HoverImage")));
            this.tbAlarmInName.Location = new System.Drawing.Point(220, 72);
            this.tbAlarmInName.MaxLength = 32;
            this.tbAlarmInName.Name = "tbAlarmInName";
            this.tbAlarmInName.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbAlarmInName.NormalImage")));
            this.tbAlarmInName.NumberText = false;
            this.tbAlarmInName.Size = new System.Drawing.Size(208, 23);
            this.tbAlarmInName.TabIndex = 2;
            // 
            // comboAlarmType
            // 
            this.comboAlarmType.BackColor = System.Drawing.Color.Transparent;
            this.comboAlarmType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboAlarmType.Location = new System.Drawing.Point(220, 129);
            this.comboAlarmType.Margin = new System.Windows.Forms.Padding(0);
            this.comboAlarmType.Name = "comboAlarmType";
            this.comboAlarmType.SelectedIndex = -1;
            this.comboAlarmType.Size = new System.Drawing.Size(208, 22);
            this.comboAlarmType.TabIndex = 1;
            // 
            // comboAlarmIn
            // 
            this.comboAlarmIn.BackColor = System.Drawing.Color.Transparent;
            this.comboAlarmIn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboAlarmIn.Location = new System.Drawing.Point(220, 13);
            this.comboAlarmIn.Margin = new System.Windows.Forms.Padding(0);
            this.comboAlarmIn.Name = "comboAlarmIn";
            this.comboAlarmIn.SelectedIndex = -1;
            this.comboAlarmIn.Size = new System.Drawing.Size(208, 22);
            this.comboAlarmIn.TabIndex = 1;
            this.comboAlarmIn.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboAlarmIn_SelectedIndexChanged);
            // 
            // lbAlarmInName
            // 
            this.lbAlarmInName.AutoSize = true;
            this.lbAlarmInName.Location = new System.Drawing.Point(40, 78);
            this.lbAlarmInName.Name = "lbAlarmInName";
            this.lbAlarmInName.Size = new System.Drawing.Size(56, 17);
            this.lbAlarmInName.TabIndex = 0;
            this.lbAlarmInName.Text = "报警名称";
            // 
            // lbAlarmType
            // 
            this.lbAlarmType.AutoSize = true;
            this.lbAlarmType.Location = new System.Drawing.Point(40, 136);
            this.lbAlarmType.Name = "lbAlarmType";
            this.lbAlarmType.Size = new System.Drawing.Size(68, 17);
            this.lbAlarmType.TabIndex = 0;
            this.lbAlarmType.Text = "报警器状态";
            // 
            // lbAlarmIn
            // 
            this.lbAlarmIn.AutoSize = true;
            this.lbAlarmIn.Location = new System.Drawing.Point(40, 20);
            this.lbAlarmIn.Name = "lbAlarmIn";
            this.lbAlarmIn.Size = new System.Drawing.Size(56, 17);
            this.lbAlarmIn.TabIndex = 0;
            this.lbAlarmIn.Text = "报警输入";
            // 
            // multiPictureBoxTriger
            // 
            this.multiPictureBoxTriger.CursorImage = null;
            this.multiPictureBoxTriger.CursorLeftMargin = 6;
            this.multiPictureBoxTriger.CursorTopMargin = 3;
            this.multiPictureBoxTriger.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.HoverImage")));
            this.multiPictureBoxTriger.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.Image")));
            this.multiPictureBoxTriger.Location = new System.Drawing.Point(220, 186);
            this.multiPictureBoxTriger.Name = "multiPictureBoxTriger";
            this.multiPictureBoxTriger.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxTriger.NormalImage")));
            this.multiPictureBoxTriger.SelectedImage = null;
            this.multiPictureBoxTriger.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxTriger.TabIndex = 32;
            this.multiPictureBoxTriger.TabStop = false;
            this.multiPictureBoxTriger.Text = "设置";
            this.multiPictureBoxTriger.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxTriger.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxTriger.TextLeftMargin = 28;
            this.multiPictureBoxTriger.TextTopMargin = 4;
            this.multiPictureBoxTriger.Click += new System.EventHandler(this.multiPictureBoxTriger_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(40, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(398, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "______________________________________________________________________________";
            // 
            // lbVolt
            // 
            this.lbVolt.AutoSize = true;
            this.lbVolt.Location = new System.Drawing.Point(40, 136);
            this.lbVolt.Name = "lbVolt";
            this.lbVolt.Size = new System.Drawing.Size(80, 17);
            this.lbVolt.TabIndex = 34;
            this.lbVolt.Text = "模拟输入电压";
            this.lbVolt.Visible = false;
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(220, 129);
            this.tbMin.MaxLength = 3;
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(79, 23);
            this.tbMin.TabIndex = 35;
            this.tbMin.Visible = false;
            // 
            // tbMax
            // 
            this.tbMax.Location = new System.Drawing.Point(333, 128);
            this.tbMax.MaxLength = 3;
            this.tbMax.Name = "tbMax";
            this.tbMax.Size = new System.Drawing.Size(79, 23);
            this.tbMax.TabIndex = 35;
            this.tbMax.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(305, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 21);
            this.label2.TabIndex = 34;
            this.label2.Text = "~";
            this.label2.Visible = false;
            // 
            // lbVoltUint
            // 
            this.lbVoltUint.AutoSize = true;
            this.lbVoltUint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVoltUint.Location = new System.Drawing.Point(416, 129);
            this.lbVoltUint.Name = "lbVoltUint";
            this.lbVoltUint.Size = new System.Drawing.Size(21, 21);
            this.lbVoltUint.TabIndex = 34;
            this.lbVoltUint.Text = "V";
            this.lbVoltUint.Visible = false;
            // 
            // AlarmInConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.tbMax);
            this.Controls.Add(this.tbMin);
            this.Controls.Add(this.lbVoltUint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbVolt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.multiPictureBoxTriger);
            this.Controls.Add(this.multiPictureBoxCopy);
            this.Controls.Add(this.comboCopyItem);
            this.Controls.Add(this.lbCopy);
            this.Controls.Add(this.lbAlarmDeal);
            this.Controls.Add(this.lbRecordChan);
            this.Controls.Add(this.multiPictureBoxAlarmDeal);
            this.Controls.Add(this.cbAlarmInDeal);
            this.Controls.Add(this.tbAlarmInName);
            this.Controls.Add(this.comboAlarmType);
            this.Controls.Add(this.comboAlarmIn);
            this.Controls.Add(this.lbAlarmInName);
            this.Controls.Add(this.lbAlarmType);
            this.Controls.Add(this.lbAlarmIn);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AlarmInConfig";
            this.Size = new System.Drawing.Size(828, 549);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxAlarmDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTriger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 构造
        public AlarmInConfig()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it replaces the designer texts with localized
            // strings and fills the alarm-type list.
            InitView();
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// Reads each local input, each analog input, then the camera alarm-in table. A failed read
        /// stores a default struct in that slot and leaves its read flag unset.
        /// </summary>
        public override bool GetConfig()
        {
            // The port count comes from device info. GetConfig, SetConfig, UpdateData and each
            // handler apply the same one-less adjustment, so they all agree on where local inputs
            // end in the shared index space.
            int alarmInNumber = _deviceInfo.szByAlarmInPortNum;

            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            for (int ListNum = 0; ListNum < alarmInNumber; ListNum++)
            {
                NET_DVR_ALARMINCFG_V30 alarmInConfig = new NET_DVR_ALARMINCFG_V30();
                // GetDVRConfig returns the filled struct as an object, or null when the read
                // fails. The loop index is also the device channel, so local input 0 is channel 0.
                object ob = ConfigCommand.GetInstance().GetDVRConfig(alarmInConfig,
                                                                          _deviceInfo.nLoginID,
                                                                          SDKCommand.NET_DVR_GET_ALARMINCFG_V30,
                                                                          ListNum);
                if (ob != null)
                {
                    alarmInConfig = (NET_DVR_ALARMINCFG_V30)ob;
                    // The read flags are only ever set here, never cleared.
                    _alarmInData._arBAlarmIn[ListNum] = true;

                    // Only a successful local read sets the get status. Analog and camera reads do
                    // not change it.
                    _bGetConfigStatus = true;
                }

                _alarmInData._arAlarmIn[ListNum] = alarmInConfig;
            }


            for (int ListNum = 0; ListNum < _deviceInfo.byAnalogAlarmInPortNum; ++ListNum)
            {
                // Analog inputs use their own get command, and their channel numbers start again
                // at 0 rather than after the local inputs.
                NET_DVR_ANALOG_ALARMINCFG analogAlarmCFG = new NET_DVR_ANALOG_ALARMINCFG();
                object ob = ConfigCommand.GetInstance().GetDVRConfig(analogAlarmCFG,
                                                                         _deviceInfo.nLoginID,
                                                                         SDKCommand.NET_DVR_GET_ANALOG_ALARMINCFG,
                                                                         ListNum);
                if (ob != null)
                {
                    analogAlarmCFG = (NET_DVR_ANALOG_ALARMINCFG)ob;
                    _alarmInData._arBAnalogAlarmIn[ListNum] = true;
                }

                _alarmInData._arAnalogAlarmIn[ListNum] = analogAlarmCFG;
            }

            // One call on channel 0 fetches the whole camera table. On failure the previously held
            // table stays in place.
            object ipalarminCFG = ConfigCommand.GetInstance().GetDVRConfig(new NET_DVR_IPALARMINCFG(), _deviceInfo.nLoginID,
                                                                               SDKCommand.NET_DVR_GET_IPALARMINCFG, 0);

            if (ipalarminCFG != null)
            {
                _alarmInData._ipAlarmInCFG = (NET_DVR_IPALARMINCFG)ipalarminCFG;
            }

            // This method's own outcome is kept only in _bGetConfigStatus, and the value returned
            // is whatever the base returns.
            return base.GetConfig();
        }

        /// <summary>
        /// Writes in a fixed order: local inputs, analog inputs, the camera alarm-in table, then
        /// each camera input. The first failure sets the status to false and leaves every later
        /// group unwritten.
        /// </summary>
        public override bool SetConfig()
        {
            // The same count as in GetConfig, so each slot read there is written back to the same
            // channel here.
            int alarmInNumber = (int)_deviceInfo.szByAlarmInPortNum;

            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            for (int ListNum = 0; ListNum < alarmInNumber; ListNum++)
            {
                // Each slot is written whether or not its read succeeded, so a slot that still
                // holds a default struct is sent to the device as is.
                if (!ConfigCommand.GetInstance().SetDVRConfig(_alarmInData._arAlarmIn[ListNum],
                                                            _deviceInfo.nLoginID,
                                                            SDKCommand.NET_DVR_SET_ALARMINCFG_V30,
                                                            ListNum))
                {
                    _bSetConfigStatus = false;
                    // A failure also returns through base.SetConfig, with the status left false.
                    return base.SetConfig();
                }

                // The status is set true after each successful write. With no local or analog
                // inputs and no camera table, it keeps whatever value it had before this call.
                _bSetConfigStatus = true;
            }


            for (int ListNum = 0; ListNum < _deviceInfo.byAnalogAlarmInPortNum; ++ListNum)
            {
                // Analog slots are likewise written regardless of their read flags, on the same
                // zero-based channels used when reading them.
                if (!ConfigCommand.GetInstance().SetDVRConfig(_alarmInData._arAnalogAlarmIn[ListNum],
                                                            _deviceInfo.nLoginID,
                                                            SDKCommand.NET_DVR_SET_ANALOG_ALARMINCFG,
                                                            ListNum))
                {
                    _bSetConfigStatus = false;
                    return base.SetConfig();
                }

                _bSetConfigStatus = true;
            }

            // A null array means the camera table was never read. The camera part is then skipped,
            // and the status reflects only the local and analog writes.
            if (_alarmInData._ipAlarmInCFG.struIPAlarmInInfo != null)
            {

                // The table goes out first, on channel 0 as when it was read, before any camera
                // input's own configuration.
                if (!ConfigCommand.GetInstance().SetDVRConfig(_alarmInData._ipAlarmInCFG,
                                                            _deviceInfo.nLoginID,
                                                            SDKCommand.NET_DVR_SET_IPALARMINCFG,
                                                            0))
                {
                    _bSetConfigStatus = false;
                    return base.SetConfig();
                }


                // 保存IPC报警输入配置
                int uiIPaddNum = _alarmInData._ipAlarmInCFG.struIPAlarmInInfo.Where(bw).Count();
                // This counter runs across all cameras, so a camera with 2 inputs followed by one
                // with 3 inputs writes channels 32 to 36 from _ipcAlarmIn entries 0 to 4.
                int iAlarmInChannel = 0;
                // Every table entry is walked, in the same order the view lists the camera inputs.
                for (int i = 0; i < _alarmInData._ipAlarmInCFG.struIPAlarmInInfo.Length; ++i)
                {
                    // byAlarmIn is the number of inputs a table entry contributes. This walk has
                    // to match the one in UpdateView, because both advance the same kind of
                    // running counter to index _ipcAlarmIn.
                    for (int j = 0; j < _alarmInData._ipAlarmInCFG.struIPAlarmInInfo[i].byAlarmIn; j++)
                    {
                        if (!ConfigCommand.GetInstance().SetDVRConfig(_alarmInData._ipcAlarmIn[iAlarmInChannel],
                                                      _deviceInfo.nLoginID,
                                                      SDKCommand.NET_DVR_SET_ALARMINCFG_V30,
                                                      MAX_ANALOG_ALARMIN + iAlarmInChannel))
                        {
                            _bSetConfigStatus = false;
                            return base.SetConfig();
                        }

                        iAlarmInChannel++;
                    }
                }
                // Reached only after the table and every camera input have been written.
                _bSetConfigStatus = true;
            }

            return base.SetConfig();
        }

        /// <summary>
        /// Rebuilds both input lists from the held data and reads each camera input's configuration
        /// from the device again.
        /// </summary>
        public override void UpdateView()
        {
            // Both lists are rebuilt from nothing, so list indexes are assigned again from the
            // current device info and held camera table on each call.
            this.comboAlarmIn.Items.Clear();
            this.comboCopyItem.Items.Clear();

            // Entry 0 of the copy list is the all-inputs item, so each input sits one position
            // later there than in comboAlarmIn.
            this.comboCopyItem.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("AllAlarmIn"));
            //本地
            int ListNum;
            // Every local input that is read and written is listed, whether or not its read succeeded.
            for (ListNum = 0; ListNum < _deviceInfo.szByAlarmInPortNum; ListNum++)
            {
                // On the special device type the last local port is left out, matching the reduced
                // count used elsewhere. With a port count of 5, AlarmIn1 to AlarmIn4 are listed.
                if (_deviceInfo.uDeviceType != DEMO_DVR_TYPE || ListNum < _deviceInfo.szByAlarmInPortNum - 1)
                {
                    // Labels count from 1 while list indexes count from 0, so AlarmIn1 is index 0.
                    this.comboAlarmIn.Items.Add("AlarmIn" + (ListNum + 1).ToString());
                    this.comboCopyItem.Items.Add("AlarmIn" + (ListNum + 1).ToString());
                }
            }

            // Analog inputs are always listed, whether or not their read succeeded, and they are
            // not offered as copy targets.
            for (ListNum = 0; ListNum < _deviceInfo.byAnalogAlarmInPortNum; ++ListNum)
            {
                comboAlarmIn.Items.Add("AnalogAlarmIn" + (ListNum + 1).ToString());
            }

            // A null info array means the camera table has not been read, and then no camera
            // inputs are listed or fetched.
            object ipALarm = _alarmInData._ipAlarmInCFG.struIPAlarmInInfo;
            if(ipALarm !=null)
            {
                int iAlarmInChannel = 0;
                for (int i = 0; i < _alarmInData._ipAlarmInCFG.struIPAlarmInInfo.Length; ++i)
                {
                    int byAlarmIn = _alarmInData._ipAlarmInCFG.struIPAlarmInInfo[i].byAlarmIn;
                    for (int j = 0; j < byAlarmIn; ++j)
                    {
                        // Label is camera number then input number, both starting at 1. For
                        // example, D2<-1 is the second camera's first input. A camera entry with
                        // byAlarmIn 0 adds nothing.
                        comboAlarmIn.Items.Add(string.Format("D{0}<-{1}", i + 1, j + 1));
                        comboCopyItem.Items.Add(string.Format("D{0}<-{1}", i + 1, j + 1));

                        NET_DVR_ALARMINCFG_V30 alarmInConfig = new NET_DVR_ALARMINCFG_V30();
                        // Each listed camera input is read now, with a running counter built the
                        // same way as in SetConfig. This keeps list order, _ipcAlarmIn order and
                        // device channel order aligned.
                        object ob = ConfigCommand.GetInstance().GetDVRConfig(alarmInConfig,
                                                                                  _deviceInfo.nLoginID,
                                                                                  SDKCommand.NET_DVR_GET_ALARMINCFG_V30,
                                                                                  MAX_ANALOG_ALARMIN + iAlarmInChannel);

                        if (ob != null)
                        {
                            alarmInConfig = (NET_DVR_ALARMINCFG_V30)ob;

                            // A failed read leaves the previous _ipcAlarmIn entry and its read
                            // flag untouched.
                            _alarmInData._ipcAlarmIn[iAlarmInChannel] = alarmInConfig;
                            _alarmInData._bIpAlarmInCFG[iAlarmInChannel] = true;
                        }
                        // The counter advances even after a failed read, so later inputs keep
                        // their positions.
                        iAlarmInChannel++;
                    }
                }
            }


            comboCopyItem.LoadItems();
            this.comboAlarmIn.LoadItems();
            // With an empty list nothing is selected, and the editors keep whatever they showed
            // before.
            _PrevAlarmInIndex = -1;
            if (comboAlarmIn.Items.Count > 0)
            {
                // Both lists start at their first entry, and ShowAlarmIn(0) then fills the editors
                // from local entry 0.
                comboAlarmIn.SelectedIndex = 0;
                comboCopyItem.SelectedIndex = 0;

                ShowAlarmIn(0);
             }

            base.UpdateView();
        }

        /// <summary>
        /// Pushes the editor values into the held data before saving. Invalid analog voltage text
        /// returns false without calling the base.
        /// </summary>
        public override bool UpdateData()
        {
            // Counts are recomputed here the same way as in the selection handler, so the index
            // split below matches the one used to show the entry.
            int alarmInNumber = (int)_deviceInfo.szByAlarmInPortNum;
            int iAnalogAlarmNumber = (int)_deviceInfo.byAnalogAlarmInPortNum;
            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            // When an input has been shown, its index is the one written back. Otherwise the
            // current list selection is used.
            int chan = _PrevAlarmInIndex != -1 ? _PrevAlarmInIndex : this.comboAlarmIn.SelectedIndex;
            if (chan < 0)
            {
                return base.UpdateData();
            }
            // With 4 local and 2 analog inputs and the shown index at 5, the analog branch writes
            // entry 5 - 4 = 1. At 7, the camera branch writes entry 7 - 4 - 2 = 1.
            if (chan < alarmInNumber)
            {
                SetAlarmIn(chan);
            }
            else if (iAnalogAlarmNumber > 0
                && chan < (iAnalogAlarmNumber + alarmInNumber))
            {
                if (!SetAnalogAlarmIn(_PrevAlarmInIndex - alarmInNumber))
                {
                    return false;
                }
            }
            else
            {
                 SetIpcAlarmIn(_PrevAlarmInIndex - alarmInNumber - iAnalogAlarmNumber);
            }
            
            return base.UpdateData();
        }

        /// <summary>
        /// The as cast yields null when the returned object is not an AlarmInData.
        /// </summary>
        public override void ReadConfig()
        {
            this._alarmInData = ConfigDataLocalMgt.GetInstance().ReadObj(_alarmInData) as AlarmInData;

            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            // Stores the held object as it stands. Editor values not yet written back by
            // UpdateData or by a selection change are not included.
            ConfigDataLocalMgt.GetInstance().SaveObj(_alarmInData);

            base.SaveConfig();
        }
        #endregion

        /// <summary>
        /// Each label and button text is looked up by key in the shared string source. The
        /// alarm-type list is filled here once, from the constructor.
        /// </summary>
        private void InitView()
        {
            this.lbCopy.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbCopy");
            this.multiPictureBoxCopy.Text = StringSource.StringSrc.GetInstance().FindSourceString("Copy");
            this.lbRecordChan.Text = StringSource.StringSrc.GetInstance().FindSourceString("RecordChan");

            // Exactly two items, so byAlarmType values 0 and 1 select them directly by index.
            this.comboAlarmType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("AlarmType1"));
            this.comboAlarmType.Items.Add(StringSource.StringSrc.GetInstance().FindSourceString("AlarmType2"));
            this.lbAlarmIn.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmIn");
            this.lbAlarmInName.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmInName");
            this.lbAlarmType.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmType");

            this.multiPictureBoxAlarmDeal.Text = StringSource.StringSrc.GetInstance().FindSourceString("AlarmAction");
            this.lbAlarmDeal.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbAlarmAction");
            this.multiPictureBoxTriger.Text = StringSource.StringSrc.GetInstance().FindSourceString("Triger Set");
            this.lbVolt.Text = StringSource.StringSrc.GetInstance().FindSourceString("lbVolt");
        }

        private void ShowAlarmIn(int chan)
        {
            // A local entry that was never read has no name buffer, so the editor is emptied
            // instead of decoded.
            if (_alarmInData._arAlarmIn[chan].sAlarmInName != null)
            {
                this.tbAlarmInName.Text = Encoding.Default.GetString(_alarmInData._arAlarmIn[chan].sAlarmInName);
            }
            else
            {
                this.tbAlarmInName.Text = String.Empty;
            }

            this.comboAlarmType.SelectedIndex = _alarmInData._arAlarmIn[chan].byAlarmType;
            // Any nonzero byAlarmInHandle checks the box, and zero clears it.
            this.cbAlarmInDeal.Checked = Convert.ToBoolean(_alarmInData._arAlarmIn[chan].byAlarmInHandle);
        }

        private void ShowIpcAlarmIn(int chan)
        {
            // Camera entries are shown the same way as local ones, from the _ipcAlarmIn slot that
            // UpdateView filled.
            if (_alarmInData._ipcAlarmIn[chan].sAlarmInName != null)
            {
                this.tbAlarmInName.Text = Encoding.Default.GetString(_alarmInData._ipcAlarmIn[chan].sAlarmInName);
            }
            else
            {
                this.tbAlarmInName.Text = String.Empty;
            }

            this.comboAlarmType.SelectedIndex = _alarmInData._ipcAlarmIn[chan].byAlarmType;
            this.cbAlarmInDeal.Checked = Convert.ToBoolean(_alarmInData._ipcAlarmIn[chan].byAlarmInHandle);
        }

        /// <summary>
        /// Fills the name and handling flag, then the voltage range. The alarm-type combo is left
        /// as it is because it is hidden while an analog input is shown.
        /// </summary>
        private void ShowAnalogAlarmIn(int chan)
        {
            if (_alarmInData._arAnalogAlarmIn[chan].byAlarmInName != null)
            {
                this.tbAlarmInName.Text = Encoding.Default.GetString(_alarmInData._arAnalogAlarmIn[chan].byAlarmInName);
            }
            else
            {
                this.tbAlarmInName.Text = String.Empty;
            }

            this.cbAlarmInDeal.Checked = Convert.ToBoolean(_alarmInData._arAnalogAlarmIn[chan].byEnableAlarmHandle);
            // Stored values are hundredths of the displayed unit, and integer division drops the
            // fraction: 1250 shows as 12.
            tbMin.Text = (_alarmInData._arAnalogAlarmIn[chan].wAlarmInLower / 100).ToString();
            tbMax.Text = (_alarmInData._arAnalogAlarmIn[chan].wAlarmInUpper / 100).ToString();
        }

        /// <summary>
        /// Writes the editors back into one local entry: name bytes, alarm type and handling flag.
        /// Record channels and handling actions are changed through the dialogs instead.
        /// </summary>
        private void SetAlarmIn(int chan)
        {
            if (_alarmInData._arAlarmIn[chan].sAlarmInName == null)
            {
                // A local input that was never read has no name buffer.
                _alarmInData._arAlarmIn[chan].sAlarmInName = new byte[32];
            }
            // The fixed name buffer is cleared first so a shorter new name leaves no bytes of the
            // old one behind.
            Array.Clear(_alarmInData._arAlarmIn[chan].sAlarmInName,
                            0,
                            _alarmInData._arAlarmIn[chan].sAlarmInName.Count());

            // Names are encoded with the system ANSI code page, the same encoding the Show methods
            // decode with.
            byte[] temp = Encoding.Default.GetBytes(this.tbAlarmInName.Text);
            // Copies at most the buffer length, so a name whose encoded bytes are longer is cut
            // short, and a shorter one is followed by the zeros left by the clear.
            Array.Copy(temp, _alarmInData._arAlarmIn[chan].sAlarmInName, Math.Min(temp.Count(), _alarmInData._arAlarmIn[chan].sAlarmInName.Count()));

            // The combo index is stored as the type byte, the reverse of the lookup in
            // ShowAlarmIn.
            _alarmInData._arAlarmIn[chan].byAlarmType = (byte)this.comboAlarmType.SelectedIndex;
            _alarmInData._arAlarmIn[chan].byAlarmInHandle = Convert.ToByte(this.cbAlarmInDeal.Checked);
        }

        /// <summary>
        /// Does the same write-back as SetAlarmIn for a camera entry, except that it does not
        /// create a missing name buffer.
        /// </summary>
        private void SetIpcAlarmIn(int chan)
        {
            Array.Clear(_alarmInData._ipcAlarmIn[chan].sAlarmInName,
                0,
                _alarmInData._ipcAlarmIn[chan].sAlarmInName.Count());

            byte[] temp = Encoding.Default.GetBytes(this.tbAlarmInName.Text);
            Array.Copy(temp, _alarmInData._ipcAlarmIn[chan].sAlarmInName, Math.Min(temp.Count(), _alarmInData._ipcAlarmIn[chan].sAlarmInName.Count()));

            _alarmInData._ipcAlarmIn[chan].byAlarmType = (byte)this.comboAlarmType.SelectedIndex;
            _alarmInData._ipcAlarmIn[chan].byAlarmInHandle = Convert.ToByte(this.cbAlarmInDeal.Checked);
        }

        /// <summary>
        /// The name and the handling flag are stored before the voltage is checked, so they are
        /// kept even when this returns false.
        /// </summary>
        private bool SetAnalogAlarmIn(int chan)
        {
            Array.Clear(_alarmInData._arAnalogAlarmIn[chan].byAlarmInName,
                            0,
                            _alarmInData._arAnalogAlarmIn[chan].byAlarmInName.Count());

            // Uses the same encoding and length limit as local names.
            byte[] temp = Encoding.Default.GetBytes(this.tbAlarmInName.Text);
            Array.Copy(temp, _alarmInData._arAnalogAlarmIn[chan].byAlarmInName, Math.Min(temp.Count(), _alarmInData._arAnalogAlarmIn[chan].byAlarmInName.Count()));

            _alarmInData._arAnalogAlarmIn[chan].byEnableAlarmHandle = Convert.ToByte(this.cbAlarmInDeal.Checked);
            ushort minValue = 0;
            ushort maxValue = 0;
            // TryParse fails on empty text, signs and non-digits, and the stored range is then
            // left unchanged.
            if (!ushort.TryParse(tbMin.Text, out minValue) ||
                !ushort.TryParse(tbMax.Text, out maxValue))
            {
                return false;
            }

            // An empty range (min equal to max) is rejected like a reversed one.
            if (minValue >= maxValue)
            {
                return false;
            }

            // Whole volts are stored in hundredths. For example, 5 and 12 become 500 and 1200.
            _alarmInData._arAnalogAlarmIn[chan].wAlarmInLower = (ushort)(minValue * 100);
            _alarmInData._arAnalogAlarmIn[chan].wAlarmInUpper = (ushort)(maxValue * 100);
            return true;
        }

        #region 事件方法

        /// <summary>
        /// The handling-action button is usable only while handling is switched on for the input.
        /// </summary>
        private void cbAlarmInDeal_CheckedChanged(object sender)
        {
            if (this.cbAlarmInDeal.Checked)
            {
                this.multiPictureBoxAlarmDeal.Enabled = true;
            }
            else
            {
                this.multiPictureBoxAlarmDeal.Enabled = false;
            }
        }

        /// <summary>
        /// Before showing the new input, writes the editor values back to the previously shown
        /// input, because all three kinds share the same editors.
        /// </summary>
        private void comboAlarmIn_SelectedIndexChanged(object sender)
        {

            // The three-way split below has to use the same counts as UpdateView's list, because
            // the index alone decides which array an entry belongs to.
            int alarmInNumber = (int)_deviceInfo.szByAlarmInPortNum;
            int iAnalogAlarmNumber = (int)_deviceInfo.byAnalogAlarmInPortNum;
            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            int chan = this.comboAlarmIn.SelectedIndex;
            // A negative index means nothing is selected, and then nothing is written back or
            // shown.
            if (chan < 0)
            {
                return;
            }

            // 兼容IPC报警输入
            if (_PrevAlarmInIndex != -1
                && chan != _PrevAlarmInIndex)
            {
                // Selecting the input that is already shown writes nothing back.
                if (_PrevAlarmInIndex < alarmInNumber)
                {
                    SetAlarmIn(_PrevAlarmInIndex);
                }
                else if (iAnalogAlarmNumber > 0 && _PrevAlarmInIndex < (iAnalogAlarmNumber + alarmInNumber))
                {
                    if (!SetAnalogAlarmIn(_PrevAlarmInIndex - alarmInNumber))
                    {
                        // Invalid voltage text stops here. _PrevAlarmInIndex keeps the analog
                        // input, and the editors are not refreshed for the new selection.
                        return;
                    }
                }
                else
                {
                    // For example, with 4 local and 2 analog inputs, leaving index 7 writes camera
                    // entry 7 - 4 - 2 = 1.
                    SetIpcAlarmIn(_PrevAlarmInIndex - alarmInNumber - iAnalogAlarmNumber);
                }

            }

            // Set before showing, so the next change writes back into this input.
            _PrevAlarmInIndex = chan;
            // The alarm-type combo and the voltage range fields sit at the same position. Only one
            // set is visible at a time: the type for local and camera inputs, the range for analog
            // inputs.
            if (chan < alarmInNumber)
            {
                this.lbAlarmType.Visible = true;
                this.comboAlarmType.Visible = true;

                this.lbVolt.Visible = false;
                this.tbMin.Visible = false;
                this.tbMax.Visible = false;
                this.lbVoltUint.Visible = false;
                this.label2.Visible = false;

                // Local entries are shown with the same list index they have in _arAlarmIn.
                ShowAlarmIn(chan);
            }
            else if ( ( iAnalogAlarmNumber > 0 ) && ( chan < (alarmInNumber + iAnalogAlarmNumber) ) )
            {
                this.lbAlarmType.Visible = false;
                this.comboAlarmType.Visible = false;

                this.lbVolt.Visible = true;
                this.tbMin.Visible = true;
                this.tbMax.Visible = true;
                this.lbVoltUint.Visible = true;
                this.label2.Visible = true;

                ShowAnalogAlarmIn(chan - alarmInNumber);
            }
            else
            {
                this.lbAlarmType.Visible = true;
                this.comboAlarmType.Visible = true;

                this.lbVolt.Visible = false;
                this.tbMin.Visible = false;
                this.tbMax.Visible = false;
                this.lbVoltUint.Visible = false;
                this.label2.Visible = false;
                // Camera entries are found by subtracting both the local and the analog counts
                // from the list index.
                ShowIpcAlarmIn(chan - alarmInNumber - iAnalogAlarmNumber);
            }
        }

        /// <summary>
        /// Opens the handling-action dialog for the selected input and stores its result on OK.
        /// Unlike the selection handler, it does not write the editors back first, so editor values
        /// and dialog results reach the held entry separately.
        /// </summary>
        private void multiPictureBoxAlarmDeal_Click(object sender, EventArgs e)
        {
            int alarmInNumber = (int)_deviceInfo.szByAlarmInPortNum;
            int iAnalogAlarmNumber = (int)_deviceInfo.byAnalogAlarmInPortNum;

            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            // The selected index is split into local, analog or camera entry the same way as in
            // the selection handler.
            int chan = this.comboAlarmIn.SelectedIndex;

            if (chan < 0)
            {
                return;
            }

            object obj = this.comboAlarmIn.Items[chan];

            if (chan < alarmInNumber)
            {
                // Only the read-success flag of this input is passed in third position. The
                // handling settings are replaced only when the dialog returns OK.
                AlarmOutForm alarmOut = new AlarmOutForm(_alarmInData._arAlarmIn[chan].struAlarmHandleType,
                                                        _deviceInfo.szByAlarmOutPortNum,
                                                        _alarmInData._arBAlarmIn[chan],
                                                        ((((true) && (true)) && (true)) && (true)),
                                                        _deviceInfo.nLoginID);

                if (alarmOut.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._arAlarmIn[chan].struAlarmHandleType = alarmOut.GetAlarmHandle();
                }
            }
            else if ((iAnalogAlarmNumber > 0) && (chan < (iAnalogAlarmNumber + alarmInNumber)))
            {
                // Analog entries pass their own handling struct and read flag, at the list index
                // minus the local count.
                AlarmOutForm alarmOut = new AlarmOutForm(_alarmInData._arAnalogAlarmIn[chan - alarmInNumber].struAlarmHandleType,
                                                        _deviceInfo.szByAlarmOutPortNum,
                                                        _alarmInData._arBAnalogAlarmIn[chan - alarmInNumber],
                                                        ((((true) && (true)) && (true)) && (true)),
                                                        _deviceInfo.nLoginID);

                if (alarmOut.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._arAnalogAlarmIn[chan - alarmInNumber].struAlarmHandleType = alarmOut.GetAlarmHandle();
                }
            }

            else
            {
                // Camera entries pass the flag set by UpdateView's read, since GetConfig keeps no
                // per-camera flags.
                AlarmOutForm alarmOut = new AlarmOutForm(_alarmInData._ipcAlarmIn[chan - alarmInNumber - iAnalogAlarmNumber].struAlarmHandleType,
                                                        _deviceInfo.szByAlarmOutPortNum,
                                                        _alarmInData._bIpAlarmInCFG[chan - alarmInNumber - iAnalogAlarmNumber],
                                                        ((((true) && (true)) && (true)) && (true)),
                                                        _deviceInfo.nLoginID);

                if (alarmOut.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._ipcAlarmIn[chan - alarmInNumber - iAnalogAlarmNumber].struAlarmHandleType = alarmOut.GetAlarmHandle();
                }
            }

        }

        private void multiPictureBoxCopy_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the record-channel dialog for the selected input and splits the index the same way
        /// as the handling-action button. Each branch passes the device info, the entry's current
        /// selection and the same third argument, 1.
        /// </summary>
        private void multiPictureBoxTriger_Click(object sender, EventArgs e)
        {
            int alarmInNumber = (int)_deviceInfo.szByAlarmInPortNum;
            int iAnalogAlarmNumber = (int)_deviceInfo.byAnalogAlarmInPortNum;
            if (_deviceInfo.uDeviceType == DEMO_DVR_TYPE)
            {
                alarmInNumber -= 1;
            }

            int chan = this.comboAlarmIn.SelectedIndex;

            if (chan < 0)
            {
                return;
            }

            if (chan < alarmInNumber)
            {
                // The input's current record-channel selection goes in, and it is replaced only
                // when the dialog returns OK.
                TrigerRecordForm setTrigerRec = new TrigerRecordForm(_deviceInfo,
                                                                     _alarmInData._arAlarmIn[chan].byRelRecordChan,
                                                                    1);

                if (setTrigerRec.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._arAlarmIn[chan].byRelRecordChan = setTrigerRec.GetRecordChan();
                }
            }
            else if ((iAnalogAlarmNumber > 0) && (chan < (iAnalogAlarmNumber + alarmInNumber)))
            {
                // Analog entries keep their own record-channel field, which is edited the same way
                // and replaced only on OK.
                TrigerRecordForm setTrigerRec = new TrigerRecordForm(_deviceInfo,
                                                                    _alarmInData._arAnalogAlarmIn[chan - alarmInNumber].byRelRecordChan,
                                                                    1);

                if (setTrigerRec.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._arAnalogAlarmIn[chan - alarmInNumber].byRelRecordChan = setTrigerRec.GetRecordChan();
                }
            }
            else
            {

                // Camera entries use the _ipcAlarmIn slot that UpdateView filled, at the list
                // index minus both counts.
                TrigerRecordForm setTrigerRec = new TrigerRecordForm(_deviceInfo,
                                                                    _alarmInData._ipcAlarmIn[chan - alarmInNumber - iAnalogAlarmNumber].byRelRecordChan,
                                                                    1);

                if (setTrigerRec.ShowDialog() == DialogResult.OK)
                {
                    _alarmInData._ipcAlarmIn[chan - alarmInNumber - iAnalogAlarmNumber].byRelRecordChan = setTrigerRec.GetRecordChan();
                }
            }
        }

        #endregion
    }
}
