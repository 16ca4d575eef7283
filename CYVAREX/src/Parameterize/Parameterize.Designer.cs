namespace CYVAREX.Src.Parameterize
{
    partial class Parameterize
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpOverviewForEnhanced = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnDigitalInput = new System.Windows.Forms.Button();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.btnCurrentOutput = new System.Windows.Forms.Button();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnExtTransmitter = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnExtSensor = new System.Windows.Forms.Button();
            this.btnExtDeviceInfoSensor = new System.Windows.Forms.Button();
            this.btnExtDeviceInfoTransmitter = new System.Windows.Forms.Button();
            this.btnExtDiagnostics = new System.Windows.Forms.Button();
            this.btnExtTotalizer = new System.Windows.Forms.Button();
            this.btnExtDigitalOutput = new System.Windows.Forms.Button();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.modbus1 = new Modbus();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.btnModbus = new System.Windows.Forms.Button();
            this.btnDeviceSetupTransmitter = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.btnDeviceSetupSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoTransmitter = new System.Windows.Forms.Button();
            this.btnDiagnostics = new System.Windows.Forms.Button();
            this.btnTotalizer = new System.Windows.Forms.Button();
            this.btnDigitalOutput = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.diagnostics1 = new Diagnostics();
            this.totalizer1 = new Totalizer();
            this.display1 = new Display();
            this.digital_Output1 = new DigitalOutput();
            this.digital_Input1 = new DigitalInput();
            this.deviceSetup_Transmitter1 = new DeviceSetupTransmitter();
            this.deviceSetup_Sensor1 = new DeviceSetupSensor();
            this.deviceInfo_Transmitter1 = new DeviceInfoTransmitter();
            this.current_Output1 = new CurrentOutput();
            this.deviceInfo_Sensor1 = new DeviceInfoSensor();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpOverviewForEnhanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.AutoSize = true;
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = false;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 477);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1MouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.grpOverviewForEnhanced);
            this.pnlMain.Controls.Add(this.modbus1);
            this.pnlMain.Controls.Add(this.grpOverview);
            this.pnlMain.Controls.Add(this.diagnostics1);
            this.pnlMain.Controls.Add(this.totalizer1);
            this.pnlMain.Controls.Add(this.display1);
            this.pnlMain.Controls.Add(this.digital_Output1);
            this.pnlMain.Controls.Add(this.digital_Input1);
            this.pnlMain.Controls.Add(this.deviceSetup_Transmitter1);
            this.pnlMain.Controls.Add(this.deviceSetup_Sensor1);
            this.pnlMain.Controls.Add(this.deviceInfo_Transmitter1);
            this.pnlMain.Controls.Add(this.current_Output1);
            this.pnlMain.Controls.Add(this.deviceInfo_Sensor1);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 413);
            this.pnlMain.TabIndex = 2;
            // 
            // grpOverviewForEnhanced
            // 
            this.grpOverviewForEnhanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpOverviewForEnhanced.Controls.Add(this.label17);
            this.grpOverviewForEnhanced.Controls.Add(this.label14);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox14);
            this.grpOverviewForEnhanced.Controls.Add(this.label13);
            this.grpOverviewForEnhanced.Controls.Add(this.btnDigitalInput);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox22);
            this.grpOverviewForEnhanced.Controls.Add(this.btnCurrentOutput);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox13);
            this.grpOverviewForEnhanced.Controls.Add(this.btnDisplay);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtTransmitter);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox4);
            this.grpOverviewForEnhanced.Controls.Add(this.label5);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox5);
            this.grpOverviewForEnhanced.Controls.Add(this.label6);
            this.grpOverviewForEnhanced.Controls.Add(this.label7);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox7);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox9);
            this.grpOverviewForEnhanced.Controls.Add(this.label8);
            this.grpOverviewForEnhanced.Controls.Add(this.label9);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox10);
            this.grpOverviewForEnhanced.Controls.Add(this.label11);
            this.grpOverviewForEnhanced.Controls.Add(this.label12);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtSensor);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDeviceInfoSensor);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDeviceInfoTransmitter);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDiagnostics);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtTotalizer);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDigitalOutput);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox12);
            this.grpOverviewForEnhanced.Location = new System.Drawing.Point(143, 254);
            this.grpOverviewForEnhanced.Name = "grpOverviewForEnhanced";
            this.grpOverviewForEnhanced.Size = new System.Drawing.Size(668, 394);
            this.grpOverviewForEnhanced.TabIndex = 15;
            this.grpOverviewForEnhanced.TabStop = false;
            this.grpOverviewForEnhanced.Text = " Overview";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(353, 201);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(2, 64);
            this.label17.TabIndex = 247;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(353, 265);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 2);
            this.label14.TabIndex = 246;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(372, 261);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(16, 12);
            this.pictureBox14.TabIndex = 244;
            this.pictureBox14.TabStop = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(353, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(2, 63);
            this.label13.TabIndex = 243;
            // 
            // btnDigitalInput
            // 
            this.btnDigitalInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigitalInput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigitalInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigitalInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigitalInput.Location = new System.Drawing.Point(390, 244);
            this.btnDigitalInput.Name = "btnDigitalInput";
            this.btnDigitalInput.Size = new System.Drawing.Size(117, 49);
            this.btnDigitalInput.TabIndex = 242;
            this.btnDigitalInput.Text = "Digital Input";
            this.btnDigitalInput.UseVisualStyleBackColor = true;
            this.btnDigitalInput.Click += new System.EventHandler(this.BtnDigitalInputClick);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox22.BackgroundImage")));
            this.pictureBox22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox22.Location = new System.Drawing.Point(513, 244);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(91, 49);
            this.pictureBox22.TabIndex = 245;
            this.pictureBox22.TabStop = false;
            // 
            // btnCurrentOutput
            // 
            this.btnCurrentOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCurrentOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCurrentOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCurrentOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrentOutput.Location = new System.Drawing.Point(390, 179);
            this.btnCurrentOutput.Name = "btnCurrentOutput";
            this.btnCurrentOutput.Size = new System.Drawing.Size(117, 49);
            this.btnCurrentOutput.TabIndex = 240;
            this.btnCurrentOutput.Text = "Current Output(s)";
            this.btnCurrentOutput.UseVisualStyleBackColor = true;
            this.btnCurrentOutput.Click += new System.EventHandler(this.BtnCurrentOutputClick);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.BackgroundImage")));
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox13.Location = new System.Drawing.Point(513, 179);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(91, 49);
            this.pictureBox13.TabIndex = 241;
            this.pictureBox13.TabStop = false;
            // 
            // btnDisplay
            // 
            this.btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDisplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDisplay.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplay.Image")));
            this.btnDisplay.Location = new System.Drawing.Point(517, 19);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(60, 60);
            this.btnDisplay.TabIndex = 239;
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.BtnDisplayClick);
            // 
            // btnExtTransmitter
            // 
            this.btnExtTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtTransmitter.Location = new System.Drawing.Point(207, 179);
            this.btnExtTransmitter.Name = "btnExtTransmitter";
            this.btnExtTransmitter.Size = new System.Drawing.Size(117, 49);
            this.btnExtTransmitter.TabIndex = 237;
            this.btnExtTransmitter.Text = "Transmitter";
            this.btnExtTransmitter.UseVisualStyleBackColor = true;
            this.btnExtTransmitter.Click += new System.EventHandler(this.BtnExtTransmitterClick);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(260, 282);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 16);
            this.pictureBox4.TabIndex = 230;
            this.pictureBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(264, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 45);
            this.label5.TabIndex = 229;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(184, 198);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 12);
            this.pictureBox5.TabIndex = 228;
            this.pictureBox5.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(159, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 2);
            this.label6.TabIndex = 227;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(264, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 45);
            this.label7.TabIndex = 226;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(260, 109);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(10, 19);
            this.pictureBox7.TabIndex = 225;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(372, 134);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(16, 12);
            this.pictureBox9.TabIndex = 224;
            this.pictureBox9.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(353, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 2);
            this.label8.TabIndex = 223;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(353, 139);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(2, 63);
            this.label9.TabIndex = 220;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(372, 196);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 12);
            this.pictureBox10.TabIndex = 219;
            this.pictureBox10.TabStop = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(328, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 2);
            this.label11.TabIndex = 218;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(389, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 30);
            this.label12.TabIndex = 217;
            this.label12.Text = "Device Info";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExtSensor
            // 
            this.btnExtSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtSensor.Location = new System.Drawing.Point(37, 179);
            this.btnExtSensor.Name = "btnExtSensor";
            this.btnExtSensor.Size = new System.Drawing.Size(117, 49);
            this.btnExtSensor.TabIndex = 11;
            this.btnExtSensor.Text = "Sensor";
            this.btnExtSensor.UseVisualStyleBackColor = true;
            this.btnExtSensor.Click += new System.EventHandler(this.BtnExtSensorClick);
            // 
            // btnExtDeviceInfoSensor
            // 
            this.btnExtDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            this.btnExtDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnExtDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            this.btnExtDeviceInfoSensor.Name = "btnExtDeviceInfoSensor";
            this.btnExtDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            this.btnExtDeviceInfoSensor.TabIndex = 10;
            this.btnExtDeviceInfoSensor.Text = "Sensor";
            this.btnExtDeviceInfoSensor.UseVisualStyleBackColor = false;
            this.btnExtDeviceInfoSensor.Click += new System.EventHandler(this.BtnExtDeviceInfoSensorClick);
            // 
            // btnExtDeviceInfoTransmitter
            // 
            this.btnExtDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            this.btnExtDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnExtDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            this.btnExtDeviceInfoTransmitter.Name = "btnExtDeviceInfoTransmitter";
            this.btnExtDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            this.btnExtDeviceInfoTransmitter.TabIndex = 28;
            this.btnExtDeviceInfoTransmitter.Text = "Tx.";
            this.btnExtDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            this.btnExtDeviceInfoTransmitter.Click += new System.EventHandler(this.BtnExtDeviceInfoTransmitterClick);
            // 
            // btnExtDiagnostics
            // 
            this.btnExtDiagnostics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDiagnostics.Location = new System.Drawing.Point(207, 305);
            this.btnExtDiagnostics.Name = "btnExtDiagnostics";
            this.btnExtDiagnostics.Size = new System.Drawing.Size(117, 49);
            this.btnExtDiagnostics.TabIndex = 9;
            this.btnExtDiagnostics.Text = "Diagnostics";
            this.btnExtDiagnostics.UseVisualStyleBackColor = true;
            this.btnExtDiagnostics.Click += new System.EventHandler(this.BtnExtDiagnosticsClick);
            // 
            // btnExtTotalizer
            // 
            this.btnExtTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtTotalizer.Location = new System.Drawing.Point(207, 52);
            this.btnExtTotalizer.Name = "btnExtTotalizer";
            this.btnExtTotalizer.Size = new System.Drawing.Size(117, 49);
            this.btnExtTotalizer.TabIndex = 8;
            this.btnExtTotalizer.Text = "Totalizer";
            this.btnExtTotalizer.UseVisualStyleBackColor = true;
            this.btnExtTotalizer.Click += new System.EventHandler(this.BtnExtTotalizerClick);
            // 
            // btnExtDigitalOutput
            // 
            this.btnExtDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDigitalOutput.Location = new System.Drawing.Point(390, 114);
            this.btnExtDigitalOutput.Name = "btnExtDigitalOutput";
            this.btnExtDigitalOutput.Size = new System.Drawing.Size(117, 49);
            this.btnExtDigitalOutput.TabIndex = 6;
            this.btnExtDigitalOutput.Text = "Digital Ouput(s)";
            this.btnExtDigitalOutput.UseVisualStyleBackColor = true;
            this.btnExtDigitalOutput.Click += new System.EventHandler(this.BtnExtDigitalOutputClick);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox12.BackgroundImage")));
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox12.Location = new System.Drawing.Point(513, 114);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(91, 49);
            this.pictureBox12.TabIndex = 234;
            this.pictureBox12.TabStop = false;
            // 
            // modbus1
            // 
            this.modbus1.AutoScroll = true;
            this.modbus1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.modbus1.Location = new System.Drawing.Point(509, 477);
            this.modbus1.Name = "modbus1";
            this.modbus1.Size = new System.Drawing.Size(82, 50);
            this.modbus1.TabIndex = 14;
            // 
            // grpOverview
            // 
            this.grpOverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpOverview.Controls.Add(this.btnModbus);
            this.grpOverview.Controls.Add(this.btnDeviceSetupTransmitter);
            this.grpOverview.Controls.Add(this.pictureBox3);
            this.grpOverview.Controls.Add(this.label4);
            this.grpOverview.Controls.Add(this.pictureBox2);
            this.grpOverview.Controls.Add(this.label2);
            this.grpOverview.Controls.Add(this.label15);
            this.grpOverview.Controls.Add(this.pictureBox11);
            this.grpOverview.Controls.Add(this.pictureBox1);
            this.grpOverview.Controls.Add(this.label1);
            this.grpOverview.Controls.Add(this.label10);
            this.grpOverview.Controls.Add(this.pictureBox8);
            this.grpOverview.Controls.Add(this.label3);
            this.grpOverview.Controls.Add(this.lblDeviceInfo);
            this.grpOverview.Controls.Add(this.btnDeviceSetupSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoTransmitter);
            this.grpOverview.Controls.Add(this.btnDiagnostics);
            this.grpOverview.Controls.Add(this.btnTotalizer);
            this.grpOverview.Controls.Add(this.btnDigitalOutput);
            this.grpOverview.Controls.Add(this.pictureBox6);
            this.grpOverview.Location = new System.Drawing.Point(281, 313);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(530, 362);
            this.grpOverview.TabIndex = 13;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = " Overview";
            // 
            // btnModbus
            // 
            this.btnModbus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnModbus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnModbus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModbus.Location = new System.Drawing.Point(390, 179);
            this.btnModbus.Name = "btnModbus";
            this.btnModbus.Size = new System.Drawing.Size(117, 49);
            this.btnModbus.TabIndex = 238;
            this.btnModbus.Text = "Modbus";
            this.btnModbus.UseVisualStyleBackColor = true;
            this.btnModbus.Click += new System.EventHandler(this.BtnModbusClick);
            // 
            // btnDeviceSetupTransmitter
            // 
            this.btnDeviceSetupTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupTransmitter.Location = new System.Drawing.Point(207, 179);
            this.btnDeviceSetupTransmitter.Name = "btnDeviceSetupTransmitter";
            this.btnDeviceSetupTransmitter.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupTransmitter.TabIndex = 237;
            this.btnDeviceSetupTransmitter.Text = "Transmitter";
            this.btnDeviceSetupTransmitter.UseVisualStyleBackColor = true;
            this.btnDeviceSetupTransmitter.Click += new System.EventHandler(this.BtnDeviceSetupTransmitterClick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(260, 282);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 16);
            this.pictureBox3.TabIndex = 230;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(264, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 45);
            this.label4.TabIndex = 229;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(184, 198);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 12);
            this.pictureBox2.TabIndex = 228;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(159, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 2);
            this.label2.TabIndex = 227;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(264, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(2, 45);
            this.label15.TabIndex = 226;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(260, 109);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(10, 19);
            this.pictureBox11.TabIndex = 225;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(372, 134);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 12);
            this.pictureBox1.TabIndex = 224;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(353, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 2);
            this.label1.TabIndex = 223;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(353, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 63);
            this.label10.TabIndex = 220;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(372, 196);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 12);
            this.pictureBox8.TabIndex = 219;
            this.pictureBox8.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(328, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 2);
            this.label3.TabIndex = 218;
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeviceInfo.Location = new System.Drawing.Point(389, 19);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(120, 30);
            this.lblDeviceInfo.TabIndex = 217;
            this.lblDeviceInfo.Text = "Device Info";
            this.lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeviceSetupSensor
            // 
            this.btnDeviceSetupSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupSensor.Location = new System.Drawing.Point(37, 179);
            this.btnDeviceSetupSensor.Name = "btnDeviceSetupSensor";
            this.btnDeviceSetupSensor.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupSensor.TabIndex = 11;
            this.btnDeviceSetupSensor.Text = "Sensor";
            this.btnDeviceSetupSensor.UseVisualStyleBackColor = true;
            this.btnDeviceSetupSensor.Click += new System.EventHandler(this.BtnDeviceSetupSensorClick);
            // 
            // btnDeviceInfoSensor
            // 
            this.btnDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            this.btnDeviceInfoSensor.Name = "btnDeviceInfoSensor";
            this.btnDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoSensor.TabIndex = 10;
            this.btnDeviceInfoSensor.Text = "Sensor";
            this.btnDeviceInfoSensor.UseVisualStyleBackColor = false;
            this.btnDeviceInfoSensor.Click += new System.EventHandler(this.BtnDeviceInfoSensorClick);
            // 
            // btnDeviceInfoTransmitter
            // 
            this.btnDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            this.btnDeviceInfoTransmitter.Name = "btnDeviceInfoTransmitter";
            this.btnDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoTransmitter.TabIndex = 28;
            this.btnDeviceInfoTransmitter.Text = "Tx.";
            this.btnDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            this.btnDeviceInfoTransmitter.Click += new System.EventHandler(this.BtnDeviceInfoTransmitterClick);
            // 
            // btnDiagnostics
            // 
            this.btnDiagnostics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiagnostics.Location = new System.Drawing.Point(207, 305);
            this.btnDiagnostics.Name = "btnDiagnostics";
            this.btnDiagnostics.Size = new System.Drawing.Size(117, 49);
            this.btnDiagnostics.TabIndex = 9;
            this.btnDiagnostics.Text = "Diagnostics";
            this.btnDiagnostics.UseVisualStyleBackColor = true;
            this.btnDiagnostics.Click += new System.EventHandler(this.BtnDiagnosticsClick);
            // 
            // btnTotalizer
            // 
            this.btnTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalizer.Location = new System.Drawing.Point(207, 52);
            this.btnTotalizer.Name = "btnTotalizer";
            this.btnTotalizer.Size = new System.Drawing.Size(117, 49);
            this.btnTotalizer.TabIndex = 8;
            this.btnTotalizer.Text = "Totalizer";
            this.btnTotalizer.UseVisualStyleBackColor = true;
            this.btnTotalizer.Click += new System.EventHandler(this.BtnTotalizerClick);
            // 
            // btnDigitalOutput
            // 
            this.btnDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigitalOutput.Location = new System.Drawing.Point(390, 114);
            this.btnDigitalOutput.Name = "btnDigitalOutput";
            this.btnDigitalOutput.Size = new System.Drawing.Size(117, 49);
            this.btnDigitalOutput.TabIndex = 6;
            this.btnDigitalOutput.Text = "Digital Ouput";
            this.btnDigitalOutput.UseVisualStyleBackColor = true;
            this.btnDigitalOutput.Click += new System.EventHandler(this.BtnDigitalOutputClick);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Location = new System.Drawing.Point(517, 109);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(91, 42);
            this.pictureBox6.TabIndex = 234;
            this.pictureBox6.TabStop = false;
            // 
            // diagnostics1
            // 
            this.diagnostics1.AutoScroll = true;
            this.diagnostics1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.diagnostics1.Location = new System.Drawing.Point(531, 590);
            this.diagnostics1.Name = "diagnostics1";
            this.diagnostics1.Size = new System.Drawing.Size(98, 59);
            this.diagnostics1.TabIndex = 10;
            // 
            // totalizer1
            // 
            this.totalizer1.AutoScroll = true;
            this.totalizer1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.totalizer1.Location = new System.Drawing.Point(672, 497);
            this.totalizer1.Name = "totalizer1";
            this.totalizer1.Size = new System.Drawing.Size(75, 75);
            this.totalizer1.TabIndex = 9;
            // 
            // display1
            // 
            this.display1.AutoScroll = true;
            this.display1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.display1.Location = new System.Drawing.Point(882, 390);
            this.display1.Name = "display1";
            this.display1.Size = new System.Drawing.Size(75, 75);
            this.display1.TabIndex = 7;
            // 
            // digital_Output1
            // 
            this.digital_Output1.AutoScroll = true;
            this.digital_Output1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.digital_Output1.AutoSize = true;
            this.digital_Output1.Location = new System.Drawing.Point(744, 390);
            this.digital_Output1.Name = "digital_Output1";
            this.digital_Output1.Size = new System.Drawing.Size(958, 1090);
            this.digital_Output1.TabIndex = 6;
            // 
            // digital_Input1
            // 
            this.digital_Input1.AutoScroll = true;
            this.digital_Input1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.digital_Input1.Location = new System.Drawing.Point(634, 390);
            this.digital_Input1.Name = "digital_Input1";
            this.digital_Input1.Size = new System.Drawing.Size(75, 75);
            this.digital_Input1.TabIndex = 5;
            // 
            // deviceSetup_Transmitter1
            // 
            this.deviceSetup_Transmitter1.AutoScroll = true;
            this.deviceSetup_Transmitter1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceSetup_Transmitter1.Location = new System.Drawing.Point(17, 104);
            this.deviceSetup_Transmitter1.Name = "deviceSetup_Transmitter1";
            this.deviceSetup_Transmitter1.Size = new System.Drawing.Size(75, 75);
            this.deviceSetup_Transmitter1.TabIndex = 4;
            // 
            // deviceSetup_Sensor1
            // 
            this.deviceSetup_Sensor1.AutoScroll = true;
            this.deviceSetup_Sensor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceSetup_Sensor1.Location = new System.Drawing.Point(836, 309);
            this.deviceSetup_Sensor1.Name = "deviceSetup_Sensor1";
            this.deviceSetup_Sensor1.Size = new System.Drawing.Size(75, 75);
            this.deviceSetup_Sensor1.TabIndex = 3;
            // 
            // deviceInfo_Transmitter1
            // 
            this.deviceInfo_Transmitter1.AutoScroll = true;
            this.deviceInfo_Transmitter1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceInfo_Transmitter1.Location = new System.Drawing.Point(713, 289);
            this.deviceInfo_Transmitter1.Name = "deviceInfo_Transmitter1";
            this.deviceInfo_Transmitter1.Size = new System.Drawing.Size(75, 75);
            this.deviceInfo_Transmitter1.TabIndex = 2;
            // 
            // current_Output1
            // 
            this.current_Output1.AutoScroll = true;
            this.current_Output1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.current_Output1.Location = new System.Drawing.Point(597, 298);
            this.current_Output1.Name = "current_Output1";
            this.current_Output1.Size = new System.Drawing.Size(75, 75);
            this.current_Output1.TabIndex = 1;
            // 
            // deviceInfo_Sensor1
            // 
            this.deviceInfo_Sensor1.AutoScroll = true;
            this.deviceInfo_Sensor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceInfo_Sensor1.Location = new System.Drawing.Point(499, 289);
            this.deviceInfo_Sensor1.Name = "deviceInfo_Sensor1";
            this.deviceInfo_Sensor1.Size = new System.Drawing.Size(70, 70);
            this.deviceInfo_Sensor1.TabIndex = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(180, 403);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(68, 21);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.NotAvailable;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grpOverviewForEnhanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel pnlMain;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.Label lblCaption;
        private DeviceInfoSensor deviceInfo_Sensor1;
        private DeviceInfoTransmitter deviceInfo_Transmitter1;
        private CurrentOutput current_Output1;
        private Totalizer totalizer1;
        private Display display1;
        private DigitalOutput digital_Output1;
        private DigitalInput digital_Input1;
        private DeviceSetupTransmitter deviceSetup_Transmitter1;
        private DeviceSetupSensor deviceSetup_Sensor1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Diagnostics diagnostics1;
        private System.Windows.Forms.GroupBox grpOverview;
        private System.Windows.Forms.Button btnDeviceSetupTransmitter;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDeviceInfo;
        private System.Windows.Forms.Button btnDeviceSetupSensor;
        private System.Windows.Forms.Button btnDeviceInfoSensor;
        private System.Windows.Forms.Button btnDeviceInfoTransmitter;
        private System.Windows.Forms.Button btnDiagnostics;
        private System.Windows.Forms.Button btnTotalizer;
        private System.Windows.Forms.Button btnDigitalOutput;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnModbus;
        private Modbus modbus1;
        private System.Windows.Forms.GroupBox grpOverviewForEnhanced;
        private System.Windows.Forms.Button btnExtTransmitter;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnExtSensor;
        private System.Windows.Forms.Button btnExtDeviceInfoSensor;
        private System.Windows.Forms.Button btnExtDeviceInfoTransmitter;
        private System.Windows.Forms.Button btnExtDiagnostics;
        private System.Windows.Forms.Button btnExtTotalizer;
        private System.Windows.Forms.Button btnExtDigitalOutput;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnCurrentOutput;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnDigitalInput;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Label label17;
    }
}
