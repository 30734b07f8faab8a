/*
 * Runs the live-view screen, which has a device tree, a grid of play windows and a toolbar below
 * them, and turns toolbar clicks, tree double-clicks and context-menu choices into PreViewMgt
 * calls. _dicPlayWndChan is the shared state: it ties each play-window index to the channel shown
 * there. Each start path stops whatever occupies the target window, calls PreViewMgt.StartPreView
 * and adds the entry only on success, and the stop paths remove entries. UpdatePreView keeps the
 * toolbar images and labels in step, and the toolbar label texts are read back as the play and
 * record state. Three popup choosers open above the toolbar, and callbacks from PreViewMgt and the
 * push connection are queued onto the UI thread before they touch the dictionary or tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.MainViewCtrls;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.NetParamConfig;
using UserCtrlsForVehicleApp.Properties;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    public partial class MainView : UserControl
    {
        /// <summary>
        /// Indices into imageList that match the key order set in the designer: 1 is DVR_Online, 2
        /// is DVR-OffLine, 3 is Channel_Disable, 4 is Channel and 5 is Channel_Playing. Node
        /// ImageIndex values are compared with these fields to tell device and channel state.
        /// </summary>
        private readonly int _DVROnLine = 1;
        private readonly int _DVROffLine = 2;
        private readonly int _Chan = 4;
        private readonly int _ChanDisable = 3;
        private readonly int _ChanPlay = 5;
        /// <summary>
        /// Popup choosers for split layout, fill mode and volume. Each is created once, reused and
        /// only toggled visible; their events are wired in the constructor.
        /// </summary>
        private SplitWndChoose m_dlgSplitWnd = new SplitWndChoose();
        private DisplayChoose m_dlgDisplayModeWnd = new DisplayChoose();
        private VolumeSetting m_dlgVolumeWnd = new VolumeSetting();
        /// <summary>
        /// Root of the device tree. SetRoot replaces it and GetRoot detaches it.
        /// </summary>
        private TreeNode _tnRoot = new TreeNode("DeviceTree");
        /// <summary>
        /// Maps a play-window index to the channel playing in it, so a window holds at most one
        /// channel. Entries are added only after PreViewMgt.StartPreView succeeds and removed when
        /// the channel is stopped. UpdatePreView and the record, snapshot and sound handlers
        /// iterate its values.
        /// </summary>
        private IDictionary<int, Chan> _dicPlayWndChan = new Dictionary<int, Chan>();
        public MainView()
        {
            InitializeComponent();
            // The volume popup gets a fixed 40 by 140 size; the other popups keep their own sizes.
            Size sizeVolume = new Size(40, 140);
            m_dlgVolumeWnd.Size = sizeVolume;
            m_dlgSplitWnd.SplitWndEvent += ChangeSplitWndMode;
            m_dlgDisplayModeWnd.DisplayWndEvent += ChangeDisplayMode;
            m_dlgVolumeWnd.SoundWndEvent += VolumeValueChange;
            // One context menu serves both device and channel nodes. Its items are rebuilt on
            // every right-click in deviceTreeView_MouseUp, and a single ItemClicked handler
            // dispatches them.
            _dropMenu = new ToolStripDropDown();
            _dropMenu.AutoSize = true;
            _dropMenu.ItemClicked += dropMenu_ItemClicked;
            _dropMenu.BackColor = Color.LightGray;
            _dropMenu.ForeColor = Color.Black;
            Init();
        }

        public void Init()
        {
            // Outside design mode, routes preview exceptions and device on/off-line pushes to this
            // view. Both handlers marshal their work onto the UI thread themselves.
            if (!this.DesignMode)
            {
                PreViewMgt.SetExceptionHandler(PrewViewException);
                ConnectControl.GetInstance().GetPush().SetPushOnOffLine(PushDeviceOnOffLine);
            }
        }

        public TreeNode GetRoot()
        {
            // Detaches the root from deviceTreeView first, so the tree no longer shows it until
            // SetRoot adds a node back. The caller gets a copy of the subtree, not the live node.
            _tnRoot.Remove();
            return (TreeNode)_tnRoot.Clone();
        }

        public void SetRoot(TreeNode root)
        {
            // The given node becomes the stored root. The tree is cleared first so that only this
            // root is shown.
            _tnRoot = root;
            deviceTreeView.Nodes.Clear();
            deviceTreeView.Nodes.Add(_tnRoot); 
        }

        private void MainView_Load(object sender, EventArgs e)
        {
            // The image list is attached on Load, so the icon indices held in the fields above
            // resolve against imageList.
            deviceTreeView.ImageList = imageList;
        }

        private void realViewPlayControl_SizeChanged(object sender, EventArgs e)
        {
            // Hides all three popups because their screen positions were computed from the
            // toolbar's old bounds.
            m_dlgSplitWnd.Visible = false;
            m_dlgDisplayModeWnd.Visible = false;
            m_dlgVolumeWnd.Visible = false;
        }

        private void realViewPlayControl_RealTimeStartStreamEvent(object sender, EventArgs e)
        {
            // The play label's text doubles as the state. When it reads the localized StartPlaying
            // string, the selected channel is started; otherwise every playing window is stopped.
            if (StringSrc.GetInstance().FindSourceString("StartPlaying") == realViewPlayControl.lblStartPlaying.Text)
            {
                TreeNode deviceNode = deviceTreeView.SelectedNode;
                if (deviceNode == null)
                {
                    return;
                }
                // Only channel nodes can be started from the toolbar. Device nodes and an empty
                // selection do nothing.
                if (!(deviceNode.Tag is Chan))
                {
                    return;
                }
                if (deviceNode.ImageIndex == _ChanDisable)
                {
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Chan Disable"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                // A channel node's parent is taken as its device. The null check below catches a
                // parent whose Tag is not a DeviceInfo.
                DeviceInfo devInfo = deviceNode.Parent.Tag as DeviceInfo;
                Chan chan = deviceNode.Tag as Chan;
                if (chan == null || devInfo == null)
                {
                    return;
                }
                bool ret = false;
                // With no window selected, window 0 is selected and used. Example: SelectedIndex
                // -1 gives dqIndex 0.
                int dqIndex = splitWndsCtrl.SelectedIndex;
                if (dqIndex < 0)
                {
                    splitWndsCtrl.SelectedZero();
                    dqIndex = 0;
                }
                IntPtr wndHandle = splitWndsCtrl.PlayWindows[dqIndex].PlayAreaWndHandle;
                // A window that already shows a channel is stopped and freed first, which keeps
                // one channel per window in _dicPlayWndChan.
                if (_dicPlayWndChan.Keys.Contains(dqIndex))
                {
                    PreViewMgt.StopPreView(_dicPlayWndChan[dqIndex]);
                    _dicPlayWndChan.Remove(dqIndex);
                }
                ret = PreViewMgt.StartPreView(devInfo, chan, wndHandle, dqIndex);
                if (ret)
                {
                    // The mapping and playCtrl are set only on success. The window title is the
                    // device name and the node text joined by two spaces.
                    _dicPlayWndChan.Add(dqIndex, chan);
                    chan.playCtrl = splitWndsCtrl.PlayWindows[dqIndex];
                    UpdatePreView(true);
                    splitWndsCtrl.PlayWindows[dqIndex].PlayWndTitle = string.Format("{0}  {1}", devInfo.strDeviceName, deviceNode.Text);
                    //自动选中下一播放窗口
                    splitWndsCtrl.MoveNext();
                }
                else
                {
                    // On failure the toolbar is reset to its idle images and labels.
                    UpdatePreView(false);
                }
            }
            else
            {
                // Recording is stopped through RecordEvent before the previews stop, while the
                // channels are still in _dicPlayWndChan. That handler iterates the dictionary,
                // which is cleared below.
                if (StringSrc.GetInstance().FindSourceString("StopRecording") == realViewPlayControl.lblRecord.Text)
                {
                    realViewPlayControl_RecordEvent(sender, e);
                }
                foreach (var chan in _dicPlayWndChan.Values)
                {
                    PreViewMgt.StopPreView(chan);
                }
                _dicPlayWndChan.Clear();
                splitWndsCtrl.ReflashPlayWnd();
                UpdatePreView(false);
            }
        }

        /// <summary>
        /// Syncs the toolbar with the preview state. True shows the stop image, enables snapshot
        /// and sets the label to StopPlaying. False restores the start image, disables snapshot and
        /// also resets the record button and label. In both cases the sound icon is enabled only if
        /// some channel in _dicPlayWndChan has bSound set.
        /// </summary>
        private void UpdatePreView(bool bStart)
        {
            if (bStart)
            {             
                realViewPlayControl.picBoxNetPlay.Image = Resources.StopViewing;
                realViewPlayControl.picBoxSnapshot.Enabled = true;
                realViewPlayControl.picBoxSnapshot.Image = Resources.snapshot;

                bool bChanPlaySound = false;
                foreach (var chan in _dicPlayWndChan.Values)
                {
                    if (chan.bSound)
                    {
                        bChanPlaySound = true;
                        break;
                    }
                }
                if (bChanPlaySound)
                {
                    realViewPlayControl.picBoxSound.Image = Resources.voice_change;
                }
                else
                {
                    realViewPlayControl.picBoxSound.Image = Resources.voice_change_disable;
                }
                realViewPlayControl.lblStartPlaying.Text = StringSrc.GetInstance().FindSourceString("StopPlaying");;            
            }
            else
            {
                realViewPlayControl.picBoxNetPlay.Image = Resources.StartViewing;
                realViewPlayControl.picBoxSnapshot.Image = Resources.snapshot_dis;
                realViewPlayControl.picBoxSnapshot.Enabled = false;

                bool bChanPlaySound = false;
                foreach (var chan in _dicPlayWndChan.Values)
                {
                    if (chan.bSound)
                    {
                        bChanPlaySound = true;
                        break;
                    }
                }
                if (bChanPlaySound)
                {
                    realViewPlayControl.picBoxSound.Image = Resources.voice_change;
                }
                else
                {
                    realViewPlayControl.picBoxSound.Image = Resources.voice_change_disable;
                }
                realViewPlayControl.lblStartPlaying.Text = StringSrc.GetInstance().FindSourceString("StartPlaying");;
                // Going idle also resets the record image and label to their start state.
                realViewPlayControl.picBoxRecord.Image = Resources.Record_dis;
                realViewPlayControl.lblRecord.Text = StringSrc.GetInstance().FindSourceString("StartRecording");
            }
       }

        private void realViewPlayControl_SnapShotEvent(object sender, EventArgs e)
        {
           // Takes one snapshot from every playing window; with no channel playing nothing
           // happens.
           foreach (var chan in _dicPlayWndChan.Values)
            {
                PreViewMgt.Snap(chan);
            }
        }

        private void realViewPlayControl_RecordEvent(object sender, EventArgs e)
        {
            // As with the play label, the record label text is the state. StartRecording means
            // start recording on all playing channels; any other text means stop them.
            if (StringSrc.GetInstance().FindSourceString("StartRecording") == realViewPlayControl.lblRecord.Text)
            {          
                // With nothing playing the click is ignored and the label keeps its text.
                if (_dicPlayWndChan.Values.Count == 0)
                {
                    return;
                }
                bool bRet = false;
                foreach (var chan in _dicPlayWndChan.Values)
                {
                    // Each window whose recording starts shows the SyncRecord text. The button and
                    // label switch to the recording state after the loop whether or not every
                    // channel started.
                    bRet = PreViewMgt.StartRealRecord(chan);
                    if (bRet)
                    {
                        splitWndsCtrl.PlayWindows[chan.nPlayWndIndex].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("SyncRecord");
                    }
                }
                realViewPlayControl.picBoxRecord.Image = Resources.LocalRecord;
                realViewPlayControl.lblRecord.Text = StringSrc.GetInstance().FindSourceString("StopRecording");
            }
            else
            {
                if (_dicPlayWndChan.Values.Count == 0)
                {
                    return;
                }
                foreach (var chan in _dicPlayWndChan.Values)
                {
                    PreViewMgt.StopRealRecord(chan);
                    // Clears the recording text on the window at the channel's nPlayWndIndex.
                    splitWndsCtrl.PlayWindows[chan.nPlayWndIndex].PlayWndPlayInfo = "";
                }
                realViewPlayControl.picBoxRecord.Image = Resources.Record_dis;
                realViewPlayControl.lblRecord.Text = StringSrc.GetInstance().FindSourceString("StartRecording");       
            }
        }

        private void realViewPlayControl_SplitWndEvent(object sender, EventArgs e)
        {
            if (!m_dlgSplitWnd.Visible)
            {
                // Places the popup just right of the split button, with its top one button height
                // above the control panel's top edge, so it opens over the video area. A second
                // click hides it.
                Point controlScreenPoint = this.PointToScreen(new Point(this.controlPanel.Bounds.X, this.controlPanel.Bounds.Y)); 
                Point screenPoint = this.PointToScreen(new Point(this.realViewPlayControl.picBoxSelSplitWnd.Bounds.X, this.realViewPlayControl.picBoxSelSplitWnd.Bounds.Y));
                Point showScreenPoint = new Point(screenPoint.X + this.realViewPlayControl.picBoxSelSplitWnd.Width,
                    controlScreenPoint.Y - this.realViewPlayControl.picBoxSelSplitWnd.Height);
                m_dlgSplitWnd.Location = showScreenPoint;
                m_dlgSplitWnd.Visible = true;

            }
            else
            {
                m_dlgSplitWnd.Visible = false;
            }
        }

        /// <summary>
        /// Picks the smallest grid that fits the channel count: 1 gives ViewMode1, 2 to 4 give
        /// ViewMode4, 5 to 9 give ViewMode9, 10 to 16 give ViewMode16, and anything above 16 gives
        /// ViewMode25. Example: 7 channels give ViewMode9. Zero or negative counts leave the layout
        /// as is, and the layout is only reassigned when it differs.
        /// </summary>
        private void UpdateSplitWndByDeviceInfo(int iChanCount)
        {
            if (iChanCount <= 0)
            {
                return;
            }          
            if (iChanCount == 1)
            {
                if (splitWndsCtrl.ViewSplitMode != PreviewMode.ViewMode1)
                {
                    ChangeSplitWndMode(PreviewMode.ViewMode1);
                }
            }
            else if (iChanCount > 1 && iChanCount <= 4)
            {
                if (splitWndsCtrl.ViewSplitMode != PreviewMode.ViewMode4)
                {
                    ChangeSplitWndMode(PreviewMode.ViewMode4);
                }
            }
            else if (iChanCount > 4 && iChanCount <= 9)
            {
                if (splitWndsCtrl.ViewSplitMode != PreviewMode.ViewMode9)
                {
                    ChangeSplitWndMode(PreviewMode.ViewMode9);
                }
            }
            else if (iChanCount > 9 && iChanCount <= 16)
            {
                if (splitWndsCtrl.ViewSplitMode != PreviewMode.ViewMode16)
                {
                    ChangeSplitWndMode(PreviewMode.ViewMode16);
                }
            }
            else
            {
                if (splitWndsCtrl.ViewSplitMode != PreviewMode.ViewMode25)
                {
                    ChangeSplitWndMode(PreviewMode.ViewMode25);
                }
            }
        }

        /// <summary>
        /// Handles the split chooser's event and is also called by UpdateSplitWndByDeviceInfo. It
        /// applies the layout and closes the chooser.
        /// </summary>
        private void ChangeSplitWndMode(PreviewMode enumMode)
        {          
            splitWndsCtrl.ViewSplitMode = enumMode;
            m_dlgSplitWnd.Visible = false;
        }

        private void realViewPlayControl_DisplayEvent(object sender, EventArgs e)
        {
            // Uses the same placement and toggle as the split popup, anchored to the display
            // button instead.
            if (!m_dlgDisplayModeWnd.Visible)
            {
                Point controlScreenPoint = this.PointToScreen(new Point(this.controlPanel.Bounds.X, this.controlPanel.Bounds.Y)); 
                Point screenPoint = this.PointToScreen(new Point(this.realViewPlayControl.picBoxDisPlay.Bounds.X, this.realViewPlayControl.picBoxDisPlay.Bounds.Y));
                Point showScreenPoint = new Point(screenPoint.X + this.realViewPlayControl.picBoxDisPlay.Width,
                    controlScreenPoint.Y - this.realViewPlayControl.picBoxDisPlay.Height);
                m_dlgDisplayModeWnd.Location = showScreenPoint;
                m_dlgDisplayModeWnd.Visible = true;
            }
            else
            {
                m_dlgDisplayModeWnd.Visible = false;
            }
        }

        private void ChangeDisplayMode(VideoFillMode enumViewFillMode)
        {
            // Applies the fill mode to all ApplicationDefine.MAX_CHAN_COUNT windows, playing or
            // not, so PlayWindows must hold at least that many entries.
            for (int i = 0; i < ApplicationDefine.MAX_CHAN_COUNT; i++)
            {
                splitWndsCtrl.PlayWindows[i].PlayWndFillMode = enumViewFillMode;
            }
            m_dlgDisplayModeWnd.Visible = false;
        }

        private void realViewPlayControl_NetSettingEvent(object sender, EventArgs e)
        {
            // Accepts either a device node or a channel node, and a channel is resolved to its
            // parent device. Any other selection opens nothing.
            TreeNode topDeviceNode = deviceTreeView.SelectedNode;
            if (topDeviceNode == null)
            {
                return;
            }
            DeviceInfo devInfo = null;
            if (topDeviceNode.Tag is DeviceInfo)
            {
                devInfo = topDeviceNode.Tag as DeviceInfo;       
            }
            else if (topDeviceNode.Tag is Chan)
            {
                devInfo = topDeviceNode.Parent.Tag as DeviceInfo;
            }
            if (devInfo == null)
            {
                return;
            }
            // The configuration form is modal, so the view waits until it closes.
            ParamConfigMainForm pMForm = new ParamConfigMainForm(devInfo);
            pMForm.ShowDialog();
        }

        private void realViewPlayControl_SoundSettingEvent(object sender, EventArgs e)
        {
            // The volume popup opens only while some playing channel has sound on; otherwise the
            // click does nothing.
            bool bChanPlaySound = false;
            foreach (var chan in _dicPlayWndChan.Values)
            {
                if (chan.bSound)
                {
                    bChanPlaySound = true;
                    break;
                }
            }
            if (!bChanPlaySound)
            {
                return;
            }
            if (!m_dlgVolumeWnd.Visible)
            {
                Point controlScreenPoint = this.PointToScreen(new Point(this.controlPanel.Bounds.X, this.controlPanel.Bounds.Y)); 
                Point screenPoint = this.PointToScreen(new Point(this.realViewPlayControl.picBoxSound.Bounds.X, this.realViewPlayControl.picBoxSound.Bounds.Y));
                // Unlike the other popups, this one is aligned with the sound button's left edge
                // and raised a further 100 pixels.
                Point showScreenPoint = new Point(screenPoint.X,
                    controlScreenPoint.Y - this.realViewPlayControl.picBoxSound.Height-100);
                m_dlgVolumeWnd.Location = showScreenPoint;
                m_dlgVolumeWnd.Visible = true;
            }
            else
            {
                m_dlgVolumeWnd.Visible = false;
            }
        }

        /// <summary>
        /// Converts a percent from the volume popup to the 0 to 0xFFFF range passed to
        /// PreViewMgt.SetSoundValue. Example: 50 gives 50 * 65535 / 100.0 = 32767.5, which is
        /// truncated to 32767 (0x7FFF), the same value OpenSound sets with the popup at 50. An
        /// input of 100 gives 65535.
        /// </summary>
        private void VolumeValueChange(uint uCurrentValue)
        {
            ushort wVol = (ushort)((uCurrentValue * 0xFFFF) / 100.0);
            PreViewMgt.SetSoundValue(wVol);
        }

        /// <summary>
        /// Double-click toggles a channel. A channel not in any window is started in the selected
        /// window, and one already playing is stopped. Nodes without a parent, or whose parent is
        /// not tagged with a DeviceInfo, are ignored.
        /// </summary>
        private void deviceTreeView_DoubleClick(object sender, EventArgs e)
        {
            TreeNode reviewDevNode = deviceTreeView.SelectedNode;
            if (reviewDevNode == null)
            {
                return;
            }
            if (reviewDevNode.Parent == null)
            {
                return;
            }
            if (reviewDevNode.Parent.Tag is DeviceInfo)
            {
                DeviceInfo devInfo = reviewDevNode.Parent.Tag as DeviceInfo;
                
                Chan chan = reviewDevNode.Tag as Chan;
                
                if (chan == null)
                {
                    return;
                }
                if (reviewDevNode.ImageIndex == _ChanDisable)
                {
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                bool ret = false;
                // A value of -1 is read as the channel not being shown in any window.
                if (chan.nPlayWndIndex == -1)
                {
                    int dqIndex = splitWndsCtrl.SelectedIndex;
                    if (dqIndex < 0 )
                    {
                        splitWndsCtrl.SelectedZero();
                        dqIndex = 0;
                    }
                    IntPtr wndHandle = splitWndsCtrl.PlayWindows[dqIndex].PlayAreaWndHandle;
                    if (_dicPlayWndChan.Keys.Contains(dqIndex))
                    {
                        PreViewMgt.StopPreView(_dicPlayWndChan[dqIndex]);
                        _dicPlayWndChan.Remove(dqIndex);
                    }
                    ret = PreViewMgt.StartPreView(devInfo, chan, wndHandle, dqIndex);
                    if (ret)
                    {
                        _dicPlayWndChan.Add(dqIndex, chan);
                        chan.playCtrl = splitWndsCtrl.PlayWindows[dqIndex];
                        UpdatePreView(true);
                        splitWndsCtrl.PlayWindows[dqIndex].PlayWndTitle =string.Format("{0}  {1}", devInfo.strDeviceName, reviewDevNode.Text);
                        //自动选中下一播放窗口
                        splitWndsCtrl.MoveNext();
                    }
                    else
                    {
                        // Unlike the toolbar path, a failed start here leaves the toolbar as it is
                        // and shows a message.
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("StartPreView Fail"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                }
                else
                {
                    int dqIndex = chan.nPlayWndIndex;
                   
                    // The dictionary entry is removed only if PreViewMgt reports that the stop
                    // succeeded. The toolbar goes idle only when no window is left playing.
                    ret = PreViewMgt.StopPreView(chan);
                    if (ret)
                    {
                        _dicPlayWndChan.Remove(dqIndex);
                    }
                    if (_dicPlayWndChan.Keys.Count == 0)
                    {
                        UpdatePreView(false);
                    }
                }
            }
        }

        private void deviceTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu is shown at the click position converted to screen coordinates.
            Point screenPoint = deviceTreeView.PointToScreen(new Point(e.X, e.Y));
            TreeNode clickNode = deviceTreeView.GetNodeAt(e.X, e.Y);
            if (clickNode == null)
            {
                return;
            }
            // Only right-clicks on a node open a menu. The node is selected first because
            // dropMenu_ItemClicked reads SelectedNode to find its target.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            deviceTreeView.SelectedNode = clickNode;
            if (clickNode.Tag is DeviceInfo)
            {
                // Each item's Tag holds a fixed key that the switch in dropMenu_ItemClicked
                // matches, while its Text is the localized string.
                _dropMenu.Items.Clear();
                string text = StringSrc.GetInstance().FindSourceString("DeviceWorkStatus");
                ToolStripItem item = _dropMenu.Items.Add(text);
                item.Tag = "DeviceWorkStatus";

                text = StringSrc.GetInstance().FindSourceString("DeviceParamConfig");
                item = _dropMenu.Items.Add(text);
                item.Tag = "DeviceParamConfig";

                text = StringSrc.GetInstance().FindSourceString("DevicePanel");
                item = _dropMenu.Items.Add(text);
                item.Tag = "DevicePanel";

                text = StringSrc.GetInstance().FindSourceString("DeviceUpdate");
                item = _dropMenu.Items.Add(text);
                item.Tag = "DeviceUpdate";

                text = StringSrc.GetInstance().FindSourceString("RebootDVR");
                item = _dropMenu.Items.Add(text);
                item.Tag = "RebootDVR";

                text = StringSrc.GetInstance().FindSourceString("RestoreConfig");
                item = _dropMenu.Items.Add(text);
                item.Tag = "RestoreConfig";

                text = StringSrc.GetInstance().FindSourceString("FormatHardDisk");
                item = _dropMenu.Items.Add(text);
                item.Tag = "FormatHardDisk";


                // The voice-talk item depends on whether this device holds a VoiceTalk object.
                // Without one the menu offers BeginVoiceTalk; with one it offers EndVoiceTalk.
                if ((clickNode.Tag as DeviceInfo).voiceTalk == null)
                {
                    text = StringSrc.GetInstance().FindSourceString("BeginVoiceTalk");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "BeginVoiceTalk";
                }
                else
                {
                    text = StringSrc.GetInstance().FindSourceString("EndVoiceTalk");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "EndVoiceTalk";
                }

                _dropMenu.Show(screenPoint);
            }
            if (clickNode.Tag is Chan)
            {
                _dropMenu.Items.Clear();
                string text = "";
                ToolStripItem item;
                Chan chan = clickNode.Tag as Chan;
                // A channel not in any window offers only StartPreView. A playing channel offers
                // stop and snapshot, plus record and sound items whose direction follows
                // chan.bRecord and chan.bSound.
                if (chan.nPlayWndIndex == -1)
                {               
                    text = StringSrc.GetInstance().FindSourceString("StartPreView");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "StartPreView";
                }
                else
                {
                    text = StringSrc.GetInstance().FindSourceString("StopPreView");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "StopPreView";

                    text = StringSrc.GetInstance().FindSourceString("Snapshot");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "Snapshot";

                    if (!chan.bRecord)
                    {
                        text = StringSrc.GetInstance().FindSourceString("StartRecord");
                        item = _dropMenu.Items.Add(text);
                        item.Tag = "StartRecord";
                    }
                    else
                    {
                        text = StringSrc.GetInstance().FindSourceString("StopRecord");
                        item = _dropMenu.Items.Add(text);
                        item.Tag = "StopRecord";
                    }
                    if (!chan.bSound)
                    {
                        text = StringSrc.GetInstance().FindSourceString("OpenSound");
                        item = _dropMenu.Items.Add(text);
                        item.Tag = "OpenSound";
                    }
                    else
                    {
                        text = StringSrc.GetInstance().FindSourceString("CloseSound");
                        item = _dropMenu.Items.Add(text);
                        item.Tag = "CloseSound";
                    }
                }
                _dropMenu.Show(screenPoint);
            }
        }

        private void dropMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The target is the node selected in deviceTreeView_MouseUp. Offline devices and
            // disabled channels are rejected before any item runs. devInfo is set only for device
            // nodes and chan only for channel nodes, so device items leave chan null and channel
            // items leave devInfo null.
            TreeNode reviewDevNode = deviceTreeView.SelectedNode;
            DeviceInfo devInfo = null;
            Chan chan = null;
            bool ret = false;
            if (reviewDevNode.Tag is DeviceInfo)
            { 
                if (reviewDevNode.ImageIndex == _DVROffLine)
                {
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                devInfo = reviewDevNode.Tag as DeviceInfo;
            }           
            if (reviewDevNode.Tag is Chan)
            {
                if (reviewDevNode.ImageIndex == _ChanDisable)
                {
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                    msg.ShowDialog();
                    return;
                }
                chan = reviewDevNode.Tag as Chan;
            }
            string tag = e.ClickedItem.Tag as string;
            //"DeviceParamConfig" "DeviceWorkStatus" "DevicePanel" "DeviceUpdate"  "RebootDVR" "RestoreConfig" "BeginVoiceTalk"  "EndVoiceTalk"
            //"StartPreView" "StopPreView" "Snapshot" "StartRecord" "StopRecord"  "CloseSound" "OpenSound"
            switch (tag)
            {
                case "DeviceParamConfig":
                    if (devInfo == null)
                    {
                        return;
                    }
                    // Throughout this switch, an nLoginID of -1 is treated as not logged in.
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        ParamConfigMainForm pMForm = new ParamConfigMainForm(devInfo);
                        pMForm.ShowDialog();
                    }
                    break;
                case "DeviceWorkStatus":
                    if (devInfo == null)
                    {
                        return;
                    }
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        StatusForm pMForm = new StatusForm(devInfo);
                        pMForm.ShowDialog();
                    }
                    break;
                case "DevicePanel":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        RemotePanelForm pMForm = new RemotePanelForm(devInfo);
                        pMForm.ShowDialog();
                    }
                    break;
                case "DeviceUpdate":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        UpgradeForm pMForm = new UpgradeForm(devInfo);
                        pMForm.ShowDialog();
                    }
                    break;
                case "FormatHardDisk":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        FormatHardDiskForm pMForm = new FormatHardDiskForm(devInfo);
                        pMForm.ShowDialog();
                    }
                    break;
                case "RebootDVR":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        // A reboot needs confirmation first. For a push-mode device, the toolbar
                        // is also reset to idle after a successful reboot request.
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("RebootDVR?"), MsgBox.FormType.OK_Cancel);
                        if (DialogResult.OK == msg.ShowDialog())
                        {
                            ret = ConnectControl.GetInstance().RebootDVR(devInfo);
                            if (ret)
                            {
                                if (devInfo.nConnectMode == ConnectMode.PushMode)
                                {
                                    UpdatePreView(false);
                                }

                                MsgBox msg1= new MsgBox(StringSrc.GetInstance().FindSourceString("RebootDVR Success"), MsgBox.FormType.OK);
                                msg1.ShowDialog();
                            }
                            else
                            {
                                MsgBox msg2 = new MsgBox(StringSrc.GetInstance().FindSourceString("RebootDVR Fail"), MsgBox.FormType.OK);
                                msg2.ShowDialog();
                            }
                        }
                    }
                    break;
                case "RestoreConfig":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("RestoreConfig?"), MsgBox.FormType.OK_Cancel);
                        if (DialogResult.OK == msg.ShowDialog())
                        {
                            // Processes pending window messages, such as repainting the area under
                            // the closed dialog, before the blocking SDK call.
                            Application.DoEvents();
                            ret = HCNetSDK.NET_DVR_RestoreConfig(devInfo.nLoginID);
                            UInt32 uiError = HCNetSDK.NET_DVR_GetLastError();
                            if (ret)
                            {
                                // After the configuration is restored the device is rebooted
                                // through ConnectControl, and that result is not shown to the
                                // user.
                                ConnectControl.GetInstance().RebootDVR(devInfo);
                            }
                            else
                            {
                                MsgBox msg2 = new MsgBox(StringSrc.GetInstance().FindSourceString("RestoreConfig Fail"), MsgBox.FormType.OK);
                                msg2.ShowDialog();
                            }
                        }
                    }
                    break;
                case "BeginVoiceTalk":
                    if (devInfo.nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        // Only one voice talk may run across all connected devices. If any device
                        // already holds a VoiceTalk, its IP is shown with the VoiceTalkExist text
                        // and nothing starts.
                        List<DeviceInfo> listDev = TreeNodeMgt.GetInstance().GetConnectedDevice();
                        foreach (DeviceInfo kvp in listDev)
                        {
                            if (kvp.voiceTalk != null)
                            {
                                MsgBox msg = new MsgBox(kvp.strIP+StringSrc.GetInstance().FindSourceString("VoiceTalkExist"), MsgBox.FormType.OK);
                                msg.ShowDialog();
                                return;
                            }
                        }
                        VoiceTalk voiceTalk = new VoiceTalk();
                        // The VoiceTalk is stored on the device only if it started, and that
                        // stored object is what switches the menu to EndVoiceTalk next time.
                        ret = voiceTalk.StartVoice((reviewDevNode.Tag as DeviceInfo).nLoginID, (reviewDevNode.Tag as DeviceInfo).nConnectMode);
                        if (ret)
                        {
                            (reviewDevNode.Tag as DeviceInfo).voiceTalk = voiceTalk;
                        }
                        else
                        {
                            // The SDK's last error is read right after the failed start. Error
                            // code 23 gets the NotSupport message, and any other code gets the
                            // generic failure text.
                            if (HCNetSDK.NET_DVR_GetLastError() == 23)
                            {
                                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("NotSupport"), MsgBox.FormType.OK);
                                msg.ShowDialog();
                            }
                            else
                            {
                                MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("BeginVoiceTalk Fail"), MsgBox.FormType.OK);
                                msg.ShowDialog();
                            }
                        }
                    }
                    break;
                case "EndVoiceTalk":
                    (reviewDevNode.Tag as DeviceInfo).voiceTalk.StopVoice();
                    (reviewDevNode.Tag as DeviceInfo).voiceTalk = null;
                    break;
                case "StartPreView":
                    //预览操作
                    if (reviewDevNode.ImageIndex == _ChanDisable)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Chan Disable"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                        return;
                    }
                    // Window choice matches the toolbar path: window 0 is used when none is
                    // selected. A window already in use is stopped, removed from the map and
                    // refreshed.
                    int dqIndex = splitWndsCtrl.SelectedIndex;
                    if (dqIndex < 0)
                    {
                        splitWndsCtrl.SelectedZero();
                        dqIndex = 0;
                    }
                    IntPtr wndHandle = splitWndsCtrl.PlayWindows[dqIndex].PlayAreaWndHandle;
                    if (_dicPlayWndChan.Keys.Contains(dqIndex))
                    {
                        PreViewMgt.StopPreView(_dicPlayWndChan[dqIndex]);
                        _dicPlayWndChan.Remove(dqIndex);
                        splitWndsCtrl.PlayWindows[dqIndex].Refresh();
                    }
                    // The parent device's login is checked after the target window has been freed,
                    // so a device that is not connected still leaves that window empty.
                    if ((reviewDevNode.Parent.Tag as DeviceInfo).nLoginID == -1)
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("Device Not Connected"), MsgBox.FormType.OK);
                        msg.ShowDialog();
                        return;
                    }
                    ret = PreViewMgt.StartPreView(reviewDevNode.Parent.Tag as DeviceInfo, chan, wndHandle, dqIndex);
                    if (ret)
                    {
                        _dicPlayWndChan.Add(dqIndex, chan);
                        chan.playCtrl = splitWndsCtrl.PlayWindows[dqIndex];
                        UpdatePreView(true);
                        splitWndsCtrl.PlayWindows[dqIndex].PlayWndTitle = string.Format("{0}  {1}", (reviewDevNode.Parent.Tag as DeviceInfo).strDeviceName, reviewDevNode.Text);
                        //自动选中下一播放窗口
                        splitWndsCtrl.MoveNext();
                    }
                    else
                    {
                        MsgBox msg1 = new MsgBox(StringSrc.GetInstance().FindSourceString("StartPreView Fail"), MsgBox.FormType.OK);
                        msg1.ShowDialog();
                    }
                    break;
                case "StopPreView":
                    // The channel's own window index is the key removed from the map. As with
                    // double-click, removal depends on StopPreView succeeding, and the toolbar
                    // goes idle only when no window is left.
                    dqIndex = chan.nPlayWndIndex;
                    ret = PreViewMgt.StopPreView(chan);
                    if (ret)
                    {
                        _dicPlayWndChan.Remove(dqIndex);
                    }
                    if (_dicPlayWndChan.Keys.Count == 0)
                    {
                        UpdatePreView(false);
                    }
                    break;
                case "Snapshot":
                    PreViewMgt.Snap(chan);
                    break;
                case "StartRecord":
                    //开始录像
                    ret = PreViewMgt.StartRealRecord(chan);
                    if (ret)
                    {
                        // A started recording is marked on the channel's window with the
                        // StartRecord text.
                        splitWndsCtrl.PlayWindows[chan.nPlayWndIndex].PlayWndPlayInfo = StringSrc.GetInstance().FindSourceString("StartRecord");
                    }
                    else
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("StartRecord Fail"), MsgBox.FormType.OK);
                        msg.ShowDialog(); ;
                    }
                    break;
                case "StopRecord":
                    PreViewMgt.StopRealRecord(chan);
                    splitWndsCtrl.PlayWindows[chan.nPlayWndIndex].PlayWndPlayInfo = "";
                    // The toolbar record button returns to its start state only when no playing
                    // channel still has bRecord set.
                    bool bChanRecord = false;
                    foreach (var c in _dicPlayWndChan.Values)
                    {
                        if (c.bRecord)
                        {
                            bChanRecord = true;
                            break;
                        }
                    }
                    if (!bChanRecord)
                    {
                        realViewPlayControl.picBoxRecord.Image = Resources.Record_dis;
                        realViewPlayControl.lblRecord.Text = StringSrc.GetInstance().FindSourceString("StartRecording");
                    }
                    break;
                case "OpenSound":
                    // Sound plays from one channel at a time. All sound is stopped and every flag
                    // cleared before this channel starts. The volume is then set to 0x7FFF and the
                    // popup to 50 percent to match.
                    PreViewMgt.StopSoundPlay();
                    foreach (var c in _dicPlayWndChan.Values)
                    {
                        c.bSound = false;

                    }
                    uint ulectValue = 0;
                    ret = PreViewMgt.StartSoundPlay(chan, ref ulectValue);
                    if (ret)
                    {
                        chan.bSound = true;
                        PreViewMgt.SetSoundValue(0x7FFF);
                        m_dlgVolumeWnd.CurrentPrecent=50;
                        realViewPlayControl.picBoxSound.Image = Resources.voice_change;
                    }
                    else
                    {
                        MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("OpenSound Fail"), MsgBox.FormType.OK);
                        msg.ShowDialog(); 
                    }
                    break;
                case "CloseSound":
                    // Clears this channel's sound flag and greys out the sound icon.
                    PreViewMgt.StopSoundPlay();
                    chan.bSound = false;
                     realViewPlayControl.picBoxSound.Image = Resources.voice_change_disable;
                   
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Preview error callback registered in Init. BeginInvoke queues the work onto this
        /// control's UI thread, so the callback can be called from any thread. If the failed window
        /// is still mapped, its channel is stopped and removed, the toolbar goes idle if it was the
        /// last one, and a non-modal message is shown.
        /// </summary>
        private void PrewViewException(int nPlayWndIndex)
        {
            Action action = () =>
            {
                if (_dicPlayWndChan.Keys.Contains(nPlayWndIndex))
                {
                    PreViewMgt.StopPreView(_dicPlayWndChan[nPlayWndIndex]);
                    _dicPlayWndChan.Remove(nPlayWndIndex);
                    if (_dicPlayWndChan.Count == 0)
                    {
                        UpdatePreView(false);
                    }
                    MsgBox msg = new MsgBox(StringSrc.GetInstance().FindSourceString("StartPreView Fail"), MsgBox.FormType.OK);
                    msg.Show();
                }
            };
            this.BeginInvoke(action);
        }

        /// <summary>
        /// Push callback for device on/off-line changes, also queued on the UI thread. nStatus 0
        /// marks every channel node disabled and its parent device offline; any other value marks
        /// them enabled and online.
        /// </summary>
        private void PushDeviceOnOffLine(DeviceInfo device, int nStatus)
        {
            Action action = () =>
            {
                if (device.chanList == null)
                {
                    return;
                }
                foreach (var chan in device.chanList)
                {
                    if (chan == null)
                    {
                        // The loop ends at the first null entry in chanList, leaving later
                        // channels unchanged. A device with a null chanList gets no icon change.
                        break;
                    }
                    if (nStatus == 0)
                    {
                        chan.node.ImageIndex = _ChanDisable;
                        chan.node.SelectedImageIndex = _ChanDisable;
                        chan.node.Parent.ImageIndex = _DVROffLine;
                        chan.node.Parent.SelectedImageIndex = _DVROffLine;
                    }
                    else
                    {
                        chan.node.ImageIndex = _Chan;
                        chan.node.SelectedImageIndex = _Chan;
                        chan.node.Parent.ImageIndex = _DVROnLine;
                        chan.node.Parent.SelectedImageIndex = _DVROnLine;
                    }
                }
                // Repaints so the new icons appear.
                this.Refresh();
            };
            this.BeginInvoke(action);
        }


        /// <summary>
        /// Moving the mouse over the view, moving the view, or calling MoveWithWindow hides all
        /// three popups, since their screen positions were computed from where the toolbar was.
        /// </summary>
        private void MainView_MouseMove(object sender, MouseEventArgs e)
        {
            m_dlgDisplayModeWnd.Visible = false;
            m_dlgSplitWnd.Visible = false;
            m_dlgVolumeWnd.Visible = false;
        }

        private void MainView_Move(object sender, EventArgs e)
        {
            m_dlgDisplayModeWnd.Visible = false;
            m_dlgSplitWnd.Visible = false;
            m_dlgVolumeWnd.Visible = false;
        }

        /// <summary>
        /// Public entry that hides all three popups, for callers outside this control.
        /// </summary>
        public void MoveWithWindow()
        {
            m_dlgDisplayModeWnd.Visible = false;
            m_dlgSplitWnd.Visible = false;
            m_dlgVolumeWnd.Visible = false;
        }
    }
}
