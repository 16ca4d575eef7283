namespace CYVAREX.Src.EasySetup
{
    partial class EasySetupDo1Function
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpFunction  = new System.Windows.Forms.GroupBox();
            this.cboDO1Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpFunction.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpFunction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.cboDO1Function);
            this.grpFunction.Location = new System.Drawing.Point(13, 12);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Size = new System.Drawing.Size(420, 57);
            this.grpFunction.TabIndex = 7;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = "Dig.Out 41/42";
            // 
            // cboDO1Function
            // 
            this.cboDO1Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1Function.CaptionLabel = "Mode";
            this.cboDO1Function.CaptionUnit = null;
            this.cboDO1Function.ComboWidth = 249;
            this.cboDO1Function.CycleTimeCombo = 0;
            this.cboDO1Function.DataSource = null;
            this.cboDO1Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1Function.DropDownHeight = 106;
            this.cboDO1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1Function.DropDownWidth = 150;
            this.cboDO1Function.Editable = true;
            this.cboDO1Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1Function.FormatInfo = null;
            this.cboDO1Function.FormattingEnabled = true;
            this.cboDO1Function.IntegralHeight = true;
            this.cboDO1Function.ItemHeight = 13;
            this.cboDO1Function.LabelTextId = "MODE";
            this.cboDO1Function.LeftCombo = 175;
            this.cboDO1Function.LeftLabel = 0;
            this.cboDO1Function.LeftUnit = 430;
            this.cboDO1Function.Location = new System.Drawing.Point(8, 18);
            this.cboDO1Function.MaxDropDownItems = 8;
            this.cboDO1Function.MaxLength = 0;
            this.cboDO1Function.Name = "cboDO1Function";
            this.cboDO1Function.ObjectNameCombo = "Coordinator_digitalOut1Mode";
            this.cboDO1Function.ObjectNameUnit = "";
            this.cboDO1Function.RegisterStatusCombo = false;
            this.cboDO1Function.RegisterStatusUnit = false;
            this.cboDO1Function.SelectedIndex = -1;
            this.cboDO1Function.SelectedItem = null;
            this.cboDO1Function.SelectedValue = null;
            this.cboDO1Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Null;
            this.cboDO1Function.ShowIcon = true;
            this.cboDO1Function.Size = new System.Drawing.Size(454, 21);
            this.cboDO1Function.Sorted = false;
            this.cboDO1Function.SuppressResize = true;
            this.cboDO1Function.TabIndex = 1;
            this.cboDO1Function.ToolTipIcon = null;
            this.cboDO1Function.ToolTipText = "";
            this.cboDO1Function.UnitTextId = "";
            this.cboDO1Function.VisibleLabel = true;
            this.cboDO1Function.VisibleUnit = true;
            this.cboDO1Function.WidthLabel = 145;
            this.cboDO1Function.WidthUnit = 22;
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
            // EasySetupDo1Function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpFunction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpFunction;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO1Function;
    }
}
