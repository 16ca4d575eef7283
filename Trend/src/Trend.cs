/*
 * Hosts a live trend chart for five ParameterView rows, each used to pick a device value and its Y
 * range, plus a polling-time box, logging to file and printing. Register wires things up in order:
 * it registers the data store, sets the culture, loads the configuration, builds the curves, shows
 * and hooks the configured rows, sizes the layout and starts polling. On each chart timer tick,
 * every active row is read and a timestamped point is appended to the series whose index is that
 * row's ControlID minus one. Row edits arrive as events that adjust per-series Y axes and set
 * blnConfigurationChanged, which the log-to-file checkbox reads before logging starts. Toolbar
 * clicks go to ToolbarHelper, and every helper receives this control and works through its
 * internal members. UnRegister saves view settings where allowed and detaches the row handlers
 * that Register attached.
 */
#region using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Chart;
using Syncfusion.Windows;
using Syncfusion.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using System.Data;

#endregion

namespace Trend
{
    /// <summary>
    /// <Detail>
    /// This is  the main class which has the reference of all the other helper classes.
    /// This Implements the Iregunreg interface
    /// </Detail>
    /// </summary>

    #region  methods fo TrendBuilder
    public sealed class Trend : System.Windows.Forms.UserControl, IRegUnregister
    {
        #region Member Variables

        /// <summary>
        /// Component name written with every trace message sent through objDebugger.
        /// </summary>
        private const string COMPONENTNAME = "DTGTrend";
        /// <summary>
        /// Number of configured rows. Rows 1 to this count are found by the names trendValues1 to
        /// trendValuesN, and only those are shown, hooked and polled. With zero, every row stays
        /// hidden and the tick loop adds nothing.
        /// </summary>
        internal int intConfigCurveCount;
        private string strMax;
        private string strMin;
        /// <summary>
        /// Starts as LCID 1033 and is replaced in Register by the culture for
        /// objTrendData.CountryCode. Every number parsed from or written to a row uses it.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        internal IDlg objDlg;
        internal IResourceServer objResourceServer;
        /// <summary>
        /// Shared data store. Each row gets it through SetTrendData, and it raises the connect
        /// status events that start and stop chartTimer.
        /// </summary>
        internal TrendData objTrendData = new TrendData();
        internal ICComDlg objComDlg = new ComDlg();
        internal string strLogFileName = string.Empty;
        internal bool blnFastTrendCleanInProgress;
        internal bool blnFileLoaded;
        private IDDManager objDDMgr;
        private int intHeight;
        /// <summary>
        /// While true, chartTimer_Tick returns without adding points, although the timer keeps
        /// running.
        /// </summary>
        internal bool blnTrendCleanInProgress;
        internal string strLogFileSubName;
        internal string strSavePath;
        /// <summary>
        /// Set by any row edit that changes a series. When logging is switched on, a true value
        /// makes FileHelper form a new log file name and log data before logging starts.
        /// </summary>
        internal bool blnConfigurationChanged;
        /// <summary>
        /// Guard so chkLogToFile_CheckStateChanged ignores the change it makes itself when it
        /// unchecks the box.
        /// </summary>
        private bool logfileRecursion;
        internal bool blnAutoScroll = true;
        /// <summary>
        /// Chooses the X axis format applied in cmbScale_SelectedIndexChanged: history start times
        /// when true, the custom time format otherwise.
        /// </summary>
        internal bool blnHistory;
        /// <summary>
        /// In custom time mode the chart timer is not started and adds no points, and switching
        /// logging on does not start logTimer.
        /// </summary>
        internal bool blnCustomTime;
        internal string strObjectNameTrend;
        internal IResource objParent;
        /// <summary>
        /// True when ObjectNameTrend is null or empty. UnRegister then skips saving view settings.
        /// </summary>
        private bool blnNoTrendData;
        private bool blnAutoSave;
        private int intTimeBase;
        private string strCaptionID;
        private string strToolTipTextID;
        private enmStatusType enmStatusTypeValue;
        internal bool blnDrawGrid;
        private Color clrGridColor;
        private Color clrBackColor;
        private Color clrAreaColor;
        private bool blnEnableZoom;
        internal string strTrendConfigFileName;
        internal double dblTimeScope = 60;
        private int intYAxisIntervals;
        /// <summary>
        /// Polling period in seconds. The default of 5 matches chartTimer's initial interval of
        /// 5000 ms, and TrendTimeChanged replaces it with the numeric box value.
        /// </summary>
        internal double dblPollingSpeed = 5;
        internal int intXAxisIntervals = 5;
        /// <summary>
        /// The row that raised the latest row event. Each row handler sets it from its sender
        /// before using it.
        /// </summary>
        private ParameterView objTrendValues;
        private bool blnConnected;
        /// <summary>
        /// Set while LoadCustomTimeCombo selects the first scale entry, so
        /// cmbScale_SelectedIndexChanged does not reformat the axis during loading.
        /// </summary>
        private bool blnRecursion;
        internal ToolbarHelper objToolbar;
        internal ChartHelper objChartHelper;
        internal XmlLoader objXMLloader;
        internal FileHelper objFileHelper;
        internal Helper objHelper;
        /// <summary>
        /// Makes Helper.Checksettings run on the first Register only, not on later re-registrations
        /// of the same instance.
        /// </summary>
        private bool blnSettingsChecked;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Buffers filled by reference from each active row on every tick: the raw value text and
        /// its unit.
        /// </summary>
        private string strValue;
        private string strUnit;
        /// <summary>
        /// Static field, so every instance of this control traces through the object obtained once
        /// from GetInstance.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        #region print releated variables

        private PrintDialog _pdPrintDialog;
        private PrintPreviewDialog _ppdPrintPreviewDlg;
        private PageSettings _psPageSettings;
        private XmlDocument _xDataDoc;
        /// <summary>
        /// One DataManager per XML Group, built by GetDataFromXml for the parameter pages of the
        /// printout.
        /// </summary>
        private DataManager[] _dataManger;
        /// <summary>
        /// Header text per group, filled in the order groups are found. Its fixed length of 10 is
        /// the most group headers that can be stored.
        /// </summary>
        private readonly string[] _headernames = new string[10];
        private string _docName;
        private string _devTag;
        private string _devname;
        /// <summary>
        /// True from just before the preview opens until the next BeginPrint, which is the
        /// preview's own rendering and must not be cancelled.
        /// </summary>
        private bool _blnLoading;
        private IAppletItemManager _objAppletRef;
        /// <summary>
        /// Set while a print started from DocumentBeginPrint runs, so the nested BeginPrint of that
        /// print passes through untouched.
        /// </summary>
        private bool _blnRecursion;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ParameterView trendValues1;
        private ParameterView trendValues2;
        internal System.Windows.Forms.CheckBox chkLogToFile;
        internal System.Windows.Forms.TextBox txtPath;
        internal System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.GroupBox grpTrendValues;
        internal System.Windows.Forms.GroupBox grpTrendConfig;
        private ParameterView trendValues5;
        private ParameterView trendValues4;
        private ParameterView trendValues3;
        internal System.Windows.Forms.Timer logTimer;
        /// <summary>
        /// A System.Timers.Timer whose SynchronizingObject is this control, so Elapsed runs on the
        /// UI thread and chartTimer_Tick can update the chart directly.
        /// </summary>
        private System.Timers.Timer chartTimer;
        internal System.Windows.Forms.GroupBox grpTrendArea;
        internal System.Windows.Forms.Panel pnlScale;
        internal System.Windows.Forms.ComboBox cmbXAxisFormat;
        private System.Windows.Forms.Label lblScale;
        internal System.Windows.Forms.Panel pnlPollingTime;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lblPollingTime;
        internal Syncfusion.Windows.Forms.Chart.ChartControl chartControl1;

        #endregion

        #endregion

        #region Constructer

        /// <summary>
        /// <Detail>
        /// Constructer that initilizes the component
        /// </Detail>
        /// </summary>

        public Trend()
        {
            // Must run first, because the event hooks below need numericUpDown1 and chartTimer to
            // exist.
            InitializeComponent();

            //Resource server object to get the string
            objResourceServer = new ResourceServer();

            //Display error log

            objDlg = Dlg.GetInstance;

            // Removing before adding leaves exactly one subscription of the connect status handler
            // on objTrendData.
            objTrendData.UpdateConnectStatus -= objStoreData_UpdateConnectStatus;
            objTrendData.UpdateConnectStatus += objStoreData_UpdateConnectStatus;
            numericUpDown1.MouseWheel += numericUpDown1_MouseWheel;
            // Attaches the sampling handler at construction. StartTimer removes and re-adds it, so
            // repeated starts do not stack copies.
            chartTimer.Elapsed += chartTimer_Tick;

            //Helper classes initialization
            objToolbar = new ToolbarHelper(this);
            // Each helper is given this control and works through its internal fields and
            // controls, such as chartControl1 and the flags above.
            objChartHelper = new ChartHelper(this);
            objXMLloader = new XmlLoader(this);
            objFileHelper = new FileHelper(this);
            objHelper = new Helper(this);
        }

        private void numericUpDown1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event as handled stops scrolling over the box from stepping the
            // polling time. The value then changes only by typing or with the arrow buttons.
            var eh = (HandledMouseEventArgs)e;
            eh.Handled = true;
        }

        #endregion
        #region Properties
        #region TrendControl save properties
        /// <summary>
        /// <Detail>
        /// SavePath Property
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Description("gets/sets the path to save the data file"), Browsable(true)]
        public string SavePath
        {
            get
            {
                return strSavePath;
            }
            set
            {
                // The setter mirrors the path into the read-only txtPath box. The getter returns
                // the field, not the box text.
                strSavePath = value;
                txtPath.Text = strSavePath;
            }
        }
        /// <summary>
        /// <Detail>
        /// This property gets / sets the data file name
        /// </Detail>
        /// </summary>
        /// 
        [Category("DTGTrend"), Description("gets/sets the data file name"), Browsable(true)]
        public string LogFilename
        {
            get
            {
                return strLogFileName;
            }
            set
            {
                try
                {
                    strLogFileName = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        #endregion
        #region TrendControl General Properties

        /// <summary>
        /// <Detail>
        /// Gets /Sets ObjectName
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the object to store Observe data for view setings")]
        public string ObjectNameTrend
        {
            get
            {
                return strObjectNameTrend;
            }
            set
            {
                try
                {
                    strObjectNameTrend = value;
                    // A null or empty object name sets blnNoTrendData, which makes UnRegister skip
                    // saving view settings.
                    blnNoTrendData = string.IsNullOrEmpty(strObjectNameTrend);
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property determines whether individual values should be logged or not
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to log the data to file")]
        public bool EnableAutoSave
        {
            get
            {
                return blnAutoSave;
            }
            set
            {
                blnAutoSave = value;
            }
        }

        /// <summary>
        /// <Detail>
        /// This property gets / sets the Time Base
        /// </Detail>
        /// </summary>

        [Category("DTGTrend"), Browsable(true), Description("The TimeBase is the time in second to refresh the display of the plot.This property is obselete")]
        public string TimeBase
        {
            get
            {
                // Formatted with the current culture. A value that failed to parse reads back as
                // "0".
                return intTimeBase.ToString(objCurrentCultureInfo);
            }
            set
            {
                // TryParse sets intTimeBase to 0 when the text is not an integer, so invalid input
                // clears the value instead of keeping the old one.
                Int32.TryParse(value, out intTimeBase);
            }
        }

        [Category("DTGTrend"), Browsable(true), Description("ID to display the caption of the control.This property is obselete")]
        public string CaptionId
        {
            get
            {
                return strCaptionID;
            }
            set
            {
                strCaptionID = value;
            }
        }

        [Category("DTGTrend"), Browsable(true), Description("ID to display the ToolTipText of the control.This property is obselete")]
        public string ToolTipTextId
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                strToolTipTextID = value;
            }
        }

        [Category("DTGTrend"), Browsable(true), Description("This property sets the Status Type ")]
        public enmStatusType StatusType
        {
            get
            {
                return enmStatusTypeValue;
            }
            set
            {
                try
                {
                    enmStatusTypeValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        ///  <Detail>
        ///  This property sets / gets the length of the sample
        ///  </Detail>
        ///  </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the range of XAxis time in seconds")]
        public double TimeScopeInSeconds
        {
            get
            {
                return dblTimeScope;
            }
            set
            {
                try
                {
                    dblTimeScope = value;
                    dblTimeScope = 60;
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the number of intervals on XAxis.This property is obselete")]
        public int XAxisIntervals
        {
            get
            {
                return intXAxisIntervals;
            }
            set
            {
                try
                {
                    intXAxisIntervals = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Category("DTGTrend"), Browsable(true), Description("gets/sets the number of intervals on YAxis.This property is obselete")]
        public int YAxisIntervals
        {
            get
            {
                return intYAxisIntervals;
            }
            set
            {

                try
                {
                    intYAxisIntervals = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property determines whether the trend view should be automatically scrolled to the right
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the AutoScroll for the graph")]
        public bool EnableAutoScroll
        {
            get
            {
                return blnAutoScroll;
            }
            set
            {
                try
                {
                    blnAutoScroll = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// <Detail>
        /// This property determines whether grid is drawn or not in the chart.
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to Show or Hide the grid in chart")]
        public bool DrawGrid
        {
            get
            {
                return blnDrawGrid;
            }
            set
            {
                try
                {
                    // Only the primary X axis grid is switched. The field keeps the value for the
                    // getter.
                    chartControl1.PrimaryXAxis.DrawGrid = value;

                    blnDrawGrid = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property sets the grid colour in the chart
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to change the grid colour in chart.This property is obselete")]
        public Color GridColor
        {
            get
            {
                return clrGridColor;
            }
            set
            {
                try
                {
                    clrGridColor = value;

                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// gets /sets the background colour in the chart
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to change the background colour in chart.This property is obselete")]
        public Color ChartBackColor
        {
            get
            {
                return clrBackColor;
            }
            set
            {
                try
                {
                    clrBackColor = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property sets the area colour in the chart area
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to change the area colour in chart.This property is obselete")]
        public Color AreaColor
        {
            get
            {
                return clrAreaColor;
            }
            set
            {
                try
                {
                    clrAreaColor = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property determines whether zoom operation is enabled or not
        /// </Detail>
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the value to enable/disable zoom")]
        public bool EnableZoom
        {
            get
            {
                return blnEnableZoom;
            }
            set
            {
                try
                {
                    blnEnableZoom = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// <Detail>
        /// This property returns the TrendConfigurationfilename
        /// </Detail>
        /// </summary>
        /// 
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the config file name")]
        public string ConfigFilename
        {
            get
            {
                return strTrendConfigFileName;
            }
            set
            {
                try
                {
                    strTrendConfigFileName = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        private int intHelpContextId;
        /// <summary>
        /// gets/sets the help id.This property is obselete
        /// </summary>
        [Category("DTGTrend"), Browsable(true), Description("gets/sets the help id.This property is obselete")]
        public int HelpContextId
        {
            get
            {
                return intHelpContextId;
            }
            set
            {
                intHelpContextId = value;
            }
        }

        #endregion

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            TrendTimeChanged();

        }

        private void TrendTimeChanged()
        {
            // Value of the box, which InitializeComponent limits to 1 to 33696000 seconds.
            dblPollingSpeed = (Double)numericUpDown1.Value;
            // Rows are matched by name, so only configured rows get the new cycle time. Active
            // rows re-register so they poll at the new period.
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        ParameterView trendValues = ((ParameterView)ctrl);
                        trendValues.SetCycleTime = dblPollingSpeed;
                        if (trendValues.IsActive) trendValues.ReRegister();
                    }
                }
            }

            // Stopping before changing Interval and starting again makes the next tick come one
            // full new period after the change.
            chartTimer.Stop();

            // Seconds to milliseconds: 5 s gives 5000 ms. At the box maximum, 33696000 s gives
            // about 3.37e10 ms, which is above Int32.MaxValue, so the interval is clamped to
            // Int32.MaxValue - 2.
            double dblInterval = dblPollingSpeed * 1000;
            chartTimer.Interval = (dblInterval > Int32.MaxValue || dblInterval < 0) ? Int32.MaxValue - 2 : dblInterval;
            chartTimer.AutoReset = true;
            chartTimer.Start();


            // Axis scaling follows the polling time only while the scale has not been changed from
            // the toolbar.
            if (!objToolbar.blnScaleChanged) objChartHelper.SetScalingForPollingTime(dblPollingSpeed);
        }

        private void trendValues_UpdateChartAxis(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;
            // "0" hides both the series and its Y axis. Any other value shows the series and fits
            // its axis to the row's limits.
            if (e.Value == "0")
            {
                chartControl1.Series[objTrendValues.ControlID - 1].ActualYAxis.IsVisible = false;
                chartControl1.Series[objTrendValues.ControlID - 1].Visible = false;
            }
            else
            {
                chartControl1.Series[objTrendValues.ControlID - 1].Visible = true;


                strMax = objTrendValues.GetMaxValue;
                strMin = objTrendValues.GetMinValue;
                double dMin;
                // A limit that does not parse is left as 0 when the axis is updated.
                double.TryParse(strMin, NumberStyles.Any, objCurrentCultureInfo, out dMin);

                double dMax;
                double.TryParse(strMax, NumberStyles.Any, objCurrentCultureInfo, out dMax);

                // The series index is ControlID minus one, so row 2 drives
                // chartControl1.Series[1].
                objChartHelper.UpdateYAxis(objTrendValues.ControlID - 1, dMin, dMax, objTrendValues.GetUnit);
                
                //Enable polling time
                pnlPollingTime.Enabled = true;
                // Polling starts with the first activated row, when the timer is not already
                // running and custom time mode is off. The interval is clamped the same way as in
                // TrendTimeChanged.
                if (!chartTimer.Enabled && !blnCustomTime)
                {
                    double dblInterval = dblPollingSpeed * 1000;
                    chartTimer.Interval = (dblInterval > Int32.MaxValue || dblInterval < 0) ? Int32.MaxValue - 2 : dblInterval;
                    chartTimer.AutoReset = true;
                    chartTimer.Start();
                }

            }
            // Marks the configuration as changed, so the next start of logging forms a new log
            // file name.
            if (!blnConfigurationChanged)
                blnConfigurationChanged = true;
        }
        private void trendValues_UpdateMinValue(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;

            try
            {
                double MinValue;
                // Text that does not parse becomes 0 and is then checked like any other minimum.
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out MinValue);
                // Equal values count as invalid: with a maximum of 100, a minimum of 100 is
                // refused, the message is shown and the row text is reset to the axis minimum.
                if (MinValue >= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max)
                {
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_MINMAX_RANGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTREND_MINMAX"), "", 0);
                    objTrendValues.UpdateMinText = chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min.ToString(objCurrentCultureInfo);
                    return;
                }


                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min = MinValue;
                // Five intervals span the range: with a maximum of 100 and a new minimum of 20,
                // the step is 16.
                chartControl1.
                    Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max - MinValue) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (InvalidOperationException)
            {
            }

        }
        /// <summary>
        /// Applies the maximum as it is typed. A maximum at or below the current minimum is not
        /// applied: trendValues_UpdateMaxValue refuses it when the box is left and resets the text
        /// to the axis's maximum, which is then still the old one.
        /// </summary>
        private void objTrendValues_UpdateAxisMaxValue(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;
            try
            {


                double dMax;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out dMax);
                // No message is shown here, so the row text keeps the refused value until the box
                // is left.
                if (dMax <= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min) return;

                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max = dMax;
                // With a minimum of 0 and a typed maximum of 50, the step becomes 10.
                chartControl1.
                    Series[objTrendValues.ControlID - 1].YAxis.
                    Range.
                    Interval = (dMax - chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Applies the minimum as it is typed. A minimum at or above the current maximum is not
        /// applied: trendValues_UpdateMinValue refuses it when the box is left and resets the text
        /// to the axis's minimum, which is then still the old one.
        /// </summary>
        private void objTrendValues_UpdateAxisMinValue(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;
            try
            {
                double dMin;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out dMin);
                // A typed minimum equal to the maximum is refused as well.
                if (dMin >= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max) return;

                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min = dMin;
                // With a maximum of 100 and a typed minimum of 40, the step becomes 12.
                chartControl1.
                    Series[objTrendValues.ControlID - 1].YAxis.
                    Range.
                    Interval = (chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max - dMin) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void trendValues_UpdateMaxValue(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;

            try
            {
                double MaxValue;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out MaxValue);

                // Mirrors the minimum check: a maximum equal to the current minimum is refused and
                // the text is restored from the axis.
                if (MaxValue <= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min)
                {
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_MINMAX_RANGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTREND_MINMAX"), "", 0);
                    objTrendValues.UpdateMaxText = chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max.ToString(objCurrentCultureInfo);
                    return;
                }




                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max = MaxValue;
                // With a minimum of 10 and a new maximum of 60, the step is 10.
                chartControl1.
                    Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (MaxValue - chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (InvalidOperationException)
            {
            }

        }

        /// <summary>
        /// <Detail>
        /// This event handler is involed when a Timer event occurs. UpDating the value of the data plot
        /// and placing it in the PointsCollection.
        /// </Detail>
        /// </summary>
        /// <param name ="sender">Object that raised this event</param>
        /// <param name="e">System.EventArgs instance that contains the data associated with the System.Timers.Timer.Elapsed event</param>
        private void chartTimer_Tick(object sender, EventArgs e)
        {
            // Custom time mode and trend cleanup both stop live sampling, but the timer itself
            // keeps firing.
            if (blnCustomTime || blnTrendCleanInProgress) return;
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                // Rows are looked up by name for each configured index, so each active row adds
                // one point per tick.
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        var trendValues = (ParameterView)ctrl;
                        if (trendValues.IsActive)
                        {
                            // strValue and strUnit are overwritten for each row, so every point
                            // uses that row's own text.
                            trendValues.GetValueTextData(ref strValue, ref strUnit);
                            try
                            {
                                // Each row takes its own DateTime.Now, so points added in the same
                                // tick can have slightly different X values.
                                DateTime dtCurrentSampleTimeGauge = DateTime.Now;
                                double val;
                                // Value text that does not parse is plotted as 0.
                                double.TryParse(strValue, NumberStyles.Any, objCurrentCultureInfo, out val);

                                chartControl1.Series[trendValues.ControlID - 1].Points.Add(dtCurrentSampleTimeGauge, val);
                                // The Y axis title follows the unit reported with each sample.
                                chartControl1.Series[trendValues.ControlID - 1].YAxis.Title = strUnit;
                                if (blnAutoScroll)
                                {
                                    // With auto scroll on, SetScalingForPollingTime is applied
                                    // again after every added point.
                                    objChartHelper.SetScalingForPollingTime(dblPollingSpeed);
                                }

                                // When a series holds 40000 points, CleanUpTrendPoints is called
                                // for that series before the redraw.
                                if (chartControl1.Series[trendValues.ControlID - 1].Points.Count >= 40000)
                                    objChartHelper.CleanUpTrendPoints(trendValues.ControlID - 1);
                                // The chart is redrawn once for each active row sampled.
                                chartControl1.Refresh();
                            }
                            catch (FormatException)
                            {
                            }
                            catch (ArgumentException)
                            {
                            }
                            catch (IndexOutOfRangeException)
                            {
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }
                    }
                }
            }
        }
        private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the selection made in code by LoadCustomTimeCombo.
            if (blnRecursion) return;
            if (blnHistory)
            {
                // History mode formats the X axis from the loaded start time, and also formats the
                // compare axis when a compare file is loaded.
                objChartHelper.SetHistoryXaxisTimeFormat(objToolbar.dtHistoryStartTime);

                if (objToolbar.blnCompareFileLoaded)
                    objChartHelper.SetHistoryCompareAxisTimeFormat(objToolbar.dtHistoryCompareStartTime);
            }
            else objChartHelper.SetXaxisTimeFormatForCustomTime();


        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The wrapper's result is cast to DialogResult. Any result other than OK leaves the
            // path unchanged.
            DialogResult dlRes = (DialogResult)objComDlg.ShowOpenFolderDialog();
            if (dlRes == DialogResult.OK)
            {
                // Choosing a different folder makes the next start of logging form a new log file
                // name.
                if (strSavePath != objComDlg.FolderName)
                    objFileHelper.blnIsFirstRecord = true;
                SavePath = objComDlg.FolderName;
            }
        }

        private void chkLogToFile_CheckStateChanged(object sender, EventArgs e)
        {
            if (logfileRecursion) return;
            // Logging needs a save path, a log file sub-name and at least one active row. When one
            // is missing, the box is unchecked under the guard, Browse is re-enabled and a message
            // explains which is missing.
            if (chkLogToFile.Checked)
            {
                if (string.IsNullOrEmpty(strSavePath))
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_SAVE_PATH"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);

                }
                else if (string.IsNullOrEmpty(strLogFileSubName))
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_LOGFILE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);

                }
                else if (!CheckAnyActiveParams())
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_SELECT_VALUE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);

                }
                else
                {
                    // Rows are disabled while logging runs and are re-enabled when it stops or
                    // fails to start.
                    EnableControls(false);
                    strSavePath = SavePath;
                    // FormTrendLogFileName and FormLogData run only after a configuration change
                    // or a new folder. If forming the name fails, the rows are re-enabled and
                    // logTimer is not started.
                    if (blnConfigurationChanged || objFileHelper.blnIsFirstRecord)
                    {
                        if (!objFileHelper.FormTrendLogFileName())
                        {
                            EnableControls(true);
                            return;
                        }
                        objFileHelper.FormLogData();
                    }
                    btnBrowse.Enabled = false;
                    if (!blnCustomTime)
                    {
                        // Remove-then-add keeps one tick handler however often logging is
                        // restarted.
                        logTimer.Tick -= objFileHelper.logTimer_Tick;
                        logTimer.Tick += objFileHelper.logTimer_Tick;
                        logTimer.Start();
                    }
                }
            }
            else
            {
                // Unchecking ends logging: the rows and Browse are re-enabled and logTimer stops.
                EnableControls(true);
                btnBrowse.Enabled = true;
                logTimer.Stop();
            }


        }

        private void trendValues_UpdateSeries(object sender, ValueArgs e)
        {
            objTrendValues = (ParameterView)sender;

            // Every plotted point of the row's series is dropped before its Y axis is refitted to
            // the row's limits and unit.
            chartControl1.Series[objTrendValues.ControlID - 1].Points.Clear();
            strMax = objTrendValues.GetMaxValue;
            strMin = objTrendValues.GetMinValue;
            double dMin;
            double.TryParse(strMin, NumberStyles.Any, objCurrentCultureInfo, out dMin);
            double dMax;
            double.TryParse(strMax, NumberStyles.Any, objCurrentCultureInfo, out dMax);

            objChartHelper.UpdateYAxis(objTrendValues.ControlID - 1, dMin, dMax, objTrendValues.GetUnit);
            // Counts as a configuration change for the next start of logging.
            if (!blnConfigurationChanged)
                blnConfigurationChanged = true;
        }

        private void objStoreData_UpdateConnectStatus(object sender, ValueArgs e)
        {
            // Only "1" counts as connected. Any other value is treated as a disconnect.
            blnConnected = e.Value == "1";
            // Polling stops on a disconnect. It restarts only when connected, outside custom time
            // mode, and when not already running.
            if (!blnConnected && chartTimer.Enabled)
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke followed by EndInvoke runs StopTimer on the UI thread and waits
                    // for it to finish before the handler returns.
                    MethodInvoker methodInvokerDelegate = delegate { StopTimer(); };
                    IAsyncResult asyncResult = this.BeginInvoke(methodInvokerDelegate);
                    this.EndInvoke(asyncResult);

                }
                else
                {
                    StopTimer();
                }
            }

            else if (blnConnected && !blnCustomTime && !chartTimer.Enabled)
            {
                if (this.InvokeRequired)
                {
                    // Marshals StartTimer to the UI thread and waits in the same way as the stop
                    // branch.
                    MethodInvoker methodInvokerDelegate = delegate { StartTimer(); };
                    IAsyncResult asyncResult = this.BeginInvoke(methodInvokerDelegate);
                    this.EndInvoke(asyncResult);

                }
                else
                {
                    StartTimer();
                }
            }
        }

        private void StopTimer()
        {
            chartTimer.Stop();
            chartTimer.Enabled = false;
        }

        private void StartTimer()
        {
            double dblIntervalTime = dblPollingSpeed * 1000;

            // Same clamp as elsewhere: a polling time of 2 s gives 2000 ms.
            chartTimer.Interval = (dblIntervalTime > Int32.MaxValue || dblIntervalTime < 0) ? Int32.MaxValue - 2 : dblIntervalTime;
            // Remove-then-add keeps exactly one Elapsed handler attached.
            chartTimer.Elapsed -= chartTimer_Tick;
            chartTimer.Elapsed += chartTimer_Tick;
            chartTimer.AutoReset = true;
            chartTimer.Start();

        }

        #endregion
        #region Implementation.

        #region ToolBar
        /// <summary>
        /// Dispatches chart toolbar clicks by the item's Name. Names not listed are ignored.
        /// </summary>
        internal void ToolBar_ItemClick(object sender, EventArgs e)
        {
            try
            {
                ChartToolBarItem chTBarItem = sender as ChartToolBarItem;

                if (chTBarItem != null)
                {
                    switch (chTBarItem.Name)
                    {
                        case "Load":
                            {
                                objToolbar.LoadFile();
                                break;
                            }
                        case "Left":
                            {
                                // After the scale has been changed, scrolling uses the
                                // changed-scale variants.
                                if (objToolbar.blnScaleChanged)
                                {
                                    objToolbar.ScrollLeftInChangedScale();
                                    break;
                                }
                                objToolbar.ScrollLeft();
                                break;
                            }
                        case "Right":
                            {
                                if (objToolbar.blnScaleChanged)
                                {
                                    objToolbar.ScrollRightInChangedScale();
                                    break;
                                }
                                objToolbar.ScrollRight();
                                break;
                            }
                        case "ZoomIn":
                            {
                                objToolbar.ZoomIn();
                                break;
                            }
                        case "ZoomOut":
                            {
                                objToolbar.ZoomOut();
                                break;
                            }
                        case "Print":
                            {
                                ShowPreviewAndPrint();
                                break;
                            }
                        case "History_Online":
                            {
                                objToolbar.SwitchMode();
                                break;
                            }

                        case "AutoScroll":
                            {
                                objToolbar.AutoScrollTrend();
                                break;
                            }
                        case "Compare":
                            {
                                objToolbar.Compare();
                                break;
                            }
                        case "ChangeScale":
                            {
                                objToolbar.ChangeScale();
                                break;
                            }
                        default:
                            break;
                    }
                }
                else
                {
                    // A sender that is not a ChartToolBarItem is only traced as a warning.
                    objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Warning,
                                                "DTGTrend chTBarItem is null");
                }
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException from any toolbar action is traced with its stack and
                // not rethrown.
                objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Warning, ex.Message + ex.StackTrace);
            }
        }
        #endregion
        #region Methods and propeties for iregunreg
        /// <summary>
        /// Commit, discard and resource refresh always report success, and ControlDataChanged
        /// always reports Changed.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Changed;
        }
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }
        /// <summary>
        /// <Detail>
        /// implements the IRegister interface and registration of the values takes place.
        /// </Detail>
        /// </summary>
        /// <param name="clsAppletItemManager"> Item manager reference. </param>
        /// <param name="Parent">item resource reference.</param>
        /// <returns>returns general codes.</returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager,
                                               IResource Parent)
        {
            objDDMgr = clsAppletItemManager.DDManagInst;
            objParent = Parent;
            _objAppletRef = clsAppletItemManager;
            // TrendData is registered first, because the next line reads CountryCode from it and
            // the rows are later given this object.
            objTrendData.Register(_objAppletRef);
            objCurrentCultureInfo = new CultureInfo(objTrendData.CountryCode);
            // The thread culture is set too, so parsing and formatting without an explicit culture
            // also follow the country code.
            Thread.CurrentThread.CurrentCulture = objCurrentCultureInfo;
            objXMLloader.LoadFromXML(objDDMgr);
            objChartHelper.ResetCurves();
            objChartHelper.InitTrend();
            objHelper.LoadResourceStrings();
            // ConfigureControls computes intHeight, which ResizeControl then uses, so these two
            // calls must stay in this order.
            ConfigureControls();
            ResizeControl();

            //Only for the first time when the control is registered
            if (!blnSettingsChecked)
            {
                // Runs on the first Register only.
                objHelper.Checksettings();
                blnSettingsChecked = true;
            }
            //Register for the connect status
            objTrendData.RegisterForConnectStatus();
            // Called last: it pushes the polling time to the rows just hooked and starts
            // chartTimer.
            TrendTimeChanged();
            return GeneralCodes.Successful;
        }

        /// <summary>
        /// Detaches the row handlers and unregisters each configured row.
        /// </summary>
        internal void UnRegisterControls()
        {
            // Detaches exactly the handlers that ConfigureControls attached. A Register without a
            // matching UnRegister would leave rows with duplicate handlers.
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        var trendValues = ((ParameterView)ctrl);
                        trendValues.UpdateMaxValue -= trendValues_UpdateMaxValue;
                        trendValues.UpdateMinValue -= trendValues_UpdateMinValue;
                        trendValues.UpdateChartAxis -= trendValues_UpdateChartAxis;
                        trendValues.UpdateSeries -= trendValues_UpdateSeries;
                        trendValues.UpdateAxisMinValue -= objTrendValues_UpdateAxisMinValue;
                        trendValues.UpdateAxisMaxValue -= objTrendValues_UpdateAxisMaxValue;
                        trendValues.UnRegisterControl();
                    }
                }
            }
            if (blnCustomTime)
            {
                // In custom time mode, the custom time handler is detached and attached again, so
                // exactly one subscription remains after unregistering.
                objTrendData.UpdateCustomTimeValues -= objChartHelper.objTrendData_UpdateCustomTimeValues;
                objTrendData.UpdateCustomTimeValues += objChartHelper.objTrendData_UpdateCustomTimeValues;

            }
        }
        /// <summary>
        /// <Detail>
        /// implements the UnRegister and unregistration of the values takes place.
        /// </Detail>
        /// </summary>
        /// <returns>general codes.</returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            _objAppletRef = null;

            if (objTrendData != null)
            {
                // View settings are saved only when the store is not on default settings and an
                // object name was given.
                if (!objTrendData.blnDefaultSettings && !blnNoTrendData)
                {
                    objHelper.GetCurrentSettingsValues();
                    objTrendData.UpdateViewSettings();
                }
            }
            UnRegisterControls();

            return GeneralCodes.Successful;
        }
        private bool CheckAnyActiveParams()
        {
            // Checks all five rows, whether configured or not.
            if (trendValues1.IsActive || trendValues2.IsActive || trendValues3.IsActive || trendValues4.IsActive || trendValues5.IsActive) return true;
            return false;
        }
        private void EnableControls(bool enable)
        {
            // Sets all five rows, configured or not.
            trendValues1.EnableControls = enable;

            trendValues2.EnableControls = enable;

            trendValues3.EnableControls = enable;

            trendValues4.EnableControls = enable;

            trendValues5.EnableControls = enable;
        }

        internal void ConfigureControls()
        {
            // The base height is 25, plus 25 for each configured row, so three rows give 100.
            intHeight = 25;


            // Every child of grpTrendConfig is a ParameterView, so the cast holds. All rows are
            // hidden first and only the configured ones are shown again.
            foreach (Control ctrl in grpTrendConfig.Controls)
            {
                var trendValues = (ParameterView)ctrl;
                trendValues.Visible = false;
            }
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        var trendValues = ((ParameterView)ctrl);
                        trendValues.Visible = true;

                        trendValues.SetParent = objParent;
                        trendValues.SetTrendData(objTrendData);
                        trendValues.SetStatusType = enmStatusTypeValue;
                        // Handlers are added without removing them first, and UnRegisterControls
                        // removes them, so each Register must be paired with an UnRegister.
                        trendValues.UpdateMaxValue += trendValues_UpdateMaxValue;
                        trendValues.UpdateMinValue += trendValues_UpdateMinValue;
                        trendValues.UpdateChartAxis += trendValues_UpdateChartAxis;
                        trendValues.UpdateSeries += trendValues_UpdateSeries;
                        trendValues.UpdateAxisMinValue += objTrendValues_UpdateAxisMinValue;
                        trendValues.UpdateAxisMaxValue += objTrendValues_UpdateAxisMaxValue;
                        // ControlID i ties row i to series i - 1 and to palette colour i - 1.
                        trendValues.ControlID = i;
                        trendValues.SetColour = (Color)chartControl1.CustomPalette.GetValue((i - 1));
                        trendValues.AddComboItems();
                        trendValues.SetCycleTime = dblPollingSpeed;
                        intHeight = intHeight + 25;
                    }
                }
            }
        }

        private void ResizeControl()
        {
            // With intHeight 100, grpTrendConfig becomes 110 and grpTrendValues 155. The trend
            // area then starts at Y 160 and fills the control height minus 165, which is 281 at
            // the initial height of 446.
            grpTrendConfig.Height = intHeight + 10;
            grpTrendValues.Height = grpTrendConfig.Height + 45;

            grpTrendArea.Location = new Point(grpTrendValues.Location.X, this.grpTrendValues.Height + 5);
            grpTrendArea.Height = this.Height - this.grpTrendValues.Height - 10;

        }

        /// <summary>
        /// <Detail>
        /// EnableChartControl(bool value)
        /// This function sets the Enable property of the control to true/false
        /// </Detail>
        /// </summary>
        /// <param name="value">value to be either true or false</param>
        /// <returns> Void</returns>
        public void EnableChartControl(bool value)
        {
            chartControl1.Enabled = value;
        }
        #endregion
        #region Methods
        internal void LoadCustomTimeCombo()
        {
            // Seven scale entries, from second up to year, each taken from resources.
            cmbXAxisFormat.Items.Clear();
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_SECOND"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_SECONDS_15"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_MINUTE"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_HOUR"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_DAY"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_MONTH"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_YEAR"));
            // Guarded so that selecting the first entry does not run the axis reformatting in
            // cmbScale_SelectedIndexChanged.
            blnRecursion = true;
            cmbXAxisFormat.SelectedIndex = 0;
            blnRecursion = false;
            lblScale.Text = objHelper.GetTextFromResource("DTM_TREND_SCALE");
        }

        #region PrintMethods



        /// <summary>
        /// Builds a landscape, grayscale printout: parameter group pages first, then the chart as
        /// the last page.
        /// </summary>
        private void ShowPreviewAndPrint()
        {
            _pdPrintDialog = new PrintDialog();
            _psPageSettings = new PageSettings();

            _ppdPrintPreviewDlg = new PrintPreviewDialog();

            try
            {
                _psPageSettings.Landscape = true;
                chartControl1.PrintDocument.ColorMode = ChartPrintColorMode.GrayScale;
                chartControl1.PrintDocument.DocumentName = _docName;

                // SetPrintData must run first, because GetDataFromXml reads the _xDataDoc it
                // fills.
                SetPrintData();
                GetDataFromXml(_xDataDoc);

                var param = new PrintParameterDocument(_dataManger);
                param.DocumentName = _docName;
                var doc1 = new MultiPrintDocument(new PrintDocument[] { param, chartControl1.PrintDocument });
                // The page count is the parameter pages plus one chart page: 2 parameter pages
                // give 3.
                doc1.Count = param.IntTotalPages + 1;
                var mp = doc1;
                mp._resource = objParent;
                mp.DeviceName = _devname;
                mp.DeviceTag = _devTag;
                mp.DefaultPageSettings = _psPageSettings;
                mp.DocumentName = objParent.GetTextFromResource("RES_DOCNAME");
                _pdPrintDialog.Document = mp;
                _ppdPrintPreviewDlg.Document = _pdPrintDialog.Document;
                _ppdPrintPreviewDlg.Document.BeginPrint -= DocumentBeginPrint;
                _ppdPrintPreviewDlg.Document.BeginPrint += DocumentBeginPrint;

                // Set just before the preview opens, so its first BeginPrint, the preview
                // rendering, is not cancelled.
                _blnLoading = true;
                _ppdPrintPreviewDlg.ShowDialog();


            }
            catch (DriveNotFoundException)
            {
                // Drive, printer, IO and invalid-operation failures all show the same print error
                // message.
                Dlg.GetInstance.DTGMessageBox(objParent.GetTextFromResource("RES_PRINT_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                              objParent.GetTextFromResource("RES_PRINT"), null, 0);
            }
            catch (InvalidPrinterException)
            {
                Dlg.GetInstance.DTGMessageBox(objParent.GetTextFromResource("RES_PRINT_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                              objParent.GetTextFromResource("RES_PRINT"), null, 0);
            }
            catch (IOException)
            {
                Dlg.GetInstance.DTGMessageBox(objParent.GetTextFromResource("RES_PRINT_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objParent.GetTextFromResource("RES_PRINT"), null, 0);
            }
            catch (InvalidOperationException)
            {
                Dlg.GetInstance.DTGMessageBox(objParent.GetTextFromResource("RES_PRINT_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objParent.GetTextFromResource("RES_PRINT"), null, 0);
            }
            finally
            {
                // Both dialogs are disposed whether or not printing succeeded.
                _ppdPrintPreviewDlg.Dispose();
                _pdPrintDialog.Dispose();
            }
        }

        private void GetDataFromXml(XmlDocument xdoc)
        {
            if (xdoc != null)
            {
                var xdata = new Parameters[1][];

                // The Text attribute of the first Document element is a resource key for the
                // document name.
                var xdocele = (XmlElement)xdoc.GetElementsByTagName("Document").Item(0);
                int nGroupCount = 1, x = 0;
                if (xdocele != null && xdocele.HasAttributes)
                    _docName = objParent.GetTextFromResource(xdocele.GetAttribute("Text"));
                if (xdocele != null && xdocele.HasChildNodes)
                {
                    // Group elements are collected from the whole document, not only from the
                    // children of Document.
                    var child = xdoc.GetElementsByTagName("Group");
                    int i = 0;
                    nGroupCount = child.Count;
                    xdata = new Parameters[child.Count][];
                    foreach (XmlNode node in child)
                    {
                        var ele = (XmlElement)node;


                        // Header names are stored only for groups that have attributes, in the
                        // order they are found.
                        if (ele.HasAttributes) _headernames[x++] = objParent.GetTextFromResource(ele.GetAttribute("Text"));

                        if (ele.HasChildNodes)
                        {
                            var childNodes = ele.ChildNodes;

                            xdata[i] = new Parameters[childNodes.Count];
                            for (var j = 0; j < childNodes.Count; j++)
                            {
                                XmlNode subNodes = childNodes[j];
                                // Child nodes without an attribute collection, such as text or
                                // comment nodes, leave their entry as created.
                                if (subNodes.Attributes != null)
                                {
                                    // The first attribute is a resource key for the label. The
                                    // second names the item whose current value is fetched and
                                    // trimmed.
                                    xdata[i][j].Name = objParent.GetTextFromResource(subNodes.Attributes[0].Value);
                                    xdata[i][j].Value = objTrendData.GetItemValue(subNodes.Attributes[1].Value, objParent).Trim();
                                }
                            }
                        }
                        i++;
                    }
                }
                // When Document is missing or has no children, nGroupCount stays 1 and one
                // DataManager is built from the first header slot and an unset row.
                _dataManger = new DataManager[nGroupCount];
                for (int k = 0; k < nGroupCount; k++)
                {

                    _dataManger[k] = new DataManager(_headernames[k], xdata[k]);
                }
            }
        }

        private void DocumentBeginPrint(object sender, PrintEventArgs e)
        {
            // Lets the nested BeginPrint of a print started below pass through.
            if (_blnRecursion) return;
            // After the preview's first rendering, BeginPrint is cancelled and the print dialog is
            // shown instead. On OK, the same document is printed under the recursion guard.
            if (!_blnLoading)
            {
                e.Cancel = true;
                if (_pdPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    _blnRecursion = true;
                    _pdPrintDialog.Document.Print();
                    _blnRecursion = false;
                }
            }
            // Cleared after every pass, so only the first rendering escapes cancelling.
            _blnLoading = false;
        }

        public void SetPrintData()
        {
            // The device name and tag lines each combine a resource prefix with the current item
            // value.
            _devname = objParent.GetTextFromResource("DEVICE_NAME") + objTrendData.GetItemValue("Device_Type", objParent);
            _devTag = objParent.GetTextFromResource("TAG_NAME") + objTrendData.GetItemValue("tag", objParent);
            // Fills the XML that GetDataFromXml turns into parameter groups.
            _xDataDoc = objTrendData.SetPrintData();
        }
        #endregion
        #endregion
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the container-owned components, such as logTimer, before the base control
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the five rows 25 pixels apart, at Y 19 to 119, matching the 25 pixel step in
        /// ConfigureControls. pnlScale and pnlPollingTime share one location: the scale panel
        /// starts hidden, and the polling panel starts disabled until trendValues_UpdateChartAxis
        /// enables it. chartTimer gets this control as its SynchronizingObject and an initial
        /// interval of 5000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Chart.ChartCustomPoint chartCustomPoint1 = new Syncfusion.Windows.Forms.Chart.ChartCustomPoint();
            Syncfusion.Windows.Forms.Chart.ChartCustomPoint chartCustomPoint2 = new Syncfusion.Windows.Forms.Chart.ChartCustomPoint();
            Syncfusion.Windows.Forms.Chart.ChartSeries chartSeries1 = new Syncfusion.Windows.Forms.Chart.ChartSeries();
            Syncfusion.Windows.Forms.Chart.ChartToolBarSaveItem chartToolBarSaveItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarSaveItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarCopyItem chartToolBarCopyItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarCopyItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarPrintItem chartToolBarPrintItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarPrintItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarPrintPreviewItem chartToolBarPrintPreviewItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarPrintPreviewItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarSplitter chartToolBarSplitter1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarSplitter();
            Syncfusion.Windows.Forms.Chart.ChartToolBarPaletteItem chartToolBarPaletteItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarPaletteItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarStyleItem chartToolBarStyleItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarStyleItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarTypeItem chartToolBarTypeItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarTypeItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarSeries3DItem chartToolBarSeries3DItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarSeries3DItem();
            Syncfusion.Windows.Forms.Chart.ChartToolBarShowLegendItem chartToolBarShowLegendItem1 = new Syncfusion.Windows.Forms.Chart.ChartToolBarShowLegendItem();
            this.chkLogToFile = new System.Windows.Forms.CheckBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpTrendValues = new System.Windows.Forms.GroupBox();
            this.grpTrendConfig = new System.Windows.Forms.GroupBox();
            this.trendValues5 = new ParameterView();
            this.trendValues4 = new ParameterView();
            this.trendValues3 = new ParameterView();
            this.trendValues1 = new ParameterView();
            this.trendValues2 = new ParameterView();
            this.logTimer = new System.Windows.Forms.Timer(this.components);
            this.chartTimer = new System.Timers.Timer();
            this.grpTrendArea = new System.Windows.Forms.GroupBox();
            this.pnlScale = new System.Windows.Forms.Panel();
            this.cmbXAxisFormat = new System.Windows.Forms.ComboBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.pnlPollingTime = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingTime = new System.Windows.Forms.Label();
            this.chartControl1 = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.grpTrendValues.SuspendLayout();
            this.grpTrendConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTimer)).BeginInit();
            this.grpTrendArea.SuspendLayout();
            this.pnlScale.SuspendLayout();
            this.pnlPollingTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkLogToFile
            // 
            this.chkLogToFile.AutoSize = true;
            this.chkLogToFile.Location = new System.Drawing.Point(18, 18);
            this.chkLogToFile.Name = "chkLogToFile";
            this.chkLogToFile.Size = new System.Drawing.Size(75, 17);
            this.chkLogToFile.TabIndex = 22;
            this.chkLogToFile.Text = "Log to File\r\n";
            this.chkLogToFile.UseVisualStyleBackColor = true;
            this.chkLogToFile.CheckStateChanged += new System.EventHandler(this.chkLogToFile_CheckStateChanged);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(99, 16);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(511, 20);
            this.txtPath.TabIndex = 23;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(616, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(51, 23);
            this.btnBrowse.TabIndex = 24;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpTrendValues
            // 
            this.grpTrendValues.Controls.Add(this.btnBrowse);
            this.grpTrendValues.Controls.Add(this.chkLogToFile);
            this.grpTrendValues.Controls.Add(this.grpTrendConfig);
            this.grpTrendValues.Controls.Add(this.txtPath);
            this.grpTrendValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTrendValues.Location = new System.Drawing.Point(0, 0);
            this.grpTrendValues.Name = "grpTrendValues";
            this.grpTrendValues.Size = new System.Drawing.Size(680, 201);
            this.grpTrendValues.TabIndex = 31;
            this.grpTrendValues.TabStop = false;
            this.grpTrendValues.Text = "Trend Values";
            // 
            // grpTrendConfig
            // 
            this.grpTrendConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTrendConfig.Controls.Add(this.trendValues5);
            this.grpTrendConfig.Controls.Add(this.trendValues4);
            this.grpTrendConfig.Controls.Add(this.trendValues3);
            this.grpTrendConfig.Controls.Add(this.trendValues1);
            this.grpTrendConfig.Controls.Add(this.trendValues2);
            this.grpTrendConfig.Location = new System.Drawing.Point(9, 40);
            this.grpTrendConfig.Name = "grpTrendConfig";
            this.grpTrendConfig.Size = new System.Drawing.Size(661, 155);
            this.grpTrendConfig.TabIndex = 31;
            this.grpTrendConfig.TabStop = false;
            this.grpTrendConfig.Text = "DTGTrend_Configuration";
            // 
            // trendValues5
            // 
            this.trendValues5.Location = new System.Drawing.Point(6, 119);
            this.trendValues5.Name = "trendValues5";
            this.trendValues5.Size = new System.Drawing.Size(595, 28);
            this.trendValues5.TabIndex = 33;
            this.trendValues5.Visible = false;
            // 
            // trendValues4
            // 
            this.trendValues4.Location = new System.Drawing.Point(6, 94);
            this.trendValues4.Name = "trendValues4";
            this.trendValues4.Size = new System.Drawing.Size(595, 28);
            this.trendValues4.TabIndex = 32;
            this.trendValues4.Visible = false;
            // 
            // trendValues3
            // 
            this.trendValues3.Location = new System.Drawing.Point(6, 69);
            this.trendValues3.Name = "trendValues3";
            this.trendValues3.Size = new System.Drawing.Size(595, 28);
            this.trendValues3.TabIndex = 31;
            this.trendValues3.Visible = false;
            // 
            // trendValues1
            // 
            this.trendValues1.Location = new System.Drawing.Point(6, 19);
            this.trendValues1.Name = "trendValues1";
            this.trendValues1.Size = new System.Drawing.Size(595, 28);
            this.trendValues1.TabIndex = 0;
            this.trendValues1.Visible = false;
            // 
            // trendValues2
            // 
            this.trendValues2.Location = new System.Drawing.Point(6, 44);
            this.trendValues2.Name = "trendValues2";
            this.trendValues2.Size = new System.Drawing.Size(595, 27);
            this.trendValues2.TabIndex = 17;
            this.trendValues2.Visible = false;
            // 
            // chartTimer
            // 
            this.chartTimer.Interval = 5000D;
            this.chartTimer.SynchronizingObject = this;
            // 
            // grpTrendArea
            // 
            this.grpTrendArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTrendArea.Controls.Add(this.pnlScale);
            this.grpTrendArea.Controls.Add(this.pnlPollingTime);
            this.grpTrendArea.Controls.Add(this.chartControl1);
            this.grpTrendArea.Location = new System.Drawing.Point(3, 202);
            this.grpTrendArea.Name = "grpTrendArea";
            this.grpTrendArea.Size = new System.Drawing.Size(677, 241);
            this.grpTrendArea.TabIndex = 33;
            this.grpTrendArea.TabStop = false;
            this.grpTrendArea.Text = "Trend Area";
            // 
            // pnlScale
            // 
            this.pnlScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlScale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlScale.Controls.Add(this.cmbXAxisFormat);
            this.pnlScale.Controls.Add(this.lblScale);
            this.pnlScale.Location = new System.Drawing.Point(462, 16);
            this.pnlScale.Name = "pnlScale";
            this.pnlScale.Size = new System.Drawing.Size(205, 25);
            this.pnlScale.TabIndex = 20;
            this.pnlScale.Visible = false;
            // 
            // cmbXAxisFormat
            // 
            this.cmbXAxisFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXAxisFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXAxisFormat.FormattingEnabled = true;
            this.cmbXAxisFormat.Location = new System.Drawing.Point(86, 3);
            this.cmbXAxisFormat.Name = "cmbXAxisFormat";
            this.cmbXAxisFormat.Size = new System.Drawing.Size(105, 21);
            this.cmbXAxisFormat.TabIndex = 20;
            this.cmbXAxisFormat.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(33, 7);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(34, 13);
            this.lblScale.TabIndex = 21;
            this.lblScale.Text = "Scale";
            // 
            // pnlPollingTime
            // 
            this.pnlPollingTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPollingTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlPollingTime.Controls.Add(this.numericUpDown1);
            this.pnlPollingTime.Controls.Add(this.lblPollingTime);
            this.pnlPollingTime.Enabled = false;
            this.pnlPollingTime.Location = new System.Drawing.Point(462, 16);
            this.pnlPollingTime.Name = "pnlPollingTime";
            this.pnlPollingTime.Size = new System.Drawing.Size(205, 25);
            this.pnlPollingTime.TabIndex = 33;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(108, 3);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            33696000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(94, 20);
            this.numericUpDown1.TabIndex = 20;
            this.numericUpDown1.ThousandsSeparator = true;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // lblPollingTime
            // 
            this.lblPollingTime.AutoSize = true;
            this.lblPollingTime.Location = new System.Drawing.Point(6, 10);
            this.lblPollingTime.Name = "lblPollingTime";
            this.lblPollingTime.Size = new System.Drawing.Size(84, 13);
            this.lblPollingTime.TabIndex = 19;
            this.lblPollingTime.Text = "PollingTime(sec)";
            // 
            // chartControl1
            // 
            this.chartControl1.AddRandomSeries = false;
            this.chartControl1.AllowDrop = true;
            this.chartControl1.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.LightGray);
            this.chartControl1.ChartArea.BackInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.None, System.Drawing.SystemColors.WindowText, System.Drawing.Color.LightGray);
            this.chartControl1.ChartArea.BorderColor = System.Drawing.Color.Gray;
            this.chartControl1.ChartArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chartControl1.ChartInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
            this.chartControl1.CustomPalette = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(139)))), ((int)(((byte)(76))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(122))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(69)))), ((int)(((byte)(77))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(76)))), ((int)(((byte)(78))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(63))))),
            System.Drawing.Color.Yellow};
            chartCustomPoint1.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint1.PointIndex = 1;
            chartCustomPoint1.SeriesIndex = 1;
            chartCustomPoint1.XValue = 20D;
            chartCustomPoint1.YValue = 50.234D;
            chartCustomPoint2.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint2.PointIndex = 2;
            chartCustomPoint2.SeriesIndex = 2;
            chartCustomPoint2.XValue = 35D;
            chartCustomPoint2.YValue = 23.533D;
            this.chartControl1.CustomPoints.Add(chartCustomPoint1);
            this.chartControl1.CustomPoints.Add(chartCustomPoint2);
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.ElementsSpacing = 5;
            this.chartControl1.EnableXZooming = true;
            this.chartControl1.EnableYZooming = true;
            this.chartControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartControl1.Legend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartControl1.Legend.Location = new System.Drawing.Point(185, 31);
            this.chartControl1.Legend.Orientation = Syncfusion.Windows.Forms.Chart.ChartOrientation.Horizontal;
            this.chartControl1.Legend.Position = Syncfusion.Windows.Forms.Chart.ChartDock.Bottom;
            this.chartControl1.Legend.RepresentationType = Syncfusion.Windows.Forms.Chart.ChartLegendRepresentationType.Rectangle;
            this.chartControl1.Legend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chartControl1.Legend.RowsCount = 2;
            this.chartControl1.Legend.ShowSymbol = true;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Legend.VisibleCheckBox = true;
            this.chartControl1.LegendsPlacement = Syncfusion.Windows.Forms.Chart.ChartPlacement.Outside;
            this.chartControl1.Location = new System.Drawing.Point(3, 16);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Palette = Syncfusion.Windows.Forms.Chart.ChartColorPalette.Custom;
            this.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryXAxis.GridLineType.ForeColor = System.Drawing.Color.White;
            this.chartControl1.PrimaryXAxis.GridLineType.PenType = System.Drawing.Drawing2D.PenType.HatchFill;
            this.chartControl1.PrimaryXAxis.LabelIntersectAction = Syncfusion.Windows.Forms.Chart.ChartLabelIntersectAction.Rotate;
            this.chartControl1.PrimaryXAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.PrimaryXAxis.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.PrimaryXAxis.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chartControl1.PrimaryXAxis.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartControl1.PrimaryYAxis.ForceZero = true;
            this.chartControl1.PrimaryYAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryYAxis.GridLineType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.PrimaryYAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.PrimaryYAxis.Range = new Syncfusion.Windows.Forms.Chart.MinMaxInfo(0D, 100D, 20D);
            this.chartControl1.PrimaryYAxis.RangeType = Syncfusion.Windows.Forms.Chart.ChartAxisRangeType.Set;
            this.chartControl1.PrimaryYAxis.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.PrimaryYAxis.TitleAlignment = System.Drawing.StringAlignment.Near;
            this.chartControl1.PrimaryYAxis.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartControl1.PrimaryYAxis.TitleSpacing = 0F;
            this.chartControl1.PrintDocument.ColorMode = Syncfusion.Windows.Forms.Chart.ChartPrintColorMode.CheckPrinter;
            chartSeries1.Name = "Default1";
            chartSeries1.Points.Add(1D, 15D);
            chartSeries1.Points.Add(2D, 20D);
            chartSeries1.Points.Add(3D, 30D);
            chartSeries1.Points.Add(4D, 45D);
            chartSeries1.Points.Add(5D, 65D);
            chartSeries1.Points.Add(6D, 70D);
            chartSeries1.Points.Add(7D, 75D);
            chartSeries1.Style.Border.Width = 2F;
            chartSeries1.Style.DisplayShadow = true;
            chartSeries1.Style.Font.Facename = "Microsoft Sans Serif";
            chartSeries1.Text = "Default1";
            chartSeries1.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
            this.chartControl1.Series.Add(chartSeries1);
            this.chartControl1.ShowToolbar = true;
            this.chartControl1.Size = new System.Drawing.Size(671, 222);
            this.chartControl1.TabIndex = 16;
            this.chartControl1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.chartControl1.Title.Alignment = Syncfusion.Windows.Forms.Chart.ChartAlignment.Near;
            this.chartControl1.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chartControl1.Title.Name = "Default";
            this.chartControl1.ToolBar.Alignment = Syncfusion.Windows.Forms.Chart.ChartAlignment.Near;
            this.chartControl1.ToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartControl1.ToolBar.Behavior = Syncfusion.Windows.Forms.Chart.ChartDockingFlags.Dockable;
            this.chartControl1.ToolBar.Border.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartControl1.ToolBar.Items.Add(chartToolBarSaveItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarCopyItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintPreviewItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSplitter1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPaletteItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarStyleItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarTypeItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSeries3DItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarShowLegendItem1);
            this.chartControl1.ToolBar.Visible = true;
            // 
            // Trend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.grpTrendArea);
            this.Controls.Add(this.grpTrendValues);
            this.Name = "Trend";
            this.Size = new System.Drawing.Size(680, 446);
            this.grpTrendValues.ResumeLayout(false);
            this.grpTrendValues.PerformLayout();
            this.grpTrendConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartTimer)).EndInit();
            this.grpTrendArea.ResumeLayout(false);
            this.pnlScale.ResumeLayout(false);
            this.pnlScale.PerformLayout();
            this.pnlPollingTime.ResumeLayout(false);
            this.pnlPollingTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
    #endregion
}
