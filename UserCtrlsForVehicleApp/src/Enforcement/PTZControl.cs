/*
 * Turns presses on the picture buttons into pan, tilt, zoom, focus and iris commands, raised as
 * events together with the current speed. Each mouse handler finds the sender's Name in
 * _ptzCtrlNames and takes the command at the same position in _ptzCommands. A press raises
 * PTZCommandDown and the release raises PTZCommandUp with the same command. Clicks toggle a
 * start/stop state kept in _bAuto. The speed slider feeds _speed, and timerCheck_Tick swaps the
 * light and brush images based on two flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.PublicCtrls;


namespace UserCtrlsForVehicleApp.Enforcement
{
    public partial class PTZControl : System.Windows.Forms.UserControl
    {
        public event onPTZCtrCommandUp PTZCommandUp;

        public event OnPTZCtrCommandDown PTZCommandDown;

        /// <summary>
        /// Parallel to _ptzCommands: a control's index here selects the command at that index, so
        /// both arrays must be edited together and keep the same length and order.
        /// </summary>
        private string[] _ptzCtrlNames =
        {
            "ptzUpLeft", "ptzUp", "ptzUpRight",
            "ptzLeft", "ptzRight",
            "ptzDownLeft", "ptzDown", "ptzDownRight",
            "ptzAuto",
            "ptzZoomIn", "ptzZoomOut",
            "ptzFocusNear", "ptzFocusFar",
            "ptzIrisClose", "ptzIrisOpen"
        };

        private PTZCtrlCommand[] _ptzCommands =
        {
            PTZCtrlCommand.UP_LEFT, PTZCtrlCommand.TILT_UP, PTZCtrlCommand.UP_RIGHT,
            PTZCtrlCommand.PAN_LEFT, PTZCtrlCommand.PAN_RIGHT,
            PTZCtrlCommand.DOWN_LEFT, PTZCtrlCommand.TILT_DOWN, PTZCtrlCommand.DOWN_RIGHT,
            PTZCtrlCommand.PAN_AUTO,
            PTZCtrlCommand.ZOOM_OUT, PTZCtrlCommand.ZOOM_IN,
            PTZCtrlCommand.FOCUS_NEAR, PTZCtrlCommand.FOCUS_FAR,
            PTZCtrlCommand.IRIS_CLOSE, PTZCtrlCommand.IRIS_OPEN
        };

        /// <summary>
        /// Speed passed with every command; the slider keeps it within its range of 1 to 7.
        /// </summary>
        private int _speed = 4;

        public PTZControl()
        {
            InitializeComponent();

            // The designer leaves the slider at 1, so moving it to 4 raises ValueChanged and keeps
            // _speed in step with the slider.
            trackBarSpeed.Value = 4;
        }

        private void ptzMouseDown(object sender, MouseEventArgs e)
        {
            TabPictureBox ctrl = sender as TabPictureBox;
            if (ctrl == null)
                return;

            string name = ctrl.Name;
            // A control whose name is not listed, such as tabPictureBoxIris, gets no command
            // because of the return below.
            int index = _ptzCtrlNames.ToList().IndexOf(name);
            if (index < 0)
                return;

            PTZCtrlCommand cmd = _ptzCommands[index];

            // Copying the delegate first means the null check and the call use the same subscriber
            // list.
            OnPTZCtrCommandDown ev = this.PTZCommandDown;
            if (ev != null)
                ev(cmd, _speed);
        }

        private void ptzMouseUp(object sender, MouseEventArgs e)
        {
            TabPictureBox ctrl = sender as TabPictureBox;
            if (ctrl == null)
                return;

            string name = ctrl.Name;
            int index = _ptzCtrlNames.ToList().IndexOf(name);
            if (index < 0)
                return;

            PTZCtrlCommand cmd = _ptzCommands[index];

            // The release sends the same command as the press, so the receiver can stop the action
            // the press started.
            onPTZCtrCommandUp ev = this.PTZCommandUp;
            if (ev != null)
                ev(cmd, _speed);
        }

        private void ptzCtrlClick(object sender, EventArgs e)
        {
            TabPictureBox ctrl = sender as TabPictureBox;
            if (ctrl == null)
                return;

            string name = ctrl.Name;
            int index = _ptzCtrlNames.ToList().IndexOf(name);
            if (index < 0)
                return;

            PTZCtrlCommand cmd = _ptzCommands[index];

            // _bAuto flips only after a subscriber was called; with no subscriber the state stays,
            // and the next click tries to start again.
            if (!this._bAuto)
            {
                //启用自动
                OnPTZCtrCommandDown ev = this.PTZCommandDown;
                if (ev != null)
                {
                    ev(cmd, _speed);
                    this._bAuto = true;
                }
            }
            else
            {
                //取消自动
                onPTZCtrCommandUp ev = this.PTZCommandUp;
                if (ev != null)
                {
                    ev(cmd, _speed);
                    this._bAuto = false;
                }
            }
        }

        private void trackBarSpeed_ValueChanged(object sender, EventArgs e)
        {
            this._speed = trackBarSpeed.Value;
        }

        private void tabPictureBoxLocation_Click(object sender, EventArgs e)
        {
        }

        private void tabPictureBoxLight_Click(object sender, EventArgs e)
        {
            // These flags are only read by timerCheck_Tick to choose images.
            this._bOpenLight = !_bOpenLight;
        }

        private void tabPictureBoxBrush_Click(object sender, EventArgs e)
        {
            this._bOpenBrush = !_bOpenBrush;
        }

        private bool _bOpenLight = false;
        private bool _bOpenBrush = false;

        /// <summary>
        /// _count alternates between 0 and 1. For example, with the brush flag on, a tick at 0
        /// shows PtzRainBrush and the next tick restores the off images, so active icons blink once
        /// per timer interval.
        /// </summary>
        private int _count = 0;
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            if (_count == 0)
            {
                if (_bOpenBrush)
                {
                    tabPictureBoxBrush.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzRainBrush;
                }
                if (_bOpenLight)
                {
                    tabPictureBoxLight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzLight;
                }
                _count++;
            }
            else
            {
                tabPictureBoxBrush.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzWiperLeft;
                tabPictureBoxLight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzLightFalse;
                _count = 0;
            }

            // Repaints both boxes right away so the swapped images show on this tick.
            tabPictureBoxLight.Refresh();
            tabPictureBoxBrush.Refresh();
        }

        /// <summary>
        /// True after a click has delivered a start command; the next click sends the stop instead.
        /// </summary>
        private bool _bAuto = false;

    }
}
