/*
 * Shows and edits four configuration groups of a device on one form: capture, plate recognition,
 * vehicle radar and local plate check (black list). GetConfig fetches each group's SDK struct
 * through ConfigCommand with the login ID from _deviceInfo, and UpdateView copies the struct
 * fields into combo boxes and text boxes. UpdateData copies the edited controls back into the
 * structs, and SetConfig sends the groups that were read. These methods share the structs and read
 * flags in _enforceData, and data moves through them in that order. Most settings are list
 * selections whose position is the stored byte value, while three radar numbers are typed as text
 * and parsed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;
using StringSource;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// 执法仪参数配置
    /// 四大类：抓图配置 车牌识别配置 车载雷达配置 黑名单报警配置
    /// </summary>
    public class EnforceConfig : ConfigBase
    {
        /// <summary>
        /// 抓图配置
        /// </summary>
        private UserControlComboBox comboPreviewFpsAdjMode;
        /// <summary>
        /// Each capture combo maps its SelectedIndex one-to-one onto a byte field of the capture
        /// struct in UpdateView and UpdateData. comboSelPeccType is declared further down but
        /// belongs to this group as well.
        /// </summary>
        private UserControlComboBox comboOptHabit;
        private UserControlComboBox comboEnablePeccRec;
        private UserControlComboBox comboPicSize;
        private UserControlComboBox comboPicQuality;

        /// <summary>
        /// 车牌识别配置
        /// </summary>
        private UserControlComboBox comboRecogResultOsd;
        /// <summary>
        /// Each of these seven lists gets two items in InitView, so when an item is chosen the
        /// plate-recognition field it feeds is stored as 0 or 1.
        /// </summary>
        private UserControlComboBox comboRecogHint;
        private UserControlComboBox comboRecogDir;
        private UserControlComboBox comboRecogEnv;
        private UserControlComboBox comboRecogPlateType;
        private UserControlComboBox comboTimeOsd;
        private UserControlComboBox comboUploadPlate;

        /// <summary>
        /// 黑名单配置
        /// </summary>
        private UserControlComboBox comboCheck;
        /// <summary>
        /// These four lists feed the local plate-check struct. It is the last group that SetConfig
        /// writes.
        /// </summary>
        private UserControlComboBox comboCheckAlarm;
        private UserControlComboBox comboCheckHint;
        private UserControlComboBox comboUploadBlackCar;


        /// <summary>
        /// 车载雷达配置
        /// </summary>
        private UserControlComboBox comboEnableAlarm;
        /// <summary>
        /// Radar settings are split between these lists and the three text boxes declared below,
        /// and all of them write into the radar struct.
        /// </summary>
        private UserControlComboBox comboEnableRadar;

        /// <summary>
        /// comboUploadPlatePic feeds the radar struct's own byUploadPlate field, not the one in the
        /// plate-recognition struct.
        /// </summary>
        private UserControlComboBox comboSpeedUnits;
        private UserControlComboBox comboDirection;
        private UserControlComboBox comboMeasureMode;
        private UserControlComboBox comboTargetType;
        private UserControlComboBox comboUploadPlatePic;


        /// <summary>
        /// Overspeed, sensitivity and capture count are free text rather than drop-downs.
        /// UpdateData parses them into the radar struct.
        /// </summary>
        private UserControlTextBox tbCaptureNum;
        private UserControlTextBox tbSensitivity;
        private UserControlTextBox tbOverSpeed;
        /// <summary>
        /// This list is declared among the radar text boxes but is added to groupBoxCapture at the
        /// top (y 35) and written to the capture struct's bySelPeccType.
        /// </summary>
        private UserControlComboBox comboSelPeccType;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The four group boxes are the only direct children of the form. Every label, list and
        /// text box is added to one of them.
        /// </summary>
        private GroupBox groupBoxCapture;
        /// <summary>
        /// This is the tallest group (393 high) because it holds ten rows: seven lists and three
        /// text boxes, each with a label.
        /// </summary>
        private GroupBox groupBoxRador;
        private GroupBox groupBoxPlate;
        private GroupBox groupBoxBlackList;
        private Label lbSelPeccType;
        private Label lbPicQuality;
        private Label lbPicSize;
        private Label lbEnablePeccRec;
        private Label lbOptHabit;
        private Label lbPreviewFpsAdjMode;
        private Label lbEnableRadar;
        private Label lbSensitivity;
        private Label lbUploadPlatePic;
        private Label lbCaptureNum;
        private Label lbOverSpeed;
        private Label lbEnableAlarm;
        private Label lbSpeedUnits;
        private Label lbDirection;
        private Label lbMeasureMode;
        private Label lbTargetType;
        private Label lbUploadPlate;
        private Label lbRecogPlateType;
        private Label lbRecogEnv;
        private Label lbRecogDir;
        private Label lbRecogHint;
        private Label lbRecogResultOsd;
        private Label lbTimeOsd;
        private Label lbUploadBlackCar;
        private Label lbCheckHint;
        private Label lbCheckAlarm;
        private Label lbCheck;


        /// <summary>
        /// This holds the four SDK structs and their read flags. GetConfig and UpdateView read from
        /// it, and UpdateData and SetConfig write through it, so the screen and the device meet
        /// only here.
        /// </summary>
        private EnforceData _enforceData = new EnforceData();
        /// <summary>
        /// An entry's position is the value stored in byPicSize. Index 0 is written as 0, and index
        /// 5 ("HD720p(1280x720)") as 5. Inserting, removing or reordering entries shifts every
        /// later value, so the list has to follow the device's numbering exactly.
        /// </summary>
        private readonly string[] _arPicSize = new string[]
                                                   {
                                                       "CIF",
                                                       "QCIF",
                                                       "D1",
                                                       "UXGA(1600x1200)",
                                                       "SVGA(800x600)",
                                                       "HD720p(1280x720)",
                                                       "VGA",
                                                       "XVGA",
                                                       "HD900p",
                                                       "HD1080",
                                                       "2560*1920",
                                                       "1600*304",
                                                       "2048*1536",
                                                       "2448*2048",
                                                       "2448*1200",
                                                       "2448*800",
                                                       "XGA(1024*768)",
                                                       "SXGA(1280*1024)",
                                                       "WD1(960*576/960*480)",
                                                       "1080i"
                                                   };
        /// <summary>
        /// 构造函数
        /// </summary>
        public EnforceConfig()
        {
            // The controls must exist before InitView sets their text and items, so these two
            // calls cannot be swapped.
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, never from the finalizer
            // path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Construction is kept apart from styling. InitializeComponent creates every control
        /// first, then suspends layout and configures them through the Setup helpers.
        /// </summary>
        private static UserControlComboBox CreateComboBox()
        {
            return new UserControlComboBox();
        }

        /// <summary>
        /// Every combo gets the same font, a 208x22 size and a transparent background. Only the
        /// name and position come from the caller.
        /// </summary>
        private void SetupComboBox(UserControlComboBox combo, string name, int x, int y)
        {
            combo.BackColor = System.Drawing.Color.Transparent;
            combo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            combo.Location = new System.Drawing.Point(x, y);
            combo.Margin = new Padding(0);
            combo.Name = name;
            // No item is selected until UpdateView copies the device values in.
            combo.SelectedIndex = -1;
            combo.Size = new System.Drawing.Size(208, 22);
            // Every combo shares TabIndex 2, so the tab order among them falls back to the order
            // in which they sit in their parent's Controls collection.
            combo.TabIndex = 2;
        }

        /// <summary>
        /// This takes the form's resource manager so that each text box can load its own hover and
        /// normal images, which are keyed by the name passed in.
        /// </summary>
        private void SetupTextBox(System.ComponentModel.ComponentResourceManager resources, UserControlTextBox textBox, string name, int x, int y)
        {
            textBox.CheckIllegal = false;
            // Images are looked up under the control name plus a suffix. The name passed in must
            // match the keys in this form's resources.
            textBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(name + ".HoverImage")));
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Margin = new Padding(3, 4, 3, 4);
            // Twenty characters is far more than a short or a byte needs. Longer or larger input
            // is not rejected here and only turns into 0 when UpdateData parses it.
            textBox.MaxLength = 20;
            textBox.Name = name;
            textBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(name + ".NormalImage")));
            textBox.NumberText = false;
            textBox.Size = new System.Drawing.Size(208, 23);
            textBox.TabIndex = 5;
        }

        /// <summary>
        /// AutoSize is on, so the 43x17 size is only a starting value. The label resizes to fit the
        /// text that InitView sets later.
        /// </summary>
        private static void SetupLabel(Label label, string name, int x, int y)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(43, 17);
            label.TabIndex = 3;
            // This is placeholder text. InitView overwrites it with the localized string.
            label.Text = "label1";
        }

        /// <summary>
        /// Unlike the other helpers, this one also takes a size, a tab index and a title. The
        /// Chinese title passed in is replaced by the lookup in InitView.
        /// </summary>
        private static void SetupGroupBox(GroupBox groupBox, string name, int x, int y, int width, int height, int tabIndex, string text)
        {
            groupBox.Location = new System.Drawing.Point(x, y);
            groupBox.Margin = new Padding(3, 4, 3, 4);
            groupBox.Name = name;
            groupBox.Padding = new Padding(3, 4, 3, 4);
            groupBox.Size = new System.Drawing.Size(width, height);
            groupBox.TabIndex = tabIndex;
            // A group box does not take focus itself. Tabbing moves into its children instead.
            groupBox.TabStop = false;
            groupBox.Text = text;
        }

        /// <summary>
        /// Layout is suspended on the four groups and the form while controls are added and
        /// positioned, and resumed only at the end. This way each container lays out once instead
        /// of after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnforceConfig));
            this.comboPreviewFpsAdjMode = CreateComboBox();
            this.comboOptHabit = CreateComboBox();
            this.comboEnablePeccRec = CreateComboBox();
            this.comboPicSize = CreateComboBox();
            this.comboPicQuality = CreateComboBox();
            this.comboRecogResultOsd = CreateComboBox();
            this.comboRecogHint = CreateComboBox();
            this.comboRecogDir = CreateComboBox();
            this.comboRecogEnv = CreateComboBox();
            this.comboRecogPlateType = CreateComboBox();
            this.comboTimeOsd = CreateComboBox();
            this.comboUploadPlate = CreateComboBox();
            this.comboCheck = CreateComboBox();
            this.comboCheckAlarm = CreateComboBox();
            this.comboCheckHint = CreateComboBox();
            this.comboUploadBlackCar = CreateComboBox();
            this.comboEnableAlarm = CreateComboBox();
            this.comboEnableRadar = CreateComboBox();
            this.comboSpeedUnits = CreateComboBox();
            this.comboDirection = CreateComboBox();
            this.comboMeasureMode = CreateComboBox();
            this.comboTargetType = CreateComboBox();
            this.comboUploadPlatePic = CreateComboBox();
            this.tbCaptureNum = new UserControlTextBox();
            this.tbSensitivity = new UserControlTextBox();
            this.tbOverSpeed = new UserControlTextBox();
            this.comboSelPeccType = CreateComboBox();
            this.groupBoxCapture = new GroupBox();
            this.lbPicQuality = new Label();
            this.lbPicSize = new Label();
            this.lbEnablePeccRec = new Label();
            this.lbOptHabit = new Label();
            this.lbPreviewFpsAdjMode = new Label();
            this.lbSelPeccType = new Label();
            this.groupBoxRador = new GroupBox();
            this.lbSpeedUnits = new Label();
            this.lbDirection = new Label();
            this.lbMeasureMode = new Label();
            this.lbTargetType = new Label();
            this.lbSensitivity = new Label();
            this.lbUploadPlatePic = new Label();
            this.lbCaptureNum = new Label();
            this.lbOverSpeed = new Label();
            this.lbEnableAlarm = new Label();
            this.lbEnableRadar = new Label();
            this.groupBoxPlate = new GroupBox();
            this.lbUploadPlate = new Label();
            this.lbRecogPlateType = new Label();
            this.lbRecogEnv = new Label();
            this.lbRecogDir = new Label();
            this.lbRecogHint = new Label();
            this.lbRecogResultOsd = new Label();
            this.lbTimeOsd = new Label();
            this.groupBoxBlackList = new GroupBox();
            this.lbUploadBlackCar = new Label();
            this.lbCheckHint = new Label();
            this.lbCheckAlarm = new Label();
            this.lbCheck = new Label();
            this.groupBoxCapture.SuspendLayout();
            this.groupBoxRador.SuspendLayout();
            this.groupBoxPlate.SuspendLayout();
            this.groupBoxBlackList.SuspendLayout();
            this.SuspendLayout();

            SetupComboBox(this.comboPreviewFpsAdjMode, "comboPreviewFpsAdjMode", 121, 66);
            SetupComboBox(this.comboOptHabit, "comboOptHabit", 121, 99);
            SetupComboBox(this.comboEnablePeccRec, "comboEnablePeccRec", 121, 133);
            SetupComboBox(this.comboPicSize, "comboPicSize", 121, 172);
            SetupComboBox(this.comboPicQuality, "comboPicQuality", 121, 204);
            SetupComboBox(this.comboRecogResultOsd, "comboRecogResultOsd", 121, 71);
            SetupComboBox(this.comboRecogHint, "comboRecogHint", 121, 99);
            SetupComboBox(this.comboRecogDir, "comboRecogDir", 121, 126);
            SetupComboBox(this.comboRecogEnv, "comboRecogEnv", 121, 155);
            SetupComboBox(this.comboRecogPlateType, "comboRecogPlateType", 121, 183);
            SetupComboBox(this.comboTimeOsd, "comboTimeOsd", 121, 44);
            SetupComboBox(this.comboUploadPlate, "comboUploadPlate", 121, 216);
            SetupComboBox(this.comboCheck, "comboCheck", 108, 37);
            SetupComboBox(this.comboCheckAlarm, "comboCheckAlarm", 108, 68);
            SetupComboBox(this.comboCheckHint, "comboCheckHint", 108, 107);
            SetupComboBox(this.comboUploadBlackCar, "comboUploadBlackCar", 108, 145);
            SetupComboBox(this.comboEnableAlarm, "comboEnableAlarm", 103, 69);
            SetupComboBox(this.comboEnableRadar, "comboEnableRadar", 103, 33);
            SetupComboBox(this.comboSpeedUnits, "comboSpeedUnits", 103, 136);
            SetupComboBox(this.comboDirection, "comboDirection", 103, 170);
            SetupComboBox(this.comboMeasureMode, "comboMeasureMode", 103, 207);
            SetupComboBox(this.comboTargetType, "comboTargetType", 103, 241);
            SetupComboBox(this.comboUploadPlatePic, "comboUploadPlatePic", 103, 348);
            SetupTextBox(resources, this.tbCaptureNum, "tbCaptureNum", 103, 316);
            SetupTextBox(resources, this.tbSensitivity, "tbSensitivity", 103, 279);
            SetupTextBox(resources, this.tbOverSpeed, "tbOverSpeed", 103, 101);
            SetupComboBox(this.comboSelPeccType, "comboSelPeccType", 121, 35);

            // groupBoxCapture
            this.groupBoxCapture.Controls.Add(this.lbPicQuality);
            this.groupBoxCapture.Controls.Add(this.lbPicSize);
            this.groupBoxCapture.Controls.Add(this.lbEnablePeccRec);
            this.groupBoxCapture.Controls.Add(this.lbOptHabit);
            this.groupBoxCapture.Controls.Add(this.lbPreviewFpsAdjMode);
            this.groupBoxCapture.Controls.Add(this.lbSelPeccType);
            this.groupBoxCapture.Controls.Add(this.comboSelPeccType);
            this.groupBoxCapture.Controls.Add(this.comboPreviewFpsAdjMode);
            this.groupBoxCapture.Controls.Add(this.comboOptHabit);
            this.groupBoxCapture.Controls.Add(this.comboEnablePeccRec);
            this.groupBoxCapture.Controls.Add(this.comboPicSize);
            this.groupBoxCapture.Controls.Add(this.comboPicQuality);
            SetupGroupBox(this.groupBoxCapture, "groupBoxCapture", 6, 4, 333, 244, 6, "抓图配置");
            SetupLabel(this.lbPicQuality, "lbPicQuality", 9, 209);
            SetupLabel(this.lbPicSize, "lbPicSize", 9, 172);
            SetupLabel(this.lbEnablePeccRec, "lbEnablePeccRec", 9, 138);
            SetupLabel(this.lbOptHabit, "lbOptHabit", 9, 104);
            SetupLabel(this.lbPreviewFpsAdjMode, "lbPreviewFpsAdjMode", 9, 71);
            SetupLabel(this.lbSelPeccType, "lbSelPeccType", 9, 38);

            // groupBoxRador
            this.groupBoxRador.Controls.Add(this.lbSpeedUnits);
            this.groupBoxRador.Controls.Add(this.lbDirection);
            this.groupBoxRador.Controls.Add(this.lbMeasureMode);
            this.groupBoxRador.Controls.Add(this.lbTargetType);
            this.groupBoxRador.Controls.Add(this.lbSensitivity);
            this.groupBoxRador.Controls.Add(this.lbUploadPlatePic);
            this.groupBoxRador.Controls.Add(this.lbCaptureNum);
            this.groupBoxRador.Controls.Add(this.lbOverSpeed);
            this.groupBoxRador.Controls.Add(this.lbEnableAlarm);
            this.groupBoxRador.Controls.Add(this.lbEnableRadar);
            this.groupBoxRador.Controls.Add(this.comboEnableRadar);
            this.groupBoxRador.Controls.Add(this.comboEnableAlarm);
            this.groupBoxRador.Controls.Add(this.tbOverSpeed);
            this.groupBoxRador.Controls.Add(this.comboSpeedUnits);
            this.groupBoxRador.Controls.Add(this.tbSensitivity);
            this.groupBoxRador.Controls.Add(this.comboDirection);
            this.groupBoxRador.Controls.Add(this.tbCaptureNum);
            this.groupBoxRador.Controls.Add(this.comboMeasureMode);
            this.groupBoxRador.Controls.Add(this.comboUploadPlatePic);
            this.groupBoxRador.Controls.Add(this.comboTargetType);
            SetupGroupBox(this.groupBoxRador, "groupBoxRador", 356, 4, 337, 393, 7, "车载雷达配置");
            SetupLabel(this.lbSpeedUnits, "lbSpeedUnits", 14, 141);
            SetupLabel(this.lbDirection, "lbDirection", 14, 175);
            SetupLabel(this.lbMeasureMode, "lbMeasureMode", 14, 212);
            SetupLabel(this.lbTargetType, "lbTargetType", 14, 246);
            SetupLabel(this.lbSensitivity, "lbSensitivity", 14, 285);
            SetupLabel(this.lbUploadPlatePic, "lbUploadPlatePic", 14, 353);
            SetupLabel(this.lbCaptureNum, "lbCaptureNum", 14, 322);
            SetupLabel(this.lbOverSpeed, "lbOverSpeed", 14, 107);
            SetupLabel(this.lbEnableAlarm, "lbEnableAlarm", 14, 74);
            SetupLabel(this.lbEnableRadar, "lbEnableRadar", 14, 38);

            // groupBoxPlate
            this.groupBoxPlate.Controls.Add(this.comboTimeOsd);
            this.groupBoxPlate.Controls.Add(this.comboRecogResultOsd);
            this.groupBoxPlate.Controls.Add(this.comboRecogHint);
            this.groupBoxPlate.Controls.Add(this.comboUploadPlate);
            this.groupBoxPlate.Controls.Add(this.comboRecogDir);
            this.groupBoxPlate.Controls.Add(this.lbUploadPlate);
            this.groupBoxPlate.Controls.Add(this.lbRecogPlateType);
            this.groupBoxPlate.Controls.Add(this.lbRecogEnv);
            this.groupBoxPlate.Controls.Add(this.lbRecogDir);
            this.groupBoxPlate.Controls.Add(this.lbRecogHint);
            this.groupBoxPlate.Controls.Add(this.lbRecogResultOsd);
            this.groupBoxPlate.Controls.Add(this.lbTimeOsd);
            this.groupBoxPlate.Controls.Add(this.comboRecogPlateType);
            this.groupBoxPlate.Controls.Add(this.comboRecogEnv);
            SetupGroupBox(this.groupBoxPlate, "groupBoxPlate", 6, 369, 344, 246, 8, "车牌识别配置");
            SetupLabel(this.lbUploadPlate, "lbUploadPlate", 7, 221);
            SetupLabel(this.lbRecogPlateType, "lbRecogPlateType", 7, 188);
            SetupLabel(this.lbRecogEnv, "lbRecogEnv", 7, 160);
            SetupLabel(this.lbRecogDir, "lbRecogDir", 7, 131);
            SetupLabel(this.lbRecogHint, "lbRecogHint", 7, 104);
            SetupLabel(this.lbRecogResultOsd, "lbRecogResultOsd", 7, 76);
            SetupLabel(this.lbTimeOsd, "lbTimeOsd", 7, 44);

            // groupBoxBlackList
            this.groupBoxBlackList.Controls.Add(this.comboCheck);
            this.groupBoxBlackList.Controls.Add(this.comboCheckAlarm);
            this.groupBoxBlackList.Controls.Add(this.comboCheckHint);
            this.groupBoxBlackList.Controls.Add(this.comboUploadBlackCar);
            this.groupBoxBlackList.Controls.Add(this.lbUploadBlackCar);
            this.groupBoxBlackList.Controls.Add(this.lbCheckHint);
            this.groupBoxBlackList.Controls.Add(this.lbCheckAlarm);
            this.groupBoxBlackList.Controls.Add(this.lbCheck);
            SetupGroupBox(this.groupBoxBlackList, "groupBoxBlackList", 356, 404, 337, 211, 9, "黑名单对比配置");
            SetupLabel(this.lbUploadBlackCar, "lbUploadBlackCar", 17, 150);
            SetupLabel(this.lbCheckHint, "lbCheckHint", 17, 112);
            SetupLabel(this.lbCheckAlarm, "lbCheckAlarm", 17, 73);
            SetupLabel(this.lbCheck, "lbCheck", 17, 37);

            // EnforceConfig
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.groupBoxBlackList);
            this.Controls.Add(this.groupBoxPlate);
            this.Controls.Add(this.groupBoxRador);
            this.Controls.Add(this.groupBoxCapture);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "EnforceConfig";
            this.Size = new System.Drawing.Size(1136, 1098);
            this.groupBoxCapture.ResumeLayout(false);
            this.groupBoxCapture.PerformLayout();
            this.groupBoxRador.ResumeLayout(false);
            this.groupBoxRador.PerformLayout();
            this.groupBoxPlate.ResumeLayout(false);
            this.groupBoxPlate.PerformLayout();
            this.groupBoxBlackList.ResumeLayout(false);
            this.groupBoxBlackList.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This runs once from the constructor. Running it again would append a second copy of
        /// every list item, because Items.Add never clears the existing items.
        /// </summary>
        private void InitView()
        {
            // Group titles and labels are looked up by control name, which replaces the fixed
            // texts set in InitializeComponent. Renaming a control therefore also means renaming
            // its string key.
            this.groupBoxCapture.Text = StringSrc.GetInstance().FindSourceString("groupBoxCapture");
            this.groupBoxPlate.Text = StringSrc.GetInstance().FindSourceString("groupBoxPlate");
            this.groupBoxRador.Text = StringSrc.GetInstance().FindSourceString("groupBoxRador");
            this.groupBoxBlackList.Text = StringSrc.GetInstance().FindSourceString("groupBoxBlackList");

            // Capture labels come first and then the capture lists. The same labels-then-items
            // pattern repeats for the plate, radar and black-list groups.
            this.lbSelPeccType.Text = StringSrc.GetInstance().FindSourceString("lbSelPeccType");
            this.lbPreviewFpsAdjMode.Text = StringSrc.GetInstance().FindSourceString("lbPreviewFpsAdjMode");
            this.lbOptHabit.Text = StringSrc.GetInstance().FindSourceString("lbOptHabit");
            this.lbEnablePeccRec.Text = StringSrc.GetInstance().FindSourceString("lbEnablePeccRec");
            this.lbPicSize.Text = StringSrc.GetInstance().FindSourceString("lbPicSize");
            this.lbPicQuality.Text = StringSrc.GetInstance().FindSourceString("lbPicQuality");
            
            // Items are added in the order of their key suffix, starting with 1. The item under
            // key suffix N therefore sits at index N-1, and that index is the value written to the
            // device. Adding or reordering items changes what each stored value means.
            this.comboSelPeccType.Items.Add(StringSrc.GetInstance().FindSourceString("comboSelPeccType1"));
            this.comboSelPeccType.Items.Add(StringSrc.GetInstance().FindSourceString("comboSelPeccType2"));
            // This list has three items, so byPreviewFpsAdjMode has to be 0, 1 or 2 for UpdateView
            // to select it.
            this.comboPreviewFpsAdjMode.Items.Add(StringSrc.GetInstance().FindSourceString("comboPreviewFpsAdjMode1"));
            this.comboPreviewFpsAdjMode.Items.Add(StringSrc.GetInstance().FindSourceString("comboPreviewFpsAdjMode2"));
            this.comboPreviewFpsAdjMode.Items.Add(StringSrc.GetInstance().FindSourceString("comboPreviewFpsAdjMode3"));
            this.comboOptHabit.Items.Add(StringSrc.GetInstance().FindSourceString("comboOptHabit1"));
            this.comboOptHabit.Items.Add(StringSrc.GetInstance().FindSourceString("comboOptHabit2"));
            this.comboEnablePeccRec.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnablePeccRec1"));
            this.comboEnablePeccRec.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnablePeccRec2"));
            
            // Entries are added in array order, so combo index i always shows _arPicSize[i].
            for (int i = 0; i < _arPicSize.Count();i++ )
            {
                this.comboPicSize.Items.Add(_arPicSize[i]);
            }
            // There are three quality items, so byPicQuality is 0, 1 or 2. For example, value 1
            // selects the text found under key comboPicQuality2.
            this.comboPicQuality.Items.Add(StringSrc.GetInstance().FindSourceString("comboPicQuality1"));
            this.comboPicQuality.Items.Add(StringSrc.GetInstance().FindSourceString("comboPicQuality2"));
            this.comboPicQuality.Items.Add(StringSrc.GetInstance().FindSourceString("comboPicQuality3"));

            this.lbTimeOsd.Text = StringSrc.GetInstance().FindSourceString("lbTimeOsd");
            this.lbRecogResultOsd.Text = StringSrc.GetInstance().FindSourceString("lbRecogResultOsd");
            this.lbRecogHint.Text = StringSrc.GetInstance().FindSourceString("lbRecogHint");
            this.lbRecogDir.Text = StringSrc.GetInstance().FindSourceString("lbRecogDir");
            this.lbRecogEnv.Text = StringSrc.GetInstance().FindSourceString("lbRecogEnv");
            this.lbRecogPlateType.Text = StringSrc.GetInstance().FindSourceString("lbRecogPlateType");
            this.lbUploadPlate.Text = StringSrc.GetInstance().FindSourceString("lbUploadPlate");

            // Every plate-recognition list gets exactly two items, which map to field values 0 and
            // 1.
            this.comboTimeOsd.Items.Add(StringSrc.GetInstance().FindSourceString("comboTimeOsd1"));
            this.comboTimeOsd.Items.Add(StringSrc.GetInstance().FindSourceString("comboTimeOsd2"));
            this.comboRecogResultOsd.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogResultOsd1"));
            this.comboRecogResultOsd.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogResultOsd2"));
            this.comboRecogHint.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogHint1"));
            this.comboRecogHint.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogHint2"));
            this.comboRecogDir.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogDir1"));
            this.comboRecogDir.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogDir2"));
            this.comboRecogEnv.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogEnv1"));
            this.comboRecogEnv.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogEnv2"));
            this.comboRecogPlateType.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogPlateType1"));
            this.comboRecogPlateType.Items.Add(StringSrc.GetInstance().FindSourceString("comboRecogPlateType2"));
            // These items come from the comboUploadPlate keys, which are separate from the
            // comboUploadPlatePic keys in the radar group, although both lists set a field named
            // byUploadPlate.
            this.comboUploadPlate.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadPlate1"));
            this.comboUploadPlate.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadPlate2"));

            this.lbEnableRadar.Text = StringSrc.GetInstance().FindSourceString("lbEnableRadar");
            this.lbEnableAlarm.Text = StringSrc.GetInstance().FindSourceString("lbEnableAlarm");
            this.lbOverSpeed.Text = StringSrc.GetInstance().FindSourceString("lbOverSpeed");
            this.lbSpeedUnits.Text = StringSrc.GetInstance().FindSourceString("lbSpeedUnits");
            this.lbDirection.Text = StringSrc.GetInstance().FindSourceString("lbDirection");
            this.lbMeasureMode.Text = StringSrc.GetInstance().FindSourceString("lbMeasureMode");
            this.lbTargetType.Text = StringSrc.GetInstance().FindSourceString("lbTargetType");
            this.lbSensitivity.Text = StringSrc.GetInstance().FindSourceString("lbSensitivity");
            this.lbCaptureNum.Text = StringSrc.GetInstance().FindSourceString("lbCaptureNum");
            this.lbUploadPlatePic.Text = StringSrc.GetInstance().FindSourceString("lbUploadPlatePic");

            // Each of the seven radar lists gets two items. The three numeric radar settings have
            // no list and are typed into text boxes.
            this.comboEnableRadar.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnableRadar1"));
            this.comboEnableRadar.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnableRadar2"));
            this.comboEnableAlarm.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnableAlarm1"));
            this.comboEnableAlarm.Items.Add(StringSrc.GetInstance().FindSourceString("comboEnableAlarm2"));
            this.comboSpeedUnits.Items.Add(StringSrc.GetInstance().FindSourceString("comboSpeedUnits1"));
            this.comboSpeedUnits.Items.Add(StringSrc.GetInstance().FindSourceString("comboSpeedUnits2"));
            this.comboDirection.Items.Add(StringSrc.GetInstance().FindSourceString("comboDirection1"));
            this.comboDirection.Items.Add(StringSrc.GetInstance().FindSourceString("comboDirection2"));
            this.comboMeasureMode.Items.Add(StringSrc.GetInstance().FindSourceString("comboMeasureMode1"));
            this.comboMeasureMode.Items.Add(StringSrc.GetInstance().FindSourceString("comboMeasureMode2"));
            this.comboTargetType.Items.Add(StringSrc.GetInstance().FindSourceString("comboTargetType1"));
            this.comboTargetType.Items.Add(StringSrc.GetInstance().FindSourceString("comboTargetType2"));
            this.comboUploadPlatePic.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadPlatePic1"));
            this.comboUploadPlatePic.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadPlatePic2"));

            this.lbCheck.Text = StringSrc.GetInstance().FindSourceString("lbCheck");
            this.lbCheckAlarm.Text = StringSrc.GetInstance().FindSourceString("lbCheckAlarm");
            this.lbCheckHint.Text = StringSrc.GetInstance().FindSourceString("lbCheckHint");
            this.lbUploadBlackCar.Text = StringSrc.GetInstance().FindSourceString("lbUploadBlackCar");

            // Each black-list list also gets two items, so the plate-check fields it shows are 0
            // or 1.
            this.comboCheck.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheck1"));
            this.comboCheck.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheck2"));
            this.comboCheckAlarm.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheckAlarm1"));
            this.comboCheckAlarm.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheckAlarm2"));
            this.comboCheckHint.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheckHint1"));
            this.comboCheckHint.Items.Add(StringSrc.GetInstance().FindSourceString("comboCheckHint2"));
            this.comboUploadBlackCar.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadBlackCar1"));
            this.comboUploadBlackCar.Items.Add(StringSrc.GetInstance().FindSourceString("comboUploadBlackCar2"));
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        public override bool GetConfig()
        {   
            // ret starts false and becomes true as soon as any single group read succeeds.
            bool ret = false; 

            // Each of the four groups is read on its own. A failed read leaves that group's struct
            // and its _b flag as they were, and it does not stop the remaining reads.
            object tmpData = ConfigCommand.GetInstance().GetDVRConfig(_enforceData._struCapture,
                _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MCAPTUREPIC_CFG, 1);
            // A null result counts as failure. Any other result is unboxed with a cast into the
            // capture struct and replaces the stored copy.
            if (tmpData != null)
            {
                // The flag is only ever set to true here, never reset. If a later GetConfig fails
                // for this group, the flag stays true and SetConfig still sends the struct from
                // the earlier read.
                _enforceData._bCapture = true;
                _enforceData._struCapture = (NET_DVR_MOBILE_CAPTUREPIC_CFG)tmpData;
                ret = true;
            }

            // Each read passes the current struct, the login ID, the group's get command and 1.
            // SetConfig later sends the same struct with the matching set command and the same 1.
            tmpData = ConfigCommand.GetInstance().GetDVRConfig(_enforceData._struMobilePlate,
                _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MOBILEPLATE_RECOG_CFG, 1);
            if (tmpData != null)
            {
                _enforceData._bMobilePlate = true;
                _enforceData._struMobilePlate = (NET_DVR_MOBILE_PLATE_RECOGCFG)tmpData;
                ret = true;
            }

            // The radar group follows the same pattern. Its struct also carries the three numeric
            // values shown in the text boxes.
            tmpData = ConfigCommand.GetInstance().GetDVRConfig(_enforceData._struRadar,
                _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MOBILE_RADAR_CFG, 1);
            if (tmpData != null)
            {
                _enforceData._bRadar = true;
                _enforceData._struRadar = (NET_DVR_MOBILE_RADAR_CFG)tmpData;
                ret = true;
            }

            // The plate-check group is read last. Its failure alone does not turn ret false if an
            // earlier group succeeded.
            tmpData = ConfigCommand.GetInstance().GetDVRConfig(_enforceData._struPlateCheck,
                _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MOBILE_LOCALPLATECHK_CFG, 1);
            if (tmpData != null)
            {
                _enforceData._bPlateCheck = true;
                _enforceData._struPlateCheck = (NET_DVR_MOBILE_LOCALPLATECHK_CFG)tmpData;
                ret = true;
            }
            
            // This is true when at least one group was read, and false only when all four reads
            // failed.
            return ret;
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        public override bool SetConfig()
        {
            // The groups are written in a fixed order, and the first failure returns at once.
            // Groups written before it stay applied on the device, and later ones are not sent.
            // A group is sent only when its _b flag shows GetConfig read it, so a group that was
            // never read is skipped and counts as written.
            bool bRet = !_enforceData._bCapture || ConfigCommand.GetInstance().SetDVRConfig(_enforceData._struCapture,
                                                                 _deviceInfo.nLoginID,
                                                                 SDKCommand.NET_DVR_SET_MCAPTUREPIC_CFG,
                                                                 1);
            // bRet is true when the group was never read, because the || short-circuits and
            // SetDVRConfig is not called, or when the write succeeded.
            if (!bRet)
            {
                return bRet;
            }

            // This point is reached only after the capture group was written or skipped.
            bool bRet1 = !_enforceData._bMobilePlate || ConfigCommand.GetInstance().SetDVRConfig(_enforceData._struMobilePlate,
                                                                 _deviceInfo.nLoginID,
                                                                 SDKCommand.NET_DVR_SET_MOBILEPLATE_RECOG_CFG,
                                                                 1);
            if (!bRet1)
            {
                return bRet1;
            }

            // The radar struct is sent with the three parsed text values that UpdateData placed in
            // it.
            bool bRet2 = !_enforceData._bRadar || ConfigCommand.GetInstance().SetDVRConfig(_enforceData._struRadar,
                                                                 _deviceInfo.nLoginID,
                                                                 SDKCommand.NET_DVR_SET_MOBILE_RADAR_CFG,
                                                                 1);
            if (!bRet2)
            {
                return bRet2;
            }

            // The plate-check group is sent last, so its failure leaves all three earlier groups
            // already applied.
            bool bRet3 = !_enforceData._bPlateCheck || ConfigCommand.GetInstance().SetDVRConfig(_enforceData._struPlateCheck,
                                                                 _deviceInfo.nLoginID,
                                                                 SDKCommand.NET_DVR_SET_MOBILE_LOCALPLATECHK_CFG,
                                                                 1);
            if (!bRet3)
            {
                return bRet3;
            }

            // This line is reached only when every write that was sent succeeded, so the result
            // here is always true.
            return bRet3;
        }

        /// <summary>
        /// 读取配置
        /// </summary>
        public override void ReadConfig()
        {
            // Nothing is added here. The call defers entirely to ConfigBase.
            base.ReadConfig();
        }

        /// <summary>
        /// 保存收到的数据
        /// </summary>
        public override void SaveConfig()
        {
            // Nothing is added here either. The call defers entirely to ConfigBase.
            base.SaveConfig();
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public override void UpdateView()
        {
            // Device values are used directly as list indices, the reverse of UpdateData. Each
            // value has to lie within the items added in InitView. For example, byPicSize must be
            // below 20, and a field shown in a two-item list must be 0 or 1.
            this.comboSelPeccType.SelectedIndex = (int)_enforceData._struCapture.bySelPeccType;
            // For example, a bySelPeccType of 1 selects the second item, which is the text under
            // key comboSelPeccType2.
            this.comboPreviewFpsAdjMode.SelectedIndex = (int)_enforceData._struCapture.byPreviewFpsAdjMode;
            this.comboOptHabit.SelectedIndex = (int)_enforceData._struCapture.byOptHabit;
            this.comboEnablePeccRec.SelectedIndex = (int)_enforceData._struCapture.byEnablePeccRec;
            // byPicSize 19 selects "1080i", the last entry of _arPicSize.
            this.comboPicSize.SelectedIndex = (int)_enforceData._struCapture.byPicSize;
            this.comboPicQuality.SelectedIndex = (int)_enforceData._struCapture.byPicQuality;

            // Each plate-recognition field selects one of two items, so a stored 0 shows the first
            // item and a 1 shows the second.
            this.comboTimeOsd.SelectedIndex = (int)_enforceData._struMobilePlate.byTimeOsd;
            this.comboRecogResultOsd.SelectedIndex = (int)_enforceData._struMobilePlate.byRecogResultOsd;
            this.comboRecogHint.SelectedIndex = (int)_enforceData._struMobilePlate.byRecogHint;
            this.comboRecogDir.SelectedIndex = (int)_enforceData._struMobilePlate.byRecogDir;
            this.comboRecogEnv.SelectedIndex = (int)_enforceData._struMobilePlate.byRecogEnv;
            this.comboRecogPlateType.SelectedIndex = (int)_enforceData._struMobilePlate.byRecogPlateType;
            this.comboUploadPlate.SelectedIndex = (int)_enforceData._struMobilePlate.byUploadPlate;

            this.comboEnableRadar.SelectedIndex = (int)_enforceData._struRadar.byEnableRadar;
            this.comboEnableAlarm.SelectedIndex = (int)_enforceData._struRadar.byEnableAlarm;
            // Numeric radar fields are shown as plain decimal text, which UpdateData parses back.
            this.tbOverSpeed.Text = _enforceData._struRadar.wOverSpeed.ToString();
            this.comboSpeedUnits.SelectedIndex = (int)_enforceData._struRadar.bySpeedUnits;
            this.comboDirection.SelectedIndex = (int)_enforceData._struRadar.bydirection;
            this.comboMeasureMode.SelectedIndex = (int)_enforceData._struRadar.byMeasureMode;
            this.comboTargetType.SelectedIndex = (int)_enforceData._struRadar.byTargetType;
            // A byte prints as a number from 0 to 255, which is exactly the range byte.TryParse
            // accepts in UpdateData. A value shown here therefore comes back unchanged when it is
            // saved without editing.
            this.tbSensitivity.Text = _enforceData._struRadar.bySensitivity.ToString();
            this.tbCaptureNum.Text = _enforceData._struRadar.byCaptureNum.ToString();
            // The radar struct's byUploadPlate comes from comboUploadPlatePic. It is a separate
            // field from the plate-recognition struct's byUploadPlate, which comboUploadPlate
            // shows.
            this.comboUploadPlatePic.SelectedIndex = (int)_enforceData._struRadar.byUploadPlate;

            // The black-list fields are shown last, in the same order UpdateData reads them back.
            this.comboCheck.SelectedIndex = (int)_enforceData._struPlateCheck.byCheck;
            this.comboCheckAlarm.SelectedIndex = (int)_enforceData._struPlateCheck.byCheckAlarm;
            this.comboCheckHint.SelectedIndex = (int)_enforceData._struPlateCheck.byCheckHint;
            this.comboUploadBlackCar.SelectedIndex = (int)_enforceData._struPlateCheck.byUploadBlackCar;

            // The controls are set before the base call, so the base always works on the refreshed
            // screen.
            base.UpdateView();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns></returns>
        public override bool UpdateData()
        {
            // The zero here only satisfies the out argument. TryParse overwrites it whether or not
            // parsing succeeds.
            short wOverSpeed = 0;
            // TryParse sets the out value to 0 whenever parsing fails. Empty text, letters or an
            // out-of-range number all become 0 without any message. Example: "40000" is above
            // short.MaxValue (32767) and is stored as 0, while "-5" parses and is stored as -5.
            short.TryParse(this.tbOverSpeed.Text, out wOverSpeed);

            // The same holds here: the value TryParse writes replaces this zero in every case.
            byte bySensitivity = 0;
            // A byte accepts only 0 to 255, so "256" or "-1" fails and is stored as 0. The same
            // applies to the capture count below.
            byte.TryParse(this.tbSensitivity.Text, out bySensitivity);

            byte byCaptureNum = 0;
            // This follows the same rule as sensitivity. Text outside 0 to 255 or non-numeric text
            // becomes 0.
            byte.TryParse(this.tbCaptureNum.Text, out byCaptureNum);

            // Each SelectedIndex is written straight into its byte field, so an item's position in
            // the list is the value the device receives. This mirrors UpdateView. With nothing
            // selected the index is -1, and in the default unchecked context the cast turns it
            // into 255.
            _enforceData._struCapture.bySelPeccType = (byte)this.comboSelPeccType.SelectedIndex;
            // For example, choosing the third frame-rate item gives index 2, which is stored as
            // byPreviewFpsAdjMode 2.
            _enforceData._struCapture.byPreviewFpsAdjMode = (byte)this.comboPreviewFpsAdjMode.SelectedIndex;
            _enforceData._struCapture.byOptHabit = (byte)this.comboOptHabit.SelectedIndex;
            _enforceData._struCapture.byEnablePeccRec = (byte)this.comboEnablePeccRec.SelectedIndex;
            // Choosing "1080i" gives index 19, which is stored as byPicSize 19.
            _enforceData._struCapture.byPicSize = (byte)this.comboPicSize.SelectedIndex;
            _enforceData._struCapture.byPicQuality = (byte)this.comboPicQuality.SelectedIndex;
            
            _enforceData._struMobilePlate.byTimeOsd = (byte)this.comboTimeOsd.SelectedIndex;
            _enforceData._struMobilePlate.byRecogResultOsd = (byte)this.comboRecogResultOsd.SelectedIndex;
            _enforceData._struMobilePlate.byRecogHint = (byte)this.comboRecogHint.SelectedIndex;
            _enforceData._struMobilePlate.byRecogDir = (byte)this.comboRecogDir.SelectedIndex;
            _enforceData._struMobilePlate.byRecogEnv = (byte)this.comboRecogEnv.SelectedIndex;
            _enforceData._struMobilePlate.byRecogPlateType = (byte)this.comboRecogPlateType.SelectedIndex;
            // This is the plate-recognition struct's byUploadPlate. The radar struct's field with
            // the same name is set from comboUploadPlatePic further down.
            _enforceData._struMobilePlate.byUploadPlate = (byte)this.comboUploadPlate.SelectedIndex;
            
            _enforceData._struRadar.byEnableRadar = (byte)this.comboEnableRadar.SelectedIndex;
            _enforceData._struRadar.byEnableAlarm = (byte)this.comboEnableAlarm.SelectedIndex;
            // Only these three radar fields come from parsed text. The remaining radar fields are
            // cast from list indices in the same way as the other groups.
            _enforceData._struRadar.wOverSpeed = wOverSpeed;
            _enforceData._struRadar.bySpeedUnits = (byte)this.comboSpeedUnits.SelectedIndex;
            _enforceData._struRadar.bydirection = (byte)this.comboDirection.SelectedIndex;
            _enforceData._struRadar.byMeasureMode = (byte)this.comboMeasureMode.SelectedIndex;
            _enforceData._struRadar.byTargetType = (byte)this.comboTargetType.SelectedIndex;
            // Both byte values were parsed above, so any text that was out of range already
            // arrives here as 0.
            _enforceData._struRadar.bySensitivity = bySensitivity;
            _enforceData._struRadar.byCaptureNum = byCaptureNum;
            _enforceData._struRadar.byUploadPlate = (byte)this.comboUploadPlatePic.SelectedIndex;


            // The plate-check struct is filled in every case, but its values reach the device only
            // if SetConfig sends them, and that requires _bPlateCheck.
            _enforceData._struPlateCheck.byCheck = (byte)this.comboCheck.SelectedIndex;
            _enforceData._struPlateCheck.byCheckAlarm = (byte)this.comboCheckAlarm.SelectedIndex;
            _enforceData._struPlateCheck.byCheckHint = (byte)this.comboCheckHint.SelectedIndex;
            _enforceData._struPlateCheck.byUploadBlackCar = (byte)this.comboUploadBlackCar.SelectedIndex;

            // The fields are filled before the base call, so anything the base does afterwards
            // sees the new values.
            return base.UpdateData();
        }
    }
}
