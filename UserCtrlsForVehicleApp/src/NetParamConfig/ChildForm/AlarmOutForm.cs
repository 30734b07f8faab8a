/*
 * Edits one alarm handling setting on a private copy and hands the result back through
 * GetAlarmHandle once ShowDialog returns OK. InitializeComponent adds one checkbox per offered
 * handle-type bit and, if alarm outputs are offered, an empty output list; ShowAlarmOut then fills
 * that list. On OK, btnOK_Click writes the checkbox states into dwHandleType and the list states
 * into byRelAlarmOut. Bits and outputs that were not shown keep the values they came in with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// Edits how the device handles an alarm or exception: the handle-type bits of dwHandleType
    /// and, when alarm outputs are offered, which outputs byRelAlarmOut triggers (local output i
    /// at index i, network-camera outputs from index 32). Screen, audio and centre notification
    /// are always offered; the callers choose whether alarm outputs, picture capture and the
    /// sound-and-light alarm are. When the settings could not be read (bRead false) they are shown
    /// but cannot be changed.
    /// </summary>
    public class AlarmOutForm : Form
    {
        /// <summary>
        /// Single-bit masks within dwHandleType; each handle-type checkbox keeps its mask in Tag.
        /// </summary>
        private const uint HANDLE_MONITOR = 0x01;
        private const uint HANDLE_AUDIO = 0x02;
        private const uint HANDLE_CENTER = 0x04;
        private const uint HANDLE_ALARMOUT = 0x08;
        private const uint HANDLE_CAPTURE = 0x10;
        private const uint HANDLE_SOUNDLIGHT = 0x20;

        private NET_DVR_HANDLEEXCEPTION_V30 _alarmHandle;
        /// <summary>
        /// Checkboxes in the order they were added; btnOK_Click walks this list to write the bits
        /// back.
        /// </summary>
        private List<CheckBox> _cbTypes = new List<CheckBox>();
        /// <summary>
        /// Parallel to listAlarmOut.Items: item i maps to byRelAlarmOut[_outIndex[i]].
        /// </summary>
        private List<int> _outIndex = new List<int>();
        private CheckedListBox listAlarmOut;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// One switch, bAll, decides whether alarm outputs, capture and sound-and-light are all
        /// offered or all left out.
        /// </summary>
        public AlarmOutForm(NET_DVR_HANDLEEXCEPTION_V30 handle, byte alarmOutPortNum, bool bRead, bool bAll, int nLoginID)
            : this(handle, alarmOutPortNum, bRead, bAll, bAll, bAll, nLoginID)
        {
        }

        public AlarmOutForm(NET_DVR_HANDLEEXCEPTION_V30 handle, byte alarmOutPortNum, bool bRead, bool bAlarmOut, bool bCapture, bool bSoundLight, int nLoginID)
        {
            _alarmHandle = handle;
            // A null array becomes 96 zero bytes, so AddAlarmOut and btnOK_Click can index it.
            if (_alarmHandle.byRelAlarmOut == null)
            {
                _alarmHandle.byRelAlarmOut = new byte[96];
            }
            else
            {
                // The clone keeps the caller's array unchanged, even after OK; the edits are
                // reached only through GetAlarmHandle.
                _alarmHandle.byRelAlarmOut = (byte[])_alarmHandle.byRelAlarmOut.Clone();
            }
            // This must come before ShowAlarmOut, because it creates the listAlarmOut that
            // ShowAlarmOut fills.
            InitializeComponent(bAlarmOut, bCapture, bSoundLight);
            if (bAlarmOut)
            {
                ShowAlarmOut(alarmOutPortNum, nLoginID);
            }
            // Every control except Cancel gets Enabled = bRead, the output list included, so a
            // failed read leaves only Cancel usable.
            foreach (Control ctrl in Controls)
            {
                if (ctrl != btnCancel)
                {
                    ctrl.Enabled = bRead;
                }
            }
        }

        /// <summary>
        /// Lays out the rows top-down: 30 px per checkbox and 160 px for the list. With every
        /// section offered, the six checkboxes run from y 16 to 196, the list sits at 196, the
        /// buttons at 366 and the client height is 412.
        /// </summary>
        private void InitializeComponent(bool bAlarmOut, bool bCapture, bool bSoundLight)
        {
            SuspendLayout();
            int y = 16;
            AddType("HandleMonitor", HANDLE_MONITOR, ref y);
            AddType("HandleAudio", HANDLE_AUDIO, ref y);
            AddType("HandleCenter", HANDLE_CENTER, ref y);
            if (bCapture)
            {
                AddType("HandleCapture", HANDLE_CAPTURE, ref y);
            }
            if (bSoundLight)
            {
                AddType("HandleSoundLight", HANDLE_SOUNDLIGHT, ref y);
            }
            if (bAlarmOut)
            {
                CheckBox cb = AddType("HandleAlarmOut", HANDLE_ALARMOUT, ref y);
                listAlarmOut = new CheckedListBox();
                listAlarmOut.CheckOnClick = true;
                listAlarmOut.Location = new Point(40, y);
                listAlarmOut.Size = new Size(220, 150);
                listAlarmOut.Enabled = cb.Checked;
                cb.CheckedChanged += (s, e) => listAlarmOut.Enabled = cb.Checked;
                Controls.Add(listAlarmOut);
                y += 160;
            }

            btnOK = new Button();
            btnOK.Text = StringSrc.GetInstance().FindSourceString("OK");
            btnOK.Location = new Point(40, y + 10);
            btnOK.Size = new Size(100, 30);
            btnOK.Click += btnOK_Click;
            btnCancel = new Button();
            btnCancel.Text = StringSrc.GetInstance().FindSourceString("Cancel");
            btnCancel.Location = new Point(160, y + 10);
            btnCancel.Size = new Size(100, 30);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.LightGray;
            ClientSize = new Size(300, y + 56);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringSrc.GetInstance().FindSourceString("AlarmAction");
            ResumeLayout(false);
        }

        private CheckBox AddType(string key, uint flag, ref int y)
        {
            CheckBox cb = new CheckBox();
            cb.AutoSize = true;
            cb.Location = new Point(20, y);
            cb.Text = StringSrc.GetInstance().FindSourceString(key);
            cb.Tag = flag;
            // A checkbox starts checked when its bit is already set in dwHandleType.
            cb.Checked = (_alarmHandle.dwHandleType & flag) != 0;
            Controls.Add(cb);
            _cbTypes.Add(cb);
            y += 30;
            return cb;
        }

        /// <summary>
        /// Lists the local outputs and the outputs of the network cameras the device reports,
        /// numbered as the alarm-output page numbers them.
        /// </summary>
        private void ShowAlarmOut(byte alarmOutPortNum, int nLoginID)
        {
            // Local outputs are capped by both the port count and MAX_ANALOG_ALARMOUT; label
            // A(i+1) maps to index i.
            for (int i = 0; i < alarmOutPortNum && i < ApplicationDefine.MAX_ANALOG_ALARMOUT; i++)
            {
                AddAlarmOut("A" + (i + 1).ToString(), i);
            }

            // A null result leaves only the local outputs listed.
            object obj = ConfigCommand.GetInstance().GetDVRConfig(new NET_DVR_IPALARMOUTCFG(), nLoginID, SDKCommand.NET_DVR_GET_IPALARMOUTCFG, 0);
            if (obj != null && ((NET_DVR_IPALARMOUTCFG)obj).struIPAlarmOutInfo != null)
            {
                NET_DVR_IPALARMOUTINFO[] info = ((NET_DVR_IPALARMOUTCFG)obj).struIPAlarmOutInfo;
                // iIndex numbers outputs across all cameras in sequence: if camera 1 has two
                // outputs, they take MAX_ANALOG_ALARMOUT+0 and +1, and camera 2's first output
                // (D2->1) takes +2.
                int iIndex = 0;
                for (int i = 0; i < info.Length; i++)
                {
                    for (int j = 0; j < info[i].byAlarmOut; j++)
                    {
                        int index = ApplicationDefine.MAX_ANALOG_ALARMOUT + iIndex;
                        // Outputs that fall past the array are not listed, but iIndex still
                        // advances.
                        if (index < _alarmHandle.byRelAlarmOut.Length)
                        {
                            AddAlarmOut(string.Format("D{0}->{1}", i + 1, j + 1), index);
                        }
                        iIndex++;
                    }
                }
            }
        }

        private void AddAlarmOut(string text, int index)
        {
            listAlarmOut.Items.Add(text, _alarmHandle.byRelAlarmOut[index] != 0);
            _outIndex.Add(index);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (CheckBox cb in _cbTypes)
            {
                uint flag = (uint)cb.Tag;
                // Sets or clears only the bits that have a checkbox.
                _alarmHandle.dwHandleType = cb.Checked ? (_alarmHandle.dwHandleType | flag) : (_alarmHandle.dwHandleType & ~flag);
            }
            // listAlarmOut is null when alarm outputs are not offered; byRelAlarmOut then stays as
            // it was.
            if (listAlarmOut != null)
            {
                for (int i = 0; i < _outIndex.Count; i++)
                {
                    _alarmHandle.byRelAlarmOut[_outIndex[i]] = Convert.ToByte(listAlarmOut.GetItemChecked(i));
                }
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        public NET_DVR_HANDLEEXCEPTION_V30 GetAlarmHandle()
        {
            return _alarmHandle;
        }
    }
}
