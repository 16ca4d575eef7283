namespace CYVAREX.Src.EasySetup
{
    partial class EasySetupTemperatureMax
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

        /*********************************************************
            * Function : InitializeComponent
            * Description: Required method for Designer support - do not modify the contents of this method with the code editor
            * 
            *******************************************************/
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpTemperatureMin = new System.Windows.Forms.GroupBox();
            this.txtTempMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpTemperatureMin.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpTemperatureMin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpTemperatureMin
            // 
            this.grpTemperatureMin.Controls.Add(this.txtTempMax);
            this.grpTemperatureMin.Location = new System.Drawing.Point(13, 12);
            this.grpTemperatureMin.Name = "grpTemperatureMin";
            this.grpTemperatureMin.Size = new System.Drawing.Size(420, 57);
            this.grpTemperatureMin.TabIndex = 4;
            this.grpTemperatureMin.TabStop = false;
            this.grpTemperatureMin.Text = "Easy Setup";
            // 
            // txtTempMax
            // 
            this.txtTempMax.AcceptsReturn = false;
            this.txtTempMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempMax.AutoSize = true;
            this.txtTempMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempMax.CaptionLabel = "Temperature Max";
            this.txtTempMax.CaptionUnit = "";
            this.txtTempMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempMax.CycleTimeText = ((short)(0));
            this.txtTempMax.CycleTimeUnit = ((short)(0));
            this.txtTempMax.HideSelection = true;
            this.txtTempMax.LabelTextId = "TEMPMAXSCALING";
            this.txtTempMax.LeftLabel = 0;
            this.txtTempMax.LeftText = 181;
            this.txtTempMax.LeftUnit = 327;
            this.txtTempMax.Lines = new string[0];
            this.txtTempMax.Location = new System.Drawing.Point(6, 19);
            this.txtTempMax.MaxLength = 32767;
            this.txtTempMax.MaxLimt = "";
            this.txtTempMax.MinLimt = "";
            this.txtTempMax.Multiline = false;
            this.txtTempMax.Name = "txtTempMax";
            this.txtTempMax.ObjectNameDispVal = "";
            this.txtTempMax.ObjectNameText = "FrontendCalcs_TempMaxScaling";
            this.txtTempMax.ObjectNameUnit = "FrontendCalcs_TemperatureValuesUnits";
            this.txtTempMax.PasswordChar = '\0';
            this.txtTempMax.ReadOnly = false;
            this.txtTempMax.RegisterStatusText = false;
            this.txtTempMax.RegisterStatusUnit = false;
            this.txtTempMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtTempMax.SetPrecision = 2;
            this.txtTempMax.ShowIcon = true;
            this.txtTempMax.Size = new System.Drawing.Size(398, 20);
            this.txtTempMax.SuppressResize = true;
            this.txtTempMax.TabIndex = 15;
            this.txtTempMax.Tag = "1";
            this.txtTempMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempMax.TextWidth = 140;
            this.txtTempMax.ToolTipIcon = null;
            this.txtTempMax.ToolTipText = "";
            this.txtTempMax.UnitTextId = "";
            this.txtTempMax.UseSystemPasswordChar = false;
            this.txtTempMax.VisibleLabel = true;
            this.txtTempMax.VisibleUnit = true;
            this.txtTempMax.WidthLabel = 151;
            this.txtTempMax.WidthUnit = 70;
            this.txtTempMax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupTemperatureMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupTemperatureMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpTemperatureMin.ResumeLayout(false);
            this.grpTemperatureMin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpTemperatureMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTempMax;
    }
}
