using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Operate
{
    /// <summary>
    /// Defines the OperateValue class that inherits from UserControl that displays the trend.
    /// </summary>
    public sealed class OperateValue : UserControl
    {
        #region Member Variables

        private const string STR_COMPONENT_NAME = "Operate_Value";
        private bool _blnDisposed;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGSVItems _objSvItems;

        private IContainer components;
        private Trend.Trend dtgTrend1;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor to initialize the Operate Trend screen
        /// </summary>
        public OperateValue()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Method that takes care of Unregister, and cleaning up the memory.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (_blnDisposed == true)
                {
                    return;
                }

                if (dtgTrend1 != null)
                {
                    dtgTrend1.Dispose();
                }

                // Cleanup our DTGSV Item Manager
                if (_objSvItems != null)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
            }
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Cleans up the resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dtgTrend1 = new Trend.Trend();
            this.SuspendLayout();
            // 
            // dtgTrend1
            // 
            this.dtgTrend1.AreaColor = Color.FromArgb(216, 228, 248);
            this.dtgTrend1.AutoScroll = true;
            this.dtgTrend1.AutoSize = true;
            this.dtgTrend1.CaptionId = null;
            this.dtgTrend1.ChartBackColor = Color.FromArgb(216, 228, 248);
            this.dtgTrend1.ConfigFilename = "DRAVEVIO Cor_IF-HART Trend Operate.xml";
            this.dtgTrend1.DrawGrid = false;
            this.dtgTrend1.EnableAutoSave = false;
            this.dtgTrend1.EnableAutoScroll = true;
            this.dtgTrend1.EnableZoom = false;
            this.dtgTrend1.GridColor = Color.Black;
            this.dtgTrend1.HelpContextId = 0;
            this.dtgTrend1.Location = new Point(13, 5);
            this.dtgTrend1.LogFilename = "OperateTrend";
            this.dtgTrend1.Name = "dtgTrend1";
            this.dtgTrend1.ObjectNameTrend = "TrendView";
            this.dtgTrend1.SavePath = null;
            this.dtgTrend1.Size = new Size(680, 446);
            this.dtgTrend1.StatusType = default(enmStatusType);
            this.dtgTrend1.TabIndex = 2;
            this.dtgTrend1.TimeBase = "1";
            this.dtgTrend1.TimeScopeInSeconds = 60D;
            this.dtgTrend1.ToolTipTextId = null;
            this.dtgTrend1.XAxisIntervals = 5;
            this.dtgTrend1.YAxisIntervals = 5;
            // 
            // OperateValue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.dtgTrend1);
            this.Name = "OperateValue";
            this.Size = new Size(723, 468);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
