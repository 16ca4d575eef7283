using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Parameterize
{
	///-------------------------------------------------------------------------
	/// <description> This class creates the device DTM UI for Density and mass based on C  form.
	/// </description>
	///-------------------------------------------------------------------------
	public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {
		#region Methods

        private void InitializeComponentPart2()
        {
			// 
			// txtProgUnitNameDensity
			// 
			this.txtProgUnitNameDensity.LabelTextId = "UNITNAME";
			this.txtProgUnitNameDensity.LeftLabel = 0;
			this.txtProgUnitNameDensity.LeftText = 165;
			this.txtProgUnitNameDensity.LeftUnit = 341;
			this.txtProgUnitNameDensity.Lines = new string[0];
			this.txtProgUnitNameDensity.Location = new System.Drawing.Point(6, 19);
			this.txtProgUnitNameDensity.MaxLength = 32767;
			this.txtProgUnitNameDensity.MaxLimt = "";
			this.txtProgUnitNameDensity.MinLimt = "";
			this.txtProgUnitNameDensity.Multiline = false;
			this.txtProgUnitNameDensity.Name = "txtProgUnitNameDensity";
			this.txtProgUnitNameDensity.ObjectNameDispVal = "";
			this.txtProgUnitNameDensity.ObjectNameText = "FrontendCalcs_DensityCustomUnitsStrg";
			this.txtProgUnitNameDensity.ObjectNameUnit = "";
			this.txtProgUnitNameDensity.PasswordChar = '\0';
			this.txtProgUnitNameDensity.ReadOnly = false;
			this.txtProgUnitNameDensity.RegisterStatusText = false;
			this.txtProgUnitNameDensity.RegisterStatusUnit = false;
			this.txtProgUnitNameDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtProgUnitNameDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.STATIC;
			this.txtProgUnitNameDensity.SetPrecision = 2;
			this.txtProgUnitNameDensity.ShowIcon = true;
			this.txtProgUnitNameDensity.Size = new System.Drawing.Size(347, 20);
			this.txtProgUnitNameDensity.SuppressResize = true;
			this.txtProgUnitNameDensity.TabIndex = 13;
			this.txtProgUnitNameDensity.Tag = "1";
			this.txtProgUnitNameDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtProgUnitNameDensity.TextWidth = COMBO_WIDTH_LEFTSIDE;
			this.txtProgUnitNameDensity.ToolTipIcon = null;
			this.txtProgUnitNameDensity.ToolTipText = "";
			this.txtProgUnitNameDensity.UnitTextId = "";
			this.txtProgUnitNameDensity.UseSystemPasswordChar = false;
			this.txtProgUnitNameDensity.VisibleLabel = true;
			this.txtProgUnitNameDensity.VisibleUnit = true;
			this.txtProgUnitNameDensity.WidthLabel = 135;
			this.txtProgUnitNameDensity.WidthUnit = 5;
			this.txtProgUnitNameDensity.WordWrap = true;
			// 
			// cboUnitDensity
			// 
			this.cboUnitDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboUnitDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboUnitDensity.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnitDensity.CaptionLabel = "Unit Density";
			this.cboUnitDensity.CaptionUnit = null;
			this.cboUnitDensity.ComboWidth = 226;
			this.cboUnitDensity.CycleTimeCombo = 0;
			this.cboUnitDensity.DataSource = null;
			this.cboUnitDensity.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnitDensity.DropDownHeight = 106;
			this.cboUnitDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitDensity.DropDownWidth = 100;
			this.cboUnitDensity.Editable = true;
			this.cboUnitDensity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnitDensity.FormatInfo = null;
			this.cboUnitDensity.FormattingEnabled = true;
			this.cboUnitDensity.IntegralHeight = true;
			this.cboUnitDensity.ItemHeight = 13;
			this.cboUnitDensity.LabelTextId = "UNITDENSITY";
			this.cboUnitDensity.LeftCombo = 165;
			this.cboUnitDensity.LeftLabel = 0;
			this.cboUnitDensity.LeftUnit = 397;
			this.cboUnitDensity.Location = new System.Drawing.Point(16, 143);
			this.cboUnitDensity.MaxDropDownItems = 8;
			this.cboUnitDensity.MaxLength = 0;
			this.cboUnitDensity.Name = "cboUnitDensity";
			this.cboUnitDensity.ObjectNameCombo = "FrontendCalcs_DensityValuesUnits";
			this.cboUnitDensity.ObjectNameUnit = "";
			this.cboUnitDensity.RegisterStatusCombo = false;
			this.cboUnitDensity.RegisterStatusUnit = false;
			this.cboUnitDensity.SelectedIndex = -1;
			this.cboUnitDensity.SelectedItem = null;
			this.cboUnitDensity.SelectedValue = null;
			this.cboUnitDensity.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboUnitDensity.ShowIcon = true;
			this.cboUnitDensity.Size = new System.Drawing.Size(413, 21);
			this.cboUnitDensity.Sorted = false;
			this.cboUnitDensity.SuppressResize = true;
			this.cboUnitDensity.TabIndex = 14;
			this.cboUnitDensity.Tag = "1";
			this.cboUnitDensity.ToolTipIcon = null;
			this.cboUnitDensity.ToolTipText = "";
			this.cboUnitDensity.UnitTextId = "";
			this.cboUnitDensity.VisibleLabel = true;
			this.cboUnitDensity.VisibleUnit = true;
			this.cboUnitDensity.WidthLabel = 135;
			this.cboUnitDensity.WidthUnit = 15;
			// 
			// grpProgUnitQv
			// 
			this.grpProgUnitQv.Controls.Add(this.txtProgUnitFactorQv);
			this.grpProgUnitQv.Controls.Add(this.txtProgUnitNameQv);
			this.grpProgUnitQv.Location = new System.Drawing.Point(468, 44);
			this.grpProgUnitQv.Name = "grpProgUnitQv";
			this.grpProgUnitQv.Size = new System.Drawing.Size(437, 79);
			this.grpProgUnitQv.TabIndex = 13;
			this.grpProgUnitQv.TabStop = false;
			this.grpProgUnitQv.Text = "Prog. Unit Qv (custom)";
			// 
			// txtProgUnitFactorQv
			// 
			this.txtProgUnitFactorQv.AcceptsReturn = false;
			this.txtProgUnitFactorQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitFactorQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitFactorQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtProgUnitFactorQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtProgUnitFactorQv.AutoSize = true;
			this.txtProgUnitFactorQv.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtProgUnitFactorQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtProgUnitFactorQv.CaptionLabel = "Unit Factor";
			this.txtProgUnitFactorQv.CaptionUnit = "";
			this.txtProgUnitFactorQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtProgUnitFactorQv.CycleTimeText = ((short)(0));
			this.txtProgUnitFactorQv.CycleTimeUnit = ((short)(0));
			this.txtProgUnitFactorQv.HideSelection = true;
			this.txtProgUnitFactorQv.LabelTextId = "UNITFACTOR";
			this.txtProgUnitFactorQv.LeftLabel = 0;
			this.txtProgUnitFactorQv.LeftText = 165;
			this.txtProgUnitFactorQv.LeftUnit = 321;
			this.txtProgUnitFactorQv.Lines = new string[0];
			this.txtProgUnitFactorQv.Location = new System.Drawing.Point(6, 45);
			this.txtProgUnitFactorQv.MaxLength = 32767;
			this.txtProgUnitFactorQv.MaxLimt = "";
			this.txtProgUnitFactorQv.MinLimt = "";
			this.txtProgUnitFactorQv.Multiline = false;
			this.txtProgUnitFactorQv.Name = "txtProgUnitFactorQv";
			this.txtProgUnitFactorQv.ObjectNameDispVal = "";
			this.txtProgUnitFactorQv.ObjectNameText = "FrontendCalcs_VolFlowValuesUserUnitConvFactor";
			this.txtProgUnitFactorQv.ObjectNameUnit = "";
			this.txtProgUnitFactorQv.PasswordChar = '\0';
			this.txtProgUnitFactorQv.ReadOnly = false;
			this.txtProgUnitFactorQv.RegisterStatusText = false;
			this.txtProgUnitFactorQv.RegisterStatusUnit = false;
			this.txtProgUnitFactorQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtProgUnitFactorQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.STATIC;
			this.txtProgUnitFactorQv.SetPrecision = 2;
			this.txtProgUnitFactorQv.ShowIcon = true;
			this.txtProgUnitFactorQv.Size = new System.Drawing.Size(327, 20);
			this.txtProgUnitFactorQv.SuppressResize = true;
			this.txtProgUnitFactorQv.TabIndex = 14;
			this.txtProgUnitFactorQv.Tag = "1";
			this.txtProgUnitFactorQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtProgUnitFactorQv.TextWidth = COMBO_WIDTH;
			this.txtProgUnitFactorQv.ToolTipIcon = null;
			this.txtProgUnitFactorQv.ToolTipText = "";
			this.txtProgUnitFactorQv.UnitTextId = "";
			this.txtProgUnitFactorQv.UseSystemPasswordChar = false;
			this.txtProgUnitFactorQv.VisibleLabel = true;
			this.txtProgUnitFactorQv.VisibleUnit = true;
			this.txtProgUnitFactorQv.WidthLabel = 135;
			this.txtProgUnitFactorQv.WidthUnit = 5;
			this.txtProgUnitFactorQv.WordWrap = true;
			// 
			// txtProgUnitNameQv
			// 
			this.txtProgUnitNameQv.AcceptsReturn = false;
			this.txtProgUnitNameQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitNameQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitNameQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtProgUnitNameQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtProgUnitNameQv.AutoSize = true;
			this.txtProgUnitNameQv.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtProgUnitNameQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtProgUnitNameQv.CaptionLabel = "Unit Name";
			this.txtProgUnitNameQv.CaptionUnit = "";
			this.txtProgUnitNameQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtProgUnitNameQv.CycleTimeText = ((short)(0));
			this.txtProgUnitNameQv.CycleTimeUnit = ((short)(0));
			this.txtProgUnitNameQv.HideSelection = true;
			this.txtProgUnitNameQv.LabelTextId = "UNITNAME";
			this.txtProgUnitNameQv.LeftLabel = 0;
			this.txtProgUnitNameQv.LeftText = 165;
			this.txtProgUnitNameQv.LeftUnit = 321;
			this.txtProgUnitNameQv.Lines = new string[0];
			this.txtProgUnitNameQv.Location = new System.Drawing.Point(6, 19);
			this.txtProgUnitNameQv.MaxLength = 32767;
			this.txtProgUnitNameQv.MaxLimt = "";
			this.txtProgUnitNameQv.MinLimt = "";
			this.txtProgUnitNameQv.Multiline = false;
			this.txtProgUnitNameQv.Name = "txtProgUnitNameQv";
			this.txtProgUnitNameQv.ObjectNameDispVal = "";
			this.txtProgUnitNameQv.ObjectNameText = "FrontendCalcs_VolumeFlowCustomUnitsStrg";
			this.txtProgUnitNameQv.ObjectNameUnit = "";
			this.txtProgUnitNameQv.PasswordChar = '\0';
			this.txtProgUnitNameQv.ReadOnly = false;
			this.txtProgUnitNameQv.RegisterStatusText = false;
			this.txtProgUnitNameQv.RegisterStatusUnit = false;
			this.txtProgUnitNameQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtProgUnitNameQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.STATIC;
			this.txtProgUnitNameQv.SetPrecision = 2;
			this.txtProgUnitNameQv.ShowIcon = true;
			this.txtProgUnitNameQv.Size = new System.Drawing.Size(327, 20);
			this.txtProgUnitNameQv.SuppressResize = true;
			this.txtProgUnitNameQv.TabIndex = 13;
			this.txtProgUnitNameQv.Tag = "1";
			this.txtProgUnitNameQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtProgUnitNameQv.TextWidth = COMBO_WIDTH;
			this.txtProgUnitNameQv.ToolTipIcon = null;
			this.txtProgUnitNameQv.ToolTipText = "";
			this.txtProgUnitNameQv.UnitTextId = "";
			this.txtProgUnitNameQv.UseSystemPasswordChar = false;
			this.txtProgUnitNameQv.VisibleLabel = true;
			this.txtProgUnitNameQv.VisibleUnit = true;
			this.txtProgUnitNameQv.WidthLabel = 135;
			this.txtProgUnitNameQv.WidthUnit = 5;
			this.txtProgUnitNameQv.WordWrap = true;
			// 
			// grpProgUnitQm
			// 
			this.grpProgUnitQm.Controls.Add(this.txtProgUnitFactorQm);
			this.grpProgUnitQm.Controls.Add(this.txtProgUnitNameQm);
			this.grpProgUnitQm.Location = new System.Drawing.Point(10, 44);
			this.grpProgUnitQm.Name = "grpProgUnitQm";
			this.grpProgUnitQm.Size = new System.Drawing.Size(452, 79);
			this.grpProgUnitQm.TabIndex = 12;
			this.grpProgUnitQm.TabStop = false;
			this.grpProgUnitQm.Text = "Prog. Unit Qm (custom)";
			// 
			// txtProgUnitFactorQm
			// 
			this.txtProgUnitFactorQm.AcceptsReturn = false;
			this.txtProgUnitFactorQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitFactorQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitFactorQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtProgUnitFactorQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtProgUnitFactorQm.AutoSize = true;
			this.txtProgUnitFactorQm.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtProgUnitFactorQm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtProgUnitFactorQm.CaptionLabel = "Unit Factor";
			this.txtProgUnitFactorQm.CaptionUnit = "";
			this.txtProgUnitFactorQm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtProgUnitFactorQm.CycleTimeText = ((short)(0));
			this.txtProgUnitFactorQm.CycleTimeUnit = ((short)(0));
			this.txtProgUnitFactorQm.HideSelection = true;
			this.txtProgUnitFactorQm.LabelTextId = "UNITFACTOR";
			this.txtProgUnitFactorQm.LeftLabel = 0;
			this.txtProgUnitFactorQm.LeftText = 165;
			this.txtProgUnitFactorQm.LeftUnit = 341;
			this.txtProgUnitFactorQm.Lines = new string[0];
			this.txtProgUnitFactorQm.Location = new System.Drawing.Point(6, 45);
			this.txtProgUnitFactorQm.MaxLength = 32767;
			this.txtProgUnitFactorQm.MaxLimt = "";
			this.txtProgUnitFactorQm.MinLimt = "";
			this.txtProgUnitFactorQm.Multiline = false;
			this.txtProgUnitFactorQm.Name = "txtProgUnitFactorQm";
			this.txtProgUnitFactorQm.ObjectNameDispVal = "";
			this.txtProgUnitFactorQm.ObjectNameText = "FrontendCalcs_MassFlowValuesUserUnitConvFactor";
			this.txtProgUnitFactorQm.ObjectNameUnit = "";
			this.txtProgUnitFactorQm.PasswordChar = '\0';
			this.txtProgUnitFactorQm.ReadOnly = false;
			this.txtProgUnitFactorQm.RegisterStatusText = false;
			this.txtProgUnitFactorQm.RegisterStatusUnit = false;
			this.txtProgUnitFactorQm.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtProgUnitFactorQm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.STATIC;
			this.txtProgUnitFactorQm.SetPrecision = 2;
			this.txtProgUnitFactorQm.ShowIcon = true;
			this.txtProgUnitFactorQm.Size = new System.Drawing.Size(347, 20);
			this.txtProgUnitFactorQm.SuppressResize = true;
			this.txtProgUnitFactorQm.TabIndex = 14;
			this.txtProgUnitFactorQm.Tag = "1";
			this.txtProgUnitFactorQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtProgUnitFactorQm.TextWidth = COMBO_WIDTH_LEFTSIDE;
			this.txtProgUnitFactorQm.ToolTipIcon = null;
			this.txtProgUnitFactorQm.ToolTipText = "";
			this.txtProgUnitFactorQm.UnitTextId = "";
			this.txtProgUnitFactorQm.UseSystemPasswordChar = false;
			this.txtProgUnitFactorQm.VisibleLabel = true;
			this.txtProgUnitFactorQm.VisibleUnit = true;
			this.txtProgUnitFactorQm.WidthLabel = 135;
			this.txtProgUnitFactorQm.WidthUnit = 5;
			this.txtProgUnitFactorQm.WordWrap = true;
			// 
			// txtProgUnitNameQm
			// 
			this.txtProgUnitNameQm.AcceptsReturn = false;
			this.txtProgUnitNameQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitNameQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtProgUnitNameQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtProgUnitNameQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtProgUnitNameQm.AutoSize = true;
			this.txtProgUnitNameQm.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtProgUnitNameQm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtProgUnitNameQm.CaptionLabel = "Unit Name";
			this.txtProgUnitNameQm.CaptionUnit = "";
			this.txtProgUnitNameQm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtProgUnitNameQm.CycleTimeText = ((short)(0));
			this.txtProgUnitNameQm.CycleTimeUnit = ((short)(0));
			this.txtProgUnitNameQm.HideSelection = true;
			this.txtProgUnitNameQm.LabelTextId = "UNITNAME";
			this.txtProgUnitNameQm.LeftLabel = 0;
			this.txtProgUnitNameQm.LeftText = 165;
			this.txtProgUnitNameQm.LeftUnit = 341;
			this.txtProgUnitNameQm.Lines = new string[0];
			this.txtProgUnitNameQm.Location = new System.Drawing.Point(6, 19);
			this.txtProgUnitNameQm.MaxLength = 32767;
			this.txtProgUnitNameQm.MaxLimt = "";
			this.txtProgUnitNameQm.MinLimt = "";
			this.txtProgUnitNameQm.Multiline = false;
			this.txtProgUnitNameQm.Name = "txtProgUnitNameQm";
			this.txtProgUnitNameQm.ObjectNameDispVal = "";
			this.txtProgUnitNameQm.ObjectNameText = "FrontendCalcs_MassFlowCustomUnitsStrg";
			this.txtProgUnitNameQm.ObjectNameUnit = "";
			this.txtProgUnitNameQm.PasswordChar = '\0';
			this.txtProgUnitNameQm.ReadOnly = false;
			this.txtProgUnitNameQm.RegisterStatusText = false;
			this.txtProgUnitNameQm.RegisterStatusUnit = false;
			this.txtProgUnitNameQm.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtProgUnitNameQm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.STATIC;
			this.txtProgUnitNameQm.SetPrecision = 2;
			this.txtProgUnitNameQm.ShowIcon = true;
			this.txtProgUnitNameQm.Size = new System.Drawing.Size(348, 20);
			this.txtProgUnitNameQm.SuppressResize = true;
			this.txtProgUnitNameQm.TabIndex = 13;
			this.txtProgUnitNameQm.Tag = "1";
			this.txtProgUnitNameQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtProgUnitNameQm.TextWidth = COMBO_WIDTH_LEFTSIDE;
			this.txtProgUnitNameQm.ToolTipIcon = null;
			this.txtProgUnitNameQm.ToolTipText = "";
			this.txtProgUnitNameQm.UnitTextId = "";
			this.txtProgUnitNameQm.UseSystemPasswordChar = false;
			this.txtProgUnitNameQm.VisibleLabel = true;
			this.txtProgUnitNameQm.VisibleUnit = true;
			this.txtProgUnitNameQm.WidthLabel = 135;
			this.txtProgUnitNameQm.WidthUnit = 5;
			this.txtProgUnitNameQm.WordWrap = true;
			// 
			// cboUnitQv
			// 
			this.cboUnitQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboUnitQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboUnitQv.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnitQv.CaptionLabel = "Unit Volume Qv";
			this.cboUnitQv.CaptionUnit = null;
			this.cboUnitQv.ComboWidth = 226;
			this.cboUnitQv.CycleTimeCombo = 0;
			this.cboUnitQv.DataSource = null;
			this.cboUnitQv.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnitQv.DropDownHeight = 106;
			this.cboUnitQv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitQv.DropDownWidth = 100;
			this.cboUnitQv.Editable = true;
			this.cboUnitQv.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnitQv.FormatInfo = null;
			this.cboUnitQv.FormattingEnabled = true;
			this.cboUnitQv.IntegralHeight = true;
			this.cboUnitQv.ItemHeight = 13;
			this.cboUnitQv.LabelTextId = "UNITQV";
			this.cboUnitQv.LeftCombo = 165;
			this.cboUnitQv.LeftLabel = 0;
			this.cboUnitQv.LeftUnit = 397;
			this.cboUnitQv.Location = new System.Drawing.Point(474, 17);
			this.cboUnitQv.MaxDropDownItems = 8;
			this.cboUnitQv.MaxLength = 0;
			this.cboUnitQv.Name = "cboUnitQv";
			this.cboUnitQv.ObjectNameCombo = "FrontendCalcs_VolFlowValuesUnits";
			this.cboUnitQv.ObjectNameUnit = "";
			this.cboUnitQv.RegisterStatusCombo = false;
			this.cboUnitQv.RegisterStatusUnit = false;
			this.cboUnitQv.SelectedIndex = -1;
			this.cboUnitQv.SelectedItem = null;
			this.cboUnitQv.SelectedValue = null;
			this.cboUnitQv.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboUnitQv.ShowIcon = true;
			this.cboUnitQv.Size = new System.Drawing.Size(413, 21);
			this.cboUnitQv.Sorted = false;
			this.cboUnitQv.SuppressResize = true;
			this.cboUnitQv.TabIndex = 11;
			this.cboUnitQv.Tag = "1";
			this.cboUnitQv.ToolTipIcon = null;
			this.cboUnitQv.ToolTipText = "";
			this.cboUnitQv.UnitTextId = "";
			this.cboUnitQv.VisibleLabel = true;
			this.cboUnitQv.VisibleUnit = true;
			this.cboUnitQv.WidthLabel = 135;
			this.cboUnitQv.WidthUnit = 15;
			// 
			// cboUnitQm
			// 
			this.cboUnitQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnitQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboUnitQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboUnitQm.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnitQm.CaptionLabel = "Unit Massflow Qm";
			this.cboUnitQm.CaptionUnit = null;
			this.cboUnitQm.ComboWidth = 226;
			this.cboUnitQm.CycleTimeCombo = 0;
			this.cboUnitQm.DataSource = null;
			this.cboUnitQm.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnitQm.DropDownHeight = 106;
			this.cboUnitQm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitQm.DropDownWidth = 100;
			this.cboUnitQm.Editable = true;
			this.cboUnitQm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnitQm.FormatInfo = null;
			this.cboUnitQm.FormattingEnabled = true;
			this.cboUnitQm.IntegralHeight = true;
			this.cboUnitQm.ItemHeight = 13;
			this.cboUnitQm.LabelTextId = "UNITQM";
			this.cboUnitQm.LeftCombo = 165;
			this.cboUnitQm.LeftLabel = 0;
			this.cboUnitQm.LeftUnit = 397;
			this.cboUnitQm.Location = new System.Drawing.Point(16, 17);
			this.cboUnitQm.MaxDropDownItems = 8;
			this.cboUnitQm.MaxLength = 0;
			this.cboUnitQm.Name = "cboUnitQm";
			this.cboUnitQm.ObjectNameCombo = "FrontendCalcs_MassFlowValuesUnits";
			this.cboUnitQm.ObjectNameUnit = "";
			this.cboUnitQm.RegisterStatusCombo = false;
			this.cboUnitQm.RegisterStatusUnit = false;
			this.cboUnitQm.SelectedIndex = -1;
			this.cboUnitQm.SelectedItem = null;
			this.cboUnitQm.SelectedValue = null;
			this.cboUnitQm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboUnitQm.ShowIcon = true;
			this.cboUnitQm.Size = new System.Drawing.Size(413, 21);
			this.cboUnitQm.Sorted = false;
			this.cboUnitQm.SuppressResize = true;
			this.cboUnitQm.TabIndex = 10;
			this.cboUnitQm.Tag = "1";
			this.cboUnitQm.ToolTipIcon = null;
			this.cboUnitQm.ToolTipText = "";
			this.cboUnitQm.UnitTextId = "";
			this.cboUnitQm.VisibleLabel = true;
			this.cboUnitQm.VisibleUnit = true;
			this.cboUnitQm.WidthLabel = 135;
			this.cboUnitQm.WidthUnit = 15;
			// 
			// grpConcentration
			// 
			this.grpConcentration.Controls.Add(this.cboSubMatrixSelection);
			this.grpConcentration.Controls.Add(this.cboMedium);
			this.grpConcentration.Location = new System.Drawing.Point(11, 916);
			this.grpConcentration.Name = "grpConcentration";
			this.grpConcentration.Size = new System.Drawing.Size(917, 54);
			this.grpConcentration.TabIndex = 33;
			this.grpConcentration.TabStop = false;
			this.grpConcentration.Text = "Concentration";
			// 
			// cboSubMatrixSelection
			// 
			this.cboSubMatrixSelection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboSubMatrixSelection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboSubMatrixSelection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboSubMatrixSelection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboSubMatrixSelection.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboSubMatrixSelection.CaptionLabel = "Sub Matrix Selection";
			this.cboSubMatrixSelection.CaptionUnit = null;
			this.cboSubMatrixSelection.ComboWidth = 226;
			this.cboSubMatrixSelection.CycleTimeCombo = 0;
			this.cboSubMatrixSelection.DataSource = null;
			this.cboSubMatrixSelection.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboSubMatrixSelection.DropDownHeight = 106;
			this.cboSubMatrixSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubMatrixSelection.DropDownWidth = 100;
			this.cboSubMatrixSelection.Editable = true;
			this.cboSubMatrixSelection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboSubMatrixSelection.FormatInfo = null;
			this.cboSubMatrixSelection.FormattingEnabled = true;
			this.cboSubMatrixSelection.IntegralHeight = true;
			this.cboSubMatrixSelection.ItemHeight = 13;
			this.cboSubMatrixSelection.LabelTextId = "SUBMATRIXSELECTION";
			this.cboSubMatrixSelection.LeftCombo = 165;
			this.cboSubMatrixSelection.LeftLabel = 0;
			this.cboSubMatrixSelection.LeftUnit = 397;
			this.cboSubMatrixSelection.Location = new System.Drawing.Point(474, 19);
			this.cboSubMatrixSelection.MaxDropDownItems = 8;
			this.cboSubMatrixSelection.MaxLength = 0;
			this.cboSubMatrixSelection.Name = "cboSubMatrixSelection";
			this.cboSubMatrixSelection.ObjectNameCombo = "DensiMassCalc_subMatrixSwitch";
			this.cboSubMatrixSelection.ObjectNameUnit = "";
			this.cboSubMatrixSelection.RegisterStatusCombo = false;
			this.cboSubMatrixSelection.RegisterStatusUnit = false;
			this.cboSubMatrixSelection.SelectedIndex = -1;
			this.cboSubMatrixSelection.SelectedItem = null;
			this.cboSubMatrixSelection.SelectedValue = null;
			this.cboSubMatrixSelection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboSubMatrixSelection.ShowIcon = true;
			this.cboSubMatrixSelection.Size = new System.Drawing.Size(413, 21);
			this.cboSubMatrixSelection.Sorted = false;
			this.cboSubMatrixSelection.SuppressResize = true;
			this.cboSubMatrixSelection.TabIndex = 12;
			this.cboSubMatrixSelection.Tag = "1";
			this.cboSubMatrixSelection.ToolTipIcon = null;
			this.cboSubMatrixSelection.ToolTipText = "";
			this.cboSubMatrixSelection.UnitTextId = "";
			this.cboSubMatrixSelection.VisibleLabel = true;
			this.cboSubMatrixSelection.VisibleUnit = true;
			this.cboSubMatrixSelection.WidthLabel = 135;
			this.cboSubMatrixSelection.WidthUnit = 15;
			// 
			// cboMedium
			// 
			this.cboMedium.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboMedium.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboMedium.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboMedium.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboMedium.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboMedium.CaptionLabel = "Medium";
			this.cboMedium.CaptionUnit = null;
			this.cboMedium.ComboWidth = 226;
			this.cboMedium.CycleTimeCombo = 0;
			this.cboMedium.DataSource = null;
			this.cboMedium.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboMedium.DropDownHeight = 106;
			this.cboMedium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMedium.DropDownWidth = 100;
			this.cboMedium.Editable = true;
			this.cboMedium.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboMedium.FormatInfo = null;
			this.cboMedium.FormattingEnabled = true;
			this.cboMedium.IntegralHeight = true;
			this.cboMedium.ItemHeight = 13;
			this.cboMedium.LabelTextId = "MEDIUM";
			this.cboMedium.LeftCombo = 165;
			this.cboMedium.LeftLabel = 0;
			this.cboMedium.LeftUnit = 397;
			this.cboMedium.Location = new System.Drawing.Point(16, 19);
			this.cboMedium.MaxDropDownItems = 8;
			this.cboMedium.MaxLength = 0;
			this.cboMedium.Name = "cboMedium";
			this.cboMedium.ObjectNameCombo = "DensiMassCalc_matrixSelection";
			this.cboMedium.ObjectNameUnit = "";
			this.cboMedium.RegisterStatusCombo = false;
			this.cboMedium.RegisterStatusUnit = false;
			this.cboMedium.SelectedIndex = -1;
			this.cboMedium.SelectedItem = null;
			this.cboMedium.SelectedValue = null;
			this.cboMedium.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboMedium.ShowIcon = true;
			this.cboMedium.Size = new System.Drawing.Size(413, 21);
			this.cboMedium.Sorted = false;
			this.cboMedium.SuppressResize = true;
			this.cboMedium.TabIndex = 11;
			this.cboMedium.Tag = "1";
			this.cboMedium.ToolTipIcon = null;
			this.cboMedium.ToolTipText = "";
			this.cboMedium.UnitTextId = "";
			this.cboMedium.VisibleLabel = true;
			this.cboMedium.VisibleUnit = true;
			this.cboMedium.WidthLabel = 135;
			this.cboMedium.WidthUnit = 15;
			// 
			// grpFieldOptimization
			// 
			this.grpFieldOptimization.Controls.Add(this.grpPressureCorrection);
			this.grpFieldOptimization.Controls.Add(this.grpHoldLastGoodVal);
			this.grpFieldOptimization.Controls.Add(this.txtReferenceTemperature);
			this.grpFieldOptimization.Controls.Add(this.txtDensityCorrection);
			this.grpFieldOptimization.Controls.Add(this.txtConcZeroMatrix1);
			this.grpFieldOptimization.Controls.Add(this.txtQmCorrection);
			this.grpFieldOptimization.Controls.Add(this.txtConcZeroMatrix2);
			this.grpFieldOptimization.Location = new System.Drawing.Point(11, 700);
			this.grpFieldOptimization.Name = "grpFieldOptimization";
			this.grpFieldOptimization.Size = new System.Drawing.Size(917, 213);
			this.grpFieldOptimization.TabIndex = 32;
			this.grpFieldOptimization.TabStop = false;
			this.grpFieldOptimization.Text = "Field Optimization";
			// 
			// grpPressureCorrection
			// 
			this.grpPressureCorrection.Controls.Add(this.cboPressureUnit);
			this.grpPressureCorrection.Controls.Add(this.txtPressureLevel);
			this.grpPressureCorrection.Location = new System.Drawing.Point(470, 94);
			this.grpPressureCorrection.Name = "grpPressureCorrection";
			this.grpPressureCorrection.Size = new System.Drawing.Size(435, 108);
			this.grpPressureCorrection.TabIndex = 20;
			this.grpPressureCorrection.TabStop = false;
			this.grpPressureCorrection.Text = "Pressure Correction";
			// 
			// cboPressureUnit
			// 
			this.cboPressureUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboPressureUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboPressureUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboPressureUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboPressureUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboPressureUnit.CaptionLabel = "Pressure Unit";
			this.cboPressureUnit.CaptionUnit = null;
			this.cboPressureUnit.ComboWidth = 223;
			this.cboPressureUnit.CycleTimeCombo = 0;
			this.cboPressureUnit.DataSource = null;
			this.cboPressureUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboPressureUnit.DropDownHeight = 106;
			this.cboPressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPressureUnit.DropDownWidth = 100;
			this.cboPressureUnit.Editable = true;
			this.cboPressureUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboPressureUnit.FormatInfo = null;
			this.cboPressureUnit.FormattingEnabled = true;
			this.cboPressureUnit.IntegralHeight = true;
			this.cboPressureUnit.ItemHeight = 13;
			this.cboPressureUnit.LabelTextId = "PRESSUREUNIT";
			this.cboPressureUnit.LeftCombo = 163;
			this.cboPressureUnit.LeftLabel = 0;
			this.cboPressureUnit.LeftUnit = 392;
			this.cboPressureUnit.Location = new System.Drawing.Point(6, 18);
			this.cboPressureUnit.MaxDropDownItems = 8;
			this.cboPressureUnit.MaxLength = 0;
			this.cboPressureUnit.Name = "cboPressureUnit";
			this.cboPressureUnit.ObjectNameCombo = "PressureLevelUnits_unitsCode";
			this.cboPressureUnit.ObjectNameUnit = "";
			this.cboPressureUnit.RegisterStatusCombo = false;
			this.cboPressureUnit.RegisterStatusUnit = false;
			this.cboPressureUnit.SelectedIndex = -1;
			this.cboPressureUnit.SelectedItem = null;
			this.cboPressureUnit.SelectedValue = null;
			this.cboPressureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.STATIC;
			this.cboPressureUnit.ShowIcon = true;
			this.cboPressureUnit.Size = new System.Drawing.Size(409, 21);
			this.cboPressureUnit.Sorted = false;
			this.cboPressureUnit.SuppressResize = true;
			this.cboPressureUnit.TabIndex = 20;
			this.cboPressureUnit.Tag = "1";
			this.cboPressureUnit.ToolTipIcon = null;
			this.cboPressureUnit.ToolTipText = "";
			this.cboPressureUnit.UnitTextId = "";
			this.cboPressureUnit.VisibleLabel = true;
			this.cboPressureUnit.VisibleUnit = true;
			this.cboPressureUnit.WidthLabel = 133;
			this.cboPressureUnit.WidthUnit = 15;
			// 
			// txtPressureLevel
			// 
			this.txtPressureLevel.AcceptsReturn = false;
			this.txtPressureLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPressureLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPressureLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPressureLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPressureLevel.AutoSize = true;
			this.txtPressureLevel.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPressureLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPressureLevel.CaptionLabel = "Pressure Level";
			this.txtPressureLevel.CaptionUnit = "";
			this.txtPressureLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPressureLevel.CycleTimeText = ((short)(0));
			this.txtPressureLevel.CycleTimeUnit = ((short)(0));
			this.txtPressureLevel.HideSelection = true;
			this.txtPressureLevel.LabelTextId = "PRESSURELEVEL";
			this.txtPressureLevel.LeftLabel = 0;
			this.txtPressureLevel.LeftText = 163;
			this.txtPressureLevel.LeftUnit = 319;
			this.txtPressureLevel.Lines = new string[0];
			this.txtPressureLevel.Location = new System.Drawing.Point(6, 45);
			this.txtPressureLevel.MaxLength = 32767;
			this.txtPressureLevel.MaxLimt = "";
			this.txtPressureLevel.MinLimt = "";
			this.txtPressureLevel.Multiline = false;
			this.txtPressureLevel.Name = "txtPressureLevel";
			this.txtPressureLevel.ObjectNameDispVal = "";
			this.txtPressureLevel.ObjectNameText = "PressureLevelCorrection_value";
			this.txtPressureLevel.ObjectNameUnit = "PressureLevelUnits_unitsCode";
			this.txtPressureLevel.PasswordChar = '\0';
			this.txtPressureLevel.ReadOnly = false;
			this.txtPressureLevel.RegisterStatusText = false;
		}
		#endregion
	}
}
