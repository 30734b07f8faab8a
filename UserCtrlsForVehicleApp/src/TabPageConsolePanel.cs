/*
 * Hosts a console page of clickable tiles, each pairing an icon with a title label and a
 * description label, and turns a click on any tile into a public event that the hosting form
 * subscribes to. The designer half places the tiles at fixed pixel positions and routes all
 * controls of a tile to one shared click handler; several tiles start hidden. On Load the label
 * texts are replaced with strings looked up by key, so displayed text comes from the string source
 * rather than the designer. No state is kept beyond the subscriber lists of the events.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Properties;
using StringSource;

namespace UserCtrlsForVehicleApp
{
    public partial class TabPageConsolePanel : UserControl
    {
        public TabPageConsolePanel()
        {
            InitializeComponent();
            // Kept at None so the designer's absolute pixel positions and sizes on the 960 by 703
            // surface are not rescaled by system font or DPI settings.
            this.AutoScaleMode = AutoScaleMode.None;
        }
        /// <summary>
        /// Runs when the control first loads. Each label gets its text from the StringSrc singleton
        /// by key, overwriting the designer defaults. lbVersion and lbEMap are left as the designer
        /// set them.
        /// </summary>
        private void TabPageConsolePanel_Load(object sender, EventArgs e)
        {
            lblExplain.Text = StringSrc.GetInstance().FindSourceString("WelcomeView");
            lbRealView.Text = StringSrc.GetInstance().FindSourceString("MainView");
            lbPlayBack.Text = StringSrc.GetInstance().FindSourceString("PlayBackView");
            lbLocalSetting.Text = StringSrc.GetInstance().FindSourceString("LocalSetting");
            lbDeviceMgt.Text = StringSrc.GetInstance().FindSourceString("DeviceMgt");
            lbLogSearch.Text = StringSrc.GetInstance().FindSourceString("LogSearch");
            lbGPSPlayBack.Text = StringSrc.GetInstance().FindSourceString("GPSPlayBack");
            lbRealGPS.Text = StringSrc.GetInstance().FindSourceString("GPSReal");
            lbEnfocePlayBack.Text = StringSrc.GetInstance().FindSourceString("EnfocePlayBack");
            lbEnfoceRealView.Text = StringSrc.GetInstance().FindSourceString("EnforceReal");

            // Description lines under each title, looked up with the title's key plus an Info
            // suffix, for example MainView and MainViewInfo.
            lbRealViewInfo.Text = StringSrc.GetInstance().FindSourceString("MainViewInfo");
            lbPlayBackInfo.Text = StringSrc.GetInstance().FindSourceString("PlayBackViewInfo");
            lbLocalSettingInfo.Text = StringSrc.GetInstance().FindSourceString("LocalSettingInfo");
            lbDeviceMgtInfo.Text = StringSrc.GetInstance().FindSourceString("DeviceMgtInfo");
            lbLogSearchInfo.Text = StringSrc.GetInstance().FindSourceString("LogSearchInfo");
            lbGPSPlayBackInfo.Text = StringSrc.GetInstance().FindSourceString("GPSPlayBackInfo");
            lbRealGPSInfo.Text = StringSrc.GetInstance().FindSourceString("GPSRealInfo");
            lbEnfocePlayBackInfo.Text = StringSrc.GetInstance().FindSourceString("EnfocePlayBackInfo");
            lbEnfoceRealViewInfo.Text = StringSrc.GetInstance().FindSourceString("EnforceRealInfo");
        }

        #region 事件响应
        /// <summary>
        /// Each event below is raised with this panel as sender, not the clicked icon or label, and
        /// passes the click's EventArgs through unchanged. With no subscriber, a click does
        /// nothing.
        /// </summary>
        public event EventHandler RealTimeViewEvent;
        /// <summary>
        /// Shared by picBoxRealView, lbRealView and lbRealViewInfo, so clicking any part of the
        /// tile behaves the same.
        /// </summary>
        private void picBoxRealView_Click(object sender, EventArgs e)
        {
            if (RealTimeViewEvent != null)
            {
                RealTimeViewEvent(this, e);
            }
        }
        public event EventHandler PlayBackEvent;
        private void picBoxPlayBack_Click(object sender, EventArgs e)
        {
            if (PlayBackEvent != null)
            {
                PlayBackEvent(this, e);
            }
        }

        public event EventHandler LocalSettingEvent;
        private void picBoxLocalSetting_Click(object sender, EventArgs e)
        {
            if (LocalSettingEvent != null)
            {
                LocalSettingEvent(this, e);
            }
        }
        public event EventHandler DeviceMgtEvent;
        /// <summary>
        /// Handles pictureBoxExMDVR as well as both its labels. All three start hidden in the
        /// designer.
        /// </summary>
        private void DeviceMgt_Click(object sender, EventArgs e)
        {
            if (DeviceMgtEvent != null)
            {
                DeviceMgtEvent(this, e);
            }
        }
        public event EventHandler LogSearchEvent;
        private void LogSearch_Click(object sender, EventArgs e)
        {
            if (LogSearchEvent != null)
            {
                LogSearchEvent(this, e);
            }
        }
        public event EventHandler EMapEvent;
        /// <summary>
        /// Wired only to pictureBoxExEMap and lbEMap. Both start hidden, so this cannot fire until
        /// they are made visible.
        /// </summary>
        private void pictureBoxExEMap_Click(object sender, EventArgs e)
        {
            if (EMapEvent != null)
            {
                EMapEvent(this, e);
            }
        }

        public event EventHandler RealGPSEvent;
        private void PictureBoxRealGPS_Click(object sender, EventArgs e)
        {
            if (RealGPSEvent != null)
            {
                RealGPSEvent(this, e);
            }
        }

        public event EventHandler GPSPlayBack;
        /// <summary>
        /// Unlike the other events, GPSPlayBack, EnforcePlayBack and EnfoceRealView carry no Event
        /// suffix, so subscribers must use these exact names.
        /// </summary>
        private void pictureBoxGPSPlayBack_Click(object sender, EventArgs e)
        {
            if (GPSPlayBack != null)
            {
                GPSPlayBack(this, e);
            }
        }

        public event EventHandler EnforcePlayBack;
        private void picBoxEnfocePlayBack_Click(object sender, EventArgs e)
        {
            if (EnforcePlayBack != null)
            {
                EnforcePlayBack(this, e);
            }
        }
        public event EventHandler EnfoceRealView;
        private void picBoxEnfoceRealView_Click(object sender, EventArgs e)
        {
            if (EnfoceRealView != null)
            {
                EnfoceRealView(this, e);
            }
        }
        #endregion
    }
}
