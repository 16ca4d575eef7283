namespace Trend
{
    partial class ParameterView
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
            this.components = new System.ComponentModel.Container();
            this.checkValue = new System.Windows.Forms.CheckBox();
            this.Colour = new System.Windows.Forms.Label();
            this.ValueText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.LabelCombo = new System.Windows.Forms.ComboBox();
            this.MinValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.MaxValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.dtgStatus1 = new DRAVEVIO.DTM500.Library.DTGStatus();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // checkValue
            // 
            this.checkValue.AutoSize = true;
            this.checkValue.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkValue.Location = new System.Drawing.Point(3, 7);
            this.checkValue.Name = "checkValue";
            this.checkValue.Size = new System.Drawing.Size(15, 14);
            this.checkValue.TabIndex = 0;
            this.checkValue.UseVisualStyleBackColor = true;
            this.checkValue.CheckStateChanged += new System.EventHandler(this.checkValue_CheckStateChanged);
            // 
            // Colour
            // 
            this.Colour.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Colour.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Colour.Location = new System.Drawing.Point(24, 7);
            this.Colour.Name = "Colour";
            this.Colour.Size = new System.Drawing.Size(30, 13);
            this.Colour.TabIndex = 1;
            // 
            // ValueText
            // 
            this.ValueText.AcceptsReturn = false;
            this.ValueText.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValueText.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValueText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ValueText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ValueText.AutoSize = true;
            this.ValueText.BackColorControl = System.Drawing.SystemColors.Window;
            this.ValueText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ValueText.CaptionLabel = null;
            this.ValueText.CaptionUnit = null;
            this.ValueText.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ValueText.CycleTimeText = ((short)(0));
            this.ValueText.CycleTimeUnit = ((short)(0));
            this.ValueText.Enabled = false;
            this.ValueText.HideSelection = true;
            this.ValueText.LabelTextId = "";
            this.ValueText.LeftLabel = 0;
            this.ValueText.LeftText = 24;
            this.ValueText.LeftUnit = 157;
            this.ValueText.Lines = new string[0];
            this.ValueText.Location = new System.Drawing.Point(224, 4);
            this.ValueText.MaxLength = 32767;
            this.ValueText.MaxLimt = "";
            this.ValueText.MinLimt = "";
            this.ValueText.Multiline = false;
            this.ValueText.Name = "ValueText";
            this.ValueText.ObjectNameDispVal = "";
            this.ValueText.ObjectNameText = "";
            this.ValueText.ObjectNameUnit = "Unit";
            this.ValueText.PasswordChar = '\0';
            this.ValueText.ReadOnly = true;
            this.ValueText.RegisterStatusText = false;
            this.ValueText.RegisterStatusUnit = false;
            this.ValueText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ValueText.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.ValueText.SetPrecision = 0;
            this.ValueText.ShowIcon = true;
            this.ValueText.Size = new System.Drawing.Size(198, 20);
            this.ValueText.SuppressResize = true;
            this.ValueText.TabIndex = 2;
            this.ValueText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueText.TextWidth = 127;
            this.ValueText.ToolTipIcon = null;
            this.ValueText.ToolTipText = "";
            this.ValueText.UnitTextId = "";
            this.ValueText.UseSystemPasswordChar = false;
            this.ValueText.VisibleLabel = false;
            this.ValueText.VisibleUnit = true;
            this.ValueText.WidthLabel = 46;
            this.ValueText.WidthUnit = 40;
            this.ValueText.WordWrap = true;
            // 
            // LabelCombo
            // 
            this.LabelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelCombo.DropDownWidth = 160;
            this.LabelCombo.Enabled = false;
            this.LabelCombo.FormattingEnabled = true;
            this.LabelCombo.Location = new System.Drawing.Point(60, 5);
            this.LabelCombo.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.LabelCombo.Name = "LabelCombo";
            this.LabelCombo.Size = new System.Drawing.Size(150, 21);
            this.LabelCombo.TabIndex = 3;
            this.LabelCombo.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // MinValue
            // 
            this.MinValue.AcceptsReturn = false;
            this.MinValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MinValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MinValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MinValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MinValue.AutoSize = true;
            this.MinValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.MinValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MinValue.CaptionLabel = null;
            this.MinValue.CaptionUnit = null;
            this.MinValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.MinValue.CycleTimeText = ((short)(0));
            this.MinValue.CycleTimeUnit = ((short)(0));
            this.MinValue.Enabled = false;
            this.MinValue.HideSelection = true;
            this.MinValue.LabelTextId = "";
            this.MinValue.LeftLabel = 0;
            this.MinValue.LeftText = 24;
            this.MinValue.LeftUnit = 0;
            this.MinValue.Lines = new string[0];
            this.MinValue.Location = new System.Drawing.Point(413, 5);
            this.MinValue.MaxLength = 32767;
            this.MinValue.MaxLimt = "";
            this.MinValue.MinLimt = "";
            this.MinValue.Multiline = false;
            this.MinValue.Name = "MinValue";
            this.MinValue.ObjectNameDispVal = "";
            this.MinValue.ObjectNameText = "";
            this.MinValue.ObjectNameUnit = "Unit";
            this.MinValue.PasswordChar = '\0';
            this.MinValue.ReadOnly = false;
            this.MinValue.RegisterStatusText = false;
            this.MinValue.RegisterStatusUnit = false;
            this.MinValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MinValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.MinValue.SetPrecision = 0;
            this.MinValue.ShowIcon = false;
            this.MinValue.Size = new System.Drawing.Size(84, 20);
            this.MinValue.SuppressResize = false;
            this.MinValue.TabIndex = 4;
            this.MinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MinValue.TextWidth = 60;
            this.MinValue.ToolTipIcon = null;
            this.MinValue.ToolTipText = "";
            this.MinValue.UnitTextId = "";
            this.MinValue.UseSystemPasswordChar = false;
            this.MinValue.VisibleLabel = false;
            this.MinValue.VisibleUnit = false;
            this.MinValue.WidthLabel = 18;
            this.MinValue.WidthUnit = 11;
            this.MinValue.WordWrap = true;
            this.MinValue.Leave += new System.EventHandler(this.MinValue_Leave);
            // 
            // MaxValue
            // 
            this.MaxValue.AcceptsReturn = false;
            this.MaxValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MaxValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MaxValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MaxValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MaxValue.AutoSize = true;
            this.MaxValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.MaxValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaxValue.CaptionLabel = null;
            this.MaxValue.CaptionUnit = null;
            this.MaxValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.MaxValue.CycleTimeText = ((short)(0));
            this.MaxValue.CycleTimeUnit = ((short)(0));
            this.MaxValue.Enabled = false;
            this.MaxValue.HideSelection = true;
            this.MaxValue.LabelTextId = "";
            this.MaxValue.LeftLabel = 0;
            this.MaxValue.LeftText = 24;
            this.MaxValue.LeftUnit = 0;
            this.MaxValue.Lines = new string[0];
            this.MaxValue.Location = new System.Drawing.Point(503, 5);
            this.MaxValue.MaxLength = 32767;
            this.MaxValue.MaxLimt = "";
            this.MaxValue.MinLimt = "";
            this.MaxValue.Multiline = false;
            this.MaxValue.Name = "MaxValue";
            this.MaxValue.ObjectNameDispVal = "";
            this.MaxValue.ObjectNameText = "";
            this.MaxValue.ObjectNameUnit = "Unit";
            this.MaxValue.PasswordChar = '\0';
            this.MaxValue.ReadOnly = false;
            this.MaxValue.RegisterStatusText = false;
            this.MaxValue.RegisterStatusUnit = false;
            this.MaxValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MaxValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.MaxValue.SetPrecision = 0;
            this.MaxValue.ShowIcon = false;
            this.MaxValue.Size = new System.Drawing.Size(84, 20);
            this.MaxValue.SuppressResize = false;
            this.MaxValue.TabIndex = 5;
            this.MaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxValue.TextWidth = 60;
            this.MaxValue.ToolTipIcon = null;
            this.MaxValue.ToolTipText = "";
            this.MaxValue.UnitTextId = "";
            this.MaxValue.UseSystemPasswordChar = false;
            this.MaxValue.VisibleLabel = false;
            this.MaxValue.VisibleUnit = false;
            this.MaxValue.WidthLabel = 18;
            this.MaxValue.WidthUnit = 11;
            this.MaxValue.WordWrap = true;
            this.MaxValue.Leave += new System.EventHandler(this.MaxValue_Leave);
            // 
            // picMax
            // 
            this.picMax.Location = new System.Drawing.Point(510, 7);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(16, 16);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMax.TabIndex = 7;
            this.picMax.TabStop = false;
            // 
            // picMin
            // 
            this.picMin.Location = new System.Drawing.Point(419, 7);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(16, 16);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMin.TabIndex = 8;
            this.picMin.TabStop = false;
            // 
            // dtgStatus1
            // 
            this.dtgStatus1.CycleTimeStatus = ((short)(0));
            this.dtgStatus1.Location = new System.Drawing.Point(361, 6);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new System.Drawing.Size(30, 22);
            this.dtgStatus1.StatusType = DRAVEVIO.DTM500.Library.enmStatusType.BaseStatus;
            this.dtgStatus1.TabIndex = 6;
            this.dtgStatus1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ParameterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picMin);
            this.Controls.Add(this.picMax);
            this.Controls.Add(this.dtgStatus1);
            this.Controls.Add(this.MinValue);
            this.Controls.Add(this.checkValue);
            this.Controls.Add(this.MaxValue);
            this.Controls.Add(this.ValueText);
            this.Controls.Add(this.LabelCombo);
            this.Controls.Add(this.Colour);
            this.Name = "ParameterView";
            this.Size = new System.Drawing.Size(598, 31);
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkValue;
        private System.Windows.Forms.Label Colour;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit ValueText;
        private System.Windows.Forms.ComboBox LabelCombo;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit MinValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit MaxValue;
        private DRAVEVIO.DTM500.Library.DTGStatus dtgStatus1;
        private System.Windows.Forms.PictureBox picMax;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.ImageList imageList1;
    }
}
