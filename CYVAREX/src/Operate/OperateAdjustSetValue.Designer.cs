using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Operate
{
    /// <summary>
    /// Defines the OperateAdjustSetValue class that inherits from UserControl. This class is used to adjust the set values on the Operate Screen of the DTM.
    /// </summary>
    public sealed class OperateAdjustSetValue : UserControl, IView
    {
        #region Member Variables

        private const string COMPONENT_NAME = "DRAVEVIO DTM Coriolis HART Operate-Adjust Set Values";

        private bool _blnDisposed;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private int _intViewHandle;

        private IContainer components;
        private GroupBox grpSysZeroAdj;
        private Label lblSysZero;
        private Label lblSysZeroProgress;
        private Button btnAutoAdjust;
        private FEX300EXT.BarControl barControlSysZeroAdj;
        private DTGLabelTextUnit txtSystemZeroCorrection;
        private Button btnWritesystemZero;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor that initializes the components of the DTM User Control.
        /// </summary>
        public OperateAdjustSetValue()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        internal GALNOBEX.Src.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        /// <summary>
        /// Gets (or sets) the instance of the DTGSVItems class.
        /// </summary>
        internal DTGSVItems DtgItems { get; set; }

        /// <summary>
        /// Refreshes localized UI.
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void RefreshUI(GALNOBEX.Src.IAlwaysView alwaysView)
        {
            grpSysZeroAdj.Text = alwaysView.LoadResString("SYSTEMZEROADJUST");
            btnAutoAdjust.Text = alwaysView.LoadResString("AUTOZERO");
        }

        /// <summary>
        /// Method that takes care of Unregister
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (_blnDisposed == true)
                {
                    return;
                }

                //Unregsiter the user control from receiving messages from itemmanagers
                if (DtgItems != null)
                {
                    DtgItems.AppletItemManager.fncUnRegisterView(this);

                    if (_objAlwaysView != null)
                    {
                        _objAlwaysView.AdjustSetValueCompleted -= _objAlwaysView_AdjustSetValueCompleted;
                        _objAlwaysView.ProgressBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
                    }

                    DtgItems.Dispose();
                    DtgItems = null;
                }
                _objAlwaysView = null;
                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
            }
        }

        #endregion


        #region IView Members
        ViewResult IView.Destroy()
        {
            //Cleanup resources of the UI
            Cleanup();
            return ViewResult.IVIEW_SUCCESS;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.IVIEW_SUCCESS;
        }

        /// <summary>
        /// This method is called by the ItemManager when the Value or State of the registered Item has been put on the Queue.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Make sure this is not a Internal or CorrectedValue
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.IVIEW_SUCCESS;
                }

                string strItemName = string.Empty;
                GeneralCodes objCode = _objAppManager.GetItemName(lAppletItemHandle, out strItemName);

                if (DtgItems == null)
                {
                    return ViewResult.IVIEW_FAILURE;
                }

                int intValue = 0;
                switch (strItemName)
                {
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":

                        objCode = _objAppManager.GetUInt(lAppletItemHandle, ref intValue, true);
                        if (objCode == GeneralCodes.OK && intValue >= 100)
                        {
                            _objAppManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                         
                            objCode = _objAlwaysView.StartSequence("Upload_AdjustSetValues");
                            if (objCode != GeneralCodes.OK)
                            {
                                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Not Able to Read Adjust Set Values");
                            }

                            //Enable buttons
                            btnAutoAdjust.Enabled = true;
                            btnWritesystemZero.Enabled = true;

                          
                        }
                        barControlSysZeroAdj.Value = intValue;
                        break;
                   
                }
                return ViewResult.IVIEW_SUCCESS;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.IVIEW_SUCCESS;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _intViewHandle = lViewHandle;
                DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;

                _objAlwaysView.AdjustSetValueCompleted += _objAlwaysView_AdjustSetValueCompleted;
                _objAlwaysView.ProgressBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;

                barControlSysZeroAdj.Value = 0;

                return ViewResult.IVIEW_SUCCESS;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.IVIEW_FAILURE;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.IVIEW_SUCCESS;
        }
        #endregion

        #region Private Methods

        #region Events
        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            GeneralCodes objCode = _objAlwaysView.ForceSequence("StartUserAdjust");
            if (objCode != GeneralCodes.OK)
            {
                return;
            }

            btnAutoAdjust.Enabled = false;
            btnWritesystemZero.Enabled = false;         
        }

        private void _objAlwaysView_AdjustSetValueCompleted(object sender, GALNOBEX.Src.CustomEventArgs e)
        {
            _objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, GALNOBEX.Src.CustomEventArgs e)
        {
            int selHandle = -1;
            GeneralCodes objCode = _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, ref selHandle, 0, 3);
            if (objCode != GeneralCodes.OK)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Failed to register FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
            }
        }

        #endregion

        /// <summary>
        /// Cleanup resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtSystemZeroCorrection).CommitParameterChange();
            _objAlwaysView.ForceSequence("WriteSystemZero");
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperateAdjustSetValue));
            this.grpSysZeroAdj = new GroupBox();
            this.btnWritesystemZero = new Button();
            this.txtSystemZeroCorrection = new DTGLabelTextUnit();
            this.lblSysZero = new Label();
            this.lblSysZeroProgress = new Label();
            this.btnAutoAdjust = new Button();
            this.barControlSysZeroAdj = new FEX300EXT.BarControl();
            this.grpSysZeroAdj.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSysZeroAdj
            // 
            this.grpSysZeroAdj.Controls.Add(this.btnWritesystemZero);
            this.grpSysZeroAdj.Controls.Add(this.txtSystemZeroCorrection);
            this.grpSysZeroAdj.Controls.Add(this.barControlSysZeroAdj);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZero);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZeroProgress);
            this.grpSysZeroAdj.Controls.Add(this.btnAutoAdjust);
            this.grpSysZeroAdj.Location = new Point(18, 18);
            this.grpSysZeroAdj.Name = "grpSysZeroAdj";
            this.grpSysZeroAdj.Size = new Size(734, 162);
            this.grpSysZeroAdj.TabIndex = 1;
            this.grpSysZeroAdj.TabStop = false;
            this.grpSysZeroAdj.Text = "System Zero Adjust";
            // 
            // btnWritesystemZero
            // 
            this.btnWritesystemZero.Location = new Point(476, 20);
            this.btnWritesystemZero.Name = "btnWritesystemZero";
            this.btnWritesystemZero.Size = new Size(169, 23);
            this.btnWritesystemZero.TabIndex = 7;
            this.btnWritesystemZero.Text = "Write System Zero";
            this.btnWritesystemZero.UseVisualStyleBackColor = true;
            this.btnWritesystemZero.Click += new EventHandler(this.button1_Click);
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.AcceptsReturn = false;
            this.txtSystemZeroCorrection.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSystemZeroCorrection.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSystemZeroCorrection.AutoSize = true;
            this.txtSystemZeroCorrection.BackColorControl = SystemColors.Window;
            this.txtSystemZeroCorrection.BorderStyle = BorderStyle.Fixed3D;
            this.txtSystemZeroCorrection.CaptionLabel = "System Zero Correction";
            this.txtSystemZeroCorrection.CaptionUnit = "";
            this.txtSystemZeroCorrection.CharacterCasing = CharacterCasing.Normal;
            this.txtSystemZeroCorrection.CycleTimeText = 0;
            this.txtSystemZeroCorrection.CycleTimeUnit = 0;
            this.txtSystemZeroCorrection.HideSelection = true;
            this.txtSystemZeroCorrection.LabelTextId = "SYSTEMZEROCORRECTION";
            this.txtSystemZeroCorrection.LeftLabel = 0;
            this.txtSystemZeroCorrection.LeftText = 160;
            this.txtSystemZeroCorrection.LeftUnit = 266;
            this.txtSystemZeroCorrection.Lines = new string[0];
            this.txtSystemZeroCorrection.Location = new Point(190, 21);
            this.txtSystemZeroCorrection.MaxLength = 32767;
            this.txtSystemZeroCorrection.MaxLimt = "";
            this.txtSystemZeroCorrection.MinLimt = "";
            this.txtSystemZeroCorrection.Multiline = false;
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameDispVal = "";
            this.txtSystemZeroCorrection.ObjectNameText = "FrontendCalcs_QmSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameUnit = "";
            this.txtSystemZeroCorrection.PasswordChar = '\0';
            this.txtSystemZeroCorrection.ReadOnly = false;
            this.txtSystemZeroCorrection.RegisterStatusText = false;
            this.txtSystemZeroCorrection.RegisterStatusUnit = false;
            this.txtSystemZeroCorrection.ScrollBars = ScrollBars.None;
            this.txtSystemZeroCorrection.SetIcon = ParameterIcon.ReadWrite;
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.ShowIcon = true;
            this.txtSystemZeroCorrection.Size = new Size(298, 20);
            this.txtSystemZeroCorrection.SuppressResize = true;
            this.txtSystemZeroCorrection.TabIndex = 6;
            this.txtSystemZeroCorrection.Tag = "1";
            this.txtSystemZeroCorrection.TextAlign = HorizontalAlignment.Left;
            this.txtSystemZeroCorrection.TextWidth = 100;
            this.txtSystemZeroCorrection.ToolTipIcon = null;
            this.txtSystemZeroCorrection.ToolTipText = "";
            this.txtSystemZeroCorrection.UnitTextId = "";
            this.txtSystemZeroCorrection.UseSystemPasswordChar = false;
            this.txtSystemZeroCorrection.VisibleLabel = true;
            this.txtSystemZeroCorrection.VisibleUnit = true;
            this.txtSystemZeroCorrection.WidthLabel = 130;
            this.txtSystemZeroCorrection.WidthUnit = 30;
            this.txtSystemZeroCorrection.WordWrap = true;
            // 
            // lblSysZero
            // 
            this.lblSysZero.AutoSize = true;
            this.lblSysZero.Location = new Point(10, 26);
            this.lblSysZero.Name = "lblSysZero";
            this.lblSysZero.Size = new Size(61, 13);
            this.lblSysZero.TabIndex = 0;
            this.lblSysZero.Text = "Auto Adjust";
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new Point(10, 90);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // btnAutoAdjust
            // 
            this.btnAutoAdjust.Location = new Point(84, 21);
            this.btnAutoAdjust.Name = "btnAutoAdjust";
            this.btnAutoAdjust.Size = new Size(75, 23);
            this.btnAutoAdjust.TabIndex = 3;
            this.btnAutoAdjust.Text = "Start";
            this.btnAutoAdjust.UseVisualStyleBackColor = true;
            this.btnAutoAdjust.Click += new EventHandler(this.btnAutoAdjust_Click);
            // 
            // barControlSysZeroAdj
            // 
            this.barControlSysZeroAdj.BackgroundImage = (Image)resources.GetObject("barControlSysZeroAdj.BackgroundImage");
            this.barControlSysZeroAdj.BackgroundImageLayout = ImageLayout.Stretch;
            this.barControlSysZeroAdj.BarColor = Color.DodgerBlue;
            this.barControlSysZeroAdj.Location = new Point(84, 64);
            this.barControlSysZeroAdj.Name = "barControlSysZeroAdj";
            this.barControlSysZeroAdj.Size = new Size(446, 75);
            this.barControlSysZeroAdj.TabIndex = 5;
            this.barControlSysZeroAdj.Value = 264;
            // 
            // OperateAdjustSetValue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new Size(0, 20);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpSysZeroAdj);
            this.Name = "OperateAdjustSetValue";
            this.Size = new Size(776, 205);
            this.grpSysZeroAdj.ResumeLayout(false);
            this.grpSysZeroAdj.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
