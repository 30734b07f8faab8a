/*
 * Shows and edits the trigger type of four numbered sensor inputs, one row each for brake, left
 * turn, right turn and reversing. GetConfig fetches a sensor-input parameter struct from the
 * device using the login ID, and SetConfig sends it back; ReadConfig and SaveConfig load and store
 * the same data object locally through ConfigDataLocalMgt. _sensorInData is the state they share:
 * it holds the struct and the _bSensor flag. UpdateView copies the struct into the combo boxes and
 * UpdateData copies the selections back, but only once _bSensor is set. UpdateData therefore has
 * to run before SetConfig or SaveConfig for edits to be included.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    public class SensorInConfig : ConfigBase
    {
        private IContainer components;
        private UserControlComboBox comboTriggerType4;
        private UserControlComboBox comboTriggerType3;
        private UserControlComboBox comboTriggerType2;
        private UserControlComboBox comboTriggerType1;
        private Label lbReversing;
        private Label lbRight;
        private Label lbLeft;
        private Label lbBrake;
        private Label lbAction;
        private Label lbTriger;
        private Label lbInterface;
        private Label label2;
        private Label label3;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Holds the device struct and the _bSensor flag that marks it as filled; ReadConfig
        /// replaces the whole object.
        /// </summary>
        SensorInData _sensorInData = new SensorInData();

        public SensorInConfig()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the combo boxes and labels exist only after
            // it.
            InitView();
        }

        
        public override  bool GetConfig()
        {

            // The current struct is passed in as the template for the read; a null result leaves
            // the struct, _bSensor and the status flag unchanged.
            object objSensorIn = ConfigCommand.GetInstance().GetDVRConfig(_sensorInData._struSensorIn, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_MB_SENSORINPARA, 0);
            if (objSensorIn != null)
            {
                _sensorInData._struSensorIn = (NET_DVR_MB_SENSORINPARA)objSensorIn;
                _sensorInData._bSensor = true;
                _bGetConfigStatus = true;
            }
            return base.GetConfig();
        }


        public override bool SetConfig()
        {
            bool bRet = ConfigCommand.GetInstance().SetDVRConfig(_sensorInData._struSensorIn, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_MB_SENSORINPARA, 0);
            // The device result is kept in _bSetConfigStatus rather than returned; the return
            // value comes from base.SetConfig.
            _bSetConfigStatus = bRet;
            return base.SetConfig();
        }



        public override void ReadConfig()
        {
            // Replaces the whole data object, _bSensor included, with the locally stored copy.
            _sensorInData = ConfigDataLocalMgt.GetInstance().ReadObj(_sensorInData) as SensorInData;
            base.ReadConfig();
        }
        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(_sensorInData);
            base.SaveConfig();
        }
        public override void UpdateView()
        {
            ShowSensorIn();
            base.UpdateView();
        }


        public override bool UpdateData()
        {
            SetSensorIn();
            return base.UpdateData();
        }

        private void ShowSensorIn()
        {
            // Until a struct has been fetched or loaded, the combos keep their current selection,
            // which is -1 at first.
            if (_sensorInData._bSensor)
            {
                // Each byte is used directly as an item index: byTriggerType[2] = 1 selects the
                // second item of comboTriggerType3.
                comboTriggerType1.SelectedIndex = (int)(_sensorInData._struSensorIn.byTriggerType[0]);
                comboTriggerType2.SelectedIndex = (int)(_sensorInData._struSensorIn.byTriggerType[1]);
                comboTriggerType3.SelectedIndex = (int)(_sensorInData._struSensorIn.byTriggerType[2]);
                comboTriggerType4.SelectedIndex = (int)(_sensorInData._struSensorIn.byTriggerType[3]);
            }
        }

        private void SetSensorIn()
        {

            if (_sensorInData._bSensor)
            {
                // This is the reverse mapping; an unselected box (-1) becomes 255 under the
                // default unchecked byte cast.
                _sensorInData._struSensorIn.byTriggerType[0] = (byte)comboTriggerType1.SelectedIndex;
                _sensorInData._struSensorIn.byTriggerType[1] = (byte)comboTriggerType2.SelectedIndex;
                _sensorInData._struSensorIn.byTriggerType[2] = (byte)comboTriggerType3.SelectedIndex;
                _sensorInData._struSensorIn.byTriggerType[3] = (byte)comboTriggerType4.SelectedIndex;

            }
        }

        private void InitView()
        {
            // Every combo gets the same two items in the same order, so index 0 and index 1 line
            // up with byte values 0 and 1.
            comboTriggerType1.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerOne"));
            comboTriggerType1.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerTwo"));
            comboTriggerType2.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerOne"));
            comboTriggerType2.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerTwo"));
            comboTriggerType3.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerOne"));
            comboTriggerType3.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerTwo"));
            comboTriggerType4.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerOne"));
            comboTriggerType4.Items.Add(StringSrc.GetInstance().FindSourceString("TriggerTwo"));

            
            //行为
            lbBrake.Text = StringSrc.GetInstance().FindSourceString("Brake");
            // These localized lookups replace the designer's default label texts, keyed by the
            // English names.
            lbLeft.Text = StringSrc.GetInstance().FindSourceString("Left Turn");
            lbRight.Text = StringSrc.GetInstance().FindSourceString("Right Turn");
            lbReversing.Text = StringSrc.GetInstance().FindSourceString("Reversing");

            //其它
            lbInterface.Text = StringSrc.GetInstance().FindSourceString("Interface");
            lbAction.Text = StringSrc.GetInstance().FindSourceString("Action");
            lbTriger.Text = StringSrc.GetInstance().FindSourceString("Triger");
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out four rows 60 px apart (y = 77, 137, 197, 257), each with a number label, an
        /// action label and a combo box, under three column headers at y = 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboTriggerType4 = new UserControlComboBox();
            this.comboTriggerType3 = new UserControlComboBox();
            this.comboTriggerType2 = new UserControlComboBox();
            this.comboTriggerType1 = new UserControlComboBox();
            this.lbReversing = new System.Windows.Forms.Label();
            this.lbRight = new System.Windows.Forms.Label();
            this.lbLeft = new System.Windows.Forms.Label();
            this.lbBrake = new System.Windows.Forms.Label();
            this.lbAction = new System.Windows.Forms.Label();
            this.lbTriger = new System.Windows.Forms.Label();
            this.lbInterface = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.comboTriggerType4.BackColor = System.Drawing.Color.Transparent;
            this.comboTriggerType4.Location = new System.Drawing.Point(189, 257);
            this.comboTriggerType4.Margin = new System.Windows.Forms.Padding(3, 11, 3, 11);
            this.comboTriggerType4.Name = "comboTriggerType4";
            this.comboTriggerType4.SelectedIndex = -1;
            this.comboTriggerType4.Size = new System.Drawing.Size(208, 24);
            this.comboTriggerType4.TabIndex = 13;
            this.comboTriggerType3.BackColor = System.Drawing.Color.Transparent;
            this.comboTriggerType3.Location = new System.Drawing.Point(189, 197);
            this.comboTriggerType3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.comboTriggerType3.Name = "comboTriggerType3";
            this.comboTriggerType3.SelectedIndex = -1;
            this.comboTriggerType3.Size = new System.Drawing.Size(208, 24);
            this.comboTriggerType3.TabIndex = 12;
            this.comboTriggerType2.BackColor = System.Drawing.Color.Transparent;
            this.comboTriggerType2.Location = new System.Drawing.Point(189, 137);
            this.comboTriggerType2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.comboTriggerType2.Name = "comboTriggerType2";
            this.comboTriggerType2.SelectedIndex = -1;
            this.comboTriggerType2.Size = new System.Drawing.Size(208, 24);
            this.comboTriggerType2.TabIndex = 8;
            this.comboTriggerType1.BackColor = System.Drawing.Color.Transparent;
            this.comboTriggerType1.Location = new System.Drawing.Point(189, 77);
            this.comboTriggerType1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboTriggerType1.Name = "comboTriggerType1";
            this.comboTriggerType1.SelectedIndex = -1;
            this.comboTriggerType1.Size = new System.Drawing.Size(208, 24);
            this.comboTriggerType1.TabIndex = 6;
            this.lbReversing.AutoSize = true;
            this.lbReversing.Location = new System.Drawing.Point(119, 264);
            this.lbReversing.Name = "lbReversing";
            this.lbReversing.Size = new System.Drawing.Size(32, 17);
            this.lbReversing.TabIndex = 3;
            this.lbReversing.Text = "倒车";
            this.lbRight.AutoSize = true;
            this.lbRight.Location = new System.Drawing.Point(119, 204);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(32, 17);
            this.lbRight.TabIndex = 2;
            this.lbRight.Text = "右转";
            this.lbLeft.AutoSize = true;
            this.lbLeft.Location = new System.Drawing.Point(119, 144);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(32, 17);
            this.lbLeft.TabIndex = 4;
            this.lbLeft.Text = "左转";
            this.lbBrake.AutoSize = true;
            this.lbBrake.Location = new System.Drawing.Point(119, 84);
            this.lbBrake.Name = "lbBrake";
            this.lbBrake.Size = new System.Drawing.Size(32, 17);
            this.lbBrake.TabIndex = 5;
            this.lbBrake.Text = "刹车";
            this.lbAction.AutoSize = true;
            this.lbAction.Location = new System.Drawing.Point(122, 20);
            this.lbAction.Name = "lbAction";
            this.lbAction.Size = new System.Drawing.Size(32, 17);
            this.lbAction.TabIndex = 14;
            this.lbAction.Text = "行为";
            this.lbTriger.AutoSize = true;
            this.lbTriger.Location = new System.Drawing.Point(186, 20);
            this.lbTriger.Name = "lbTriger";
            this.lbTriger.Size = new System.Drawing.Size(56, 17);
            this.lbTriger.TabIndex = 14;
            this.lbTriger.Text = "触发电平";
            this.lbInterface.AutoSize = true;
            this.lbInterface.Location = new System.Drawing.Point(40, 20);
            this.lbInterface.Name = "lbInterface";
            this.lbInterface.Size = new System.Drawing.Size(32, 17);
            this.lbInterface.TabIndex = 14;
            this.lbInterface.Text = "接口";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "1";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "2";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "3";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 264);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "4";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbTriger);
            this.Controls.Add(this.lbInterface);
            this.Controls.Add(this.lbAction);
            this.Controls.Add(this.comboTriggerType4);
            this.Controls.Add(this.comboTriggerType3);
            this.Controls.Add(this.comboTriggerType2);
            this.Controls.Add(this.comboTriggerType1);
            this.Controls.Add(this.lbReversing);
            this.Controls.Add(this.lbRight);
            this.Controls.Add(this.lbLeft);
            this.Controls.Add(this.lbBrake);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SensorInConfig";
            this.Size = new System.Drawing.Size(828, 549);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
    }
}
