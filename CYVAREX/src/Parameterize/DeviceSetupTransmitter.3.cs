/*
 * Finishes the transmitter view's setup: sets three cut-off fields bound to device parameter
 * names, adds the main group, then resumes each group's layout.
 */
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.ComponentModel;


using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Parameterize
{
    /// <summary>
    /// This is the main user interface of DeviceSetupTransmitter.
    /// </summary>
    public sealed partial class DeviceSetupTransmitter : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// ResumeLayout(false) skips layout, so PerformLayout then lays out each group once after
        /// all its properties are set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            //
            // txtLowFlowHysteresis
            //
            this.txtLowFlowHysteresis.Location = new System.Drawing.Point(16, 45);
            this.txtLowFlowHysteresis.MaxLength = 32767;
            this.txtLowFlowHysteresis.MaxLimt = "";
            this.txtLowFlowHysteresis.MinLimt = "";
            this.txtLowFlowHysteresis.Multiline = false;
            this.txtLowFlowHysteresis.Name = "txtLowFlowHysteresis";
            this.txtLowFlowHysteresis.ObjectNameDispVal = "";
            this.txtLowFlowHysteresis.ObjectNameText = "FrontendCalcs_QmUserCutOffHysterisis";
            this.txtLowFlowHysteresis.ObjectNameUnit = "";
            this.txtLowFlowHysteresis.PasswordChar = ((char)(0));
            this.txtLowFlowHysteresis.ReadOnly = false;
            this.txtLowFlowHysteresis.RegisterStatusText = false;
            this.txtLowFlowHysteresis.RegisterStatusUnit = false;
            this.txtLowFlowHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowFlowHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtLowFlowHysteresis.SetPrecision = 2;
            this.txtLowFlowHysteresis.ShowIcon = true;
            this.txtLowFlowHysteresis.Size = new System.Drawing.Size(372, 20);
            this.txtLowFlowHysteresis.SuppressResize = true;
            this.txtLowFlowHysteresis.TabIndex = 28;
            this.txtLowFlowHysteresis.Tag = "1";
            this.txtLowFlowHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowHysteresis.TextWidth = COMBO_WIDTH_LEFTSIDE;
            this.txtLowFlowHysteresis.ToolTipIcon = null;
            this.txtLowFlowHysteresis.ToolTipText = "0.0...50.0";
            this.txtLowFlowHysteresis.UnitTextId = "%";
            this.txtLowFlowHysteresis.UseSystemPasswordChar = false;
            this.txtLowFlowHysteresis.VisibleLabel = true;
            this.txtLowFlowHysteresis.VisibleUnit = true;
            this.txtLowFlowHysteresis.WidthLabel = 135;
            this.txtLowFlowHysteresis.WidthUnit = 30;
            this.txtLowFlowHysteresis.WordWrap = true;
            // 
            // txtLowFlowCutOff
            // 
            this.txtLowFlowCutOff.AcceptsReturn = false;
            this.txtLowFlowCutOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowCutOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowCutOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowFlowCutOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowFlowCutOff.AutoSize = true;
            this.txtLowFlowCutOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowFlowCutOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowFlowCutOff.CaptionLabel = "Low Flow Cut Off";
            this.txtLowFlowCutOff.CaptionUnit = "%";
            this.txtLowFlowCutOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowFlowCutOff.CycleTimeText = 0;
            this.txtLowFlowCutOff.CycleTimeUnit = 0;
            this.txtLowFlowCutOff.HideSelection = true;
            this.txtLowFlowCutOff.LabelTextId = "LOWFLOWCUTOFF";
            this.txtLowFlowCutOff.LeftLabel = 0;
            this.txtLowFlowCutOff.LeftText = 165;
            this.txtLowFlowCutOff.LeftUnit = 341;
            this.txtLowFlowCutOff.Lines = new string[0];
            this.txtLowFlowCutOff.Location = new System.Drawing.Point(16, 19);
            this.txtLowFlowCutOff.MaxLength = 32767;
            this.txtLowFlowCutOff.MaxLimt = "";
            this.txtLowFlowCutOff.MinLimt = "";
            this.txtLowFlowCutOff.Multiline = false;
            this.txtLowFlowCutOff.Name = "txtLowFlowCutOff";
            this.txtLowFlowCutOff.ObjectNameDispVal = "";
            this.txtLowFlowCutOff.ObjectNameText = "FrontendCalcs_QmUserCutOff";
            this.txtLowFlowCutOff.ObjectNameUnit = "";
            this.txtLowFlowCutOff.PasswordChar = ((char)(0));
            this.txtLowFlowCutOff.ReadOnly = false;
            this.txtLowFlowCutOff.RegisterStatusText = false;
            this.txtLowFlowCutOff.RegisterStatusUnit = false;
            this.txtLowFlowCutOff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowFlowCutOff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtLowFlowCutOff.SetPrecision = 2;
            this.txtLowFlowCutOff.ShowIcon = true;
            this.txtLowFlowCutOff.Size = new System.Drawing.Size(372, 20);
            this.txtLowFlowCutOff.SuppressResize = true;
            this.txtLowFlowCutOff.TabIndex = 26;
            this.txtLowFlowCutOff.Tag = "1";
            this.txtLowFlowCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowCutOff.TextWidth = COMBO_WIDTH_LEFTSIDE;
            this.txtLowFlowCutOff.ToolTipIcon = null;
            this.txtLowFlowCutOff.ToolTipText = "0.0...10.0";
            this.txtLowFlowCutOff.UnitTextId = "%";
            this.txtLowFlowCutOff.UseSystemPasswordChar = false;
            this.txtLowFlowCutOff.VisibleLabel = true;
            this.txtLowFlowCutOff.VisibleUnit = true;
            this.txtLowFlowCutOff.WidthLabel = 135;
            this.txtLowFlowCutOff.WidthUnit = 30;
            this.txtLowFlowCutOff.WordWrap = true;
            // 
            // txtDensityCutOff
            // 
            this.txtDensityCutOff.AcceptsReturn = false;
            this.txtDensityCutOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityCutOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityCutOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDensityCutOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDensityCutOff.AutoSize = true;
            this.txtDensityCutOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDensityCutOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDensityCutOff.CaptionLabel = "Density Cut Off";
            this.txtDensityCutOff.CaptionUnit = "";
            this.txtDensityCutOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDensityCutOff.CycleTimeText = 0;
            this.txtDensityCutOff.CycleTimeUnit = 0;
            this.txtDensityCutOff.HideSelection = true;
            this.txtDensityCutOff.LabelTextId = "DENSITYCUTOFF";
            this.txtDensityCutOff.LeftLabel = 0;
            this.txtDensityCutOff.LeftText = 165;
            this.txtDensityCutOff.LeftUnit = 321;
            this.txtDensityCutOff.Lines = new string[0];
            this.txtDensityCutOff.Location = new System.Drawing.Point(474, 19);
            this.txtDensityCutOff.MaxLength = 32767;
            this.txtDensityCutOff.MaxLimt = "";
            this.txtDensityCutOff.MinLimt = "";
            this.txtDensityCutOff.Multiline = false;
            this.txtDensityCutOff.Name = "txtDensityCutOff";
            this.txtDensityCutOff.ObjectNameDispVal = "";
            this.txtDensityCutOff.ObjectNameText = "FrontendCalcs_DensityCutOff";
            this.txtDensityCutOff.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityCutOff.PasswordChar = ((char)(0));
            this.txtDensityCutOff.ReadOnly = false;
            this.txtDensityCutOff.RegisterStatusText = false;
            this.txtDensityCutOff.RegisterStatusUnit = false;
            this.txtDensityCutOff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDensityCutOff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtDensityCutOff.SetPrecision = 5;
            this.txtDensityCutOff.ShowIcon = true;
            this.txtDensityCutOff.Size = new System.Drawing.Size(412, 20);
            this.txtDensityCutOff.SuppressResize = true;
            this.txtDensityCutOff.TabIndex = 25;
            this.txtDensityCutOff.Tag = "1";
            this.txtDensityCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityCutOff.TextWidth = COMBO_WIDTH;
            this.txtDensityCutOff.ToolTipIcon = null;
            this.txtDensityCutOff.ToolTipText = "";
            this.txtDensityCutOff.UnitTextId = "";
            this.txtDensityCutOff.UseSystemPasswordChar = false;
            this.txtDensityCutOff.VisibleLabel = true;
            this.txtDensityCutOff.VisibleUnit = true;
            this.txtDensityCutOff.WidthLabel = 135;
            this.txtDensityCutOff.WidthUnit = 90;
            this.txtDensityCutOff.WordWrap = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.grpTransmitter);
            this.Name = "DeviceSetupTransmitter";
            this.Size = new System.Drawing.Size(979, 1029);
            this.grpTransmitter.ResumeLayout(false);
            this.grpTransmitter.PerformLayout();
            this.grpUnits.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.PerformLayout();
            this.grpProgUnitMassTotalizer.ResumeLayout(false);
            this.grpProgUnitMassTotalizer.PerformLayout();
            this.grpProgUnitDensity.ResumeLayout(false);
            this.grpProgUnitDensity.PerformLayout();
            this.grpProgUnitQv.ResumeLayout(false);
            this.grpProgUnitQv.PerformLayout();
            this.grpProgUnitQm.ResumeLayout(false);
            this.grpProgUnitQm.PerformLayout();
            this.grpConcentration.ResumeLayout(false);
            this.grpFieldOptimization.ResumeLayout(false);
            this.grpFieldOptimization.PerformLayout();
            this.grpPressureCorrection.ResumeLayout(false);
            this.grpPressureCorrection.PerformLayout();
            this.grpHoldLastGoodVal.ResumeLayout(false);
            this.grpHoldLastGoodVal.PerformLayout();
            this.grpFeatureSettings.ResumeLayout(false);
            this.grpFeatureSettings.PerformLayout();
            this.grpDensity.ResumeLayout(false);
            this.grpDensity.PerformLayout();
            this.grpDamping.ResumeLayout(false);
            this.grpDamping.PerformLayout();
            this.grpCutOffs.ResumeLayout(false);
            this.grpCutOffs.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
