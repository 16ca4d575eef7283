using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Verification_Tools
{
    public sealed partial class StartVerification
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox3;
        private DTGLblCmbUnit cboVerificationFeature;
        private Label lblEnableVerify;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox3 = new GroupBox();
            this.cboVerificationFeature = new DTGLblCmbUnit();
            this.lblEnableVerify = new Label();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboVerificationFeature);
            this.groupBox3.Location = new Point(15, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(689, 59);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Verification Feature";
            // 
            // cboVerificationFeature
            // 
            this.cboVerificationFeature.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboVerificationFeature.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboVerificationFeature.AutoCompleteMode = AutoCompleteMode.None;
            this.cboVerificationFeature.AutoCompleteSource = AutoCompleteSource.None;
            this.cboVerificationFeature.BackColorControl = SystemColors.Window;
            this.cboVerificationFeature.CaptionLabel = "Verification Feature";
            this.cboVerificationFeature.CaptionUnit = null;
            this.cboVerificationFeature.ComboWidth = 219;
            this.cboVerificationFeature.CycleTimeCombo = 0;
            this.cboVerificationFeature.DataSource = null;
            this.cboVerificationFeature.DrawMode = DrawMode.Normal;
            this.cboVerificationFeature.DropDownHeight = 106;
            this.cboVerificationFeature.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVerificationFeature.DropDownWidth = 100;
            this.cboVerificationFeature.Editable = true;
            this.cboVerificationFeature.FlatStyle = FlatStyle.Standard;
            this.cboVerificationFeature.FormatInfo = null;
            this.cboVerificationFeature.FormattingEnabled = true;
            this.cboVerificationFeature.IntegralHeight = true;
            this.cboVerificationFeature.ItemHeight = 13;
            this.cboVerificationFeature.LabelTextId = "VERIFICATIONFEATURE";
            this.cboVerificationFeature.LeftCombo = 165;
            this.cboVerificationFeature.LeftLabel = 0;
            this.cboVerificationFeature.LeftUnit = 390;
            this.cboVerificationFeature.Location = new Point(6, 19);
            this.cboVerificationFeature.MaxDropDownItems = 8;
            this.cboVerificationFeature.MaxLength = 0;
            this.cboVerificationFeature.Name = "cboVerificationFeature";
            this.cboVerificationFeature.ObjectNameCombo = "PrimaryCalcs_VerificationEnabledState";
            this.cboVerificationFeature.ObjectNameUnit = "";
            this.cboVerificationFeature.RegisterStatusCombo = false;
            this.cboVerificationFeature.RegisterStatusUnit = false;
            this.cboVerificationFeature.SelectedIndex = -1;
            this.cboVerificationFeature.SelectedItem = null;
            this.cboVerificationFeature.SelectedValue = null;
            this.cboVerificationFeature.SetIcon = ComboParameterIcon.None;
            this.cboVerificationFeature.ShowIcon = true;
            this.cboVerificationFeature.Size = new Size(406, 21);
            this.cboVerificationFeature.Sorted = false;
            this.cboVerificationFeature.SuppressResize = true;
            this.cboVerificationFeature.TabIndex = 22;
            this.cboVerificationFeature.Tag = "1";
            this.cboVerificationFeature.ToolTipIcon = null;
            this.cboVerificationFeature.ToolTipText = "";
            this.cboVerificationFeature.UnitTextId = "";
            this.cboVerificationFeature.VisibleLabel = true;
            this.cboVerificationFeature.VisibleUnit = true;
            this.cboVerificationFeature.WidthLabel = 135;
            this.cboVerificationFeature.WidthUnit = 15;
            // 
            // lblEnableVerify
            // 
            this.lblEnableVerify.AutoSize = true;
            this.lblEnableVerify.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEnableVerify.Location = new Point(12, 86);
            this.lblEnableVerify.Name = "lblEnableVerify";
            this.lblEnableVerify.Size = new Size(484, 16);
            this.lblEnableVerify.TabIndex = 10;
            this.lblEnableVerify.Text = "“If you want to enable Verification Feature, Please call DRAVEVIO Service Organization”";
            // 
            // StartVerification
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblEnableVerify);
            this.Controls.Add(this.groupBox3);
            this.Name = "StartVerification";
            this.Size = new Size(716, 166);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
