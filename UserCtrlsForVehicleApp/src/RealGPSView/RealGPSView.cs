/*
 * Shows live GPS positions for devices chosen from a tree. Right-clicking a device node offers a
 * start or stop item, depending on whether that device already has a GPSReceive attached. Starting
 * one wires it to ShowGPS. ShowGPS moves each fix onto the UI thread, passes it to the map control
 * and keeps one list row per device at the top of the list. Stopping a device detaches its
 * receiver and removes its map marker and list row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.RealGPSView
{
    public partial class RealGPSView : UserControl
    {
        private TreeNode _tnRoot = new TreeNode();

        private System.Windows.Forms.ToolStripDropDown _dropMenu;
        /// <summary>
        /// A single delegate instance is shared by every started receiver, so all devices report
        /// through the same ShowGPS.
        /// </summary>
        private GPSDelegate _ShowGPSDelegate;

        public RealGPSView()
        {
            InitializeComponent();
            InitView();
            _tnRoot.Text = "DeviceView";
            tvDevice.Nodes.Add(_tnRoot);
            tvDevice.ImageList = imageList;
            tvDevice.HideSelection = false;

            _dropMenu = new ToolStripDropDown();
            _dropMenu.AutoSize = true;
            _dropMenu.ItemClicked += new ToolStripItemClickedEventHandler(dropMenu_ItemClicked);
            _dropMenu.BackColor = Color.LightGray;
            _dropMenu.ForeColor = Color.Black;
            listViewRealGPS.FullRowSelect = true;
            _ShowGPSDelegate = new GPSDelegate(ShowGPS);

            // Map loading is skipped while the control is hosted in the designer.
            if (!this.DesignMode)
                this.eMapPlayBack.LoadMap();
        }

        private void StartGPS()
        {

        }

        /// <summary>
        /// Replaces the whole tree with the caller's root, discarding the placeholder root node
        /// created in the field initialiser.
        /// </summary>
        public void SetRoot(TreeNode root)
        {
            _tnRoot = root;
            tvDevice.Nodes.Clear();
            tvDevice.Nodes.Add(_tnRoot);

        }


        private void InitView()
        {
            this.columnHeaderDevice.Text = StringSource.StringSrc.GetInstance().FindSourceString("Device Address");
            this.columnHeaderLon.Text = StringSource.StringSrc.GetInstance().FindSourceString("Lon");
            this.columnHeaderLat.Text = StringSource.StringSrc.GetInstance().FindSourceString("Lat");
            this.columnHeaderCount.Text = StringSource.StringSrc.GetInstance().FindSourceString("Satellites");
            this.columnHeaderSpeed.Text = StringSource.StringSrc.GetInstance().FindSourceString("Speed");
            this.columnHeaderTime.Text = StringSource.StringSrc.GetInstance().FindSourceString("Time");
        
        }

          /// <summary>
          /// Only a right-click on a node whose Tag is a DeviceInfo opens the menu. The node is
          /// selected first because the click handler reads tvDevice.SelectedNode to know which
          /// device the item applies to.
          /// </summary>
          private void deviceTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pointClicked = tvDevice.PointToScreen(new Point(e.X, e.Y));
            TreeNode nodeSelected = tvDevice.GetNodeAt(e.X, e.Y);
            if (null == nodeSelected)
            {
                return;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            this.tvDevice.SelectedNode = nodeSelected;

            if (nodeSelected.Tag is DeviceInfo)
            {
                _dropMenu.Items.Clear();
                string text = "";
                ToolStripItem item = null;
                if ((nodeSelected.Tag as DeviceInfo).gps == null)
                {
                    text = StringSource.StringSrc.GetInstance().FindSourceString("BeginGPSReceive");
                    item = _dropMenu.Items.Add(text);
                    // The menu text is localised, so the operation is carried in the item's Tag
                    // and matched on that string in dropMenu_ItemClicked.
                    item.Tag = "BeginGPSReceive";
                }
                else
                {
                    text = StringSource.StringSrc.GetInstance().FindSourceString("EndGPSReceive");
                    item = _dropMenu.Items.Add(text);
                    item.Tag = "EndGPSReceive";
                }

                _dropMenu.Show(pointClicked);
            }
        }

        private void dropMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode nodeSelected = tvDevice.SelectedNode;
            bool ret = false;
            if (nodeSelected.Tag is DeviceInfo)
            {
                DeviceInfo deviceInfo = nodeSelected.Tag as DeviceInfo;
                string op = e.ClickedItem.Tag as string;
                switch (op)
                {
                    case "BeginGPSReceive":
                        GPSReceive gps = new GPSReceive();
                        gps.SetDeviceInfo(deviceInfo);
                        // The receiver is stored on the device and given the callback only when
                        // starting succeeds; on failure deviceInfo.gps stays null and the menu
                        // keeps offering the start item.
                        ret = gps.StartReveiveGPS();
                        if (ret)
                        {
                            deviceInfo.gps = gps;
                            deviceInfo.gps.SetGPSDelegate(this._ShowGPSDelegate);
                            break;
                        }

                        break;
                    case "EndGPSReceive":
                        deviceInfo.gps.StopGPS();
                        deviceInfo.gps = null;
                        // Clears the device's marker from the map and then removes the first list
                        // row whose first column matches strIP.
                        this.eMapPlayBack.RemoveMoveMarker(deviceInfo.strIP);
                        for (int i = 0; i < listViewRealGPS.Items.Count; i++)
                        {
                            ListViewItem listItem = listViewRealGPS.Items[i];
                            if (listItem.SubItems[0].Text == deviceInfo.strIP)
                            {
                                listItem.Remove();
                                break;
                            }
                        }
                        break;
                }
            }
        }
            private void ShowGPS(NET_DVR_GPSALARMINFO GPS)
        {
            // The work runs inside a lambda passed to Invoke so that the map and list are touched
            // on the control's thread. Invoke blocks the caller until the update has finished.
            Action<NET_DVR_GPSALARMINFO> act = delegate(NET_DVR_GPSALARMINFO gps)
            {
                this.eMapPlayBack.RealGPS(gps);
                try
                {
                    for (int i = 0; i < listViewRealGPS.Items.Count; i++)
                    {
                        // Rows are keyed by Tag = sDeviceID, so each device keeps exactly one row,
                        // replaced and moved to the top on every fix.
                        if (listViewRealGPS.Items[i].Tag as string == gps.sDeviceID)
                        {
                            listViewRealGPS.Items[i].Remove();
                            break;
                        }
                    }
                    System.Windows.Forms.ListViewItem item = listViewRealGPS.Items.Insert(0, gps.sDeviceID);
                    item.Tag = gps.sDeviceID;
                    DateTime gpsTime = new DateTime(gps.struGpsTime.wYear, gps.struGpsTime.byMonth, gps.struGpsTime.byDay, gps.struGpsTime.byHour, gps.struGpsTime.byMinute, gps.struGpsTime.bySecond);
                    // The DateTime has unspecified kind, so ToLocalTime treats it as UTC and
                    // shifts it to the machine's time zone. Out-of-range date fields throw and
                    // land in the catch block, after the map has already been updated.
                    string time = gpsTime.ToLocalTime().ToString();
                    // 360000 = 100 × 3600, so one unit of the raw value is a hundredth of an
                    // arc-second. The raw value is converted to decimal degrees. Assuming
                    // whole-number division, a raw 4000000 gives 11 degrees, with 6 minutes from
                    // 40000 and 40 seconds from the remaining 4000. The result is 11 + 6/60 +
                    // 40/3600 ≈ 11.11111.
                    float longitude = ((float)(gps.dwLongitude / 360000) + (float)((gps.dwLongitude % 360000) / 6000) / 60 + (float)((gps.dwLongitude % 360000) % 6000) / 100 / 60 / 60);
                    float latitude = ((float)(gps.dwLatitude / 360000) + (float)((gps.dwLatitude % 360000) / 6000) / 60 + (float)((gps.dwLatitude % 360000) % 6000) / 100 / 60 / 60);
                    item.SubItems.Add(time);
                    // The first and second entries of sDirection are appended after the longitude
                    // and latitude respectively.
                    string sLongitude = string.Format("{0:f5}{1}", longitude, gps.sDirection[0]);
                    string sLatitude = string.Format("{0:f5}{1}", latitude, gps.sDirection[1]);
                    item.SubItems.Add(sLongitude);
                    item.SubItems.Add(sLatitude);
                    item.SubItems.Add(gps.wSpeed.ToString() + " km/h");
                    item.SubItems.Add(gps.wSatellites.ToString());
                }
                catch (Exception e)
                {
                    Console.WriteLine( e.Message);
                }
            };
            this.Invoke(act, GPS);
        }
        

    }
}
