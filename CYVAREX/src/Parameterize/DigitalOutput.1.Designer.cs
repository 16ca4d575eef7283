using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DigitalOutput : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Component Designer generated code

        /// <summary>
        /// First part of the designer code: creates every control, suspends layout, sets up the
        /// Dig.Out 41/42 group with its logic, alarm and frequency sub-groups, and starts
        /// txtUpperFrequency. InitializeComponentPart2..4 continue from txtUpperFrequency.MinLimt
        /// and end with the ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDigitalOutput1 = new System.Windows.Forms.GroupBox();
            this.cboDO1Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpSetupPulseOutput = new System.Windows.Forms.GroupBox();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupFrequencyOutput = new System.Windows.Forms.GroupBox();
            this.txtPulseWidthMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnitMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidthMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnitMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupLogicalOutput1 = new System.Windows.Forms.GroupBox();
            this.grpAlarmConfig1 = new System.Windows.Forms.GroupBox();
            this.cboDO1MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1MaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1OutputValueLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1FrequencyOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputFlow = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalOutput2 = new System.Windows.Forms.GroupBox();
            this.grpSetupLogicalOutput2 = new System.Windows.Forms.GroupBox();
            this.grpAlarmConfig2 = new System.Windows.Forms.GroupBox();
            this.cboDO2MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2QmMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2OutputFlow = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtUpperFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboDO1SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDO1ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDO2ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupLogicalOutput3 = new System.Windows.Forms.GroupBox();
            this.txtDO3ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmConfig3 = new System.Windows.Forms.GroupBox();
            this.cboDO3SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3QmMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.lblUnitForMax = new System.Windows.Forms.Label();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.lblUnitForPulses = new System.Windows.Forms.Label();
            this.grpDigOut3 = new System.Windows.Forms.GroupBox();
            this.grpDigitalOutput1.SuspendLayout();
            this.grpSetupLogicalOutput1.SuspendLayout();
            this.grpAlarmConfig1.SuspendLayout();
            this.grpSetupFrequencyOutput.SuspendLayout();
            this.grpSetupPulseOutput.SuspendLayout();
            this.grpDigitalOutput2.SuspendLayout();
            this.grpSetupLogicalOutput2.SuspendLayout();
            this.grpAlarmConfig2.SuspendLayout();
            this.grpSetupLogicalOutput3.SuspendLayout();
            this.grpAlarmConfig3.SuspendLayout();
            this.grpDigOut3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDigitalOutput1
            // 
            this.grpDigitalOutput1.Controls.Add(this.grpSetupLogicalOutput1);
            this.grpDigitalOutput1.Controls.Add(this.grpSetupFrequencyOutput);
            this.grpDigitalOutput1.Controls.Add(this.grpSetupPulseOutput);
            this.grpDigitalOutput1.Controls.Add(this.cboDO1PulseOutputFlow);
            this.grpDigitalOutput1.Controls.Add(this.cboDO1Mode);
            this.grpDigitalOutput1.Location = new System.Drawing.Point(18, 13);
            this.grpDigitalOutput1.Name = "grpDigitalOutput1";
            this.grpDigitalOutput1.Size = new System.Drawing.Size(937, 462);
            this.grpDigitalOutput1.TabIndex = 0;
            this.grpDigitalOutput1.TabStop = false;
            this.grpDigitalOutput1.Text = "Dig.Out 41/42";
            // 
            // grpSetupLogicalOutput1
            // 
            this.grpSetupLogicalOutput1.Controls.Add(this.txtDO1ActualState);
            this.grpSetupLogicalOutput1.Controls.Add(this.grpAlarmConfig1);
            this.grpSetupLogicalOutput1.Controls.Add(this.cboDO1ActiveMode);
            this.grpSetupLogicalOutput1.Controls.Add(this.cboDO1OutputValueLogic);
            this.grpSetupLogicalOutput1.Location = new System.Drawing.Point(13, 247);
            this.grpSetupLogicalOutput1.Name = "grpSetupLogicalOutput1";
            this.grpSetupLogicalOutput1.Size = new System.Drawing.Size(910, 196);
            this.grpSetupLogicalOutput1.TabIndex = 15;
            this.grpSetupLogicalOutput1.TabStop = false;
            this.grpSetupLogicalOutput1.Text = "Setup Logical Output";
            // 
            // txtDO1ActualState
            // 
            this.txtDO1ActualState.AcceptsReturn = false;
            this.txtDO1ActualState.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDO1ActualState.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDO1ActualState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDO1ActualState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDO1ActualState.AutoSize = true;
            this.txtDO1ActualState.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDO1ActualState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDO1ActualState.CaptionLabel = "Actual State";
            this.txtDO1ActualState.CaptionUnit = null;
            this.txtDO1ActualState.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDO1ActualState.CycleTimeText = ((short)(0));
            this.txtDO1ActualState.CycleTimeUnit = ((short)(0));
            this.txtDO1ActualState.HideSelection = true;
            this.txtDO1ActualState.LabelTextId = "ACTUALSTATE";
            this.txtDO1ActualState.LeftLabel = 0;
            this.txtDO1ActualState.LeftText = 155;
            this.txtDO1ActualState.LeftUnit = 401;
            this.txtDO1ActualState.Lines = new string[0];
            this.txtDO1ActualState.Location = new System.Drawing.Point(7, 47);
            this.txtDO1ActualState.MaxLength = 32767;
            this.txtDO1ActualState.MaxLimt = "";
            this.txtDO1ActualState.MinLimt = "";
            this.txtDO1ActualState.Multiline = false;
            this.txtDO1ActualState.Name = "txtDO1ActualState";
            this.txtDO1ActualState.ObjectNameDispVal = "";
            this.txtDO1ActualState.ObjectNameText = "DigitalOutput_DO1_LogicState";
            this.txtDO1ActualState.ObjectNameUnit = "";
            this.txtDO1ActualState.PasswordChar = '\0';
            this.txtDO1ActualState.ReadOnly = false;
            this.txtDO1ActualState.RegisterStatusText = false;
            this.txtDO1ActualState.RegisterStatusUnit = false;
            this.txtDO1ActualState.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDO1ActualState.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.False;
            this.txtDO1ActualState.SetPrecision = ((short)(2));
            this.txtDO1ActualState.ShowIcon = true;
            this.txtDO1ActualState.Size = new System.Drawing.Size(452, 20);
            this.txtDO1ActualState.SuppressResize = true;
            this.txtDO1ActualState.TabIndex = 6;
            this.txtDO1ActualState.Tag = "1";
            this.txtDO1ActualState.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDO1ActualState.TextWidth = COMBO_WIDTH_LEFTSIDE;
            this.txtDO1ActualState.ToolTipIcon = null;
            this.txtDO1ActualState.ToolTipText = "";
            this.txtDO1ActualState.UnitTextId = "";
            this.txtDO1ActualState.UseSystemPasswordChar = false;
            this.txtDO1ActualState.VisibleLabel = true;
            this.txtDO1ActualState.VisibleUnit = true;
            this.txtDO1ActualState.WidthLabel = 125;
            this.txtDO1ActualState.WidthUnit = 50;
            this.txtDO1ActualState.WordWrap = true;
            // 
            // grpAlarmConfig1
            // 
            this.grpAlarmConfig1.Controls.Add(this.cboDO1SensorVoltageMin);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1DriverCurrentMax);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1MinDensityAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1MaxAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1QmMinAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1GeneralAlarm);
            this.grpAlarmConfig1.Location = new System.Drawing.Point(10, 71);
            this.grpAlarmConfig1.Name = "grpAlarmConfig1";
            this.grpAlarmConfig1.Size = new System.Drawing.Size(887, 110);
            this.grpAlarmConfig1.TabIndex = 3;
            this.grpAlarmConfig1.TabStop = false;
            this.grpAlarmConfig1.Text = "Alarm Config";
            // 
            // cboDO1SensorVoltageMin
            // 
            this.cboDO1SensorVoltageMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1SensorVoltageMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1SensorVoltageMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1SensorVoltageMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1SensorVoltageMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1SensorVoltageMin.CaptionLabel = "Sensor Voltage Min.";
            this.cboDO1SensorVoltageMin.CaptionUnit = null;
            this.cboDO1SensorVoltageMin.ComboWidth = 174;
            this.cboDO1SensorVoltageMin.CycleTimeCombo = ((short)(0));
            this.cboDO1SensorVoltageMin.DataSource = null;
            this.cboDO1SensorVoltageMin.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1SensorVoltageMin.DropDownHeight = 106;
            this.cboDO1SensorVoltageMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1SensorVoltageMin.DropDownWidth = 190;
            this.cboDO1SensorVoltageMin.Editable = true;
            this.cboDO1SensorVoltageMin.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1SensorVoltageMin.FormatInfo = null;
            this.cboDO1SensorVoltageMin.FormattingEnabled = true;
            this.cboDO1SensorVoltageMin.IntegralHeight = true;
            this.cboDO1SensorVoltageMin.ItemHeight = 13;
            this.cboDO1SensorVoltageMin.LabelTextId = "SENSORVOLTAGEMIN";
            this.cboDO1SensorVoltageMin.LeftCombo = 146;
            this.cboDO1SensorVoltageMin.LeftLabel = 0;
            this.cboDO1SensorVoltageMin.LeftUnit = 326;
            this.cboDO1SensorVoltageMin.Location = new System.Drawing.Point(6, 75);
            this.cboDO1SensorVoltageMin.MaxDropDownItems = 8;
            this.cboDO1SensorVoltageMin.MaxLength = 0;
            this.cboDO1SensorVoltageMin.Name = "cboDO1SensorVoltageMin";
            this.cboDO1SensorVoltageMin.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_SensorVoltageMinAlarmBehaviour";
            this.cboDO1SensorVoltageMin.ObjectNameUnit = "";
            this.cboDO1SensorVoltageMin.RegisterStatusCombo = false;
            this.cboDO1SensorVoltageMin.RegisterStatusUnit = false;
            this.cboDO1SensorVoltageMin.SelectedIndex = -1;
            this.cboDO1SensorVoltageMin.SelectedItem = null;
            this.cboDO1SensorVoltageMin.SelectedValue = null;
            this.cboDO1SensorVoltageMin.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1SensorVoltageMin.ShowIcon = true;
            this.cboDO1SensorVoltageMin.Size = new System.Drawing.Size(327, 21);
            this.cboDO1SensorVoltageMin.Sorted = false;
            this.cboDO1SensorVoltageMin.SuppressResize = true;
            this.cboDO1SensorVoltageMin.TabIndex = 9;
            this.cboDO1SensorVoltageMin.Tag = "1";
            this.cboDO1SensorVoltageMin.ToolTipIcon = null;
            this.cboDO1SensorVoltageMin.ToolTipText = "";
            this.cboDO1SensorVoltageMin.UnitTextId = "";
            this.cboDO1SensorVoltageMin.VisibleLabel = true;
            this.cboDO1SensorVoltageMin.VisibleUnit = true;
            this.cboDO1SensorVoltageMin.WidthLabel = 116;
            this.cboDO1SensorVoltageMin.WidthUnit = 0;
            // 
            // cboDO1DriverCurrentMax
            // 
            this.cboDO1DriverCurrentMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1DriverCurrentMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1DriverCurrentMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1DriverCurrentMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1DriverCurrentMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1DriverCurrentMax.CaptionLabel = "Driver Current Max.";
            this.cboDO1DriverCurrentMax.CaptionUnit = null;
            this.cboDO1DriverCurrentMax.ComboWidth = 183;
            this.cboDO1DriverCurrentMax.CycleTimeCombo = ((short)(0));
            this.cboDO1DriverCurrentMax.DataSource = null;
            this.cboDO1DriverCurrentMax.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1DriverCurrentMax.DropDownHeight = 106;
            this.cboDO1DriverCurrentMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1DriverCurrentMax.DropDownWidth = COMBO_WIDTH_RIGHTSIDE;
            this.cboDO1DriverCurrentMax.Editable = true;
            this.cboDO1DriverCurrentMax.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1DriverCurrentMax.FormatInfo = null;
            this.cboDO1DriverCurrentMax.FormattingEnabled = true;
            this.cboDO1DriverCurrentMax.IntegralHeight = true;
            this.cboDO1DriverCurrentMax.ItemHeight = 13;
            this.cboDO1DriverCurrentMax.LabelTextId = "DRIVERCURRENTMAX";
            this.cboDO1DriverCurrentMax.LeftCombo = 160;
            this.cboDO1DriverCurrentMax.LeftLabel = 0;
            this.cboDO1DriverCurrentMax.LeftUnit = 349;
            this.cboDO1DriverCurrentMax.Location = new System.Drawing.Point(534, 75);
            this.cboDO1DriverCurrentMax.MaxDropDownItems = 8;
            this.cboDO1DriverCurrentMax.MaxLength = 0;
            this.cboDO1DriverCurrentMax.Name = "cboDO1DriverCurrentMax";
            this.cboDO1DriverCurrentMax.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_DriverCurrentMaxAlarmBehaviour";
            this.cboDO1DriverCurrentMax.ObjectNameUnit = "";
            this.cboDO1DriverCurrentMax.RegisterStatusCombo = false;
            this.cboDO1DriverCurrentMax.RegisterStatusUnit = false;
            this.cboDO1DriverCurrentMax.SelectedIndex = -1;
            this.cboDO1DriverCurrentMax.SelectedItem = null;
            this.cboDO1DriverCurrentMax.SelectedValue = null;
            this.cboDO1DriverCurrentMax.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1DriverCurrentMax.ShowIcon = true;
            this.cboDO1DriverCurrentMax.Size = new System.Drawing.Size(350, 21);
            this.cboDO1DriverCurrentMax.Sorted = false;
            this.cboDO1DriverCurrentMax.SuppressResize = true;
            this.cboDO1DriverCurrentMax.TabIndex = 8;
            this.cboDO1DriverCurrentMax.Tag = "1";
            this.cboDO1DriverCurrentMax.ToolTipIcon = null;
            this.cboDO1DriverCurrentMax.ToolTipText = "";
            this.cboDO1DriverCurrentMax.UnitTextId = "";
            this.cboDO1DriverCurrentMax.VisibleLabel = true;
            this.cboDO1DriverCurrentMax.VisibleUnit = true;
            this.cboDO1DriverCurrentMax.WidthLabel = 130;
            this.cboDO1DriverCurrentMax.WidthUnit = 0;
            // 
            // cboDO1MinDensityAlarm
            // 
            this.cboDO1MinDensityAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1MinDensityAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1MinDensityAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1MinDensityAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1MinDensityAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1MinDensityAlarm.CaptionLabel = "Density Min.";
            this.cboDO1MinDensityAlarm.CaptionUnit = null;
            this.cboDO1MinDensityAlarm.ComboWidth = 174;
            this.cboDO1MinDensityAlarm.CycleTimeCombo = ((short)(0));
            this.cboDO1MinDensityAlarm.DataSource = null;
            this.cboDO1MinDensityAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1MinDensityAlarm.DropDownHeight = 106;
            this.cboDO1MinDensityAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1MinDensityAlarm.DropDownWidth = 190;
            this.cboDO1MinDensityAlarm.Editable = true;
            this.cboDO1MinDensityAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1MinDensityAlarm.FormatInfo = null;
            this.cboDO1MinDensityAlarm.FormattingEnabled = true;
            this.cboDO1MinDensityAlarm.IntegralHeight = true;
            this.cboDO1MinDensityAlarm.ItemHeight = 13;
            this.cboDO1MinDensityAlarm.LabelTextId = "MIN_DENSITY_ALARM";
            this.cboDO1MinDensityAlarm.LeftCombo = 146;
            this.cboDO1MinDensityAlarm.LeftLabel = 0;
            this.cboDO1MinDensityAlarm.LeftUnit = 326;
            this.cboDO1MinDensityAlarm.Location = new System.Drawing.Point(6, 46);
            this.cboDO1MinDensityAlarm.MaxDropDownItems = 8;
            this.cboDO1MinDensityAlarm.MaxLength = 0;
            this.cboDO1MinDensityAlarm.Name = "cboDO1MinDensityAlarm";
            this.cboDO1MinDensityAlarm.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_DensityMinAlarmBehaviour";
            this.cboDO1MinDensityAlarm.ObjectNameUnit = "";
            this.cboDO1MinDensityAlarm.RegisterStatusCombo = false;
            this.cboDO1MinDensityAlarm.RegisterStatusUnit = false;
            this.cboDO1MinDensityAlarm.SelectedIndex = -1;
            this.cboDO1MinDensityAlarm.SelectedItem = null;
            this.cboDO1MinDensityAlarm.SelectedValue = null;
            this.cboDO1MinDensityAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1MinDensityAlarm.ShowIcon = true;
            this.cboDO1MinDensityAlarm.Size = new System.Drawing.Size(327, 21);
            this.cboDO1MinDensityAlarm.Sorted = false;
            this.cboDO1MinDensityAlarm.SuppressResize = true;
            this.cboDO1MinDensityAlarm.TabIndex = 5;
            this.cboDO1MinDensityAlarm.Tag = "1";
            this.cboDO1MinDensityAlarm.ToolTipIcon = null;
            this.cboDO1MinDensityAlarm.ToolTipText = "";
            this.cboDO1MinDensityAlarm.UnitTextId = "";
            this.cboDO1MinDensityAlarm.VisibleLabel = true;
            this.cboDO1MinDensityAlarm.VisibleUnit = true;
            this.cboDO1MinDensityAlarm.WidthLabel = 116;
            this.cboDO1MinDensityAlarm.WidthUnit = 0;
            // 
            // cboDO1MaxAlarm
            // 
            this.cboDO1MaxAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1MaxAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1MaxAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1MaxAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1MaxAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1MaxAlarm.CaptionLabel = "Qm Massflow Max.";
            this.cboDO1MaxAlarm.CaptionUnit = null;
            this.cboDO1MaxAlarm.ComboWidth = 183;
            this.cboDO1MaxAlarm.CycleTimeCombo = ((short)(0));
            this.cboDO1MaxAlarm.DataSource = null;
            this.cboDO1MaxAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1MaxAlarm.DropDownHeight = 106;
            this.cboDO1MaxAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1MaxAlarm.DropDownWidth = COMBO_WIDTH_RIGHTSIDE;
            this.cboDO1MaxAlarm.Editable = true;
            this.cboDO1MaxAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1MaxAlarm.FormatInfo = null;
            this.cboDO1MaxAlarm.FormattingEnabled = true;
            this.cboDO1MaxAlarm.IntegralHeight = true;
            this.cboDO1MaxAlarm.ItemHeight = 13;
            this.cboDO1MaxAlarm.LabelTextId = "QM_FLOWRATE_MAX_ALARM";
            this.cboDO1MaxAlarm.LeftCombo = 160;
            this.cboDO1MaxAlarm.LeftLabel = 0;
            this.cboDO1MaxAlarm.LeftUnit = 349;
            this.cboDO1MaxAlarm.Location = new System.Drawing.Point(534, 46);
            this.cboDO1MaxAlarm.MaxDropDownItems = 8;
            this.cboDO1MaxAlarm.MaxLength = 0;
            this.cboDO1MaxAlarm.Name = "cboDO1MaxAlarm";
            this.cboDO1MaxAlarm.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_QmMaxAlarmBehaviour";
            this.cboDO1MaxAlarm.ObjectNameUnit = "";
            this.cboDO1MaxAlarm.RegisterStatusCombo = false;
            this.cboDO1MaxAlarm.RegisterStatusUnit = false;
            this.cboDO1MaxAlarm.SelectedIndex = -1;
            this.cboDO1MaxAlarm.SelectedItem = null;
            this.cboDO1MaxAlarm.SelectedValue = null;
            this.cboDO1MaxAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1MaxAlarm.ShowIcon = true;
            this.cboDO1MaxAlarm.Size = new System.Drawing.Size(350, 21);
            this.cboDO1MaxAlarm.Sorted = false;
            this.cboDO1MaxAlarm.SuppressResize = true;
            this.cboDO1MaxAlarm.TabIndex = 4;
            this.cboDO1MaxAlarm.Tag = "1";
            this.cboDO1MaxAlarm.ToolTipIcon = null;
            this.cboDO1MaxAlarm.ToolTipText = "";
            this.cboDO1MaxAlarm.UnitTextId = "";
            this.cboDO1MaxAlarm.VisibleLabel = true;
            this.cboDO1MaxAlarm.VisibleUnit = true;
            this.cboDO1MaxAlarm.WidthLabel = 130;
            this.cboDO1MaxAlarm.WidthUnit = 0;
            // 
            // cboDO1QmMinAlarm
            // 
            this.cboDO1QmMinAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1QmMinAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1QmMinAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1QmMinAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1QmMinAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1QmMinAlarm.CaptionLabel = "Qm Massflow Min.";
            this.cboDO1QmMinAlarm.CaptionUnit = null;
            this.cboDO1QmMinAlarm.ComboWidth = 183;
            this.cboDO1QmMinAlarm.CycleTimeCombo = ((short)(0));
            this.cboDO1QmMinAlarm.DataSource = null;
            this.cboDO1QmMinAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1QmMinAlarm.DropDownHeight = 106;
            this.cboDO1QmMinAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1QmMinAlarm.DropDownWidth = COMBO_WIDTH_RIGHTSIDE;
            this.cboDO1QmMinAlarm.Editable = true;
            this.cboDO1QmMinAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1QmMinAlarm.FormatInfo = null;
            this.cboDO1QmMinAlarm.FormattingEnabled = true;
            this.cboDO1QmMinAlarm.IntegralHeight = true;
            this.cboDO1QmMinAlarm.ItemHeight = 13;
            this.cboDO1QmMinAlarm.LabelTextId = "QM_FLOWRATE_MIN_ALARM";
            this.cboDO1QmMinAlarm.LeftCombo = 160;
            this.cboDO1QmMinAlarm.LeftLabel = 0;
            this.cboDO1QmMinAlarm.LeftUnit = 349;
            this.cboDO1QmMinAlarm.Location = new System.Drawing.Point(534, 16);
            this.cboDO1QmMinAlarm.MaxDropDownItems = 8;
            this.cboDO1QmMinAlarm.MaxLength = 0;
            this.cboDO1QmMinAlarm.Name = "cboDO1QmMinAlarm";
            this.cboDO1QmMinAlarm.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_QmMinAlarmBehaviour";
            this.cboDO1QmMinAlarm.ObjectNameUnit = "";
            this.cboDO1QmMinAlarm.RegisterStatusCombo = false;
            this.cboDO1QmMinAlarm.RegisterStatusUnit = false;
            this.cboDO1QmMinAlarm.SelectedIndex = -1;
            this.cboDO1QmMinAlarm.SelectedItem = null;
            this.cboDO1QmMinAlarm.SelectedValue = null;
            this.cboDO1QmMinAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1QmMinAlarm.ShowIcon = true;
            this.cboDO1QmMinAlarm.Size = new System.Drawing.Size(350, 21);
            this.cboDO1QmMinAlarm.Sorted = false;
            this.cboDO1QmMinAlarm.SuppressResize = true;
            this.cboDO1QmMinAlarm.TabIndex = 3;
            this.cboDO1QmMinAlarm.Tag = "1";
            this.cboDO1QmMinAlarm.ToolTipIcon = null;
            this.cboDO1QmMinAlarm.ToolTipText = "";
            this.cboDO1QmMinAlarm.UnitTextId = "";
            this.cboDO1QmMinAlarm.VisibleLabel = true;
            this.cboDO1QmMinAlarm.VisibleUnit = true;
            this.cboDO1QmMinAlarm.WidthLabel = 130;
            this.cboDO1QmMinAlarm.WidthUnit = 0;
            // 
            // cboDO1GeneralAlarm
            // 
            this.cboDO1GeneralAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1GeneralAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1GeneralAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1GeneralAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1GeneralAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1GeneralAlarm.CaptionLabel = "General Alarm";
            this.cboDO1GeneralAlarm.CaptionUnit = null;
            this.cboDO1GeneralAlarm.ComboWidth = 174;
            this.cboDO1GeneralAlarm.CycleTimeCombo = ((short)(0));
            this.cboDO1GeneralAlarm.DataSource = null;
            this.cboDO1GeneralAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1GeneralAlarm.DropDownHeight = 106;
            this.cboDO1GeneralAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1GeneralAlarm.DropDownWidth = 190;
            this.cboDO1GeneralAlarm.Editable = true;
            this.cboDO1GeneralAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1GeneralAlarm.FormatInfo = null;
            this.cboDO1GeneralAlarm.FormattingEnabled = true;
            this.cboDO1GeneralAlarm.IntegralHeight = true;
            this.cboDO1GeneralAlarm.ItemHeight = 13;
            this.cboDO1GeneralAlarm.LabelTextId = "GENERALALARM";
            this.cboDO1GeneralAlarm.LeftCombo = 146;
            this.cboDO1GeneralAlarm.LeftLabel = 0;
            this.cboDO1GeneralAlarm.LeftUnit = 326;
            this.cboDO1GeneralAlarm.Location = new System.Drawing.Point(6, 16);
            this.cboDO1GeneralAlarm.MaxDropDownItems = 8;
            this.cboDO1GeneralAlarm.MaxLength = 0;
            this.cboDO1GeneralAlarm.Name = "cboDO1GeneralAlarm";
            this.cboDO1GeneralAlarm.ObjectNameCombo = "DiagnosisServices_digitalOut_DO1_GeneralAlarmBehaviour";
            this.cboDO1GeneralAlarm.ObjectNameUnit = "";
            this.cboDO1GeneralAlarm.RegisterStatusCombo = false;
            this.cboDO1GeneralAlarm.RegisterStatusUnit = false;
            this.cboDO1GeneralAlarm.SelectedIndex = -1;
            this.cboDO1GeneralAlarm.SelectedItem = null;
            this.cboDO1GeneralAlarm.SelectedValue = null;
            this.cboDO1GeneralAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1GeneralAlarm.ShowIcon = true;
            this.cboDO1GeneralAlarm.Size = new System.Drawing.Size(327, 21);
            this.cboDO1GeneralAlarm.Sorted = false;
            this.cboDO1GeneralAlarm.SuppressResize = true;
            this.cboDO1GeneralAlarm.TabIndex = 2;
            this.cboDO1GeneralAlarm.Tag = "1";
            this.cboDO1GeneralAlarm.ToolTipIcon = null;
            this.cboDO1GeneralAlarm.ToolTipText = "";
            this.cboDO1GeneralAlarm.UnitTextId = "";
            this.cboDO1GeneralAlarm.VisibleLabel = true;
            this.cboDO1GeneralAlarm.VisibleUnit = true;
            this.cboDO1GeneralAlarm.WidthLabel = 116;
            this.cboDO1GeneralAlarm.WidthUnit = 0;
            // 
            // cboDO1ActiveMode
            // 
            this.cboDO1ActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1ActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1ActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1ActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1ActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1ActiveMode.CaptionLabel = "Active Mode";
            this.cboDO1ActiveMode.CaptionUnit = null;
            this.cboDO1ActiveMode.ComboWidth = 183;
            this.cboDO1ActiveMode.CycleTimeCombo = ((short)(0));
            this.cboDO1ActiveMode.DataSource = null;
            this.cboDO1ActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1ActiveMode.DropDownHeight = 106;
            this.cboDO1ActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1ActiveMode.DropDownWidth = COMBO_WIDTH_RIGHTSIDE;
            this.cboDO1ActiveMode.Editable = true;
            this.cboDO1ActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1ActiveMode.FormatInfo = null;
            this.cboDO1ActiveMode.FormattingEnabled = true;
            this.cboDO1ActiveMode.IntegralHeight = true;
            this.cboDO1ActiveMode.ItemHeight = 13;
            this.cboDO1ActiveMode.LabelTextId = "ACTIVEMODE";
            this.cboDO1ActiveMode.LeftCombo = 160;
            this.cboDO1ActiveMode.LeftLabel = 0;
            this.cboDO1ActiveMode.LeftUnit = 349;
            this.cboDO1ActiveMode.Location = new System.Drawing.Point(544, 18);
            this.cboDO1ActiveMode.MaxDropDownItems = 8;
            this.cboDO1ActiveMode.MaxLength = 0;
            this.cboDO1ActiveMode.Name = "cboDO1ActiveMode";
            this.cboDO1ActiveMode.ObjectNameCombo = "DigitalOutput_DO1_LogicActiveState";
            this.cboDO1ActiveMode.ObjectNameUnit = "";
            this.cboDO1ActiveMode.RegisterStatusCombo = false;
            this.cboDO1ActiveMode.RegisterStatusUnit = false;
            this.cboDO1ActiveMode.SelectedIndex = -1;
            this.cboDO1ActiveMode.SelectedItem = null;
            this.cboDO1ActiveMode.SelectedValue = null;
            this.cboDO1ActiveMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1ActiveMode.ShowIcon = true;
            this.cboDO1ActiveMode.Size = new System.Drawing.Size(350, 21);
            this.cboDO1ActiveMode.Sorted = false;
            this.cboDO1ActiveMode.SuppressResize = true;
            this.cboDO1ActiveMode.TabIndex = 2;
            this.cboDO1ActiveMode.Tag = "1";
            this.cboDO1ActiveMode.ToolTipIcon = null;
            this.cboDO1ActiveMode.ToolTipText = "";
            this.cboDO1ActiveMode.UnitTextId = "";
            this.cboDO1ActiveMode.VisibleLabel = true;
            this.cboDO1ActiveMode.VisibleUnit = true;
            this.cboDO1ActiveMode.WidthLabel = 130;
            this.cboDO1ActiveMode.WidthUnit = 0;
            // 
            // cboDO1OutputValueLogic
            // 
            this.cboDO1OutputValueLogic.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1OutputValueLogic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1OutputValueLogic.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1OutputValueLogic.CaptionLabel = "Logic Output Action";
            this.cboDO1OutputValueLogic.CaptionUnit = null;
            this.cboDO1OutputValueLogic.ComboWidth = 188;
            this.cboDO1OutputValueLogic.CycleTimeCombo = ((short)(0));
            this.cboDO1OutputValueLogic.DataSource = null;
            this.cboDO1OutputValueLogic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1OutputValueLogic.DropDownHeight = 106;
            this.cboDO1OutputValueLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1OutputValueLogic.DropDownWidth = 190;
            this.cboDO1OutputValueLogic.Editable = true;
            this.cboDO1OutputValueLogic.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1OutputValueLogic.FormatInfo = null;
            this.cboDO1OutputValueLogic.FormattingEnabled = true;
            this.cboDO1OutputValueLogic.IntegralHeight = true;
            this.cboDO1OutputValueLogic.ItemHeight = 13;
            this.cboDO1OutputValueLogic.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO1OutputValueLogic.LeftCombo = 155;
            this.cboDO1OutputValueLogic.LeftLabel = 0;
            this.cboDO1OutputValueLogic.LeftUnit = 349;
            this.cboDO1OutputValueLogic.Location = new System.Drawing.Point(7, 19);
            this.cboDO1OutputValueLogic.MaxDropDownItems = 8;
            this.cboDO1OutputValueLogic.MaxLength = 0;
            this.cboDO1OutputValueLogic.Name = "cboDO1OutputValueLogic";
            this.cboDO1OutputValueLogic.ObjectNameCombo = "Coordinator_outputMappingLogicDO1";
            this.cboDO1OutputValueLogic.ObjectNameUnit = "";
            this.cboDO1OutputValueLogic.RegisterStatusCombo = false;
            this.cboDO1OutputValueLogic.RegisterStatusUnit = false;
            this.cboDO1OutputValueLogic.SelectedIndex = -1;
            this.cboDO1OutputValueLogic.SelectedItem = null;
            this.cboDO1OutputValueLogic.SelectedValue = null;
            this.cboDO1OutputValueLogic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.False;
            this.cboDO1OutputValueLogic.ShowIcon = true;
            this.cboDO1OutputValueLogic.Size = new System.Drawing.Size(350, 21);
            this.cboDO1OutputValueLogic.Sorted = false;
            this.cboDO1OutputValueLogic.SuppressResize = true;
            this.cboDO1OutputValueLogic.TabIndex = 1;
            this.cboDO1OutputValueLogic.Tag = "1";
            this.cboDO1OutputValueLogic.ToolTipIcon = null;
            this.cboDO1OutputValueLogic.ToolTipText = "";
            this.cboDO1OutputValueLogic.UnitTextId = "";
            this.cboDO1OutputValueLogic.VisibleLabel = true;
            this.cboDO1OutputValueLogic.VisibleUnit = true;
            this.cboDO1OutputValueLogic.WidthLabel = 125;
            this.cboDO1OutputValueLogic.WidthUnit = 0;
            // 
            // grpSetupFrequencyOutput
            // 
            this.grpSetupFrequencyOutput.Controls.Add(this.txtUpperFrequency);
            this.grpSetupFrequencyOutput.Controls.Add(this.cboDO1FrequencyOutputValue);
            this.grpSetupFrequencyOutput.Location = new System.Drawing.Point(13, 186);
            this.grpSetupFrequencyOutput.Name = "grpSetupFrequencyOutput";
            this.grpSetupFrequencyOutput.Size = new System.Drawing.Size(910, 54);
            this.grpSetupFrequencyOutput.TabIndex = 2;
            this.grpSetupFrequencyOutput.TabStop = false;
            this.grpSetupFrequencyOutput.Text = "Setup Frequency Output";
            // 
            // txtUpperFrequency
            // 
            // First half only: InitializeComponentPart2 continues with MinLimt.
            this.txtUpperFrequency.AcceptsReturn = false;
            this.txtUpperFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperFrequency.AutoSize = true;
            this.txtUpperFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperFrequency.CaptionLabel = "Upper Frequency";
            this.txtUpperFrequency.CaptionUnit = "Hz";
            this.txtUpperFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperFrequency.CycleTimeText = ((short)(0));
            this.txtUpperFrequency.CycleTimeUnit = ((short)(0));
            this.txtUpperFrequency.HideSelection = true;
            this.txtUpperFrequency.LabelTextId = "UPPERFREQUENCY";
            this.txtUpperFrequency.LeftLabel = 0;
            this.txtUpperFrequency.LeftText = 160;
            this.txtUpperFrequency.LeftUnit = 301;
            this.txtUpperFrequency.Lines = new string[0];
            this.txtUpperFrequency.Location = new System.Drawing.Point(544, 19);
            this.txtUpperFrequency.MaxLength = 32767;
            this.txtUpperFrequency.MaxLimt = "";

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
