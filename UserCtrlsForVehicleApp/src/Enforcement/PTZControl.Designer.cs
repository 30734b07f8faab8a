namespace UserCtrlsForVehicleApp.Enforcement
{
    partial class PTZControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTZControl));
            this.trackBarSpeed = new System.Windows.Forms.TrackBar();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.ptzDownRight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzAuto = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzIrisClose = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzFocusNear = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzZoomIn = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzIrisOpen = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzFocusFar = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxBrush = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxLight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxLocation = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxIris = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxZoom = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.tabPictureBoxFocus = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzZoomOut = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzDown = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzRight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzUpRight = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzUp = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzUpLeft = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzLeft = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.ptzDownLeft = new UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzIrisClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzFocusNear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzIrisOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzFocusFar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxBrush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxIris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxFocus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUpRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUpLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDownLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBarSpeed
            // 
            this.trackBarSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(191)))));
            this.trackBarSpeed.Location = new System.Drawing.Point(41, 93);
            this.trackBarSpeed.Maximum = 7;
            this.trackBarSpeed.Minimum = 1;
            this.trackBarSpeed.Name = "trackBarSpeed";
            this.trackBarSpeed.Size = new System.Drawing.Size(156, 45);
            this.trackBarSpeed.TabIndex = 6;
            this.trackBarSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSpeed.Value = 1;
            this.trackBarSpeed.ValueChanged += new System.EventHandler(this.trackBarSpeed_ValueChanged);
            // 
            // timerCheck
            // 
            this.timerCheck.Interval = 1500;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // ptzDownRight
            // 
            this.ptzDownRight.BackColor = System.Drawing.Color.Transparent;
            this.ptzDownRight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzDownRight16;
            this.ptzDownRight.CursorLeftMargin = 7;
            this.ptzDownRight.CursorTopMargin = 1;
            this.ptzDownRight.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzDownRight.HoverImage")));
            this.ptzDownRight.Image = ((System.Drawing.Image)(resources.GetObject("ptzDownRight.Image")));
            this.ptzDownRight.Location = new System.Drawing.Point(79, 65);
            this.ptzDownRight.Name = "ptzDownRight";
            this.ptzDownRight.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzDownRight.NormalImage")));
            this.ptzDownRight.SelectedImage = null;
            this.ptzDownRight.Size = new System.Drawing.Size(32, 21);
            this.ptzDownRight.TabIndex = 5;
            this.ptzDownRight.TabStop = false;
            this.ptzDownRight.Text = null;
            this.ptzDownRight.TextColor = System.Drawing.Color.Black;
            this.ptzDownRight.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzDownRight.TextLeftMargin = 10;
            this.ptzDownRight.TextTopMargin = 3;
            this.ptzDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzAuto
            // 
            this.ptzAuto.BackColor = System.Drawing.Color.Transparent;
            this.ptzAuto.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzMiddle;
            this.ptzAuto.CursorLeftMargin = 7;
            this.ptzAuto.CursorTopMargin = 1;
            this.ptzAuto.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzAuto.HoverImage")));
            this.ptzAuto.Image = ((System.Drawing.Image)(resources.GetObject("ptzAuto.Image")));
            this.ptzAuto.Location = new System.Drawing.Point(41, 38);
            this.ptzAuto.Name = "ptzAuto";
            this.ptzAuto.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzAuto.NormalImage")));
            this.ptzAuto.SelectedImage = null;
            this.ptzAuto.Size = new System.Drawing.Size(32, 21);
            this.ptzAuto.TabIndex = 5;
            this.ptzAuto.TabStop = false;
            this.ptzAuto.Text = null;
            this.ptzAuto.TextColor = System.Drawing.Color.Black;
            this.ptzAuto.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzAuto.TextLeftMargin = 10;
            this.ptzAuto.TextTopMargin = 3;
            this.ptzAuto.Click += new System.EventHandler(this.ptzCtrlClick);
            // 
            // ptzIrisClose
            // 
            this.ptzIrisClose.BackColor = System.Drawing.Color.Transparent;
            this.ptzIrisClose.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzSubtract;
            this.ptzIrisClose.CursorLeftMargin = 7;
            this.ptzIrisClose.CursorTopMargin = 0;
            this.ptzIrisClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzIrisClose.HoverImage")));
            this.ptzIrisClose.Image = ((System.Drawing.Image)(resources.GetObject("ptzIrisClose.Image")));
            this.ptzIrisClose.Location = new System.Drawing.Point(203, 65);
            this.ptzIrisClose.Name = "ptzIrisClose";
            this.ptzIrisClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzIrisClose.NormalImage")));
            this.ptzIrisClose.SelectedImage = null;
            this.ptzIrisClose.Size = new System.Drawing.Size(32, 21);
            this.ptzIrisClose.TabIndex = 5;
            this.ptzIrisClose.TabStop = false;
            this.ptzIrisClose.Text = null;
            this.ptzIrisClose.TextColor = System.Drawing.Color.Black;
            this.ptzIrisClose.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzIrisClose.TextLeftMargin = 10;
            this.ptzIrisClose.TextTopMargin = 3;
            this.ptzIrisClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzIrisClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzFocusNear
            // 
            this.ptzFocusNear.BackColor = System.Drawing.Color.Transparent;
            this.ptzFocusNear.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzSubtract;
            this.ptzFocusNear.CursorLeftMargin = 7;
            this.ptzFocusNear.CursorTopMargin = 0;
            this.ptzFocusNear.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzFocusNear.HoverImage")));
            this.ptzFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("ptzFocusNear.Image")));
            this.ptzFocusNear.Location = new System.Drawing.Point(203, 38);
            this.ptzFocusNear.Name = "ptzFocusNear";
            this.ptzFocusNear.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzFocusNear.NormalImage")));
            this.ptzFocusNear.SelectedImage = null;
            this.ptzFocusNear.Size = new System.Drawing.Size(32, 21);
            this.ptzFocusNear.TabIndex = 5;
            this.ptzFocusNear.TabStop = false;
            this.ptzFocusNear.Text = null;
            this.ptzFocusNear.TextColor = System.Drawing.Color.Black;
            this.ptzFocusNear.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzFocusNear.TextLeftMargin = 10;
            this.ptzFocusNear.TextTopMargin = 3;
            this.ptzFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzZoomIn
            // 
            this.ptzZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.ptzZoomIn.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzSubtract;
            this.ptzZoomIn.CursorLeftMargin = 7;
            this.ptzZoomIn.CursorTopMargin = 0;
            this.ptzZoomIn.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzZoomIn.HoverImage")));
            this.ptzZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("ptzZoomIn.Image")));
            this.ptzZoomIn.Location = new System.Drawing.Point(203, 11);
            this.ptzZoomIn.Name = "ptzZoomIn";
            this.ptzZoomIn.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzZoomIn.NormalImage")));
            this.ptzZoomIn.SelectedImage = null;
            this.ptzZoomIn.Size = new System.Drawing.Size(32, 21);
            this.ptzZoomIn.TabIndex = 5;
            this.ptzZoomIn.TabStop = false;
            this.ptzZoomIn.Text = null;
            this.ptzZoomIn.TextColor = System.Drawing.Color.Black;
            this.ptzZoomIn.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzZoomIn.TextLeftMargin = 10;
            this.ptzZoomIn.TextTopMargin = 3;
            this.ptzZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzIrisOpen
            // 
            this.ptzIrisOpen.BackColor = System.Drawing.Color.Transparent;
            this.ptzIrisOpen.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzAdd;
            this.ptzIrisOpen.CursorLeftMargin = 7;
            this.ptzIrisOpen.CursorTopMargin = 0;
            this.ptzIrisOpen.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzIrisOpen.HoverImage")));
            this.ptzIrisOpen.Image = ((System.Drawing.Image)(resources.GetObject("ptzIrisOpen.Image")));
            this.ptzIrisOpen.Location = new System.Drawing.Point(127, 65);
            this.ptzIrisOpen.Name = "ptzIrisOpen";
            this.ptzIrisOpen.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzIrisOpen.NormalImage")));
            this.ptzIrisOpen.SelectedImage = null;
            this.ptzIrisOpen.Size = new System.Drawing.Size(32, 21);
            this.ptzIrisOpen.TabIndex = 5;
            this.ptzIrisOpen.TabStop = false;
            this.ptzIrisOpen.Text = null;
            this.ptzIrisOpen.TextColor = System.Drawing.Color.Black;
            this.ptzIrisOpen.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzIrisOpen.TextLeftMargin = 10;
            this.ptzIrisOpen.TextTopMargin = 3;
            this.ptzIrisOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzIrisOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzFocusFar
            // 
            this.ptzFocusFar.BackColor = System.Drawing.Color.Transparent;
            this.ptzFocusFar.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzAdd;
            this.ptzFocusFar.CursorLeftMargin = 7;
            this.ptzFocusFar.CursorTopMargin = 0;
            this.ptzFocusFar.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzFocusFar.HoverImage")));
            this.ptzFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("ptzFocusFar.Image")));
            this.ptzFocusFar.Location = new System.Drawing.Point(127, 38);
            this.ptzFocusFar.Name = "ptzFocusFar";
            this.ptzFocusFar.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzFocusFar.NormalImage")));
            this.ptzFocusFar.SelectedImage = null;
            this.ptzFocusFar.Size = new System.Drawing.Size(32, 21);
            this.ptzFocusFar.TabIndex = 5;
            this.ptzFocusFar.TabStop = false;
            this.ptzFocusFar.Text = null;
            this.ptzFocusFar.TextColor = System.Drawing.Color.Black;
            this.ptzFocusFar.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzFocusFar.TextLeftMargin = 10;
            this.ptzFocusFar.TextTopMargin = 3;
            this.ptzFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // tabPictureBoxBrush
            // 
            this.tabPictureBoxBrush.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxBrush.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzWiperLeft;
            this.tabPictureBoxBrush.CursorLeftMargin = 1;
            this.tabPictureBoxBrush.CursorTopMargin = 1;
            this.tabPictureBoxBrush.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarHover;
            this.tabPictureBoxBrush.Image = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxBrush.Location = new System.Drawing.Point(139, 143);
            this.tabPictureBoxBrush.Name = "tabPictureBoxBrush";
            this.tabPictureBoxBrush.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxBrush.SelectedImage = null;
            this.tabPictureBoxBrush.Size = new System.Drawing.Size(28, 30);
            this.tabPictureBoxBrush.TabIndex = 5;
            this.tabPictureBoxBrush.TabStop = false;
            this.tabPictureBoxBrush.Text = null;
            this.tabPictureBoxBrush.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxBrush.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxBrush.TextLeftMargin = 10;
            this.tabPictureBoxBrush.TextTopMargin = 3;
            this.tabPictureBoxBrush.Visible = false;
            this.tabPictureBoxBrush.Click += new System.EventHandler(this.tabPictureBoxBrush_Click);
            // 
            // tabPictureBoxLight
            // 
            this.tabPictureBoxLight.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxLight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzLightFalse;
            this.tabPictureBoxLight.CursorLeftMargin = 1;
            this.tabPictureBoxLight.CursorTopMargin = 0;
            this.tabPictureBoxLight.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarHover;
            this.tabPictureBoxLight.Image = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxLight.Location = new System.Drawing.Point(105, 143);
            this.tabPictureBoxLight.Name = "tabPictureBoxLight";
            this.tabPictureBoxLight.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxLight.SelectedImage = null;
            this.tabPictureBoxLight.Size = new System.Drawing.Size(28, 30);
            this.tabPictureBoxLight.TabIndex = 5;
            this.tabPictureBoxLight.TabStop = false;
            this.tabPictureBoxLight.Text = null;
            this.tabPictureBoxLight.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxLight.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxLight.TextLeftMargin = 10;
            this.tabPictureBoxLight.TextTopMargin = 3;
            this.tabPictureBoxLight.Visible = false;
            this.tabPictureBoxLight.Click += new System.EventHandler(this.tabPictureBoxLight_Click);
            // 
            // tabPictureBoxLocation
            // 
            this.tabPictureBoxLocation.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxLocation.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzLocation;
            this.tabPictureBoxLocation.CursorLeftMargin = 3;
            this.tabPictureBoxLocation.CursorTopMargin = 4;
            this.tabPictureBoxLocation.HoverImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarHover;
            this.tabPictureBoxLocation.Image = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxLocation.Location = new System.Drawing.Point(71, 143);
            this.tabPictureBoxLocation.Name = "tabPictureBoxLocation";
            this.tabPictureBoxLocation.NormalImage = global::UserCtrlsForVehicleApp.Properties.Resources.CalendarNormal;
            this.tabPictureBoxLocation.SelectedImage = null;
            this.tabPictureBoxLocation.Size = new System.Drawing.Size(28, 30);
            this.tabPictureBoxLocation.TabIndex = 5;
            this.tabPictureBoxLocation.TabStop = false;
            this.tabPictureBoxLocation.Text = null;
            this.tabPictureBoxLocation.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxLocation.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxLocation.TextLeftMargin = 10;
            this.tabPictureBoxLocation.TextTopMargin = 3;
            this.tabPictureBoxLocation.Visible = false;
            this.tabPictureBoxLocation.Click += new System.EventHandler(this.tabPictureBoxLocation_Click);
            // 
            // tabPictureBoxIris
            // 
            this.tabPictureBoxIris.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxIris.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzAperture;
            this.tabPictureBoxIris.CursorLeftMargin = 7;
            this.tabPictureBoxIris.CursorTopMargin = 0;
            this.tabPictureBoxIris.Enabled = false;
            this.tabPictureBoxIris.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxIris.HoverImage")));
            this.tabPictureBoxIris.Image = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxIris.Image")));
            this.tabPictureBoxIris.Location = new System.Drawing.Point(165, 65);
            this.tabPictureBoxIris.Name = "tabPictureBoxIris";
            this.tabPictureBoxIris.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxIris.NormalImage")));
            this.tabPictureBoxIris.SelectedImage = null;
            this.tabPictureBoxIris.Size = new System.Drawing.Size(32, 21);
            this.tabPictureBoxIris.TabIndex = 5;
            this.tabPictureBoxIris.TabStop = false;
            this.tabPictureBoxIris.Text = null;
            this.tabPictureBoxIris.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxIris.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxIris.TextLeftMargin = 10;
            this.tabPictureBoxIris.TextTopMargin = 3;
            // 
            // tabPictureBoxZoom
            // 
            this.tabPictureBoxZoom.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxZoom.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzFocusDistance;
            this.tabPictureBoxZoom.CursorLeftMargin = 7;
            this.tabPictureBoxZoom.CursorTopMargin = 0;
            this.tabPictureBoxZoom.Enabled = false;
            this.tabPictureBoxZoom.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxZoom.HoverImage")));
            this.tabPictureBoxZoom.Image = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxZoom.Image")));
            this.tabPictureBoxZoom.Location = new System.Drawing.Point(165, 11);
            this.tabPictureBoxZoom.Name = "tabPictureBoxZoom";
            this.tabPictureBoxZoom.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxZoom.NormalImage")));
            this.tabPictureBoxZoom.SelectedImage = null;
            this.tabPictureBoxZoom.Size = new System.Drawing.Size(32, 21);
            this.tabPictureBoxZoom.TabIndex = 5;
            this.tabPictureBoxZoom.TabStop = false;
            this.tabPictureBoxZoom.Text = null;
            this.tabPictureBoxZoom.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxZoom.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxZoom.TextLeftMargin = 10;
            this.tabPictureBoxZoom.TextTopMargin = 3;
            // 
            // tabPictureBoxFocus
            // 
            this.tabPictureBoxFocus.BackColor = System.Drawing.Color.Transparent;
            this.tabPictureBoxFocus.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzFoucusPoint;
            this.tabPictureBoxFocus.CursorLeftMargin = 7;
            this.tabPictureBoxFocus.CursorTopMargin = 0;
            this.tabPictureBoxFocus.Enabled = false;
            this.tabPictureBoxFocus.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxFocus.HoverImage")));
            this.tabPictureBoxFocus.Image = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxFocus.Image")));
            this.tabPictureBoxFocus.Location = new System.Drawing.Point(165, 38);
            this.tabPictureBoxFocus.Name = "tabPictureBoxFocus";
            this.tabPictureBoxFocus.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabPictureBoxFocus.NormalImage")));
            this.tabPictureBoxFocus.SelectedImage = null;
            this.tabPictureBoxFocus.Size = new System.Drawing.Size(32, 21);
            this.tabPictureBoxFocus.TabIndex = 5;
            this.tabPictureBoxFocus.TabStop = false;
            this.tabPictureBoxFocus.Text = null;
            this.tabPictureBoxFocus.TextColor = System.Drawing.Color.Black;
            this.tabPictureBoxFocus.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPictureBoxFocus.TextLeftMargin = 10;
            this.tabPictureBoxFocus.TextTopMargin = 3;
            // 
            // ptzZoomOut
            // 
            this.ptzZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.ptzZoomOut.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzAdd;
            this.ptzZoomOut.CursorLeftMargin = 7;
            this.ptzZoomOut.CursorTopMargin = 0;
            this.ptzZoomOut.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzZoomOut.HoverImage")));
            this.ptzZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("ptzZoomOut.Image")));
            this.ptzZoomOut.Location = new System.Drawing.Point(127, 11);
            this.ptzZoomOut.Name = "ptzZoomOut";
            this.ptzZoomOut.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzZoomOut.NormalImage")));
            this.ptzZoomOut.SelectedImage = null;
            this.ptzZoomOut.Size = new System.Drawing.Size(32, 21);
            this.ptzZoomOut.TabIndex = 5;
            this.ptzZoomOut.TabStop = false;
            this.ptzZoomOut.Text = null;
            this.ptzZoomOut.TextColor = System.Drawing.Color.Black;
            this.ptzZoomOut.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzZoomOut.TextLeftMargin = 10;
            this.ptzZoomOut.TextTopMargin = 3;
            this.ptzZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzDown
            // 
            this.ptzDown.BackColor = System.Drawing.Color.Transparent;
            this.ptzDown.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzDown16;
            this.ptzDown.CursorLeftMargin = 7;
            this.ptzDown.CursorTopMargin = 0;
            this.ptzDown.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzDown.HoverImage")));
            this.ptzDown.Image = ((System.Drawing.Image)(resources.GetObject("ptzDown.Image")));
            this.ptzDown.Location = new System.Drawing.Point(41, 65);
            this.ptzDown.Name = "ptzDown";
            this.ptzDown.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzDown.NormalImage")));
            this.ptzDown.SelectedImage = null;
            this.ptzDown.Size = new System.Drawing.Size(32, 21);
            this.ptzDown.TabIndex = 5;
            this.ptzDown.TabStop = false;
            this.ptzDown.Text = null;
            this.ptzDown.TextColor = System.Drawing.Color.Black;
            this.ptzDown.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzDown.TextLeftMargin = 10;
            this.ptzDown.TextTopMargin = 3;
            this.ptzDown.Click += new System.EventHandler(this.ptzCtrlClick);
            this.ptzDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzRight
            // 
            this.ptzRight.BackColor = System.Drawing.Color.Transparent;
            this.ptzRight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzRight16;
            this.ptzRight.CursorLeftMargin = 7;
            this.ptzRight.CursorTopMargin = 1;
            this.ptzRight.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzRight.HoverImage")));
            this.ptzRight.Image = ((System.Drawing.Image)(resources.GetObject("ptzRight.Image")));
            this.ptzRight.Location = new System.Drawing.Point(79, 38);
            this.ptzRight.Name = "ptzRight";
            this.ptzRight.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzRight.NormalImage")));
            this.ptzRight.SelectedImage = null;
            this.ptzRight.Size = new System.Drawing.Size(32, 21);
            this.ptzRight.TabIndex = 5;
            this.ptzRight.TabStop = false;
            this.ptzRight.Text = null;
            this.ptzRight.TextColor = System.Drawing.Color.Black;
            this.ptzRight.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzRight.TextLeftMargin = 10;
            this.ptzRight.TextTopMargin = 3;
            this.ptzRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzUpRight
            // 
            this.ptzUpRight.BackColor = System.Drawing.Color.Transparent;
            this.ptzUpRight.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzUpRight16;
            this.ptzUpRight.CursorLeftMargin = 7;
            this.ptzUpRight.CursorTopMargin = 1;
            this.ptzUpRight.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzUpRight.HoverImage")));
            this.ptzUpRight.Image = ((System.Drawing.Image)(resources.GetObject("ptzUpRight.Image")));
            this.ptzUpRight.Location = new System.Drawing.Point(79, 11);
            this.ptzUpRight.Name = "ptzUpRight";
            this.ptzUpRight.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzUpRight.NormalImage")));
            this.ptzUpRight.SelectedImage = null;
            this.ptzUpRight.Size = new System.Drawing.Size(32, 21);
            this.ptzUpRight.TabIndex = 5;
            this.ptzUpRight.TabStop = false;
            this.ptzUpRight.Text = null;
            this.ptzUpRight.TextColor = System.Drawing.Color.Black;
            this.ptzUpRight.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzUpRight.TextLeftMargin = 10;
            this.ptzUpRight.TextTopMargin = 3;
            this.ptzUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzUp
            // 
            this.ptzUp.BackColor = System.Drawing.Color.Transparent;
            this.ptzUp.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzUp16;
            this.ptzUp.CursorLeftMargin = 7;
            this.ptzUp.CursorTopMargin = 1;
            this.ptzUp.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzUp.HoverImage")));
            this.ptzUp.Image = ((System.Drawing.Image)(resources.GetObject("ptzUp.Image")));
            this.ptzUp.Location = new System.Drawing.Point(41, 11);
            this.ptzUp.Name = "ptzUp";
            this.ptzUp.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzUp.NormalImage")));
            this.ptzUp.SelectedImage = null;
            this.ptzUp.Size = new System.Drawing.Size(32, 21);
            this.ptzUp.TabIndex = 5;
            this.ptzUp.TabStop = false;
            this.ptzUp.Text = null;
            this.ptzUp.TextColor = System.Drawing.Color.Black;
            this.ptzUp.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzUp.TextLeftMargin = 10;
            this.ptzUp.TextTopMargin = 3;
            this.ptzUp.Click += new System.EventHandler(this.ptzCtrlClick);
            this.ptzUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzUpLeft
            // 
            this.ptzUpLeft.BackColor = System.Drawing.Color.Transparent;
            this.ptzUpLeft.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzUpLeft16;
            this.ptzUpLeft.CursorLeftMargin = 7;
            this.ptzUpLeft.CursorTopMargin = 1;
            this.ptzUpLeft.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzUpLeft.HoverImage")));
            this.ptzUpLeft.Image = ((System.Drawing.Image)(resources.GetObject("ptzUpLeft.Image")));
            this.ptzUpLeft.Location = new System.Drawing.Point(3, 11);
            this.ptzUpLeft.Name = "ptzUpLeft";
            this.ptzUpLeft.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzUpLeft.NormalImage")));
            this.ptzUpLeft.SelectedImage = null;
            this.ptzUpLeft.Size = new System.Drawing.Size(32, 21);
            this.ptzUpLeft.TabIndex = 5;
            this.ptzUpLeft.TabStop = false;
            this.ptzUpLeft.Text = null;
            this.ptzUpLeft.TextColor = System.Drawing.Color.Black;
            this.ptzUpLeft.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzUpLeft.TextLeftMargin = 10;
            this.ptzUpLeft.TextTopMargin = 3;
            this.ptzUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzLeft
            // 
            this.ptzLeft.BackColor = System.Drawing.Color.Transparent;
            this.ptzLeft.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzLeft16;
            this.ptzLeft.CursorLeftMargin = 7;
            this.ptzLeft.CursorTopMargin = 1;
            this.ptzLeft.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzLeft.HoverImage")));
            this.ptzLeft.Image = ((System.Drawing.Image)(resources.GetObject("ptzLeft.Image")));
            this.ptzLeft.Location = new System.Drawing.Point(3, 38);
            this.ptzLeft.Name = "ptzLeft";
            this.ptzLeft.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzLeft.NormalImage")));
            this.ptzLeft.SelectedImage = null;
            this.ptzLeft.Size = new System.Drawing.Size(32, 21);
            this.ptzLeft.TabIndex = 5;
            this.ptzLeft.TabStop = false;
            this.ptzLeft.Text = null;
            this.ptzLeft.TextColor = System.Drawing.Color.Black;
            this.ptzLeft.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzLeft.TextLeftMargin = 10;
            this.ptzLeft.TextTopMargin = 3;
            this.ptzLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // ptzDownLeft
            // 
            this.ptzDownLeft.BackColor = System.Drawing.Color.Transparent;
            this.ptzDownLeft.CursorImage = global::UserCtrlsForVehicleApp.Properties.Resources.PtzDownLeft16;
            this.ptzDownLeft.CursorLeftMargin = 7;
            this.ptzDownLeft.CursorTopMargin = 1;
            this.ptzDownLeft.HoverImage = ((System.Drawing.Image)(resources.GetObject("ptzDownLeft.HoverImage")));
            this.ptzDownLeft.Image = ((System.Drawing.Image)(resources.GetObject("ptzDownLeft.Image")));
            this.ptzDownLeft.Location = new System.Drawing.Point(3, 65);
            this.ptzDownLeft.Name = "ptzDownLeft";
            this.ptzDownLeft.NormalImage = ((System.Drawing.Image)(resources.GetObject("ptzDownLeft.NormalImage")));
            this.ptzDownLeft.SelectedImage = null;
            this.ptzDownLeft.Size = new System.Drawing.Size(32, 21);
            this.ptzDownLeft.TabIndex = 5;
            this.ptzDownLeft.TabStop = false;
            this.ptzDownLeft.Text = null;
            this.ptzDownLeft.TextColor = System.Drawing.Color.Black;
            this.ptzDownLeft.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ptzDownLeft.TextLeftMargin = 10;
            this.ptzDownLeft.TextTopMargin = 3;
            this.ptzDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptzMouseDown);
            this.ptzDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptzMouseUp);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 45);
            this.label1.TabIndex = 7;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(201, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 45);
            this.label2.TabIndex = 7;
            this.label2.Text = "+";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PTZControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::UserCtrlsForVehicleApp.Properties.Resources.background_gray;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarSpeed);
            this.Controls.Add(this.ptzDownRight);
            this.Controls.Add(this.ptzAuto);
            this.Controls.Add(this.ptzIrisClose);
            this.Controls.Add(this.ptzFocusNear);
            this.Controls.Add(this.ptzZoomIn);
            this.Controls.Add(this.ptzIrisOpen);
            this.Controls.Add(this.ptzFocusFar);
            this.Controls.Add(this.tabPictureBoxBrush);
            this.Controls.Add(this.tabPictureBoxLight);
            this.Controls.Add(this.tabPictureBoxLocation);
            this.Controls.Add(this.tabPictureBoxIris);
            this.Controls.Add(this.tabPictureBoxZoom);
            this.Controls.Add(this.tabPictureBoxFocus);
            this.Controls.Add(this.ptzZoomOut);
            this.Controls.Add(this.ptzDown);
            this.Controls.Add(this.ptzRight);
            this.Controls.Add(this.ptzUpRight);
            this.Controls.Add(this.ptzUp);
            this.Controls.Add(this.ptzUpLeft);
            this.Controls.Add(this.ptzLeft);
            this.Controls.Add(this.ptzDownLeft);
            this.Name = "PTZControl";
            this.Size = new System.Drawing.Size(239, 138);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzIrisClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzFocusNear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzIrisOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzFocusFar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxBrush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxIris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPictureBoxFocus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUpRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzUpLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzDownLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzDownLeft;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzDown;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzDownRight;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzLeft;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzRight;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzUpLeft;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzUp;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzUpRight;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzAuto;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzZoomOut;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzZoomIn;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzFocusFar;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzFocusNear;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzIrisOpen;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox ptzIrisClose;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxFocus;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxIris;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxZoom;
        private System.Windows.Forms.TrackBar trackBarSpeed;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxLocation;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxLight;
        private UserCtrlsForVehicleApp.PublicCtrls.TabPictureBox tabPictureBoxBrush;
        private System.Windows.Forms.Timer timerCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
