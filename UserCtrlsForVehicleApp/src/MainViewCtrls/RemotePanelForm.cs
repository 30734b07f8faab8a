/*
 * Shows a fixed-size, borderless pop-up remote control for one device and turns clicks on its
 * image buttons into HCNetSDK calls for that device's login. The constructor first builds the
 * control tree, then sets window placement, then fills in localized captions, reading the device
 * name for the title. Every key button, and btnReadLocal, shares one click handler. That handler
 * looks up the sender's Name in a table of integers and switches on the number to pick an SDK
 * call, which always uses the stored device's nLoginID. A left mouse-down on the title area hands
 * the drag to Windows' own move loop, and the close image closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.MainViewCtrls
{
    /// <summary>
    /// This is a borderless, draggable pop-up that sends remote-panel key presses to one logged-in
    /// device through HCNetSDK.
    /// </summary>
    public class RemotePanelForm : Form
    {
        /// <summary>
        /// These constants add up to the wParam sent in panelTitle_MouseDown: SC_MOVE | HTCAPTION =
        /// 0xF012.
        /// </summary>
        public const int WM_SYSCOMMAND = 274;

        public const int SC_MOVE = 61456;

        public const int HTCAPTION = 2;

        /// <summary>
        /// Holds designer components that need disposal. Dispose releases it only when it is
        /// non-null, and the shown InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The device this panel drives, set once in the constructor. Its nLoginID is passed to
        /// every SDK call in multiPictureBoxClick, and its strDeviceName becomes part of the
        /// visible title.
        /// </summary>
        private DeviceInfo _Device;

        /// <summary>
        /// The 3x3 frame that fills the whole client area. The outer cells hold the border images,
        /// and the centre cell holds panel1 with the keys.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// pictureBox3, 4, 1 and 2 are the four corner images of the frame, and pictureBox8 and
        /// pictureBox7 stretch down the left and right edges.
        /// </summary>
        private PictureBox pictureBox3;

        private PictureBox pictureBox4;

        private PictureBox pictureBox2;

        private PictureBox pictureBox1;

        private PictureBox pictureBox7;

        private PictureBox pictureBox8;

        /// <summary>
        /// The top-centre cell of the frame, 301x64. It carries lbTitle and the close image, and it
        /// acts as the drag handle because its MouseDown goes to panelTitle_MouseDown.
        /// </summary>
        private Panel panelTitle;

        private Panel panel2;

        /// <summary>
        /// The centre cell, 301x577, which holds every key button and the letter labels at fixed
        /// pixel positions.
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// The close image at the right of the title panel. With FormBorderStyle None, it takes the
        /// place of the system close button.
        /// </summary>
        private PublicCtrls.TipPictureBox pictureBoxExClose;

        private PublicCtrls.TabPictureBox btnReadLocal;

        /// <summary>
        /// Key buttons are TabPictureBox images with text drawn on them. Each one's Click goes to
        /// multiPictureBoxClick, which identifies the key by the control's Name.
        /// </summary>
        private PublicCtrls.TabPictureBox multiPictureBoxLeft;

        private PublicCtrls.TabPictureBox multiPictureBoxRight;

        private PublicCtrls.TabPictureBox multiPictureBoxUp;

        private PublicCtrls.TabPictureBox multiPictureBoxDown;

        private PublicCtrls.TabPictureBox multiPictureBoxConfirm;

        private PublicCtrls.TabPictureBox multiPictureBox;

        private PublicCtrls.TabPictureBox multiPictureBoxM;

        private PublicCtrls.TabPictureBox multiPictureBoxPTZ;

        private PublicCtrls.TabPictureBox multiPictureBoxRecord;

        private PublicCtrls.TabPictureBox multiPictureBoxPlay;

        private PublicCtrls.TabPictureBox multiPictureBoxBPlus;

        private PublicCtrls.TabPictureBox multiPictureBoxA;

        private PublicCtrls.TabPictureBox multiPictureBoxEdit;

        private PublicCtrls.TabPictureBox multiPictureBoxExit;

        private PublicCtrls.TabPictureBox multiPictureBoxMenu;

        private PublicCtrls.TabPictureBox multiPictureBoxNine;

        private PublicCtrls.TabPictureBox multiPictureBoxSix;

        private PublicCtrls.TabPictureBox multiPictureBoxThree;

        private PublicCtrls.TabPictureBox multiPictureBoxF2;

        private PublicCtrls.TabPictureBox multiPictureBoxEight;

        private PublicCtrls.TabPictureBox multiPictureBoxFive;

        private PublicCtrls.TabPictureBox multiPictureBoxTwo;

        private PublicCtrls.TabPictureBox multiPictureBoxF1;

        private PublicCtrls.TabPictureBox multiPictureBoxSeven;

        private PublicCtrls.TabPictureBox multiPictureBoxFour;

        private PublicCtrls.TabPictureBox multiPictureBoxOne;

        private PublicCtrls.TabPictureBox multiPictureBoxZero;

        private Label lbTitle;

        /// <summary>
        /// label1 to label8 are the phone-style letter groups, ABC to WXYZ, printed under digits 2
        /// to 9. They have no click handler and are not localized.
        /// </summary>
        private Label label8;

        private Label label7;

        private Label label6;

        private Label label5;

        private Label label4;

        private Label label3;

        private Label label2;

        private Label label1;

        /// <summary>
        /// ReleaseCapture and SendMessage together start a window move from a custom title area.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Called with this form's own handle, with the int parameters carrying literal message and
        /// command values. The bool result is not checked by the caller.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Builds the panel for one device. The order matters: controls first, then window
        /// placement, then the localized text that needs the device.
        /// </summary>
        public RemotePanelForm(DeviceInfo device)
        {
            // Creates every control and wires the click and mouse-down handlers. InitView below
            // writes to these controls, so it must come after this call.
            InitializeComponent();
            // These are set after InitializeComponent, so they override the designer values.
            // CenterParent takes effect when the form is shown modally with an owner.
            base.StartPosition = FormStartPosition.CenterParent;
            // Keeps the pop-up from getting its own taskbar button.
            base.ShowInTaskbar = false;
            // _Device must be set before InitView, which reads its strDeviceName. A null device
            // throws there.
            this._Device = device;
            this.InitView();
        }

        /// <summary>
        /// Pulls each caption from the StringSrc singleton by a fixed key. It runs once, from the
        /// constructor, so a later change in the string source does not reach a form that is
        /// already open.
        /// </summary>
        private void InitView()
        {
            // The form has no border, so this text is not drawn on the form. The visible caption
            // is lbTitle, which adds the device name, for example "<RemotePanel text>-<device
            // name>".
            base.Text = StringSrc.GetInstance().FindSourceString("RemotePanel");
            this.lbTitle.Text = StringSrc.GetInstance().FindSourceString("RemotePanel") + "-" + this._Device.strDeviceName;
            // Only these buttons get localized text. The digit, F1/F2 and letter-group labels keep
            // their designer text.
            this.multiPictureBoxConfirm.Text = StringSrc.GetInstance().FindSourceString("Confirm");
            this.multiPictureBoxUp.Text = StringSrc.GetInstance().FindSourceString("Up");
            this.multiPictureBoxDown.Text = StringSrc.GetInstance().FindSourceString("Down");
            this.multiPictureBoxLeft.Text = StringSrc.GetInstance().FindSourceString("Left");
            this.multiPictureBoxRight.Text = StringSrc.GetInstance().FindSourceString("Right");
            this.multiPictureBoxMenu.Text = StringSrc.GetInstance().FindSourceString("Menu");
            this.multiPictureBoxPlay.Text = StringSrc.GetInstance().FindSourceString("Play");
            this.multiPictureBoxExit.Text = StringSrc.GetInstance().FindSourceString("Exit");
            this.multiPictureBoxRecord.Text = StringSrc.GetInstance().FindSourceString("Record");
            this.multiPictureBoxEdit.Text = StringSrc.GetInstance().FindSourceString("Edit");
            this.multiPictureBoxPTZ.Text = StringSrc.GetInstance().FindSourceString("PTZ");
            // The A and M keys are looked up as well, so their designer captions are replaced by
            // whatever text is stored under "A" and "M".
            this.multiPictureBoxA.Text = StringSrc.GetInstance().FindSourceString("A");
            this.multiPictureBoxM.Text = StringSrc.GetInstance().FindSourceString("M");
        }

        /// <summary>
        /// On a form shown with ShowDialog, Close ends the modal loop. On a form shown with Show,
        /// it also disposes the form.
        /// </summary>
        private void pictureBoxExClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This lets the user drag the borderless form. Both panelTitle and lbTitle are wired to
        /// this handler, so dragging on the title text also moves the window. Only the left button
        /// starts a move.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The control under the mouse holds the mouse capture after MouseDown. Releasing
                // it first lets the system move loop take over the drag.
                ReleaseCapture();
                // 0x112 is WM_SYSCOMMAND (274) and 0xF012 is SC_MOVE plus HTCAPTION (61456 + 2 =
                // 61458). This makes Windows run its own window-move loop, as if the user had
                // grabbed a normal caption bar.
                SendMessage(this.Handle, 0x112, 0xF012, 0);
            }
        }

        /// <summary>
        /// Buttons are matched by their Name string, not by reference. Renaming a control in the
        /// designer silently drops it from this lookup, and its clicks then send nothing.
        /// </summary>
        private void multiPictureBoxClick(object sender, EventArgs e)
        {
            PublicCtrls.TabPictureBox tabPictureBox = sender as PublicCtrls.TabPictureBox;
            // Only TabPictureBox senders are handled. The `as` cast gives null for any other type,
            // and the method returns quietly.
            if (tabPictureBox is null)
            {
                return;
            }

            bool sdkReturnValue = false;
            // The numbers are only internal switch labels and must match the case values below.
            // For example, multiPictureBoxOne is written as 0x11, which is 17 and lands on case 17
            // (KEY_CODE_1).
            Dictionary<string, int> dictionary = new Dictionary<string, int> {
                {
                    "multiPictureBoxUp",
                    0
                },
                {
                    "multiPictureBoxDown",
                    1
                },
                {
                    "multiPictureBoxLeft",
                    2
                },
                {
                    "multiPictureBoxRight",
                    3
                },
                {
                    "multiPictureBoxConfirm",
                    4
                },
                {
                    "multiPictureBoxMenu",
                    5
                },
                {
                    "multiPictureBoxExit",
                    6
                },
                {
                    "multiPictureBoxEdit",
                    7
                },
                {
                    "multiPictureBoxA",
                    8
                },
                {
                    "multiPictureBoxBPlus",
                    9
                },
                {
                    "multiPictureBoxPlay",
                    10
                },
                {
                    "multiPictureBoxRecord",
                    11
                },
                {
                    "multiPictureBoxPTZ",
                    12
                },
                {
                    "multiPictureBoxM",
                    13
                },
                {
                    "multiPictureBoxPanelLock",
                    14
                },
                {
                    "multiPictureBoxPanelUnLock",
                    15
                },
                {
                    "multiPictureBoxZero",
                    16
                },
                {
                    "multiPictureBoxOne",
                    0x11
                },
                {
                    "multiPictureBoxTwo",
                    18
                },
                {
                    "multiPictureBoxThree",
                    19
                },
                {
                    "multiPictureBoxFour",
                    20
                },
                {
                    "multiPictureBoxFive",
                    21
                },
                {
                    "multiPictureBoxSix",
                    22
                },
                {
                    "multiPictureBoxSeven",
                    23
                },
                {
                    "multiPictureBoxEight",
                    24
                },
                {
                    "multiPictureBoxNine",
                    25
                },
                {
                    "multiPictureBoxF1",
                    26
                },
                {
                    "multiPictureBoxF2",
                    27
                },
                {
                    "",
                    28
                }
            };
            // A sender whose Name is not a key in the table falls through without any SDK call.
            if (dictionary.TryGetValue(tabPictureBox.Name, out var value))
            {
                // The table number, not the control, picks the SDK call. Most cases send one key
                // code through NET_DVR_ClickKey, while 14 and 15 lock and unlock the panel.
                switch (value)
                {
                    case 0:
                        // Every key is sent as a single click against the login handle of the
                        // device passed to the constructor.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_UP);
                        break;
                    case 1:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_DOWN);
                        break;
                    case 2:
                        // Left and Right send the matching arrow key codes. For example,
                        // multiPictureBoxRight maps to 3 and sends KEY_CODE_RIGHT.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_LEFT);
                        break;
                    case 3:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_RIGHT);
                        break;
                    case 4:
                        // The Confirm button maps to 4 and sends KEY_CODE_ENTER.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_ENTER);
                        break;
                    case 5:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_MENU);
                        break;
                    case 6:
                        // The Exit button maps to 6 and sends KEY_CODE_CANCEL, a key code whose
                        // name differs from the button's.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_CANCEL);
                        break;
                    case 7:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_EDIT);
                        break;
                    case 8:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_A);
                        break;
                    case 10:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_PLAY);
                        break;
                    case 11:
                        // Record maps to 11 and sends KEY_CODE_REC.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_REC);
                        break;
                    case 12:
                        // The PTZ button maps to 12 and sends KEY_CODE_PAN.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_PAN);
                        break;
                    case 13:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_M);
                        break;
                    case 14:
                        // Lock and unlock take only the login handle and no key code. They act on
                        // the device panel as a whole rather than pressing a key.
                        sdkReturnValue = HCNetSDK.NET_DVR_LockPanel(_Device.nLoginID);
                        break;
                    case 15:
                        sdkReturnValue = HCNetSDK.NET_DVR_UnLockPanel(_Device.nLoginID);
                        break;
                    case 16:
                        // Digit keys run from 16 to 25 in order, so the digit is the table value
                        // minus 16. For example, multiPictureBoxSeven maps to 23, and 23 − 16 = 7
                        // selects KEY_CODE_7.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_0);
                        break;
                    case 17:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_1);
                        break;
                    case 18:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_2);
                        break;
                    case 19:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_3);
                        break;
                    case 20:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_4);
                        break;
                    case 21:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_5);
                        break;
                    case 22:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_6);
                        break;
                    case 23:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_7);
                        break;
                    case 24:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_8);
                        break;
                    case 25:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_9);
                        break;
                    case 26:
                        // F1 and F2 follow the digits, at 26 and 27.
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_F1);
                        break;
                    case 27:
                        sdkReturnValue = HCNetSDK.NET_DVR_ClickKey(_Device.nLoginID, PTZCommand.KEY_CODE_F2);
                        break;
                    // A control with an empty Name matches this entry and sends nothing.
                    case 28:
                        break;
                }
            }
        }

        /// <summary>
        /// Standard Form disposal. disposing is true when called through Dispose(), and false from
        /// the finalizer, where managed members must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call disposes the child controls and releases the window handle. Every
            // control built in InitializeComponent sits in this form's control tree, so each one
            // is freed here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a 3x3 table. It has 14 px edge columns and a 64 px title row above a 50 px
        /// footer row, inside a fixed 329x691 client area. The centre cell is 329 − 28 = 301 wide
        /// and 691 − 64 − 50 = 577 high, which matches panel1. AutoScaleMode None keeps these pixel
        /// sizes fixed at any DPI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemotePanelForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pictureBoxExClose = new UserCtrlsForVehicleApp.PublicCtrls.TipPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.multiPictureBoxLeft = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxNine = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxSix = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxThree = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxF2 = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxEight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxFive = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxTwo = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxF1 = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxSeven = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxFour = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxOne = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxZero = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBox = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxM = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxPTZ = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxRecord = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxPlay = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxBPlus = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxA = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxEdit = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxExit = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxMenu = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxRight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxUp = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxDown = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.multiPictureBoxConfirm = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.btnReadLocal = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxNine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxPTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxBPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReadLocal)).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray1;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14f));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 691);
            this.tableLayoutPanel1.TabIndex = 2;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upLeft;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 64);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox4.Image = global::UserCtrlsForVehicleApp.Properties.Resources.upRight;
            this.pictureBox4.Location = new System.Drawing.Point(315, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(14, 64);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomRight;
            this.pictureBox2.Location = new System.Drawing.Point(315, 641);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 50);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::UserCtrlsForVehicleApp.Properties.Resources.bottomLeft;
            this.pictureBox1.Location = new System.Drawing.Point(0, 641);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox7.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.right;
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox7.Location = new System.Drawing.Point(315, 64);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 577);
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            this.pictureBox8.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.left;
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox8.Location = new System.Drawing.Point(0, 64);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(14, 577);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            this.panelTitle.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.upMiddle;
            this.panelTitle.Controls.Add(this.lbTitle);
            this.panelTitle.Controls.Add(this.pictureBoxExClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(14, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(301, 64);
            this.panelTitle.TabIndex = 5;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(panelTitle_MouseDown);
            this.lbTitle.AutoSize = true;
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(4, 13);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(80, 17);
            this.lbTitle.TabIndex = 3;
            this.lbTitle.Text = "远程面板控制";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(panelTitle_MouseDown);
            this.pictureBoxExClose.Image = global::UserCtrlsForVehicleApp.Properties.Resources.close;
            this.pictureBoxExClose.ImageClick = null;
            this.pictureBoxExClose.ImageDisable = null;
            this.pictureBoxExClose.ImageHover = global::UserCtrlsForVehicleApp.Properties.Resources.close_hover;
            this.pictureBoxExClose.Location = new System.Drawing.Point(277, 12);
            this.pictureBoxExClose.Name = "pictureBoxExClose";
            this.pictureBoxExClose.Size = new System.Drawing.Size(21, 18);
            this.pictureBoxExClose.TabIndex = 2;
            this.pictureBoxExClose.TabStop = false;
            this.pictureBoxExClose.TipText = null;
            this.pictureBoxExClose.Click += new System.EventHandler(pictureBoxExClose_Click);
            this.panel2.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.bottomMiddle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 641);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(301, 50);
            this.panel2.TabIndex = 6;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.multiPictureBoxLeft);
            this.panel1.Controls.Add(this.multiPictureBoxNine);
            this.panel1.Controls.Add(this.multiPictureBoxSix);
            this.panel1.Controls.Add(this.multiPictureBoxThree);
            this.panel1.Controls.Add(this.multiPictureBoxF2);
            this.panel1.Controls.Add(this.multiPictureBoxEight);
            this.panel1.Controls.Add(this.multiPictureBoxFive);
            this.panel1.Controls.Add(this.multiPictureBoxTwo);
            this.panel1.Controls.Add(this.multiPictureBoxF1);
            this.panel1.Controls.Add(this.multiPictureBoxSeven);
            this.panel1.Controls.Add(this.multiPictureBoxFour);
            this.panel1.Controls.Add(this.multiPictureBoxOne);
            this.panel1.Controls.Add(this.multiPictureBoxZero);
            this.panel1.Controls.Add(this.multiPictureBox);
            this.panel1.Controls.Add(this.multiPictureBoxM);
            this.panel1.Controls.Add(this.multiPictureBoxPTZ);
            this.panel1.Controls.Add(this.multiPictureBoxRecord);
            this.panel1.Controls.Add(this.multiPictureBoxPlay);
            this.panel1.Controls.Add(this.multiPictureBoxBPlus);
            this.panel1.Controls.Add(this.multiPictureBoxA);
            this.panel1.Controls.Add(this.multiPictureBoxEdit);
            this.panel1.Controls.Add(this.multiPictureBoxExit);
            this.panel1.Controls.Add(this.multiPictureBoxMenu);
            this.panel1.Controls.Add(this.multiPictureBoxRight);
            this.panel1.Controls.Add(this.multiPictureBoxUp);
            this.panel1.Controls.Add(this.multiPictureBoxDown);
            this.panel1.Controls.Add(this.multiPictureBoxConfirm);
            this.panel1.Controls.Add(this.btnReadLocal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(14, 64);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(301, 577);
            this.panel1.TabIndex = 7;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label8.Location = new System.Drawing.Point(181, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "WXYZ";
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label7.Location = new System.Drawing.Point(134, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "TUV";
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label6.Location = new System.Drawing.Point(83, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "PQRS";
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label5.Location = new System.Drawing.Point(185, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "MNO";
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.Location = new System.Drawing.Point(134, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "JKL";
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.Location = new System.Drawing.Point(83, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "GHI";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.Location = new System.Drawing.Point(185, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "DEF";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(134, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "ABC";
            this.multiPictureBoxLeft.CursorImage = null;
            this.multiPictureBoxLeft.CursorLeftMargin = 6;
            this.multiPictureBoxLeft.CursorTopMargin = 3;
            this.multiPictureBoxLeft.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.button_hover;
            this.multiPictureBoxLeft.Image = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxLeft.Location = new System.Drawing.Point(7, 247);
            this.multiPictureBoxLeft.Name = "multiPictureBoxLeft";
            this.multiPictureBoxLeft.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxLeft.SelectedImage = null;
            this.multiPictureBoxLeft.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxLeft.TabIndex = 4;
            this.multiPictureBoxLeft.TabStop = false;
            this.multiPictureBoxLeft.Text = "左";
            this.multiPictureBoxLeft.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxLeft.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxLeft.TextLeftMargin = 26;
            this.multiPictureBoxLeft.TextTopMargin = 4;
            this.multiPictureBoxLeft.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxNine.CursorImage = null;
            this.multiPictureBoxNine.CursorLeftMargin = 6;
            this.multiPictureBoxNine.CursorTopMargin = 3;
            this.multiPictureBoxNine.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxNine.HoverImage");
            this.multiPictureBoxNine.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxNine.Image");
            this.multiPictureBoxNine.Location = new System.Drawing.Point(182, 142);
            this.multiPictureBoxNine.Name = "multiPictureBoxNine";
            this.multiPictureBoxNine.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxNine.NormalImage");
            this.multiPictureBoxNine.SelectedImage = null;
            this.multiPictureBoxNine.Size = new System.Drawing.Size(31, 20);
            this.multiPictureBoxNine.TabIndex = 4;
            this.multiPictureBoxNine.TabStop = false;
            this.multiPictureBoxNine.Text = "9";
            this.multiPictureBoxNine.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxNine.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxNine.TextLeftMargin = 10;
            this.multiPictureBoxNine.TextTopMargin = 3;
            this.multiPictureBoxNine.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxSix.CursorImage = null;
            this.multiPictureBoxSix.CursorLeftMargin = 6;
            this.multiPictureBoxSix.CursorTopMargin = 3;
            this.multiPictureBoxSix.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxSix.HoverImage");
            this.multiPictureBoxSix.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxSix.Image");
            this.multiPictureBoxSix.Location = new System.Drawing.Point(182, 94);
            this.multiPictureBoxSix.Name = "multiPictureBoxSix";
            this.multiPictureBoxSix.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxSix.NormalImage");
            this.multiPictureBoxSix.SelectedImage = null;
            this.multiPictureBoxSix.Size = new System.Drawing.Size(31, 22);
            this.multiPictureBoxSix.TabIndex = 4;
            this.multiPictureBoxSix.TabStop = false;
            this.multiPictureBoxSix.Text = "6";
            this.multiPictureBoxSix.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxSix.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxSix.TextLeftMargin = 10;
            this.multiPictureBoxSix.TextTopMargin = 3;
            this.multiPictureBoxSix.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxThree.CursorImage = null;
            this.multiPictureBoxThree.CursorLeftMargin = 6;
            this.multiPictureBoxThree.CursorTopMargin = 3;
            this.multiPictureBoxThree.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxThree.HoverImage");
            this.multiPictureBoxThree.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxThree.Image");
            this.multiPictureBoxThree.Location = new System.Drawing.Point(182, 49);
            this.multiPictureBoxThree.Name = "multiPictureBoxThree";
            this.multiPictureBoxThree.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxThree.NormalImage");
            this.multiPictureBoxThree.SelectedImage = null;
            this.multiPictureBoxThree.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxThree.TabIndex = 4;
            this.multiPictureBoxThree.TabStop = false;
            this.multiPictureBoxThree.Text = "3";
            this.multiPictureBoxThree.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxThree.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxThree.TextLeftMargin = 10;
            this.multiPictureBoxThree.TextTopMargin = 3;
            this.multiPictureBoxThree.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxF2.CursorImage = null;
            this.multiPictureBoxF2.CursorLeftMargin = 6;
            this.multiPictureBoxF2.CursorTopMargin = 3;
            this.multiPictureBoxF2.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxF2.HoverImage");
            this.multiPictureBoxF2.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxF2.Image");
            this.multiPictureBoxF2.Location = new System.Drawing.Point(182, 15);
            this.multiPictureBoxF2.Name = "multiPictureBoxF2";
            this.multiPictureBoxF2.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxF2.NormalImage");
            this.multiPictureBoxF2.SelectedImage = null;
            this.multiPictureBoxF2.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxF2.TabIndex = 4;
            this.multiPictureBoxF2.TabStop = false;
            this.multiPictureBoxF2.Text = "F2";
            this.multiPictureBoxF2.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxF2.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxF2.TextLeftMargin = 10;
            this.multiPictureBoxF2.TextTopMargin = 3;
            this.multiPictureBoxF2.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxEight.CursorImage = null;
            this.multiPictureBoxEight.CursorLeftMargin = 6;
            this.multiPictureBoxEight.CursorTopMargin = 3;
            this.multiPictureBoxEight.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxEight.HoverImage");
            this.multiPictureBoxEight.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxEight.Image");
            this.multiPictureBoxEight.Location = new System.Drawing.Point(131, 142);
            this.multiPictureBoxEight.Name = "multiPictureBoxEight";
            this.multiPictureBoxEight.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxEight.NormalImage");
            this.multiPictureBoxEight.SelectedImage = null;
            this.multiPictureBoxEight.Size = new System.Drawing.Size(31, 20);
            this.multiPictureBoxEight.TabIndex = 4;
            this.multiPictureBoxEight.TabStop = false;
            this.multiPictureBoxEight.Text = "8";
            this.multiPictureBoxEight.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxEight.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxEight.TextLeftMargin = 10;
            this.multiPictureBoxEight.TextTopMargin = 3;
            this.multiPictureBoxEight.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxFive.CursorImage = null;
            this.multiPictureBoxFive.CursorLeftMargin = 6;
            this.multiPictureBoxFive.CursorTopMargin = 3;
            this.multiPictureBoxFive.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxFive.HoverImage");
            this.multiPictureBoxFive.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxFive.Image");
            this.multiPictureBoxFive.Location = new System.Drawing.Point(131, 94);
            this.multiPictureBoxFive.Name = "multiPictureBoxFive";
            this.multiPictureBoxFive.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxFive.NormalImage");
            this.multiPictureBoxFive.SelectedImage = null;
            this.multiPictureBoxFive.Size = new System.Drawing.Size(31, 22);
            this.multiPictureBoxFive.TabIndex = 4;
            this.multiPictureBoxFive.TabStop = false;
            this.multiPictureBoxFive.Text = "5";
            this.multiPictureBoxFive.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxFive.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxFive.TextLeftMargin = 10;
            this.multiPictureBoxFive.TextTopMargin = 3;
            this.multiPictureBoxFive.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxTwo.CursorImage = null;
            this.multiPictureBoxTwo.CursorLeftMargin = 6;
            this.multiPictureBoxTwo.CursorTopMargin = 3;
            this.multiPictureBoxTwo.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxTwo.HoverImage");
            this.multiPictureBoxTwo.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxTwo.Image");
            this.multiPictureBoxTwo.Location = new System.Drawing.Point(131, 49);
            this.multiPictureBoxTwo.Name = "multiPictureBoxTwo";
            this.multiPictureBoxTwo.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxTwo.NormalImage");
            this.multiPictureBoxTwo.SelectedImage = null;
            this.multiPictureBoxTwo.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxTwo.TabIndex = 4;
            this.multiPictureBoxTwo.TabStop = false;
            this.multiPictureBoxTwo.Text = "2";
            this.multiPictureBoxTwo.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxTwo.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxTwo.TextLeftMargin = 10;
            this.multiPictureBoxTwo.TextTopMargin = 3;
            this.multiPictureBoxTwo.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxF1.CursorImage = null;
            this.multiPictureBoxF1.CursorLeftMargin = 6;
            this.multiPictureBoxF1.CursorTopMargin = 3;
            this.multiPictureBoxF1.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxF1.HoverImage");
            this.multiPictureBoxF1.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxF1.Image");
            this.multiPictureBoxF1.Location = new System.Drawing.Point(131, 15);
            this.multiPictureBoxF1.Name = "multiPictureBoxF1";
            this.multiPictureBoxF1.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxF1.NormalImage");
            this.multiPictureBoxF1.SelectedImage = null;
            this.multiPictureBoxF1.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxF1.TabIndex = 4;
            this.multiPictureBoxF1.TabStop = false;
            this.multiPictureBoxF1.Text = "F1";
            this.multiPictureBoxF1.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxF1.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxF1.TextLeftMargin = 10;
            this.multiPictureBoxF1.TextTopMargin = 3;
            this.multiPictureBoxF1.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxSeven.CursorImage = null;
            this.multiPictureBoxSeven.CursorLeftMargin = 6;
            this.multiPictureBoxSeven.CursorTopMargin = 3;
            this.multiPictureBoxSeven.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxSeven.HoverImage");
            this.multiPictureBoxSeven.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxSeven.Image");
            this.multiPictureBoxSeven.Location = new System.Drawing.Point(80, 142);
            this.multiPictureBoxSeven.Name = "multiPictureBoxSeven";
            this.multiPictureBoxSeven.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxSeven.NormalImage");
            this.multiPictureBoxSeven.SelectedImage = null;
            this.multiPictureBoxSeven.Size = new System.Drawing.Size(31, 20);
            this.multiPictureBoxSeven.TabIndex = 4;
            this.multiPictureBoxSeven.TabStop = false;
            this.multiPictureBoxSeven.Text = "7";
            this.multiPictureBoxSeven.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxSeven.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxSeven.TextLeftMargin = 10;
            this.multiPictureBoxSeven.TextTopMargin = 3;
            this.multiPictureBoxSeven.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxFour.CursorImage = null;
            this.multiPictureBoxFour.CursorLeftMargin = 6;
            this.multiPictureBoxFour.CursorTopMargin = 3;
            this.multiPictureBoxFour.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxFour.HoverImage");
            this.multiPictureBoxFour.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxFour.Image");
            this.multiPictureBoxFour.Location = new System.Drawing.Point(80, 94);
            this.multiPictureBoxFour.Name = "multiPictureBoxFour";
            this.multiPictureBoxFour.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxFour.NormalImage");
            this.multiPictureBoxFour.SelectedImage = null;
            this.multiPictureBoxFour.Size = new System.Drawing.Size(31, 22);
            this.multiPictureBoxFour.TabIndex = 4;
            this.multiPictureBoxFour.TabStop = false;
            this.multiPictureBoxFour.Text = "4";
            this.multiPictureBoxFour.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxFour.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxFour.TextLeftMargin = 10;
            this.multiPictureBoxFour.TextTopMargin = 3;
            this.multiPictureBoxFour.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxOne.CursorImage = null;
            this.multiPictureBoxOne.CursorLeftMargin = 6;
            this.multiPictureBoxOne.CursorTopMargin = 3;
            this.multiPictureBoxOne.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxOne.HoverImage");
            this.multiPictureBoxOne.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxOne.Image");
            this.multiPictureBoxOne.Location = new System.Drawing.Point(80, 49);
            this.multiPictureBoxOne.Name = "multiPictureBoxOne";
            this.multiPictureBoxOne.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxOne.NormalImage");
            this.multiPictureBoxOne.SelectedImage = null;
            this.multiPictureBoxOne.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxOne.TabIndex = 4;
            this.multiPictureBoxOne.TabStop = false;
            this.multiPictureBoxOne.Text = "1";
            this.multiPictureBoxOne.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxOne.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxOne.TextLeftMargin = 10;
            this.multiPictureBoxOne.TextTopMargin = 3;
            this.multiPictureBoxOne.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxZero.CursorImage = null;
            this.multiPictureBoxZero.CursorLeftMargin = 6;
            this.multiPictureBoxZero.CursorTopMargin = 3;
            this.multiPictureBoxZero.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.button_hoverSmall;
            this.multiPictureBoxZero.Image = global::UserCtrlsForVehicleApp.Properties.Resources.buttonSmall;
            this.multiPictureBoxZero.Location = new System.Drawing.Point(80, 15);
            this.multiPictureBoxZero.Name = "multiPictureBoxZero";
            this.multiPictureBoxZero.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.buttonSmall;
            this.multiPictureBoxZero.SelectedImage = null;
            this.multiPictureBoxZero.Size = new System.Drawing.Size(31, 21);
            this.multiPictureBoxZero.TabIndex = 4;
            this.multiPictureBoxZero.TabStop = false;
            this.multiPictureBoxZero.Text = "0";
            this.multiPictureBoxZero.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxZero.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxZero.TextLeftMargin = 10;
            this.multiPictureBoxZero.TextTopMargin = 3;
            this.multiPictureBoxZero.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBox.CursorImage = null;
            this.multiPictureBox.CursorLeftMargin = 6;
            this.multiPictureBox.CursorTopMargin = 3;
            this.multiPictureBox.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBox.HoverImage");
            this.multiPictureBox.Image = (System.Drawing.Image)resources.GetObject("multiPictureBox.Image");
            this.multiPictureBox.Location = new System.Drawing.Point(156, 523);
            this.multiPictureBox.Name = "multiPictureBox";
            this.multiPictureBox.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBox.NormalImage");
            this.multiPictureBox.SelectedImage = null;
            this.multiPictureBox.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBox.TabIndex = 4;
            this.multiPictureBox.TabStop = false;
            this.multiPictureBox.Text = "主口/辅口";
            this.multiPictureBox.TextColor = System.Drawing.Color.Black;
            this.multiPictureBox.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBox.TextLeftMargin = 15;
            this.multiPictureBox.TextTopMargin = 4;
            this.multiPictureBox.Visible = false;
            this.multiPictureBox.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxM.CursorImage = null;
            this.multiPictureBoxM.CursorLeftMargin = 6;
            this.multiPictureBoxM.CursorTopMargin = 3;
            this.multiPictureBoxM.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxM.HoverImage");
            this.multiPictureBoxM.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxM.Image");
            this.multiPictureBoxM.Location = new System.Drawing.Point(156, 478);
            this.multiPictureBoxM.Name = "multiPictureBoxM";
            this.multiPictureBoxM.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxM.NormalImage");
            this.multiPictureBoxM.SelectedImage = null;
            this.multiPictureBoxM.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxM.TabIndex = 4;
            this.multiPictureBoxM.TabStop = false;
            this.multiPictureBoxM.Text = "多画面";
            this.multiPictureBoxM.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxM.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxM.TextLeftMargin = 20;
            this.multiPictureBoxM.TextTopMargin = 4;
            this.multiPictureBoxM.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxPTZ.CursorImage = null;
            this.multiPictureBoxPTZ.CursorLeftMargin = 6;
            this.multiPictureBoxPTZ.CursorTopMargin = 3;
            this.multiPictureBoxPTZ.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxPTZ.HoverImage");
            this.multiPictureBoxPTZ.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxPTZ.Image");
            this.multiPictureBoxPTZ.Location = new System.Drawing.Point(156, 433);
            this.multiPictureBoxPTZ.Name = "multiPictureBoxPTZ";
            this.multiPictureBoxPTZ.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxPTZ.NormalImage");
            this.multiPictureBoxPTZ.SelectedImage = null;
            this.multiPictureBoxPTZ.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxPTZ.TabIndex = 4;
            this.multiPictureBoxPTZ.TabStop = false;
            this.multiPictureBoxPTZ.Text = "云台";
            this.multiPictureBoxPTZ.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxPTZ.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxPTZ.TextLeftMargin = 24;
            this.multiPictureBoxPTZ.TextTopMargin = 4;
            this.multiPictureBoxPTZ.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxRecord.CursorImage = null;
            this.multiPictureBoxRecord.CursorLeftMargin = 6;
            this.multiPictureBoxRecord.CursorTopMargin = 3;
            this.multiPictureBoxRecord.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxRecord.HoverImage");
            this.multiPictureBoxRecord.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxRecord.Image");
            this.multiPictureBoxRecord.Location = new System.Drawing.Point(156, 388);
            this.multiPictureBoxRecord.Name = "multiPictureBoxRecord";
            this.multiPictureBoxRecord.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxRecord.NormalImage");
            this.multiPictureBoxRecord.SelectedImage = null;
            this.multiPictureBoxRecord.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxRecord.TabIndex = 4;
            this.multiPictureBoxRecord.TabStop = false;
            this.multiPictureBoxRecord.Text = "录像";
            this.multiPictureBoxRecord.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxRecord.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxRecord.TextLeftMargin = 24;
            this.multiPictureBoxRecord.TextTopMargin = 4;
            this.multiPictureBoxRecord.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxPlay.CursorImage = null;
            this.multiPictureBoxPlay.CursorLeftMargin = 6;
            this.multiPictureBoxPlay.CursorTopMargin = 3;
            this.multiPictureBoxPlay.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxPlay.HoverImage");
            this.multiPictureBoxPlay.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxPlay.Image");
            this.multiPictureBoxPlay.Location = new System.Drawing.Point(156, 343);
            this.multiPictureBoxPlay.Name = "multiPictureBoxPlay";
            this.multiPictureBoxPlay.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxPlay.NormalImage");
            this.multiPictureBoxPlay.SelectedImage = null;
            this.multiPictureBoxPlay.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxPlay.TabIndex = 4;
            this.multiPictureBoxPlay.TabStop = false;
            this.multiPictureBoxPlay.Text = "放像";
            this.multiPictureBoxPlay.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxPlay.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxPlay.TextLeftMargin = 24;
            this.multiPictureBoxPlay.TextTopMargin = 4;
            this.multiPictureBoxPlay.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxBPlus.CursorImage = null;
            this.multiPictureBoxBPlus.CursorLeftMargin = 6;
            this.multiPictureBoxBPlus.CursorTopMargin = 3;
            this.multiPictureBoxBPlus.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxBPlus.HoverImage");
            this.multiPictureBoxBPlus.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxBPlus.Image");
            this.multiPictureBoxBPlus.Location = new System.Drawing.Point(59, 523);
            this.multiPictureBoxBPlus.Name = "multiPictureBoxBPlus";
            this.multiPictureBoxBPlus.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxBPlus.NormalImage");
            this.multiPictureBoxBPlus.SelectedImage = null;
            this.multiPictureBoxBPlus.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxBPlus.TabIndex = 4;
            this.multiPictureBoxBPlus.TabStop = false;
            this.multiPictureBoxBPlus.Text = "变倍+";
            this.multiPictureBoxBPlus.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxBPlus.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxBPlus.TextLeftMargin = 20;
            this.multiPictureBoxBPlus.TextTopMargin = 4;
            this.multiPictureBoxBPlus.Visible = false;
            this.multiPictureBoxBPlus.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxA.CursorImage = null;
            this.multiPictureBoxA.CursorLeftMargin = 6;
            this.multiPictureBoxA.CursorTopMargin = 3;
            this.multiPictureBoxA.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxA.HoverImage");
            this.multiPictureBoxA.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxA.Image");
            this.multiPictureBoxA.Location = new System.Drawing.Point(59, 478);
            this.multiPictureBoxA.Name = "multiPictureBoxA";
            this.multiPictureBoxA.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxA.NormalImage");
            this.multiPictureBoxA.SelectedImage = null;
            this.multiPictureBoxA.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxA.TabIndex = 4;
            this.multiPictureBoxA.TabStop = false;
            this.multiPictureBoxA.Text = "输入法";
            this.multiPictureBoxA.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxA.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxA.TextLeftMargin = 20;
            this.multiPictureBoxA.TextTopMargin = 4;
            this.multiPictureBoxA.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxEdit.CursorImage = null;
            this.multiPictureBoxEdit.CursorLeftMargin = 6;
            this.multiPictureBoxEdit.CursorTopMargin = 3;
            this.multiPictureBoxEdit.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxEdit.HoverImage");
            this.multiPictureBoxEdit.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxEdit.Image");
            this.multiPictureBoxEdit.Location = new System.Drawing.Point(59, 433);
            this.multiPictureBoxEdit.Name = "multiPictureBoxEdit";
            this.multiPictureBoxEdit.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxEdit.NormalImage");
            this.multiPictureBoxEdit.SelectedImage = null;
            this.multiPictureBoxEdit.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxEdit.TabIndex = 4;
            this.multiPictureBoxEdit.TabStop = false;
            this.multiPictureBoxEdit.Text = "编辑";
            this.multiPictureBoxEdit.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxEdit.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxEdit.TextLeftMargin = 24;
            this.multiPictureBoxEdit.TextTopMargin = 4;
            this.multiPictureBoxEdit.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxExit.CursorImage = null;
            this.multiPictureBoxExit.CursorLeftMargin = 6;
            this.multiPictureBoxExit.CursorTopMargin = 3;
            this.multiPictureBoxExit.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxExit.HoverImage");
            this.multiPictureBoxExit.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxExit.Image");
            this.multiPictureBoxExit.Location = new System.Drawing.Point(59, 388);
            this.multiPictureBoxExit.Name = "multiPictureBoxExit";
            this.multiPictureBoxExit.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxExit.NormalImage");
            this.multiPictureBoxExit.SelectedImage = null;
            this.multiPictureBoxExit.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxExit.TabIndex = 4;
            this.multiPictureBoxExit.TabStop = false;
            this.multiPictureBoxExit.Text = "退出";
            this.multiPictureBoxExit.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxExit.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxExit.TextLeftMargin = 24;
            this.multiPictureBoxExit.TextTopMargin = 4;
            this.multiPictureBoxExit.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxMenu.CursorImage = null;
            this.multiPictureBoxMenu.CursorLeftMargin = 6;
            this.multiPictureBoxMenu.CursorTopMargin = 3;
            this.multiPictureBoxMenu.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxMenu.HoverImage");
            this.multiPictureBoxMenu.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxMenu.Image");
            this.multiPictureBoxMenu.Location = new System.Drawing.Point(59, 343);
            this.multiPictureBoxMenu.Name = "multiPictureBoxMenu";
            this.multiPictureBoxMenu.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxMenu.NormalImage");
            this.multiPictureBoxMenu.SelectedImage = null;
            this.multiPictureBoxMenu.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxMenu.TabIndex = 4;
            this.multiPictureBoxMenu.TabStop = false;
            this.multiPictureBoxMenu.Text = "主菜单";
            this.multiPictureBoxMenu.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxMenu.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxMenu.TextLeftMargin = 20;
            this.multiPictureBoxMenu.TextTopMargin = 4;
            this.multiPictureBoxMenu.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxRight.CursorImage = null;
            this.multiPictureBoxRight.CursorLeftMargin = 6;
            this.multiPictureBoxRight.CursorTopMargin = 3;
            this.multiPictureBoxRight.HoverImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxRight.HoverImage");
            this.multiPictureBoxRight.Image = (System.Drawing.Image)resources.GetObject("multiPictureBoxRight.Image");
            this.multiPictureBoxRight.Location = new System.Drawing.Point(207, 247);
            this.multiPictureBoxRight.Name = "multiPictureBoxRight";
            this.multiPictureBoxRight.NormalImage = (System.Drawing.Image)resources.GetObject("multiPictureBoxRight.NormalImage");
            this.multiPictureBoxRight.SelectedImage = null;
            this.multiPictureBoxRight.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxRight.TabIndex = 4;
            this.multiPictureBoxRight.TabStop = false;
            this.multiPictureBoxRight.Text = "右";
            this.multiPictureBoxRight.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxRight.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxRight.TextLeftMargin = 26;
            this.multiPictureBoxRight.TextTopMargin = 4;
            this.multiPictureBoxRight.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxUp.CursorImage = null;
            this.multiPictureBoxUp.CursorLeftMargin = 6;
            this.multiPictureBoxUp.CursorTopMargin = 3;
            this.multiPictureBoxUp.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.button_hover;
            this.multiPictureBoxUp.Image = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxUp.Location = new System.Drawing.Point(108, 204);
            this.multiPictureBoxUp.Name = "multiPictureBoxUp";
            this.multiPictureBoxUp.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxUp.SelectedImage = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxUp.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxUp.TabIndex = 4;
            this.multiPictureBoxUp.TabStop = false;
            this.multiPictureBoxUp.Text = "上";
            this.multiPictureBoxUp.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxUp.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxUp.TextLeftMargin = 26;
            this.multiPictureBoxUp.TextTopMargin = 4;
            this.multiPictureBoxUp.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxDown.CursorImage = null;
            this.multiPictureBoxDown.CursorLeftMargin = 6;
            this.multiPictureBoxDown.CursorTopMargin = 3;
            this.multiPictureBoxDown.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.button_hover;
            this.multiPictureBoxDown.Image = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxDown.Location = new System.Drawing.Point(108, 291);
            this.multiPictureBoxDown.Name = "multiPictureBoxDown";
            this.multiPictureBoxDown.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxDown.SelectedImage = null;
            this.multiPictureBoxDown.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxDown.TabIndex = 4;
            this.multiPictureBoxDown.TabStop = false;
            this.multiPictureBoxDown.Text = "下";
            this.multiPictureBoxDown.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxDown.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxDown.TextLeftMargin = 26;
            this.multiPictureBoxDown.TextTopMargin = 4;
            this.multiPictureBoxDown.Click += new System.EventHandler(multiPictureBoxClick);
            this.multiPictureBoxConfirm.CursorImage = null;
            this.multiPictureBoxConfirm.CursorLeftMargin = 6;
            this.multiPictureBoxConfirm.CursorTopMargin = 3;
            this.multiPictureBoxConfirm.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.button_hover;
            this.multiPictureBoxConfirm.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.multiPictureBoxConfirm.Location = new System.Drawing.Point(108, 247);
            this.multiPictureBoxConfirm.Name = "multiPictureBoxConfirm";
            this.multiPictureBoxConfirm.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.button;
            this.multiPictureBoxConfirm.SelectedImage = null;
            this.multiPictureBoxConfirm.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxConfirm.TabIndex = 4;
            this.multiPictureBoxConfirm.TabStop = false;
            this.multiPictureBoxConfirm.Text = "确认";
            this.multiPictureBoxConfirm.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxConfirm.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.multiPictureBoxConfirm.TextLeftMargin = 26;
            this.multiPictureBoxConfirm.TextTopMargin = 4;
            this.multiPictureBoxConfirm.Click += new System.EventHandler(multiPictureBoxClick);
            this.btnReadLocal.CursorImage = null;
            this.btnReadLocal.CursorLeftMargin = 6;
            this.btnReadLocal.CursorTopMargin = 3;
            this.btnReadLocal.HoverImage = (System.Drawing.Image)resources.GetObject("btnReadLocal.HoverImage");
            this.btnReadLocal.Image = global::UserCtrlsForVehicleApp.Properties.Resources.tool_button;
            this.btnReadLocal.Location = new System.Drawing.Point(108, 247);
            this.btnReadLocal.Name = "btnReadLocal";
            this.btnReadLocal.NormalImage = (System.Drawing.Image)resources.GetObject("btnReadLocal.NormalImage");
            this.btnReadLocal.SelectedImage = null;
            this.btnReadLocal.Size = new System.Drawing.Size(79, 25);
            this.btnReadLocal.TabIndex = 4;
            this.btnReadLocal.TabStop = false;
            this.btnReadLocal.Text = "确认";
            this.btnReadLocal.TextColor = System.Drawing.Color.Black;
            this.btnReadLocal.TextFont = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnReadLocal.TextLeftMargin = 26;
            this.btnReadLocal.TextTopMargin = 4;
            this.btnReadLocal.Click += new System.EventHandler(multiPictureBoxClick);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(329, 691);
            base.Controls.Add(this.tableLayoutPanel1);
            base.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.Name = "RemotePanelForm";
            this.Text = "RemotePanelForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxNine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxPTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxBPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReadLocal)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
