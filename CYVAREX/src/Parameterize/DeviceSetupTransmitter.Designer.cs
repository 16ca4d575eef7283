namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        private void InitializeComponent()
        {
            this.grpTransmitter = new System.Windows.Forms.GroupBox();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.cboUnitConcentration = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitVolTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitTemperature = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitVolumeTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitMassTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitMassTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitDensity = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitDensity = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitQv = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitQm = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitQv = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitQm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpConcentration = new System.Windows.Forms.GroupBox();
            this.cboSubMatrixSelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMedium = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpFieldOptimization = new System.Windows.Forms.GroupBox();
            this.grpPressureCorrection = new System.Windows.Forms.GroupBox();
            this.cboPressureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPressureLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpHoldLastGoodVal = new System.Windows.Forms.GroupBox();
            this.txtThresholdHold = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtThresholdRelease = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHoldTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtConcZeroMatrix1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtConcZeroMatrix2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTXTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboPlantDataSync = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTXLocationTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFeatureSettings = new System.Windows.Forms.GroupBox();
            this.txtVeriMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboVerificationOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtFillMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboFillMassOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDensiMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboDensiMassOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDensity = new System.Windows.Forms.GroupBox();
            this.cboDensityMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDensityFixedValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDamping = new System.Windows.Forms.GroupBox();
            this.txtDampingDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCutOffs = new System.Windows.Forms.GroupBox();
            this.txtLowFlowHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowFlowCutOff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityCutOff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTransmitter.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.grpProgUnitVolTotalizer.SuspendLayout();
            this.grpProgUnitMassTotalizer.SuspendLayout();
            this.grpProgUnitDensity.SuspendLayout();
            this.grpProgUnitQv.SuspendLayout();
            this.grpProgUnitQm.SuspendLayout();
            this.grpConcentration.SuspendLayout();
            this.grpFieldOptimization.SuspendLayout();
            this.grpPressureCorrection.SuspendLayout();
            this.grpHoldLastGoodVal.SuspendLayout();
            this.grpFeatureSettings.SuspendLayout();
            this.grpDensity.SuspendLayout();
            this.grpDamping.SuspendLayout();
            this.grpCutOffs.SuspendLayout();
            this.SuspendLayout();

            //
            // grpTransmitter
            //
            this.grpTransmitter.Controls.Add(this.grpUnits);
            this.grpTransmitter.Controls.Add(this.grpConcentration);
            this.grpTransmitter.Controls.Add(this.grpFieldOptimization);
            this.grpTransmitter.Controls.Add(this.txtTXTAG);
            this.grpTransmitter.Controls.Add(this.cboPlantDataSync);
            this.grpTransmitter.Controls.Add(this.txtTXLocationTAG);
            this.grpTransmitter.Controls.Add(this.grpFeatureSettings);
            this.grpTransmitter.Controls.Add(this.grpDensity);
            this.grpTransmitter.Controls.Add(this.grpDamping);
            this.grpTransmitter.Controls.Add(this.grpCutOffs);
            this.grpTransmitter.Location = new System.Drawing.Point(18, 13);
            this.grpTransmitter.Name = "grpTransmitter";
            this.grpTransmitter.Size = new System.Drawing.Size(939, 984);
            this.grpTransmitter.TabIndex = 0;
            this.grpTransmitter.TabStop = false;
            this.grpTransmitter.Text = "Transmitter";

            //
            // grpUnits
            //
            this.grpUnits.Controls.Add(this.cboUnitConcentration);
            this.grpUnits.Controls.Add(this.grpProgUnitVolTotalizer);
            this.grpUnits.Controls.Add(this.cboUnitTemperature);
            this.grpUnits.Controls.Add(this.cboUnitVolumeTotalizer);
            this.grpUnits.Controls.Add(this.cboUnitMassTotalizer);
            this.grpUnits.Controls.Add(this.grpProgUnitMassTotalizer);
            this.grpUnits.Controls.Add(this.grpProgUnitDensity);
            this.grpUnits.Controls.Add(this.cboUnitDensity);
            this.grpUnits.Controls.Add(this.grpProgUnitQv);
            this.grpUnits.Controls.Add(this.grpProgUnitQm);
            this.grpUnits.Controls.Add(this.cboUnitQv);
            this.grpUnits.Controls.Add(this.cboUnitQm);
            this.grpUnits.Location = new System.Drawing.Point(11, 50);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(917, 378);
            this.grpUnits.TabIndex = 0;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";

            //
            // cboUnitConcentration
            //
            this.cboUnitConcentration.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitConcentration.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitConcentration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitConcentration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitConcentration.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitConcentration.CaptionLabel = "Unit Concentration";
            this.cboUnitConcentration.CaptionUnit = null;
            this.cboUnitConcentration.ComboWidth = 226;
            this.cboUnitConcentration.CycleTimeCombo = 0;
            this.cboUnitConcentration.DataSource = null;
            this.cboUnitConcentration.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitConcentration.DropDownHeight = 106;
            this.cboUnitConcentration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitConcentration.DropDownWidth = 100;
            this.cboUnitConcentration.Editable = true;
            this.cboUnitConcentration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitConcentration.FormatInfo = null;
            this.cboUnitConcentration.FormattingEnabled = true;
            this.cboUnitConcentration.IntegralHeight = true;
            this.cboUnitConcentration.ItemHeight = 13;
            this.cboUnitConcentration.LabelTextId = "UNITCONCENTRATION";
            this.cboUnitConcentration.LeftCombo = 165;
            this.cboUnitConcentration.LeftLabel = 0;
            this.cboUnitConcentration.LeftUnit = 397;
            this.cboUnitConcentration.Location = new System.Drawing.Point(16, 259);
            this.cboUnitConcentration.MaxDropDownItems = 8;
            this.cboUnitConcentration.MaxLength = 0;
            this.cboUnitConcentration.Name = "cboUnitConcentration";
            this.cboUnitConcentration.ObjectNameCombo = "DensiMassCalc_concUnitSelection";
            this.cboUnitConcentration.ObjectNameUnit = "";
            this.cboUnitConcentration.RegisterStatusCombo = false;
            this.cboUnitConcentration.RegisterStatusUnit = false;
            this.cboUnitConcentration.SelectedIndex = -1;
            this.cboUnitConcentration.SelectedItem = null;
            this.cboUnitConcentration.SelectedValue = null;
            this.cboUnitConcentration.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Factory_Setting;
            this.cboUnitConcentration.ShowIcon = true;
            this.cboUnitConcentration.Size = new System.Drawing.Size(413, 21);
            this.cboUnitConcentration.Sorted = false;
            this.cboUnitConcentration.SuppressResize = true;
            this.cboUnitConcentration.TabIndex = 19;
            this.cboUnitConcentration.Tag = "1";
            this.cboUnitConcentration.ToolTipIcon = null;
            this.cboUnitConcentration.ToolTipText = "";
            this.cboUnitConcentration.UnitTextId = "";
            this.cboUnitConcentration.VisibleLabel = true;
            this.cboUnitConcentration.VisibleUnit = true;
            this.cboUnitConcentration.WidthLabel = 135;
            this.cboUnitConcentration.WidthUnit = 15;

            //
            // grpProgUnitVolTotalizer
            //
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitFactorVolTot);
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitNameVolTot);
            this.grpProgUnitVolTotalizer.Location = new System.Drawing.Point(468, 285);
            this.grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            this.grpProgUnitVolTotalizer.Size = new System.Drawing.Size(437, 83);
            this.grpProgUnitVolTotalizer.TabIndex = 19;
            this.grpProgUnitVolTotalizer.TabStop = false;
            this.grpProgUnitVolTotalizer.Text = "Prog. Unit Volume Totalizer(custom)";

            //
            // txtProgUnitFactorVolTot
            //
            this.txtProgUnitFactorVolTot.AcceptsReturn = false;
            this.txtProgUnitFactorVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorVolTot.AutoSize = true;
            this.txtProgUnitFactorVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorVolTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorVolTot.CaptionUnit = "";
            this.txtProgUnitFactorVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorVolTot.CycleTimeText = 0;
            this.txtProgUnitFactorVolTot.CycleTimeUnit = 0;
            this.txtProgUnitFactorVolTot.HideSelection = true;
            this.txtProgUnitFactorVolTot.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorVolTot.LeftLabel = 0;
            this.txtProgUnitFactorVolTot.LeftText = 165;
            this.txtProgUnitFactorVolTot.LeftUnit = 321;
            this.txtProgUnitFactorVolTot.Lines = new string[0];
            this.txtProgUnitFactorVolTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorVolTot.MaxLength = 32767;
            this.txtProgUnitFactorVolTot.MaxLimt = "";
            this.txtProgUnitFactorVolTot.MinLimt = "";
            this.txtProgUnitFactorVolTot.Multiline = false;
            this.txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            this.txtProgUnitFactorVolTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_VolumeConversionFactor";
            this.txtProgUnitFactorVolTot.ObjectNameUnit = "";
            this.txtProgUnitFactorVolTot.PasswordChar = '\0';
            this.txtProgUnitFactorVolTot.ReadOnly = false;
            this.txtProgUnitFactorVolTot.RegisterStatusText = false;
            this.txtProgUnitFactorVolTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Factory_Setting;
            this.txtProgUnitFactorVolTot.SetPrecision = 2;
            this.txtProgUnitFactorVolTot.ShowIcon = true;
            this.txtProgUnitFactorVolTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitFactorVolTot.SuppressResize = true;
            this.txtProgUnitFactorVolTot.TabIndex = 16;
            this.txtProgUnitFactorVolTot.Tag = "1";
            this.txtProgUnitFactorVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorVolTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitFactorVolTot.ToolTipIcon = null;
            this.txtProgUnitFactorVolTot.ToolTipText = "";
            this.txtProgUnitFactorVolTot.UnitTextId = "";
            this.txtProgUnitFactorVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorVolTot.VisibleLabel = true;
            this.txtProgUnitFactorVolTot.VisibleUnit = true;
            this.txtProgUnitFactorVolTot.WidthLabel = 135;
            this.txtProgUnitFactorVolTot.WidthUnit = 5;
            this.txtProgUnitFactorVolTot.WordWrap = true;

            //
            // txtProgUnitNameVolTot
            //
            this.txtProgUnitNameVolTot.AcceptsReturn = false;
            this.txtProgUnitNameVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameVolTot.AutoSize = true;
            this.txtProgUnitNameVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameVolTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameVolTot.CaptionUnit = "";
            this.txtProgUnitNameVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameVolTot.CycleTimeText = 0;
            this.txtProgUnitNameVolTot.CycleTimeUnit = 0;
            this.txtProgUnitNameVolTot.HideSelection = true;
            this.txtProgUnitNameVolTot.LabelTextId = "UNITNAME";
            this.txtProgUnitNameVolTot.LeftLabel = 0;
            this.txtProgUnitNameVolTot.LeftText = 165;
            this.txtProgUnitNameVolTot.LeftUnit = 321;
            this.txtProgUnitNameVolTot.Lines = new string[0];
            this.txtProgUnitNameVolTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameVolTot.MaxLength = 32767;
            this.txtProgUnitNameVolTot.MaxLimt = "";
            this.txtProgUnitNameVolTot.MinLimt = "";
            this.txtProgUnitNameVolTot.Multiline = false;
            this.txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            this.txtProgUnitNameVolTot.ObjectNameDispVal = "";
            this.txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            this.txtProgUnitNameVolTot.ObjectNameUnit = "";
            this.txtProgUnitNameVolTot.PasswordChar = '\0';
            this.txtProgUnitNameVolTot.ReadOnly = false;
            this.txtProgUnitNameVolTot.RegisterStatusText = false;
            this.txtProgUnitNameVolTot.RegisterStatusUnit = false;
            this.txtProgUnitNameVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Factory_Setting;
            this.txtProgUnitNameVolTot.SetPrecision = 2;
            this.txtProgUnitNameVolTot.ShowIcon = true;
            this.txtProgUnitNameVolTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitNameVolTot.SuppressResize = true;
            this.txtProgUnitNameVolTot.TabIndex = 15;
            this.txtProgUnitNameVolTot.Tag = "1";
            this.txtProgUnitNameVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameVolTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitNameVolTot.ToolTipIcon = null;
            this.txtProgUnitNameVolTot.ToolTipText = "";
            this.txtProgUnitNameVolTot.UnitTextId = "";
            this.txtProgUnitNameVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameVolTot.VisibleLabel = true;
            this.txtProgUnitNameVolTot.VisibleUnit = true;
            this.txtProgUnitNameVolTot.WidthLabel = 135;
            this.txtProgUnitNameVolTot.WidthUnit = 5;
            this.txtProgUnitNameVolTot.WordWrap = true;

            //
            // cboUnitTemperature
            //
            this.cboUnitTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitTemperature.CaptionLabel = "Unit Temperature";
            this.cboUnitTemperature.CaptionUnit = null;
            this.cboUnitTemperature.ComboWidth = 226;
            this.cboUnitTemperature.CycleTimeCombo = 0;
            this.cboUnitTemperature.DataSource = null;
            this.cboUnitTemperature.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitTemperature.DropDownHeight = 106;
            this.cboUnitTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitTemperature.DropDownWidth = 100;
            this.cboUnitTemperature.Editable = true;
            this.cboUnitTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitTemperature.FormatInfo = null;
            this.cboUnitTemperature.FormattingEnabled = true;
            this.cboUnitTemperature.IntegralHeight = true;
            this.cboUnitTemperature.ItemHeight = 13;
            this.cboUnitTemperature.LabelTextId = "UNITTEMPERATURE";
            this.cboUnitTemperature.LeftCombo = 165;
            this.cboUnitTemperature.LeftLabel = 0;
            this.cboUnitTemperature.LeftUnit = 397;
            this.cboUnitTemperature.Location = new System.Drawing.Point(16, 286);
            this.cboUnitTemperature.MaxDropDownItems = 8;
            this.cboUnitTemperature.MaxLength = 0;
            this.cboUnitTemperature.Name = "cboUnitTemperature";
            this.cboUnitTemperature.ObjectNameCombo = "FrontendCalcs_TemperatureValuesUnits";
            this.cboUnitTemperature.ObjectNameUnit = "";
            this.cboUnitTemperature.RegisterStatusCombo = false;
            this.cboUnitTemperature.RegisterStatusUnit = false;
            this.cboUnitTemperature.SelectedIndex = -1;
            this.cboUnitTemperature.SelectedItem = null;
            this.cboUnitTemperature.SelectedValue = null;
            this.cboUnitTemperature.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Factory_Setting;
            this.cboUnitTemperature.ShowIcon = true;
            this.cboUnitTemperature.Size = new System.Drawing.Size(413, 21);
            this.cboUnitTemperature.Sorted = false;
            this.cboUnitTemperature.SuppressResize = true;
            this.cboUnitTemperature.TabIndex = 16;
            this.cboUnitTemperature.Tag = "1";
            this.cboUnitTemperature.ToolTipIcon = null;
            this.cboUnitTemperature.ToolTipText = "";
            this.cboUnitTemperature.UnitTextId = "";
            this.cboUnitTemperature.VisibleLabel = true;
            this.cboUnitTemperature.VisibleUnit = true;
            this.cboUnitTemperature.WidthLabel = 135;
            this.cboUnitTemperature.WidthUnit = 15;

            //
            // cboUnitVolumeTotalizer
            //
            this.cboUnitVolumeTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitVolumeTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitVolumeTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitVolumeTotalizer.CaptionLabel = "Unit Volume Total.";
            this.cboUnitVolumeTotalizer.CaptionUnit = null;
            this.cboUnitVolumeTotalizer.ComboWidth = 226;
            this.cboUnitVolumeTotalizer.CycleTimeCombo = 0;
            this.cboUnitVolumeTotalizer.DataSource = null;
            this.cboUnitVolumeTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitVolumeTotalizer.DropDownHeight = 106;
            this.cboUnitVolumeTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitVolumeTotalizer.DropDownWidth = 100;
            this.cboUnitVolumeTotalizer.Editable = true;
            this.cboUnitVolumeTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitVolumeTotalizer.FormatInfo = null;
            this.cboUnitVolumeTotalizer.FormattingEnabled = true;
            this.cboUnitVolumeTotalizer.IntegralHeight = true;
            this.cboUnitVolumeTotalizer.ItemHeight = 13;
            this.cboUnitVolumeTotalizer.LabelTextId = "UNITVOLUMETOTALIZER";
            this.cboUnitVolumeTotalizer.LeftCombo = 165;
            this.cboUnitVolumeTotalizer.LeftLabel = 0;
            this.cboUnitVolumeTotalizer.LeftUnit = 397;
            this.cboUnitVolumeTotalizer.Location = new System.Drawing.Point(474, 259);
            this.cboUnitVolumeTotalizer.MaxDropDownItems = 8;
            this.cboUnitVolumeTotalizer.MaxLength = 0;
            this.cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            this.cboUnitVolumeTotalizer.ObjectNameCombo = "Totalizer_totQvUnitCode";
            this.cboUnitVolumeTotalizer.ObjectNameUnit = "";
            this.cboUnitVolumeTotalizer.RegisterStatusCombo = false;
            this.cboUnitVolumeTotalizer.RegisterStatusUnit = false;
            this.cboUnitVolumeTotalizer.SelectedIndex = -1;
            this.cboUnitVolumeTotalizer.SelectedItem = null;
            this.cboUnitVolumeTotalizer.SelectedValue = null;
            this.cboUnitVolumeTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Factory_Setting;
            this.cboUnitVolumeTotalizer.ShowIcon = true;
            this.cboUnitVolumeTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitVolumeTotalizer.Sorted = false;
            this.cboUnitVolumeTotalizer.SuppressResize = true;
            this.cboUnitVolumeTotalizer.TabIndex = 17;
            this.cboUnitVolumeTotalizer.Tag = "1";
            this.cboUnitVolumeTotalizer.ToolTipIcon = null;
            this.cboUnitVolumeTotalizer.ToolTipText = "";
            this.cboUnitVolumeTotalizer.UnitTextId = "";
            this.cboUnitVolumeTotalizer.VisibleLabel = true;
            this.cboUnitVolumeTotalizer.VisibleUnit = true;
            this.cboUnitVolumeTotalizer.WidthLabel = 135;
            this.cboUnitVolumeTotalizer.WidthUnit = 15;

            //
            // cboUnitMassTotalizer
            //
            this.cboUnitMassTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitMassTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitMassTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitMassTotalizer.CaptionLabel = "Unit Mass Totalizer";
            this.cboUnitMassTotalizer.CaptionUnit = null;
            this.cboUnitMassTotalizer.ComboWidth = 226;
            this.cboUnitMassTotalizer.CycleTimeCombo = 0;
            this.cboUnitMassTotalizer.DataSource = null;
            this.cboUnitMassTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitMassTotalizer.DropDownHeight = 106;
            this.cboUnitMassTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitMassTotalizer.DropDownWidth = 100;
            this.cboUnitMassTotalizer.Editable = true;
            this.cboUnitMassTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitMassTotalizer.FormatInfo = null;
            this.cboUnitMassTotalizer.FormattingEnabled = true;
            this.cboUnitMassTotalizer.IntegralHeight = true;
            this.cboUnitMassTotalizer.ItemHeight = 13;
            this.cboUnitMassTotalizer.LabelTextId = "UNITMASSTOTALIZER";
            this.cboUnitMassTotalizer.LeftCombo = 165;
            this.cboUnitMassTotalizer.LeftLabel = 0;
            this.cboUnitMassTotalizer.LeftUnit = 397;
            this.cboUnitMassTotalizer.Location = new System.Drawing.Point(474, 143);
            this.cboUnitMassTotalizer.MaxDropDownItems = 8;
            this.cboUnitMassTotalizer.MaxLength = 0;
            this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
            this.cboUnitMassTotalizer.ObjectNameCombo = "Totalizer_totQmUnitCode";
            this.cboUnitMassTotalizer.ObjectNameUnit = "";
            this.cboUnitMassTotalizer.RegisterStatusCombo = false;
            this.cboUnitMassTotalizer.RegisterStatusUnit = false;
            this.cboUnitMassTotalizer.SelectedIndex = -1;
            this.cboUnitMassTotalizer.SelectedItem = null;
            this.cboUnitMassTotalizer.SelectedValue = null;
            this.cboUnitMassTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Factory_Setting;
            this.cboUnitMassTotalizer.ShowIcon = true;
            this.cboUnitMassTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitMassTotalizer.Sorted = false;
            this.cboUnitMassTotalizer.SuppressResize = true;
            this.cboUnitMassTotalizer.TabIndex = 18;
            this.cboUnitMassTotalizer.Tag = "1";
            this.cboUnitMassTotalizer.ToolTipIcon = null;
            this.cboUnitMassTotalizer.ToolTipText = "";
            this.cboUnitMassTotalizer.UnitTextId = "";
            this.cboUnitMassTotalizer.VisibleLabel = true;
            this.cboUnitMassTotalizer.VisibleUnit = true;
            this.cboUnitMassTotalizer.WidthLabel = 135;
            this.cboUnitMassTotalizer.WidthUnit = 15;

            //
            // grpProgUnitMassTotalizer
            //
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitFactorMassTot);
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitNameMassTot);
            this.grpProgUnitMassTotalizer.Location = new System.Drawing.Point(468, COMBO_WIDTH_LEFTSIDE);
            this.grpProgUnitMassTotalizer.Name = "grpProgUnitMassTotalizer";
            this.grpProgUnitMassTotalizer.Size = new System.Drawing.Size(437, 83);
            this.grpProgUnitMassTotalizer.TabIndex = 16;
            this.grpProgUnitMassTotalizer.TabStop = false;
            this.grpProgUnitMassTotalizer.Text = "Prog. Unit Mass Totalizer(custom)";

            //
            // txtProgUnitFactorMassTot
            //
            this.txtProgUnitFactorMassTot.AcceptsReturn = false;
            this.txtProgUnitFactorMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorMassTot.AutoSize = true;
            this.txtProgUnitFactorMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorMassTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorMassTot.CaptionUnit = "";
            this.txtProgUnitFactorMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorMassTot.CycleTimeText = 0;
            this.txtProgUnitFactorMassTot.CycleTimeUnit = 0;
            this.txtProgUnitFactorMassTot.HideSelection = true;
            this.txtProgUnitFactorMassTot.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorMassTot.LeftLabel = 0;
            this.txtProgUnitFactorMassTot.LeftText = 165;
            this.txtProgUnitFactorMassTot.LeftUnit = 321;
            this.txtProgUnitFactorMassTot.Lines = new string[0];
            this.txtProgUnitFactorMassTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorMassTot.MaxLength = 32767;
            this.txtProgUnitFactorMassTot.MaxLimt = "";
            this.txtProgUnitFactorMassTot.MinLimt = "";
            this.txtProgUnitFactorMassTot.Multiline = false;
            this.txtProgUnitFactorMassTot.Name = "txtProgUnitFactorMassTot";
            this.txtProgUnitFactorMassTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorMassTot.ObjectNameText = "UnitsOfMeasure_MassConversionFactor";
            this.txtProgUnitFactorMassTot.ObjectNameUnit = "";
            this.txtProgUnitFactorMassTot.PasswordChar = '\0';
            this.txtProgUnitFactorMassTot.ReadOnly = false;
            this.txtProgUnitFactorMassTot.RegisterStatusText = false;
            this.txtProgUnitFactorMassTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Factory_Setting;
            this.txtProgUnitFactorMassTot.SetPrecision = 2;
            this.txtProgUnitFactorMassTot.ShowIcon = true;
            this.txtProgUnitFactorMassTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitFactorMassTot.SuppressResize = true;
            this.txtProgUnitFactorMassTot.TabIndex = 16;
            this.txtProgUnitFactorMassTot.Tag = "1";
            this.txtProgUnitFactorMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorMassTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitFactorMassTot.ToolTipIcon = null;
            this.txtProgUnitFactorMassTot.ToolTipText = "";
            this.txtProgUnitFactorMassTot.UnitTextId = "";
            this.txtProgUnitFactorMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorMassTot.VisibleLabel = true;
            this.txtProgUnitFactorMassTot.VisibleUnit = true;
            this.txtProgUnitFactorMassTot.WidthLabel = 135;
            this.txtProgUnitFactorMassTot.WidthUnit = 5;
            this.txtProgUnitFactorMassTot.WordWrap = true;

            //
            // txtProgUnitNameMassTot
            //
            this.txtProgUnitNameMassTot.AcceptsReturn = false;
            this.txtProgUnitNameMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameMassTot.AutoSize = true;
            this.txtProgUnitNameMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameMassTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameMassTot.CaptionUnit = "";
            this.txtProgUnitNameMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameMassTot.CycleTimeText = 0;
            this.txtProgUnitNameMassTot.CycleTimeUnit = 0;
            this.txtProgUnitNameMassTot.HideSelection = true;
            this.txtProgUnitNameMassTot.LabelTextId = "UNITNAME";
            this.txtProgUnitNameMassTot.LeftLabel = 0;
            this.txtProgUnitNameMassTot.LeftText = 165;
            this.txtProgUnitNameMassTot.LeftUnit = 321;
            this.txtProgUnitNameMassTot.Lines = new string[0];
            this.txtProgUnitNameMassTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameMassTot.MaxLength = 32767;
            this.txtProgUnitNameMassTot.MaxLimt = "";
            this.txtProgUnitNameMassTot.MinLimt = "";
            this.txtProgUnitNameMassTot.Multiline = false;
            this.txtProgUnitNameMassTot.Name = "txtProgUnitNameMassTot";
            this.txtProgUnitNameMassTot.ObjectNameDispVal = "";
            this.txtProgUnitNameMassTot.ObjectNameText = "UnitsOfMeasure_massCustomStrg";
            this.txtProgUnitNameMassTot.ObjectNameUnit = "";
            this.txtProgUnitNameMassTot.PasswordChar = '\0';
            this.txtProgUnitNameMassTot.ReadOnly = false;
            this.txtProgUnitNameMassTot.RegisterStatusText = false;
            this.txtProgUnitNameMassTot.RegisterStatusUnit = false;
            this.txtProgUnitNameMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Factory_Setting;
            this.txtProgUnitNameMassTot.SetPrecision = 2;
            this.txtProgUnitNameMassTot.ShowIcon = true;
            this.txtProgUnitNameMassTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitNameMassTot.SuppressResize = true;
            this.txtProgUnitNameMassTot.TabIndex = 15;
            this.txtProgUnitNameMassTot.Tag = "1";
            this.txtProgUnitNameMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameMassTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitNameMassTot.ToolTipIcon = null;
            this.txtProgUnitNameMassTot.ToolTipText = "";
            this.txtProgUnitNameMassTot.UnitTextId = "";
            this.txtProgUnitNameMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameMassTot.VisibleLabel = true;
            this.txtProgUnitNameMassTot.VisibleUnit = true;
            this.txtProgUnitNameMassTot.WidthLabel = 135;
            this.txtProgUnitNameMassTot.WidthUnit = 5;
            this.txtProgUnitNameMassTot.WordWrap = true;

            //
            // grpProgUnitDensity
            //
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitFactorDensity);
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitNameDensity);
            this.grpProgUnitDensity.Location = new System.Drawing.Point(10, COMBO_WIDTH_LEFTSIDE);
            this.grpProgUnitDensity.Name = "grpProgUnitDensity";
            this.grpProgUnitDensity.Size = new System.Drawing.Size(452, 83);
            this.grpProgUnitDensity.TabIndex = 15;
            this.grpProgUnitDensity.TabStop = false;
            this.grpProgUnitDensity.Text = "Prog. Unit Density(custom)";

            //
            // txtProgUnitFactorDensity
            //
            this.txtProgUnitFactorDensity.AcceptsReturn = false;
            this.txtProgUnitFactorDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorDensity.AutoSize = true;
            this.txtProgUnitFactorDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorDensity.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorDensity.CaptionUnit = "";
            this.txtProgUnitFactorDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorDensity.CycleTimeText = 0;
            this.txtProgUnitFactorDensity.CycleTimeUnit = 0;
            this.txtProgUnitFactorDensity.HideSelection = true;
            this.txtProgUnitFactorDensity.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorDensity.LeftLabel = 0;
            this.txtProgUnitFactorDensity.LeftText = 165;
            this.txtProgUnitFactorDensity.LeftUnit = 341;
            this.txtProgUnitFactorDensity.Lines = new string[0];
            this.txtProgUnitFactorDensity.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorDensity.MaxLength = 32767;
            this.txtProgUnitFactorDensity.MaxLimt = "";
            this.txtProgUnitFactorDensity.MinLimt = "";
            this.txtProgUnitFactorDensity.Multiline = false;
            this.txtProgUnitFactorDensity.Name = "txtProgUnitFactorDensity";
            this.txtProgUnitFactorDensity.ObjectNameDispVal = "";
            this.txtProgUnitFactorDensity.ObjectNameText = "FrontendCalcs_DensityValuesUserUnitConvFactor";
            this.txtProgUnitFactorDensity.ObjectNameUnit = "";
            this.txtProgUnitFactorDensity.PasswordChar = '\0';
            this.txtProgUnitFactorDensity.ReadOnly = false;
            this.txtProgUnitFactorDensity.RegisterStatusText = false;
            this.txtProgUnitFactorDensity.RegisterStatusUnit = false;
            this.txtProgUnitFactorDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Factory_Setting;
            this.txtProgUnitFactorDensity.SetPrecision = 2;
            this.txtProgUnitFactorDensity.ShowIcon = true;
            this.txtProgUnitFactorDensity.Size = new System.Drawing.Size(348, 20);
            this.txtProgUnitFactorDensity.SuppressResize = true;
            this.txtProgUnitFactorDensity.TabIndex = 14;
            this.txtProgUnitFactorDensity.Tag = "1";
            this.txtProgUnitFactorDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorDensity.TextWidth = COMBO_WIDTH_LEFTSIDE;
            this.txtProgUnitFactorDensity.ToolTipIcon = null;
            this.txtProgUnitFactorDensity.ToolTipText = "";
            this.txtProgUnitFactorDensity.UnitTextId = "";
            this.txtProgUnitFactorDensity.UseSystemPasswordChar = false;
            this.txtProgUnitFactorDensity.VisibleLabel = true;
            this.txtProgUnitFactorDensity.VisibleUnit = true;
            this.txtProgUnitFactorDensity.WidthLabel = 135;
            this.txtProgUnitFactorDensity.WidthUnit = 5;
            this.txtProgUnitFactorDensity.WordWrap = true;

            //
            // txtProgUnitNameDensity
            //
            this.txtProgUnitNameDensity.AcceptsReturn = false;
            this.txtProgUnitNameDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameDensity.AutoSize = true;
            this.txtProgUnitNameDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameDensity.CaptionLabel = "Unit Name";
            this.txtProgUnitNameDensity.CaptionUnit = "";
            this.txtProgUnitNameDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameDensity.CycleTimeText = 0;
            this.txtProgUnitNameDensity.CycleTimeUnit = 0;
            this.txtProgUnitNameDensity.HideSelection = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
