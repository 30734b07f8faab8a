/*
 * Keeps a single shared manager for the device tree: it loads the saved device list from a binary
 * file, builds a WinForms tree of regions, devices and channels, and logs devices in on a
 * background thread. Once those logins finish, the channel and device icons are refreshed on the
 * UI thread. On shutdown it logs everything out and saves the list back to disk. The list, the
 * root node and the exit flag are shared between the caller's thread and the login thread.
 * TimeFormat converts between Unix-epoch seconds, DateTime, a packed 32-bit device time and two
 * device time structs.
 */
using System;
using System.IO;
using StringSource;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
namespace UserCtrlsForVehicleApp.Mgt
{
    public class TreeNodeMgt
    {
        private static object _locker = new object();
        private static TreeNodeMgt _Instance;

        /// <summary>
        /// The lock keeps two threads from both seeing null and each building an instance, which
        /// would start two login threads. Init runs inside the lock, so the first caller waits for
        /// the file read and tree build.
        /// </summary>
        public static TreeNodeMgt GetInstance() {

            lock (_locker) {
                if (_Instance == null) {
                    _Instance = new TreeNodeMgt();
                    _Instance.Init();
                }
            }

            return _Instance;
        }

        /// <summary>
        /// Order matters here. The exit flag is set first so that a login thread finishing later
        /// skips its tree refresh. The list is saved after logout because SaveConnectConfig strips
        /// push-mode devices from it.
        /// </summary>
        public static void DelInstance() {

            if (_Instance != null) {
                _Instance._bExitApp = true;
                _Instance.BatchLogOut();
                _Instance.SaveConnectConfig();
                _Instance = null;
            }
        }

        /// <summary>
        /// If the config read fails, ConnectedDevices keeps its empty default and the tree holds
        /// only the root region.
        /// </summary>
        private void Init() {
            ReadConnectConfig();
            LoadTree();
            _loadDeviceThread = new Thread(new ThreadStart(BatchLogin));
            _loadDeviceThread.Start();
        }


        private bool SaveConnectConfig() {
            // Walks backwards so that removing an entry does not shift the index of entries still
            // to be visited.
            for (int i = ConnectedDevices.DeviceInfoList.Count; i > 0; i--) {
                DeviceInfo deviceinfo = ConnectedDevices.DeviceInfoList[i - 1];
                if (deviceinfo.nConnectMode == ConnectMode.PushMode) {
                    ConnectedDevices.DeviceInfoList.Remove(deviceinfo);
                }
            }

            if (!Directory.Exists(_FolderPath)) {
                Directory.CreateDirectory(_FolderPath);
            }

            // The old file is deleted because FileMode.CreateNew throws when the file already
            // exists.
            if (File.Exists(_FolderPath + "\\DevList.dat")) {
                File.Delete(_FolderPath + "\\DevList.dat");
            }


            try {
                Stream stream = File.Open(_FolderPath + "\\DevList.dat", FileMode.CreateNew);
                BinaryFormatter serializer = new BinaryFormatter();
                // Serializes the whole ConnectDevice, so the region tree is saved along with the
                // remaining devices.
                serializer.Serialize(stream, ConnectedDevices);
                stream.Close();
            }
            catch (Exception ex) {
                string sError = ex.Message;
                return false;
            }

            return true;
        }

        private bool ReadConnectConfig() {
            try {
                Stream stream = File.Open(_FolderPath + "\\DevList.dat", FileMode.Open);
                BinaryFormatter serializer = new BinaryFormatter();
                // Replaces the default ConnectDevice wholesale. Any failure, such as a missing
                // file on first run, returns false and leaves the default in place.
                ConnectedDevices = (ConnectDevice)serializer.Deserialize(stream);
                stream.Close();
            }
            catch (Exception ex) {
                string sError = ex.Message;
                return false;
            }
            return true;
        }

        public List<DeviceInfo> GetConnectedDevice() {
            return ConnectedDevices.DeviceInfoList;
        }

        /// <summary>
        /// Devices count as duplicates by serial number alone, so the same serial number at a new
        /// IP is still refused. The node is added to the tree before the device joins the list.
        /// </summary>
        internal bool AddDevice(DeviceInfo device) {
            //查看是否已存在
            DeviceInfo dev = ConnectedDevices.DeviceInfoList.Find(delegate(DeviceInfo f) { if (f.strSerialNumber == device.strSerialNumber) return true; return false; });
            if (dev != null) {
                MsgBox msgbox = new MsgBox(device.strIP + "  " + StringSrc.GetInstance().FindSourceString("Device Exist"), MsgBox.FormType.OK);
                msgbox.ShowDialog();
                return false;
            }
            AddDeviceToTree(device);
            ConnectedDevices.DeviceInfoList.Add(device);
            return true;

        }

        /// <summary>
        /// Only the list entry goes, so the device's node stays in the tree.
        /// </summary>
        internal void RemoveDevice(DeviceInfo device) {
            ConnectedDevices.DeviceInfoList.Remove(device);
        }

        private void AddDeviceToTree(DeviceInfo device) {

            TreeNode node = null;
            // If no node's text equals the device's region, the device hangs directly under the
            // root.
            GetRegionNode(ref node, device.strRegion, _tnRoot);
            if (node == null) node = _tnRoot;//未找到区域

            int nDevImage = -1;
            int nChanImage = -1;
            // A login ID of zero or more counts as online. That sets the device icon and the
            // default channel icon.
            if (device.nLoginID >= 0) {
                nDevImage = _DVROnLine;
                nChanImage = _Chan;
            }
            else {
                nDevImage = _DVROffLine;
                nChanImage = _ChanDisable;
            }
            TreeNode tnNode = new TreeNode();
            tnNode.ImageIndex = nDevImage;
            tnNode.SelectedImageIndex = nDevImage;
            tnNode.Tag = device;
            tnNode.Text = string.Format("{0}({1})", device.strDeviceName, device.strIP);

            // The channel list is rebuilt on every call, so each Chan points at the nodes just
            // created.
            device.chanList = new List<Chan>();
          
            // Local channels are labelled by their real channel number. For example, start 1 with
            // count 4 gives Camera 01 to Camera 04.
            for (byte i = device.szByStartChan; i < device.szByStartChan + device.szByChanNum; i++) {
                string snode = string.Format("Camera {0:D2}", i);
                TreeNode node1 = new TreeNode(snode);
                Chan achan = new Chan();
                achan.nChanNum = i;
                achan.node = node1;
                node1.Tag = achan;
                node1.ImageIndex = nChanImage;
                node1.SelectedImageIndex = nChanImage;
                tnNode.Nodes.Add(node1);
                device.chanList.Add(achan);
            }

            // IP channels are labelled from 1 whatever their channel number. With dwIPStartChan 33
            // and two channels, numbers 33 and 34 show as IPCamera 01 and IPCamera 02, and
            // arIPEnable is read at indexes 0 and 1.
            int ip = 1;
            for (uint i = device.dwIPStartChan; i < device.dwIPStartChan + device.szByIPChanNum; i++) {
                string snode = string.Format("IPCamera {0:D2}", ip);
                TreeNode node1 = new TreeNode(snode);
                Chan achan = new Chan();
                achan.nChanNum = (int)i;
                achan.node = node1;
                node1.Tag = achan;
                // A disabled IP channel gets the disabled icon even when the device is online.
                if (device.arIPEnable[ip-1]) {
                    node1.ImageIndex = nChanImage;
                    node1.SelectedImageIndex = nChanImage;
                }
                else {
                    node1.ImageIndex = _ChanDisable;
                    node1.SelectedImageIndex = _ChanDisable;
                }
                
                tnNode.Nodes.Add(node1);
                device.chanList.Add(achan);
                ip++;
            }

            node.Nodes.Add(tnNode);
            node.Expand();
        }

        /// <summary>
        /// This is a depth-first search over node text that does not stop at a match. When several
        /// nodes share the text, a node visited later overwrites an earlier one.
        /// </summary>
        private void GetRegionNode(ref TreeNode RegionNode, string strRegion, TreeNode node) {
            if (node == null) return;
            if (node.Text == strRegion) {
                RegionNode = node;
                return;
            }
            foreach (TreeNode tn in node.Nodes) {
                GetRegionNode(ref RegionNode, strRegion, tn); //递归调用
            }
        }

        /// <summary>
        /// Mirrors one RegionArea and its descendants into the tree, attaching each child node
        /// before filling it.
        /// </summary>
        private void AddRegion(TreeNode node, RegionArea region) {
            node.Text = region.strRegion;
            node.Tag = region;
            node.ImageIndex = 6;
            node.SelectedImageIndex = 6;
            foreach (RegionArea area in region.ChildRegionList) {
                TreeNode tnNode = new TreeNode();
                node.Nodes.Add(tnNode);
                AddRegion(tnNode, area);
            }
        }

        private void LoadTree() {

            // The root region and root node get the same localized name, so a device whose region
            // is that name resolves to the root.
            ConnectedDevices._rootRegion.strRegion = StringSrc.GetInstance().FindSourceString("rootRegion");
            _tnRoot.Text = StringSrc.GetInstance().FindSourceString("rootRegion");
            _tnRoot.Tag = ConnectedDevices._rootRegion;

            if (ConnectedDevices._rootRegion.ChildRegionList.Count > 0) {
                for (int i = 0; i < ConnectedDevices._rootRegion.ChildRegionList.Count; i++) {
                    TreeNode tnNode = new TreeNode();
                    _tnRoot.Nodes.Add(tnNode);

                    AddRegion(tnNode, ConnectedDevices._rootRegion.ChildRegionList[i]);

                }
            }

            foreach (DeviceInfo device in ConnectedDevices.DeviceInfoList) {
                AddDeviceToTree(device);
            }
            _tnRoot.Expand();
        }

        /// <summary>
        /// The root is detached from any parent or tree view before being returned, so the caller
        /// can attach it to a tree view.
        /// </summary>
        public TreeNode GetRoot() {
            _tnRoot.Remove();
            return  _tnRoot;
        }

        internal RegionArea GetRegionArea() {
            return ConnectedDevices._rootRegion;
        }
        //使用线程登陆
        private void BatchLogin() {


            // Iterates over a copy, so devices added or removed during the slow logins do not
            // break the enumeration.
            foreach (DeviceInfo deviceinfo in ConnectedDevices.DeviceInfoList.ToArray()) {

              Pull.LoginDevice(deviceinfo);
            }

            if (_bExitApp) return;

            // The refresh is marshalled with BeginInvoke when the root sits in a TreeView, because
            // this runs on the login thread.
            Action update = new Action(() => { UpdateTree(_tnRoot); } );
            if (_tnRoot.TreeView != null) _tnRoot.TreeView.BeginInvoke(update);
            else update();
               
        }

        //刷新当前树下节点的在线状态图标
        private void UpdateTree(TreeNode node) {
            // Icons only ever switch to online here. Offline devices keep the icons given by
            // AddDeviceToTree.
            if (_bExitApp) return;
          

            if (node.Tag is DeviceInfo) {
                DeviceInfo deviceinfo = node.Tag as DeviceInfo;
                if (deviceinfo.nLoginID >= 0) {
                        node.SelectedImageIndex = _DVROnLine;
                        node.ImageIndex = _DVROnLine;
                }
            }

            // Nodes are visited parent first, so a device's icon is already set before its
            // channels test it. Channels whose text contains "IP" are treated as IP channels.
            if (node.Tag is Chan && node.Parent.ImageIndex == _DVROnLine) {
                if (node.Text.IndexOf("IP") == -1) {
                    node.ImageIndex = _Chan;
                    node.SelectedImageIndex = _Chan;
                }
                else {
                    DeviceInfo deviceinfo = node.Parent.Tag as DeviceInfo;
                    Chan achan = node.Tag as Chan;
                    // The enable flag is found from the channel number. For example, channel 34
                    // with dwIPStartChan 33 reads arIPEnable[1], and the length checks skip
                    // numbers outside the array.
                    int i = (int)(achan.nChanNum - deviceinfo.dwIPStartChan);
                    if (deviceinfo.arIPEnable.Length > 0 && deviceinfo.arIPEnable.Length > i)
                        if (deviceinfo.arIPEnable[i]) {
                        
                            node.ImageIndex = _Chan;
                            node.SelectedImageIndex = _Chan;
                        }
                }
            }

            foreach (TreeNode tnode in node.Nodes) {
                UpdateTree(tnode); //递归调用
            }

        }

        //将当前树下节点批量登出
        private void BatchLogOut() {
            foreach (DeviceInfo deviceinfo in ConnectedDevices.DeviceInfoList) {
                Pull.LogOutDevice(deviceinfo);
            }

        }

        private readonly int _DVROnLine = 1;
        private readonly int _DVROffLine = 2;
        private readonly int _Chan = 4;
        private readonly int _ChanDisable = 3;
        private readonly int _ChanPlay = 5;

        private Thread _loadDeviceThread = null;
        /// <summary>
        /// This flag is written by DelInstance and read by the login thread and the tree refresh.
        /// </summary>
        private bool _bExitApp = false;//退出服务


        private ConnectDevice ConnectedDevices = new ConnectDevice();
        private TreeNodeMgt() {
        }
        TreeNode _tnRoot = new TreeNode();
        TreeNode _selectedNode = new TreeNode();
        /// <summary>
        /// Files are stored in a subfolder of the user's Personal folder.
        /// </summary>
        string _FolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MVA3.0";
    }

   

    public sealed class TimeFormat {

        /***********************
        Time function
        **********************/
        public static DateTime ConvertTime(long time) {
            // Treats the value as seconds since the Unix epoch in UTC, then converts to local
            // time. For example, 86400 gives one day after the epoch, shifted to the local zone.
            TimeSpan timespan = TimeSpan.FromSeconds(time);
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime elapsedTime = dtStart + timespan; //得到UTC时间
            DateTime dt = elapsedTime.ToLocalTime(); //转为本地时间

            return dt;
        }

        public static long ConvertTime(DateTime time) {
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // A tick is 100 ns, so dividing by 10,000,000 gives whole seconds, truncated toward
            // zero. A DateTime of unspecified kind is treated as local by ToUniversalTime.
            return (time.ToUniversalTime().Ticks - dtStart.Ticks) / 10000000;
        }

        //转换设备得到的DWORD时间
        public static long DWORDTimeConvert(UInt32 time) {
            // The packed layout runs from the top bits down. The top 6 bits are years after 2000,
            // followed by 4 bits of month, 5 of day, 5 of hour, 6 of minute and 6 of second.
            // Out-of-range fields, such as a month of 0, make the DateTime constructor throw.
            uint year = (time >> 26) + 2000;
            uint month = (time >> 22 & 15);
            uint day = (time >> 17 & 31);
            uint hour = (time >> 12 & 31);
            uint minute = (time >> 6 & 63);
            uint second = (time >> 0 & 63);
            DateTime unityTime = new DateTime((int)year, (int)month, (int)day, (int)hour, (int)minute, (int)second);
            return ConvertTime(unityTime);
        }

        public static long TimeParaConvert(TIME_PARA timepara) {
            // The fields become a DateTime of unspecified kind, so they are read as local time
            // when converted to epoch seconds.
            DateTime unityTime = new DateTime(timepara.nYear, timepara.nMonth, timepara.nDay, timepara.nHour, timepara.nMinute, timepara.nSecond);
            return ConvertTime(unityTime);
        }

        public static long NetDVRTimeConvert(NET_DVR_TIME timepara) {
            // The uint fields are cast to int before building the DateTime. Invalid values throw
            // in the DateTime constructor.
            DateTime unityTime = new DateTime((int)timepara.dwYear, (int)timepara.dwMonth, (int)timepara.dwDay, (int)timepara.dwHour, (int)timepara.dwMinute, (int)timepara.dwSecond);
            return ConvertTime(unityTime);
        }

        /// <summary>
        /// Copies only whole seconds; sub-second parts of the DateTime are dropped.
        /// </summary>
        public static TIME_PARA DateTimeToTimePara(DateTime dateTime) {
            TIME_PARA itime = new TIME_PARA();
            itime.nYear = dateTime.Year;
            itime.nMonth = dateTime.Month;
            itime.nDay = dateTime.Day;
            itime.nHour = dateTime.Hour;
            itime.nMinute = dateTime.Minute;
            itime.nSecond = dateTime.Second;
            return itime;
        }

        public static NET_DVR_TIME DateTimeToNETDVRTime(DateTime dateTime) {
            NET_DVR_TIME itime = new NET_DVR_TIME();
            itime.dwYear = (uint)dateTime.Year;
            itime.dwMonth = (uint)dateTime.Month;
            itime.dwDay = (uint)dateTime.Day;
            itime.dwHour = (uint)dateTime.Hour;
            itime.dwMinute = (uint)dateTime.Minute;
            itime.dwSecond = (uint)dateTime.Second;
            return itime;
        }

        public static DateTime NetDVRTimeToDateTime(NET_DVR_TIME netdvrTime) {
            // The result has unspecified kind, with no time-zone conversion.
            DateTime unityTime = new DateTime
            ((int)netdvrTime.dwYear, (int)netdvrTime.dwMonth, (int)netdvrTime.dwDay, (int)netdvrTime.dwHour, (int)netdvrTime.dwMinute, (int)netdvrTime.dwSecond);
            return unityTime;
        }

        public static Boolean Is255IP(string strIP) {
            // Fewer than four dot-separated parts returns false. An octet that does not parse
            // becomes 0 through TryParse.
            string[] octets = strIP.Split('.');
            if (octets.Length < 4) return false;
            int firstOctet;
            int.TryParse(octets[0], out firstOctet);
            int lastOctet;
            int.TryParse(octets[3], out lastOctet);
            if (firstOctet > 223 || lastOctet >= 255) return false;
            return true;
        }

    }
}
