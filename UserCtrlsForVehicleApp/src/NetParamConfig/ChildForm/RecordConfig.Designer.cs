namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    partial class RecordConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordConfig));
            this.lbChanNum = new System.Windows.Forms.Label();
            this.comboChanNum = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbComType = new System.Windows.Forms.Label();
            this.comboComType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbPicQ = new System.Windows.Forms.Label();
            this.comboPicQ = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbFrameRate = new System.Windows.Forms.Label();
            this.comboFrameRate = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbStreamType = new System.Windows.Forms.Label();
            this.comboStreamType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbResolution = new System.Windows.Forms.Label();
            this.comboResolution = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbBitRateType = new System.Windows.Forms.Label();
            this.comboBitRateType = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbIFrameInterval = new System.Windows.Forms.Label();
            this.lbPreRecord = new System.Windows.Forms.Label();
            this.comboPreRecord = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbRecordDelay = new System.Windows.Forms.Label();
            this.comboRecordDelay = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.cbScheduleRecord = new UserCtrlsForVehicleApp.PublicCtrls.UserControlCheckBox();
            this.tbIFrameInterval = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbBitRateValue = new System.Windows.Forms.Label();
            this.comboBitRateValue = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.lbCopy = new System.Windows.Forms.Label();
            this.comboCopyItem = new UserCtrlsForVehicleApp.PublicCtrls.UserControlComboBox();
            this.multiPictureBoxCopy = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tbBitRateValue = new UserCtrlsForVehicleApp.PublicCtrls.UserControlTextBox();
            this.lbUInt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbIFrameIntervalInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIFrameIntervalInfo
            // 
            this.lbIFrameIntervalInfo.AutoSize = true;
            this.lbIFrameIntervalInfo.Location = new System.Drawing.Point(431, 365);
            this.lbIFrameIntervalInfo.Name = "lbIFrameIntervalInfo";
            this.lbIFrameIntervalInfo.Size = new System.Drawing.Size(92, 17);
            this.lbIFrameIntervalInfo.TabIndex = 8;
            this.lbIFrameIntervalInfo.Text = "与视频帧率适应";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(40, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(398, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "______________________________________________________________________________";
            // 
            // lbUInt
            // 
            this.lbUInt.AutoSize = true;
            this.lbUInt.Location = new System.Drawing.Point(649, 325);
            this.lbUInt.Name = "lbUInt";
            this.lbUInt.Size = new System.Drawing.Size(38, 17);
            this.lbUInt.TabIndex = 6;
            this.lbUInt.Text = "Kbps";
            this.lbUInt.Visible = false;
            // 
            // lbCopy
            // 
            this.lbCopy.AutoSize = true;
            this.lbCopy.Location = new System.Drawing.Point(40, 535);
            this.lbCopy.Name = "lbCopy";
            this.lbCopy.Size = new System.Drawing.Size(44, 17);
            this.lbCopy.TabIndex = 0;
            this.lbCopy.Text = "复制到";
            // 
            // lbRecordDelay
            // 
            this.lbRecordDelay.AutoSize = true;
            this.lbRecordDelay.Location = new System.Drawing.Point(40, 494);
            this.lbRecordDelay.Name = "lbRecordDelay";
            this.lbRecordDelay.Size = new System.Drawing.Size(56, 17);
            this.lbRecordDelay.TabIndex = 0;
            this.lbRecordDelay.Text = "录像延时";
            // 
            // lbPreRecord
            // 
            this.lbPreRecord.AutoSize = true;
            this.lbPreRecord.Location = new System.Drawing.Point(40, 453);
            this.lbPreRecord.Name = "lbPreRecord";
            this.lbPreRecord.Size = new System.Drawing.Size(56, 17);
            this.lbPreRecord.TabIndex = 0;
            this.lbPreRecord.Text = "预录时间";
            // 
            // lbIFrameInterval
            // 
            this.lbIFrameInterval.AutoSize = true;
            this.lbIFrameInterval.Location = new System.Drawing.Point(40, 365);
            this.lbIFrameInterval.Name = "lbIFrameInterval";
            this.lbIFrameInterval.Size = new System.Drawing.Size(48, 17);
            this.lbIFrameInterval.TabIndex = 0;
            this.lbIFrameInterval.Text = "I帧间隔";
            // 
            // lbBitRateValue
            // 
            this.lbBitRateValue.AutoSize = true;
            this.lbBitRateValue.Location = new System.Drawing.Point(40, 325);
            this.lbBitRateValue.Name = "lbBitRateValue";
            this.lbBitRateValue.Size = new System.Drawing.Size(56, 17);
            this.lbBitRateValue.TabIndex = 0;
            this.lbBitRateValue.Text = "码率上限";
            // 
            // lbBitRateType
            // 
            this.lbBitRateType.AutoSize = true;
            this.lbBitRateType.Location = new System.Drawing.Point(40, 205);
            this.lbBitRateType.Name = "lbBitRateType";
            this.lbBitRateType.Size = new System.Drawing.Size(56, 17);
            this.lbBitRateType.TabIndex = 0;
            this.lbBitRateType.Text = "码率类型";
            // 
            // lbResolution
            // 
            this.lbResolution.AutoSize = true;
            this.lbResolution.Location = new System.Drawing.Point(40, 165);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size(44, 17);
            this.lbResolution.TabIndex = 0;
            this.lbResolution.Text = "分辨率";
            // 
            // lbStreamType
            // 
            this.lbStreamType.AutoSize = true;
            this.lbStreamType.Location = new System.Drawing.Point(40, 125);
            this.lbStreamType.Name = "lbStreamType";
            this.lbStreamType.Size = new System.Drawing.Size(56, 17);
            this.lbStreamType.TabIndex = 0;
            this.lbStreamType.Text = "码流类型";
            // 
            // lbFrameRate
            // 
            this.lbFrameRate.AutoSize = true;
            this.lbFrameRate.Location = new System.Drawing.Point(40, 285);
            this.lbFrameRate.Name = "lbFrameRate";
            this.lbFrameRate.Size = new System.Drawing.Size(56, 17);
            this.lbFrameRate.TabIndex = 0;
            this.lbFrameRate.Text = "视频帧率";
            // 
            // lbPicQ
            // 
            this.lbPicQ.AutoSize = true;
            this.lbPicQ.Location = new System.Drawing.Point(40, 245);
            this.lbPicQ.Name = "lbPicQ";
            this.lbPicQ.Size = new System.Drawing.Size(56, 17);
            this.lbPicQ.TabIndex = 0;
            this.lbPicQ.Text = "图像质量";
            // 
            // lbComType
            // 
            this.lbComType.AutoSize = true;
            this.lbComType.Location = new System.Drawing.Point(40, 62);
            this.lbComType.Name = "lbComType";
            this.lbComType.Size = new System.Drawing.Size(56, 17);
            this.lbComType.TabIndex = 0;
            this.lbComType.Text = "码流选择";
            // 
            // lbChanNum
            // 
            this.lbChanNum.AutoSize = true;
            this.lbChanNum.Location = new System.Drawing.Point(40, 20);
            this.lbChanNum.Name = "lbChanNum";
            this.lbChanNum.Size = new System.Drawing.Size(56, 17);
            this.lbChanNum.TabIndex = 0;
            this.lbChanNum.Text = "通道选择";
            // 
            // multiPictureBoxCopy
            // 
            this.multiPictureBoxCopy.CursorImage = null;
            this.multiPictureBoxCopy.CursorLeftMargin = 6;
            this.multiPictureBoxCopy.CursorTopMargin = 3;
            this.multiPictureBoxCopy.HoverImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.HoverImage")));
            this.multiPictureBoxCopy.Image = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.Image")));
            this.multiPictureBoxCopy.Location = new System.Drawing.Point(448, 530);
            this.multiPictureBoxCopy.Name = "multiPictureBoxCopy";
            this.multiPictureBoxCopy.NormalImage = ((System.Drawing.Image)(resources.GetObject("multiPictureBoxCopy.NormalImage")));
            this.multiPictureBoxCopy.SelectedImage = null;
            this.multiPictureBoxCopy.Size = new System.Drawing.Size(79, 25);
            this.multiPictureBoxCopy.TabIndex = 5;
            this.multiPictureBoxCopy.TabStop = false;
            this.multiPictureBoxCopy.Text = "复制";
            this.multiPictureBoxCopy.TextColor = System.Drawing.Color.Black;
            this.multiPictureBoxCopy.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.multiPictureBoxCopy.TextLeftMargin = 28;
            this.multiPictureBoxCopy.TextTopMargin = 4;
            this.multiPictureBoxCopy.Click += new System.EventHandler(this.multiPictureBoxCopy_Click);
            // 
            // cbScheduleRecord
            // 
            this.cbScheduleRecord.BackColor = System.Drawing.Color.Transparent;
            this.cbScheduleRecord.Checked = false;
            this.cbScheduleRecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbScheduleRecord.Location = new System.Drawing.Point(43, 411);
            this.cbScheduleRecord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbScheduleRecord.Name = "cbScheduleRecord";
            this.cbScheduleRecord.Size = new System.Drawing.Size(132, 18);
            this.cbScheduleRecord.TabIndex = 3;
            this.cbScheduleRecord.Text = "定时录像";
            // 
            // tbBitRateValue
            // 
            this.tbBitRateValue.CheckIllegal = false;
            this.tbBitRateValue.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbBitRateValue.HoverImage")));
            this.tbBitRateValue.Location = new System.Drawing.Point(434, 319);
            this.tbBitRateValue.MaxLength = 4;
            this.tbBitRateValue.Name = "tbBitRateValue";
            this.tbBitRateValue.NoChinese = false;
            this.tbBitRateValue.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbBitRateValue.NormalImage")));
            this.tbBitRateValue.NumberText = true;
            this.tbBitRateValue.Size = new System.Drawing.Size(208, 23);
            this.tbBitRateValue.TabIndex = 2;
            this.tbBitRateValue.Visible = false;
            // 
            // tbIFrameInterval
            // 
            this.tbIFrameInterval.CheckIllegal = false;
            this.tbIFrameInterval.HoverImage = ((System.Drawing.Image)(resources.GetObject("tbIFrameInterval.HoverImage")));
            this.tbIFrameInterval.Location = new System.Drawing.Point(220, 359);
            this.tbIFrameInterval.MaxLength = 3;
            this.tbIFrameInterval.Name = "tbIFrameInterval";
            this.tbIFrameInterval.NoChinese = false;
            this.tbIFrameInterval.NormalImage = ((System.Drawing.Image)(resources.GetObject("tbIFrameInterval.NormalImage")));
            this.tbIFrameInterval.NumberText = true;
            this.tbIFrameInterval.Size = new System.Drawing.Size(208, 23);
            this.tbIFrameInterval.TabIndex = 2;
            // 
            // comboCopyItem
            // 
            this.comboCopyItem.BackColor = System.Drawing.Color.Transparent;
            this.comboCopyItem.CustomHeight = 0;
            this.comboCopyItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboCopyItem.Location = new System.Drawing.Point(220, 530);
            this.comboCopyItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboCopyItem.Name = "comboCopyItem";
            this.comboCopyItem.SelectedIndex = -1;
            this.comboCopyItem.Size = new System.Drawing.Size(208, 22);
            this.comboCopyItem.TabIndex = 1;
            // 
            // comboRecordDelay
            // 
            this.comboRecordDelay.BackColor = System.Drawing.Color.Transparent;
            this.comboRecordDelay.CustomHeight = 0;
            this.comboRecordDelay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboRecordDelay.Location = new System.Drawing.Point(220, 489);
            this.comboRecordDelay.Margin = new System.Windows.Forms.Padding(0);
            this.comboRecordDelay.Name = "comboRecordDelay";
            this.comboRecordDelay.SelectedIndex = -1;
            this.comboRecordDelay.Size = new System.Drawing.Size(208, 22);
            this.comboRecordDelay.TabIndex = 1;
            // 
            // comboPreRecord
            // 
            this.comboPreRecord.BackColor = System.Drawing.Color.Transparent;
            this.comboPreRecord.CustomHeight = 0;
            this.comboPreRecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboPreRecord.Location = new System.Drawing.Point(220, 448);
            this.comboPreRecord.Margin = new System.Windows.Forms.Padding(0);
            this.comboPreRecord.Name = "comboPreRecord";
            this.comboPreRecord.SelectedIndex = -1;
            this.comboPreRecord.Size = new System.Drawing.Size(208, 22);
            this.comboPreRecord.TabIndex = 1;
            // 
            // comboBitRateValue
            // 
            this.comboBitRateValue.BackColor = System.Drawing.Color.Transparent;
            this.comboBitRateValue.CustomHeight = 250;
            this.comboBitRateValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBitRateValue.Location = new System.Drawing.Point(220, 320);
            this.comboBitRateValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBitRateValue.Name = "comboBitRateValue";
            this.comboBitRateValue.SelectedIndex = -1;
            this.comboBitRateValue.Size = new System.Drawing.Size(208, 22);
            this.comboBitRateValue.TabIndex = 1;
            this.comboBitRateValue.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboBitRateValue_SelectedIndexChanged);
            // 
            // comboBitRateType
            // 
            this.comboBitRateType.BackColor = System.Drawing.Color.Transparent;
            this.comboBitRateType.CustomHeight = 0;
            this.comboBitRateType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBitRateType.Location = new System.Drawing.Point(220, 200);
            this.comboBitRateType.Margin = new System.Windows.Forms.Padding(0);
            this.comboBitRateType.Name = "comboBitRateType";
            this.comboBitRateType.SelectedIndex = -1;
            this.comboBitRateType.Size = new System.Drawing.Size(208, 22);
            this.comboBitRateType.TabIndex = 1;
            // 
            // comboResolution
            // 
            this.comboResolution.BackColor = System.Drawing.Color.Transparent;
            this.comboResolution.CustomHeight = 0;
            this.comboResolution.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboResolution.Location = new System.Drawing.Point(220, 160);
            this.comboResolution.Margin = new System.Windows.Forms.Padding(0);
            this.comboResolution.Name = "comboResolution";
            this.comboResolution.SelectedIndex = -1;
            this.comboResolution.Size = new System.Drawing.Size(208, 22);
            this.comboResolution.TabIndex = 1;
            // 
            // comboStreamType
            // 
            this.comboStreamType.BackColor = System.Drawing.Color.Transparent;
            this.comboStreamType.CustomHeight = 0;
            this.comboStreamType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboStreamType.Location = new System.Drawing.Point(220, 120);
            this.comboStreamType.Margin = new System.Windows.Forms.Padding(0);
            this.comboStreamType.Name = "comboStreamType";
            this.comboStreamType.SelectedIndex = -1;
            this.comboStreamType.Size = new System.Drawing.Size(208, 22);
            this.comboStreamType.TabIndex = 1;
            // 
            // comboFrameRate
            // 
            this.comboFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.comboFrameRate.CustomHeight = 0;
            this.comboFrameRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFrameRate.Location = new System.Drawing.Point(220, 280);
            this.comboFrameRate.Margin = new System.Windows.Forms.Padding(0);
            this.comboFrameRate.Name = "comboFrameRate";
            this.comboFrameRate.SelectedIndex = -1;
            this.comboFrameRate.Size = new System.Drawing.Size(208, 22);
            this.comboFrameRate.TabIndex = 1;
            // 
            // comboPicQ
            // 
            this.comboPicQ.BackColor = System.Drawing.Color.Transparent;
            this.comboPicQ.CustomHeight = 0;
            this.comboPicQ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboPicQ.Location = new System.Drawing.Point(220, 240);
            this.comboPicQ.Margin = new System.Windows.Forms.Padding(0);
            this.comboPicQ.Name = "comboPicQ";
            this.comboPicQ.SelectedIndex = -1;
            this.comboPicQ.Size = new System.Drawing.Size(208, 22);
            this.comboPicQ.TabIndex = 1;
            // 
            // comboComType
            // 
            this.comboComType.BackColor = System.Drawing.Color.Transparent;
            this.comboComType.CustomHeight = 0;
            this.comboComType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboComType.Location = new System.Drawing.Point(220, 55);
            this.comboComType.Margin = new System.Windows.Forms.Padding(0);
            this.comboComType.Name = "comboComType";
            this.comboComType.SelectedIndex = -1;
            this.comboComType.Size = new System.Drawing.Size(208, 22);
            this.comboComType.TabIndex = 1;
            this.comboComType.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboComType_SelectedIndexChanged);
            // 
            // comboChanNum
            // 
            this.comboChanNum.BackColor = System.Drawing.Color.Transparent;
            this.comboChanNum.CustomHeight = 0;
            this.comboChanNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboChanNum.Location = new System.Drawing.Point(220, 13);
            this.comboChanNum.Margin = new System.Windows.Forms.Padding(0);
            this.comboChanNum.Name = "comboChanNum";
            this.comboChanNum.SelectedIndex = -1;
            this.comboChanNum.Size = new System.Drawing.Size(208, 22);
            this.comboChanNum.TabIndex = 1;
            this.comboChanNum.SelectedIndexChanged += new UserCtrlsForVehicleApp.PublicCtrls.SelectedIndexChange(this.comboChanNum_SelectedIndexChanged);
            // 
            // RecordConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbIFrameIntervalInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbUInt);
            this.Controls.Add(this.multiPictureBoxCopy);
            this.Controls.Add(this.cbScheduleRecord);
            this.Controls.Add(this.tbBitRateValue);
            this.Controls.Add(this.tbIFrameInterval);
            this.Controls.Add(this.comboCopyItem);
            this.Controls.Add(this.comboRecordDelay);
            this.Controls.Add(this.comboPreRecord);
            this.Controls.Add(this.comboBitRateValue);
            this.Controls.Add(this.comboBitRateType);
            this.Controls.Add(this.comboResolution);
            this.Controls.Add(this.comboStreamType);
            this.Controls.Add(this.comboFrameRate);
            this.Controls.Add(this.comboPicQ);
            this.Controls.Add(this.comboComType);
            this.Controls.Add(this.comboChanNum);
            this.Controls.Add(this.lbCopy);
            this.Controls.Add(this.lbRecordDelay);
            this.Controls.Add(this.lbPreRecord);
            this.Controls.Add(this.lbIFrameInterval);
            this.Controls.Add(this.lbBitRateValue);
            this.Controls.Add(this.lbBitRateType);
            this.Controls.Add(this.lbResolution);
            this.Controls.Add(this.lbStreamType);
            this.Controls.Add(this.lbFrameRate);
            this.Controls.Add(this.lbPicQ);
            this.Controls.Add(this.lbComType);
            this.Controls.Add(this.lbChanNum);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RecordConfig";
            this.Size = new System.Drawing.Size(828, 586);
            ((System.ComponentModel.ISupportInitialize)(this.multiPictureBoxCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Mgt.RecordData _recordData = new Mgt.RecordData();

        private System.Windows.Forms.Label lbChanNum;

        private PublicCtrls.UserControlComboBox comboChanNum;
        private int _PrevChanIndex = -1;
        private int _PrevCompressIndex = -1;
        private string[] arCompressType = { "Main", "Event", "Sub" };//主码流，事件录像流，子码流
        private string[] arFrameRate = {StringSource.StringSrc.GetInstance().FindSourceString("Full"),"22", "20", "18", "16", "15", "12", "10", "8", "6", "4", "2", "1", "1/2",
        "1/4", "1/8", "1/16"};

        private int[] arFrameRateIndex = { 0, 16, 13, 15, 12, 14, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1 };
        //以分辨率下标为索引的分辨率数组
        private string[] arResolutionIndex = {
            "DCIF", "CIF", "QCIF", "4CIF", "2CIF", "", "QVGA",
            "", "", "", "", "", "", "", "",
            "", "VGA", "UXGA", "SVGA ", "HD720p", "XVGA", "HD900p", "",
            "", "", "", "", "1080p","2560*1920", "1600*304", "2048*1536", "2448*2048", "2448*1200", "2448*800","XGA","SXGA"
            ,"WD1","1080i"
        };
        //以下路径显示分辨率为序号的数组
        private string[] arResulution = {
            "DCIF", "CIF", "QCIF", "4CIF", "2CIF", "QVGA",
             "VGA", "UXGA", "SVGA ", "HD720p", "XVGA", "HD900p", "1080p","2560*1920", "1600*304",
            "2048*1536", "2448*2048", "2448*1200", "2448*800","XGA","SXGA","WD1","1080i"
        };

        private System.Collections.Generic.List<string> ResolutionList = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ResolutionIndexList = new System.Collections.Generic.List<string>();

        string[] arVideoBitRate = {
            "32Kbps", "48Kbps","64Kbps", "80Kbps", "96Kbps", "128Kbps", "160Kbps", "192Kbps","224Kbps", "256Kbps", "320Kbps",
            "384Kbps", "448Kbps", "512Kbps", "640Kbps", "768Kbps", "896Kbps", "1024Kbps",
        "1280Kbps", "1536Kbps", "1792Kbps", "2048Kbps", "3072Kbps", "4096Kbps", "8192Kbps", };

        private System.Windows.Forms.Label lbComType;
        private PublicCtrls.UserControlComboBox comboComType;
        private System.Windows.Forms.Label lbPicQ;
        private PublicCtrls.UserControlComboBox comboPicQ;
        private System.Windows.Forms.Label lbFrameRate;
        private PublicCtrls.UserControlComboBox comboFrameRate;
        private System.Windows.Forms.Label lbStreamType;
        private PublicCtrls.UserControlComboBox comboStreamType;
        private System.Windows.Forms.Label lbResolution;
        private PublicCtrls.UserControlComboBox comboResolution;
        private System.Windows.Forms.Label lbBitRateType;
        private PublicCtrls.UserControlComboBox comboBitRateType;
        private System.Windows.Forms.Label lbIFrameInterval;
        private System.Windows.Forms.Label lbPreRecord;
        private PublicCtrls.UserControlComboBox comboPreRecord;
        private System.Windows.Forms.Label lbRecordDelay;
        private PublicCtrls.UserControlComboBox comboRecordDelay;
        private PublicCtrls.UserControlCheckBox cbScheduleRecord;
        private PublicCtrls.UserControlTextBox tbIFrameInterval;
        private System.Windows.Forms.Label lbBitRateValue;
        private PublicCtrls.UserControlComboBox comboBitRateValue;
        private System.Windows.Forms.Label lbCopy;
        private PublicCtrls.UserControlComboBox comboCopyItem;
        private PublicCtrls.TabPictureBox multiPictureBoxCopy;
        private PublicCtrls.UserControlTextBox tbBitRateValue;
        private System.Windows.Forms.Label lbUInt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbIFrameIntervalInfo;
    }
}
