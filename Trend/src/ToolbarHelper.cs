/*
 * Runs the chart toolbar of the Trend form and the actions behind its buttons: switching modes,
 * changing the time scale, loading a saved semicolon-separated trend file, overlaying a second
 * compare file, auto scroll, print preview, scrolling and zooming. FormToolbar fills in each
 * item's icon, tooltip and name. SetToolBar then decides which items the toolbar shows for history
 * or online mode. LoadFile and Compare share one parser, LoadDataFile, and the flags blnCanCompare
 * and blnCompareFileLoaded decide whether a file replaces the curves or adds compare curves on a
 * second, top X axis. All work goes through the Trend object given to the constructor, whose
 * chart, panels and helpers are read and changed directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Syncfusion.Drawing;


namespace Trend
{
    /// <summary>
    /// Encapsulates all Chart ToolBar operations needed in Trend
    /// </summary>
    internal class ToolbarHelper
    {
        #region Variables

        /// <summary>
        /// Form whose chart, controls and helpers the methods here read and change. Only the
        /// parameterised constructor sets it, so after the parameterless one it stays null.
        /// </summary>
        Trend objTrend;
        /// <summary>
        /// True while a start/end range picked in the ChangeTime dialog is applied. ChangeScale
        /// flips it on each call and SwitchMode clears it.
        /// </summary>
        internal Boolean blnScaleChanged;
        /// <summary>
        /// Set just before the preview opens, so the first BeginPrint, the one that renders the
        /// preview, runs unchanged. Document_BeginPrint clears it after that event.
        /// </summary>
        Boolean blnLoading;
        /// <summary>
        /// Created anew on each ShowPreviewAndPrint call and disposed at its end.
        /// Document_BeginPrint shows this dialog while the preview is open.
        /// </summary>
        private System.Windows.Forms.PrintDialog pdPrintDialog;
        private System.Windows.Forms.PrintPreviewDialog ppdPrintPreviewDlg;
        /// <summary>
        /// Second horizontal date-time axis, drawn on the opposite side, that carries the compare
        /// curves so they are placed by their own timestamps. It is created anew on each compare
        /// load and moved with the primary axis by ScrollLeft and ScrollRight.
        /// </summary>
        internal ChartAxis caSecXaxis;
        /// <summary>
        /// When true, the next LoadDataFile call adds a compare file instead of replacing the
        /// curves. LoadFile sets it after a successful primary load, and Compare clears it once a
        /// compare file is in.
        /// </summary>
        internal bool blnCanCompare;
        /// <summary>
        /// Set while Document_BeginPrint itself calls Print, so the BeginPrint raised by that call
        /// passes straight through instead of reopening the print dialog.
        /// </summary>
        bool blnblnRecursionPrint;
        /// <summary>
        /// Form width saved by ShowOnlyTrendArea when history mode is entered and restored by
        /// ShowTrendValues when it is left. It is 0 until ShowOnlyTrendArea has run.
        /// </summary>
        int intTempWidth;
        /// <summary>
        /// True once a compare file has been loaded. Compare skips loading while it is set, and the
        /// scroll methods move caSecXaxis only in history mode with it set.
        /// </summary>
        internal bool blnCompareFileLoaded;
        /// <summary>
        /// Line colours for compare curves by curve position, filled by SetCompareLegend. The five
        /// slots match the five-slot name arrays, which limit a file to five curves.
        /// </summary>
        private Color[] arrclrCompareCurveColor = new Color[5];
        /// <summary>
        /// Time of the first data row of the primary file. After a load, the primary X axis range
        /// starts here.
        /// </summary>
        internal DateTime dtHistoryStartTime = System.DateTime.Now;
        /// <summary>
        /// Time of the first data row of the compare file. The range of caSecXaxis starts here.
        /// </summary>
        internal DateTime dtHistoryCompareStartTime = System.DateTime.Now;

        /// <summary>
        /// Chart ToolBar Item for Scroll Left
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarScrollLeftItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();

        /// <summary>
        /// Chart ToolBar Item for Scroll Right
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarScrollRightItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for Zoom In
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarZoomInItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for Zoom Out
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarZoomOutItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for Print
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarPrintItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for Load
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarLoadItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();

        /// <summary>
        /// Chart ToolBar Item for History/Online
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarHistoryItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for Compare
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarCompareItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for AutoScroll
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarAutoScrollItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();
        
        /// <summary>
        /// Chart ToolBar Item for ChangeTime
        /// </summary>
        private Syncfusion.Windows.Forms.Chart.ChartToolBarItem chartToolBarChangeTimeItem = new Syncfusion.Windows.Forms.Chart.ChartToolBarItem();


        /// <summary>
        /// Curve names from the primary file's header, by position; CheckForCompare matches a
        /// compare file against them. A file with more than five curves throws
        /// IndexOutOfRangeException while it loads.
        /// </summary>
        private String[] arrstrCurveNames = new string[5];
        /// <summary>
        /// Curve names from the compare file's header, filled by CheckForCompare, one slot per
        /// position in arrstrCurveNames.
        /// </summary>
        private String[] arrstrCompareCurves = new String[5];
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Constructor for ToolbarHelper
        /// </summary>
        public ToolbarHelper()
        {

        }

         /// <summary>
        /// Parameterised Constructor for ToolbarHelper
        /// </summary>
        /// <param name="trend"> Trend object</param>
        public ToolbarHelper(Trend trend)
        {
            objTrend = trend;
        }

        #endregion Constructor
       
        #region Methods
        /// <summary>
        /// Initalizes ChartToolBar for history mode(history/online)
        /// </summary>
        internal void SetToolBar(bool HistoryMode)
        {
            // Clearing first makes each call, such as every mode switch, replace the item set
            // instead of appending to it.
            if (objTrend.chartControl1.ToolBar.Items.Count > 0)
                objTrend.chartControl1.ToolBar.Items.Clear();
            // History mode shows six items: scroll left and right, print, mode toggle, load and
            // compare. Online mode shows eight: scroll left and right, zoom in and out, print,
            // mode toggle, auto scroll and change time.
            if (HistoryMode)
            {
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarScrollLeftItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarScrollRightItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarPrintItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarHistoryItem);
                // The mode toggle shows the mode it switches to: in history mode it gets the
                // online icon and tooltip, and in online mode the history ones.
                chartToolBarHistoryItem.Image = objTrend.objResourceServer.GetImage("Trend_Online");
                chartToolBarHistoryItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_ONLINE");
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarLoadItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarCompareItem);
                // Mouse zooming is off in history mode, in line with the missing zoom buttons.
                objTrend.chartControl1.EnableXZooming = false;
                objTrend.chartControl1.EnableYZooming = false;
            }
            else
            {
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarScrollLeftItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarScrollRightItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarZoomInItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarZoomOutItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarPrintItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarHistoryItem);
                chartToolBarHistoryItem.Image = objTrend.objResourceServer.GetImage("Trend_History");
                chartToolBarHistoryItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_HISTORY");
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarAutoScrollItem);
                objTrend.chartControl1.ToolBar.Items.Add(chartToolBarChangeTimeItem);
                // Online mode turns mouse zooming back on along with the zoom buttons.
                objTrend.chartControl1.EnableXZooming = true;
                objTrend.chartControl1.EnableYZooming = true;
            }
            objTrend.chartControl1.ToolBar.ShowGrip = false;
            objTrend.chartControl1.ToolBar.Visible = true;
        }

        /// <summary>
        /// Initializes the Tool bar Items.
        /// </summary>
        internal void FormToolbar()
        {
            // Sets the icon, tooltip and Name of all ten items from the form's resource server and
            // helper. SetToolBar fills the toolbar itself and overrides the mode toggle's icon
            // afterwards. If a lookup throws NullReferenceException, the empty catch below skips
            // every assignment after it without notice, and those items stay without icon or
            // tooltip.
            try
            {
                chartToolBarLoadItem.Image = objTrend.objResourceServer.GetImage("Trend_LoadFromFile");
                chartToolBarLoadItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_Load");
                chartToolBarLoadItem.Name = "Load";

                chartToolBarScrollRightItem.Image = objTrend.objResourceServer.GetImage("Trend_ScrollRight");
                chartToolBarScrollRightItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ScrollRight");
                chartToolBarScrollRightItem.Name = "Right";

                chartToolBarScrollLeftItem.Image = objTrend.objResourceServer.GetImage("Trend_ScrollLeft");

                chartToolBarScrollLeftItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ScrollLeft");
                chartToolBarScrollLeftItem.Name = "Left";

                chartToolBarZoomInItem.Image = objTrend.objResourceServer.GetImage("Trend_ZoomIn");
                chartToolBarZoomInItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ZoomIn");
                chartToolBarZoomInItem.Name = "ZoomIn";

                chartToolBarZoomOutItem.Image = objTrend.objResourceServer.GetImage("Trend_ZoomOut");
                chartToolBarZoomOutItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ZoomOut");
                chartToolBarZoomOutItem.Name = "ZoomOut";

                chartToolBarPrintItem.Image = objTrend.objResourceServer.GetImage("PrintHS");
                chartToolBarPrintItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_Print");
                chartToolBarPrintItem.Name = "Print";

                // Starts with the history icon, the same one SetToolBar gives the toggle in online
                // mode.
                chartToolBarHistoryItem.Image = objTrend.objResourceServer.GetImage("Trend_History");
                chartToolBarHistoryItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_HISTORY");
                chartToolBarHistoryItem.Name = "History_Online";

                // Auto scroll starts with the pause icon and the stop tooltip. AutoScrollTrend
                // keeps this pairing, so the icon always shows what the next click does.
                chartToolBarAutoScrollItem.Image = objTrend.objResourceServer.GetImage("Trend_Pause");
                chartToolBarAutoScrollItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_STOP");
                chartToolBarAutoScrollItem.Name = "AutoScroll";

                chartToolBarCompareItem.Image = objTrend.objResourceServer.GetImage("Trend_Compare");
                chartToolBarCompareItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_Compare");
                chartToolBarCompareItem.Name = "Compare";

                chartToolBarChangeTimeItem.Image = objTrend.objResourceServer.GetImage("Trend_ChangeScale");
                chartToolBarChangeTimeItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ChangeScale");
                chartToolBarChangeTimeItem.Name = "ChangeScale";
            }
            catch (NullReferenceException)
            {
            }
        }

      
        /// <summary>
        /// Changes the time span of Curves for Online and Continuous History.
        /// </summary>
        internal void ChangeScale()
        {
            // Works as a toggle: one call applies a range chosen in the ChangeTime dialog, and the
            // next call goes back to scaling by polling speed with auto scroll on.
            if (!blnScaleChanged)
            {
                // A visible count of 0 means there is no curve to rescale, so only a message is
                // shown.
                if (objTrend.chartControl1.Series.VisibleCount == 0)
                {
                    objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_CHGTIME_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), String.Empty, 0);
                }
                else
                {
                    // The using block disposes the dialog after StartTime and EndTime have been
                    // read.
                    using (ChangeTime objChangeTime = new ChangeTime(objTrend))
                    {
                        DialogResult r = objChangeTime.ShowDialog();
                        if (r == DialogResult.OK)
                        {
                            // Auto scroll is turned off before the range is set, so the fixed
                            // range is not shifted afterwards by auto scrolling.
                            objTrend.blnAutoScroll = false;
                            objTrend.objChartHelper.SetScalingXaxisForChangeTime(objChangeTime.StartTime, objChangeTime.EndTime);

                            // The tooltip now says that the next click removes the custom range.
                            chartToolBarChangeTimeItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_RemoveScale");
                        }
                    }
                }
            }
            else
            {
                // Reverting turns auto scroll back on and rescales the X axis from
                // dblPollingSpeed, which drops the fixed range.
                objTrend.blnAutoScroll = true;
                chartToolBarChangeTimeItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTrend_ChangeScale");
                objTrend.objChartHelper.SetScalingForPollingTime(objTrend.dblPollingSpeed);
            }
            // Flipped after either branch, so the next call takes the other one.
            blnScaleChanged = !blnScaleChanged;
        }


        /// <summary>
        /// Switches Mode between History mode (History/Online) and 
        /// Online mode (Continuous History).
        /// </summary>
        internal void SwitchMode()
        {
            // While logging to file is checked, the mode switch is refused with a message and
            // nothing changes.
            if (objTrend.chkLogToFile.Checked)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource
                    ("DTGTREND_HISTORY_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, 
                    objTrend.objHelper.GetTextFromResource("Trend"), "", 0);
            }
            else
            {
                // Zoom is reset before the curves and toolbar are rebuilt, so the new mode starts
                // unzoomed.
                CancelZoom();
                objTrend.blnHistory = !objTrend.blnHistory;
                // Any custom scale belongs to the old mode, so the next ChangeScale starts by
                // asking for a new range.
                blnScaleChanged = false;
                objTrend.blnTrendCleanInProgress = false;
                objTrend.blnFastTrendCleanInProgress = false;
                // Curves are reset before the toolbar and layout change, so both branches below
                // start from the helper's reset state.
                objTrend.objChartHelper.ResetCurves();
                // The toolbar is built for the mode just toggled to, not for the one being left.
                SetToolBar(objTrend.blnHistory);
                if (objTrend.blnHistory)
                {
                    // Entering history mode hides the values panel and clears the series. Compare
                    // colours are set here for a later Compare, and the form's controls are
                    // unregistered.
                    ShowOnlyTrendArea();
                    SetCompareLegend();
                    objTrend.UnRegisterControls();
                    foreach (ChartSeries cser in objTrend.chartControl1.Series)
                        cser.Visible = false;
                }
                else
                {
                    // Leaving history mode restores the layout saved by ShowOnlyTrendArea before
                    // InitTrend builds the online curves and ConfigureControls runs.
                    ShowTrendValues();
                    objTrend.objChartHelper.InitTrend();
                    objTrend.ConfigureControls();
                }
            }
        }


        /// <summary>
        /// Fills the five compare colours by position. SwitchMode calls it on entering history
        /// mode, before any compare load reads them. Colour i goes to compare curve i and to its
        /// Y-axis line, so the third curve of a compare file is drawn DarkOrange.
        /// </summary>
        private void SetCompareLegend()
        {
            arrclrCompareCurveColor[0] = Color.Black;
            arrclrCompareCurveColor[1] = Color.Brown;
            arrclrCompareCurveColor[2] = Color.DarkOrange;
            arrclrCompareCurveColor[3] = Color.DeepPink;
            arrclrCompareCurveColor[4] = Color.Navy;
        }


        /// <summary>
        /// Loads file that was previously saved for analysis.
        /// allows only one file to be loaded at once.
        /// </summary>
        internal void LoadFile()
        {
            // Cleared so that LoadDataFile treats the chosen file as a new primary file, not as a
            // compare file.
            blnCanCompare = false;
            CancelZoom();
            // A rejected or failed load may leave partly built curves, so they are reset.
            if (!LoadDataFile())
                objTrend.objChartHelper.ResetCurves();
            // Compare becomes possible only when a primary file is loaded and no compare file has
            // been loaded. blnFileLoaded true with blnCompareFileLoaded false gives true; every
            // other combination gives false.
            blnCanCompare = !objTrend.blnFileLoaded || blnCompareFileLoaded ? false : true;
            if (blnCanCompare)
            {
                blnCompareFileLoaded = false;
                objTrend.cmbXAxisFormat.Enabled = true;
            }
            else
            {
                objTrend.cmbXAxisFormat.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the file that was selected by the user.
        /// </summary>
        /// <returns>True or False</returns>
        private bool LoadDataFile()
        {
            // Reads a semicolon-separated file. Its first line holds an identifier checked against
            // the trend and its second line the curve names. When the identifier is "DTGTrend", a
            // line of axis titles follows. After that comes one row per timestamp with one value
            // per curve. With blnCanCompare false the file replaces the chart's curves on
            // caxYlayout1; with it true its curves are added on caxYlayout2 against a new top
            // axis. Returns true on success and false after a rejected header or a caught
            // exception, each of which shows a message.
            string strFileName = string.Empty;
            string strTemp;
            string[] arrStrData;
            DateTime tm;
            // Reused across the fields of a row. A field without a comma overwrites only index 0,
            // so index 1 keeps a title from an earlier field.
            String[] strLegendValue = new String[2];
            // ';' separates the fields of a line; ',' splits a "number,axis title" value.
            char[] chrArray = new char[] { ';' };
            char[] chrArray1 = new char[] { ',' };
            FileStream fsrd;
            StreamReader srd;
            string strTimeStamp;
            DialogResult dgrRemoveRows;

            try
            {
                objTrend.objComDlg.Title = objTrend.objHelper.GetTextFromResource("DTGUserCurve_LoadTrend");
                objTrend.objComDlg.Filter = objTrend.objHelper.GetTextFromResource("DTGUserCurve_CSVFiles");
                objTrend.objComDlg.CheckPathExistsOnLoad = true;
                objTrend.objComDlg.CheckFileExistsOnLoad = true;
                // Cancel of a first file returns true, which counts as success, so the caller keeps
                // whatever curves are already shown. Cancel of a compare file loads none, so
                // Compare may be tried again.
                dgrRemoveRows = objTrend.objComDlg.ShowOpenFileDialog();
                if (dgrRemoveRows == DialogResult.Cancel)
                    return !blnCanCompare;
                if (dgrRemoveRows == DialogResult.OK)
                    strFileName = objTrend.objComDlg.FileName;
                // A dialog result other than OK or Cancel leaves the name empty. With a file
                // already shown, the current curves are kept; with none, the empty path makes
                // FileStream throw ArgumentException, which is caught below.
                if (String.IsNullOrEmpty(strFileName) && objTrend.blnFileLoaded)
                    return true;
                // A primary load clears all existing curves. A compare load keeps them and
                // prepares a gridless date-time axis, placed opposite the primary X axis, for the
                // new curves.
                if (!blnCanCompare)
                    objTrend.objChartHelper.ResetCurves();
                else
                {
                    caSecXaxis = new ChartAxis(Syncfusion.Windows.Forms.Chart.ChartOrientation.Horizontal);
                    caSecXaxis.DrawGrid = false;
                    caSecXaxis.ValueType = Syncfusion.Windows.Forms.Chart.ChartValueType.DateTime;
                    caSecXaxis.LabelIntersectAction = Syncfusion.Windows.Forms.Chart.ChartLabelIntersectAction.MultipleRows;
                    caSecXaxis.OpposedPosition = true;
                }

                // FileMode.Open throws FileNotFoundException, an IOException caught below, if the
                // file is gone by the time it is opened.
                using (fsrd = new FileStream(strFileName, FileMode.Open))
                {
                    // The reader is not disposed on its own; the using around the stream closes
                    // the file.
                    srd = new StreamReader(fsrd);
                    strTemp = srd.ReadLine();
                    // An empty file makes ReadLine return null, and Split then throws
                    // NullReferenceException, which the catch turns into the load-failed message.
                    arrStrData = strTemp.Split(chrArray);
                    string strTemp1 = arrStrData[0];
                    // The first field must equal the values group's caption or the literal
                    // "DTGTrend". Any other file is refused as a different configuration before a
                    // curve is added.
                    if (strTemp1 != objTrend.grpTrendValues.Text && strTemp1 != "DTGTrend")
                    {
                        objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_CONFIG"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("DTGTrend_LoadTrend"), string.Empty, 0);
                        return false;
                    }
                    strTemp = srd.ReadLine();
                    // Empty entries are dropped, so a trailing separator adds no curve: "X;A;B;"
                    // gives three entries and two curves, because the first entry is skipped.
                    arrStrData = strTemp.Split(chrArray, StringSplitOptions.RemoveEmptyEntries);
                    if (blnCanCompare)
                    {
                        // A compare file must list the same curve names in the same order as the
                        // primary file, which also means both files add the same number of series.
                        if (!CheckForCompare(arrStrData))
                        {
                            objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_CONFIG"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("DTGTrend_LoadTrend"), string.Empty, 0);
                            return false;
                        }
                    }
                    arrstrCurveNames = new String[5];
                    // One series and one Y axis are built per curve name after the first field. A
                    // sixth name throws IndexOutOfRangeException on the five-slot arrays, which
                    // ends the load with the failure message.
                    for (int i = 0; i < arrStrData.Length - 1; i++)
                    {
                        ChartSeries cserLine = new ChartSeries(arrStrData[i + 1]);
                        if (!blnCanCompare)
                            arrstrCurveNames[i] = arrStrData[i + 1];
                        cserLine.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
                        // Primary curves take palette colour i and compare curves compare colour
                        // i, so curve i of the two files is told apart by colour.
                        if (!blnCanCompare)
                            cserLine.Style.Interior = new BrushInfo(PatternStyle.Solid, (Color)objTrend.chartControl1.CustomPalette.GetValue(i), (Color)objTrend.chartControl1.CustomPalette.GetValue(i));
                        else
                            cserLine.Style.Interior = new BrushInfo(PatternStyle.Solid, arrclrCompareCurveColor[i], arrclrCompareCurveColor[i]);
                        cserLine.Style.Border.Width = 2;
                        objTrend.chartControl1.Series.Add(cserLine);
                        // Each curve gets its own vertical axis with about three intervals and an
                        // automatic range, so curves with different value ranges share the plot.
                        ChartAxis caxYaxisline = new ChartAxis(Syncfusion.Windows.Forms.Chart.ChartOrientation.Vertical);
                        caxYaxisline.LabelIntersectAction = Syncfusion.Windows.Forms.Chart.ChartLabelIntersectAction.MultipleRows;
                        caxYaxisline.DesiredIntervals = 3;
                        caxYaxisline.EdgeLabelsDrawingMode = Syncfusion.Windows.Forms.Chart.ChartAxisEdgeLabelsDrawingMode.Center;
                        caxYaxisline.DrawGrid = objTrend.blnDrawGrid;
                        caxYaxisline.RangeType = Syncfusion.Windows.Forms.Chart.ChartAxisRangeType.Auto;
                        caxYaxisline.LineType.Width = 2;
                        // Add returns the new axis's index, which is used to bind the axis to its
                        // series.
                        int axisCount = objTrend.chartControl1.Axes.Add(caxYaxisline);
                        if (!blnCanCompare)
                        {
                            // Primary Y axes are stacked in caxYlayout1, and series i, added in
                            // this pass, is bound to its new axis and coloured like its line.
                            objTrend.objChartHelper.caxYlayout1.Axes.Add(caxYaxisline);
                            objTrend.chartControl1.Series[i].YAxis = objTrend.chartControl1.Axes[axisCount];
                            objTrend.chartControl1.Series[i].YAxis.LineType.ForeColor = (Color)objTrend.chartControl1.CustomPalette.GetValue(i);
                        }
                        else
                        {
                            objTrend.objChartHelper.caxYlayout2.Axes.Add(caxYaxisline);
                            // Series[axisCount - 1] is the series added in this pass only while
                            // the returned axis index equals Series.Count. That series is also
                            // moved onto caSecXaxis, so its points are placed by the compare
                            // file's own times.
                            objTrend.chartControl1.Series[axisCount - 1].YAxis = objTrend.chartControl1.Axes[axisCount];
                            objTrend.chartControl1.Series[axisCount - 1].YAxis.LineType.ForeColor = arrclrCompareCurveColor[i];
                            objTrend.chartControl1.Series[axisCount - 1].XAxis = caSecXaxis;
                        }
                    }
                    // The layout holding this file's Y axes is added to the chart area once, after
                    // all its axes are in it. A compare load adds the second layout with a spacing
                    // of 10 and adds the top X axis last.
                    if (!blnCanCompare)
                        objTrend.chartControl1.ChartArea.YLayouts.Add(objTrend.objChartHelper.caxYlayout1);
                    else
                    {
                        objTrend.chartControl1.ChartArea.YLayouts.Add(objTrend.objChartHelper.caxYlayout2);
                        objTrend.chartControl1.ChartArea.YLayouts.Spacing = 10;
                        objTrend.chartControl1.Axes.Add(caSecXaxis);
                    }
                    // Count after this file's curves are added. With n curves in each file it is
                    // 2n, so intSeriesCount / 2 + i addresses compare curve i: for n = 3, compare
                    // curve 1 is series 4.
                    int intSeriesCount = objTrend.chartControl1.Series.Count;
                    strTemp = srd.ReadLine();
                    // Only "DTGTrend" files have the title line. For them it is read here, and the
                    // line after it becomes the first data row.
                    if (string.Equals(strTemp1, "DTGTrend"))
                    {
                        arrStrData = strTemp.Split(chrArray);
                        // Title field i+1 becomes the Y-axis title of curve i of the file being
                        // loaded, offset past the primary curves in a compare load.
                        for (int i = 0; i < arrStrData.Length - 1; i++)
                            objTrend.chartControl1.Series[blnCanCompare ? intSeriesCount / 2 + i : i].YAxis.Title = arrStrData[i + 1];
                        strTemp = srd.ReadLine();
                    }
                    strTimeStamp = string.Empty;
                    // The first data row sets the start time used for the axis range below. A file
                    // with no data rows keeps the previous start time.
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        arrStrData = strTemp.Split(chrArray);
                        strTimeStamp = arrStrData[0];
                        if (!objTrend.blnCustomTime)
                        {
                            if (!blnCanCompare)
                                dtHistoryStartTime = Convert.ToDateTime(strTimeStamp, objTrend.objCurrentCultureInfo);
                            else
                                dtHistoryCompareStartTime = Convert.ToDateTime(strTimeStamp, objTrend.objCurrentCultureInfo);
                        }
                        else
                        {
                            // Custom timestamps must match this exact pattern, in which two-digit
                            // seconds run straight into three-digit milliseconds: a time part
                            // "14:07:09123" reads as 9 seconds and 123 milliseconds. A mismatch
                            // throws FormatException, which is caught below.
                            String strFormat = "dd/MM/yy HH:mm:ssfff";
                            if (!blnCanCompare)
                                dtHistoryStartTime = DateTime.ParseExact(strTimeStamp, strFormat, objTrend.objCurrentCultureInfo);
                            else
                                dtHistoryCompareStartTime = DateTime.ParseExact(strTimeStamp, strFormat, objTrend.objCurrentCultureInfo);
                        }
                    }
                    // Reads rows until an empty line or the end of the file, where ReadLine
                    // returns null.
                    while (!string.IsNullOrEmpty(strTemp))
                    {
                        arrStrData = strTemp.Split(chrArray);
                        strTimeStamp = arrStrData[0];
                        // Standard timestamps go through Convert.ToDateTime with the trend's
                        // culture, and custom ones through the exact pattern.
                        if (!objTrend.blnCustomTime)
                        {
                            tm = Convert.ToDateTime(strTimeStamp, objTrend.objCurrentCultureInfo);
                        }
                        else
                        {
                            String strFormat = "dd/MM/yy HH:mm:ssfff";
                            tm = DateTime.ParseExact(strTimeStamp, strFormat, objTrend.objCurrentCultureInfo);
                        }
                        // Field i+1 of the row holds curve i's value at time tm.
                        for (int i = 0; i < arrStrData.Length - 1; i++)
                        {
                            // A value with a comma is "number,axis title". The title part
                            // overrides the axis title, and the part before the comma is the
                            // number.
                            if (arrStrData[i + 1].Contains(","))
                            {
                                strLegendValue = arrStrData[i + 1].Split(chrArray1);
                                if (!blnCanCompare)
                                    objTrend.chartControl1.Series[i].YAxis.Title = strLegendValue[1];
                                else
                                    objTrend.chartControl1.Series[intSeriesCount / 2 + i].YAxis.Title = strLegendValue[1];
                            }
                            else
                                strLegendValue[0] = arrStrData[i + 1];
                            double Position;
                            // Values are parsed with NumberStyles.Any and the trend's number
                            // format. A field that fails to parse adds no point to that curve at
                            // this time, while the other curves in the row still get theirs.
                            if (Double.TryParse(strLegendValue[0], System.Globalization.NumberStyles.Any, objTrend.objCurrentCultureInfo.NumberFormat, out Position))
                            {
                                if (!blnCanCompare)
                                    objTrend.chartControl1.Series[i].Points.Add(tm, Position);
                                else
                                    objTrend.chartControl1.Series[intSeriesCount / 2 + i].Points.Add(tm, Position);
                            }
                        }
                        strTemp = srd.ReadLine();
                    }
                    // With custom time, the scale panel is enabled once a file is loaded.
                    if (objTrend.blnCustomTime)
                        objTrend.pnlScale.Enabled = true;
                    // Standard time shows a 60-second window from the first timestamp in 10-second
                    // steps: a file starting at 12:00:00 shows 12:00:00 to 12:01:00 in six
                    // intervals. A compare load sets the same window on caSecXaxis from the
                    // compare file's own start.
                    if (!objTrend.blnCustomTime)
                    {
                        if (!blnCanCompare)
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "dd/MM/yy HH:mm:ss";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60), 10, ChartDateTimeIntervalType.Seconds);
                        }
                        else
                        {
                            caSecXaxis.DateTimeFormat = "dd/MM/yy HH:mm:ss";
                            caSecXaxis.DateTimeRange = new ChartDateTimeRange(dtHistoryCompareStartTime, dtHistoryCompareStartTime.AddSeconds(60), 10, ChartDateTimeIntervalType.Seconds);
                        }
                    }
                    else
                    {
                        // With custom time, the chart helper formats the primary axis or the
                        // compare axis from the matching start time.
                        if (!blnCanCompare)
                            objTrend.objChartHelper.SetHistoryXaxisTimeFormat(dtHistoryStartTime);
                        else
                            objTrend.objChartHelper.SetHistoryCompareAxisTimeFormat(dtHistoryCompareStartTime);
                    }

                    // Marks a file as loaded, which LoadFile needs before it enables Compare, and
                    // shows the legend so the curves can be told apart by name.
                    objTrend.blnFileLoaded = true;
                    objTrend.chartControl1.ShowLegend = true;
                    // Redraw and Refresh make the new curves and axes appear at once.
                    objTrend.chartControl1.Redraw(true);
                    objTrend.chartControl1.Refresh();
                    return true;
                }
            }
            catch (NullReferenceException e)
            {
                // Every caught exception is traced with its message and stack and reported with
                // the same load-failed box. A line missing from the file shows up here as a
                // NullReferenceException from Split on a null line.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
            catch (IndexOutOfRangeException e)
            {
                // IndexOutOfRangeException comes, for example, from a file with more than five
                // curves.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
            catch (IOException e)
            {
                // IOException covers a file that is missing or locked when it is opened.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
            catch (ArgumentException e)
            {
                // ArgumentException covers, among other cases, an empty file name from the dialog.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
            catch (FormatException e)
            {
                // FormatException comes from a timestamp that does not match the expected format.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
            catch (UnauthorizedAccessException e)
            {
                // Raised when access to the file is denied. The stream is opened with
                // FileMode.Open alone, which requests read and write access.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "", "", 0);
                return false;
            }
        }

        /// <summary>
        /// Overlays a second file on the loaded curves. It needs at least one series and loads only
        /// while no compare file is in. After a successful load it clears blnCanCompare, so a later
        /// LoadDataFile call is a primary load again.
        /// </summary>
        internal void Compare()
        {
            if (objTrend.chartControl1.Series.Count == 0)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_COMPARE_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), String.Empty, 0);
                return;
            }
            // Only when LoadFile has set blnCanCompare does LoadDataFile take the compare path. A
            // failed or cancelled attempt leaves blnCompareFileLoaded false, so Compare can be
            // tried again.
            if (!blnCompareFileLoaded)
                blnCompareFileLoaded = LoadDataFile();
            if (blnCompareFileLoaded)
                blnCanCompare = false;
            objTrend.chartControl1.Refresh();
        }
        
        /// <summary>
        /// Will auto scroll the curves from the latest value to the end of the curve's timspan.
        /// Curves have to "sweep" across the chart area.
        /// </summary>
        internal void AutoScrollTrend()
        {
            // Flips the form's auto-scroll flag, and the icon then shows the action the next click
            // takes: pause while scrolling, play while stopped.
            objTrend.blnAutoScroll = !objTrend.blnAutoScroll;
            if (objTrend.blnAutoScroll)
            {
                chartToolBarAutoScrollItem.Image = objTrend.objResourceServer.GetImage("Trend_Pause");
                chartToolBarAutoScrollItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_STOP");
            }
            else
            {
                chartToolBarAutoScrollItem.Image = objTrend.objResourceServer.GetImage("Trend_Play");
                chartToolBarAutoScrollItem.ToolTip = objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_START");
            }
        }

        /// <summary>
        /// Cancels any zooming done currently.
        /// </summary>
        private void CancelZoom()
        {
            try
            {
                // Runs the library's reset-zooming command on the chart and repaints it. An
                // IndexOutOfRangeException is swallowed, and the zoom state is left as it is.
                ChartCommand cmdResetZooming = ChartCommands.ResetZooming;
                cmdResetZooming.Execute(objTrend.chartControl1, "");
                objTrend.chartControl1.Refresh();
                objTrend.chartControl1.Redraw(true);
            }
            catch (IndexOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// Copies the compare file's names after the first field into arrstrCompareCurves and
        /// compares them slot by slot with arrstrCurveNames. Both arrays have five slots, so all
        /// five are checked, and unused slots, null in both, count as equal. Primary "A;B" against
        /// compare "A;B;C" fails at the third slot, where null meets "C". The result is false
        /// whenever blnCanCompare is false.
        /// </summary>
        private bool CheckForCompare(string[] arrStrData)
        {
            // A fresh array each call, so names from an earlier compare file cannot linger in
            // unused slots.
            arrstrCompareCurves = new string[5];
            for (int i = 0; i < arrStrData.Length - 1; i++)
                arrstrCompareCurves[i] = arrStrData[i + 1];
            if (blnCanCompare && arrstrCompareCurves.Length == arrstrCurveNames.Length)
            {
                for (int i = 0; i < arrstrCompareCurves.Length; i++)
                {
                    if (!string.Equals(arrstrCurveNames[i], arrstrCompareCurves[i]))
                        return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the layout to show trend values at bottom.
        ///</summary>
        private void ShowTrendValues()
        {
            //Show trend values layout in the bottom
            objTrend.grpTrendArea.Dock = DockStyle.None;
            objTrend.grpTrendArea.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Restores the width saved by ShowOnlyTrendArea. If that method never ran, the value
            // is 0.
            objTrend.Width = intTempWidth;
            objTrend.grpTrendValues.Width = objTrend.Width;
            objTrend.grpTrendValues.Visible = true;
            objTrend.grpTrendArea.Width = objTrend.grpTrendValues.Width;
            // The chart group fills the height left after the values panel and a 10-pixel gap: a
            // form 600 high with a 200-high values group gives 390.
            objTrend.grpTrendArea.Height = objTrend.Height - objTrend.grpTrendValues.Height - 10;
            objTrend.chartControl1.ShowLegend = false;
            // The polling-time panel is shown only for standard time, and the scale panel is
            // enabled only for custom time.
            objTrend.pnlPollingTime.Visible = objTrend.blnCustomTime ? false : true;
            objTrend.pnlScale.Enabled = objTrend.blnCustomTime ? true : false;
        }

        /// <summary>
        /// Builds the history layout: it hides the values group, lets the chart group fill the
        /// form, removes all series and puts the legend at the bottom. It saves the form width for
        /// ShowTrendValues. With custom time the scale panel stays disabled until LoadDataFile
        /// enables it after a load.
        /// </summary>
        private void ShowOnlyTrendArea()
        {
            objTrend.grpTrendValues.Visible = false;
            objTrend.grpTrendArea.Dock = DockStyle.Fill;
            objTrend.chartControl1.Series.Clear();
            objTrend.chartControl1.LegendPosition = Syncfusion.Windows.Forms.Chart.ChartDock.Bottom;
            objTrend.pnlPollingTime.Visible = false;
            intTempWidth = objTrend.Width;
            if (objTrend.blnCustomTime)
                objTrend.pnlScale.Enabled = false;
        }

        /// <summary>
        /// Opens a print preview of the chart's PrintDocument. Printing from the preview is sent
        /// through Document_BeginPrint, which shows the print dialog first. Exceptions of the
        /// listed types are only traced, and both dialogs are disposed in the finally block
        /// whatever happens.
        /// </summary>
        internal void ShowPreviewAndPrint()
        {
            pdPrintDialog = new PrintDialog();
            ppdPrintPreviewDlg = new PrintPreviewDialog();
            try
            {
                pdPrintDialog.Document = objTrend.chartControl1.PrintDocument;
                // Each call gives the document fresh default page settings.
                pdPrintDialog.Document.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
                ppdPrintPreviewDlg.Document = pdPrintDialog.Document;
                // Detaching before attaching keeps repeated calls from stacking the handler on the
                // same document.
                ppdPrintPreviewDlg.Document.BeginPrint -= new System.Drawing.Printing.PrintEventHandler(Document_BeginPrint);
                ppdPrintPreviewDlg.Document.BeginPrint += new System.Drawing.Printing.PrintEventHandler(Document_BeginPrint);
                // Lets the BeginPrint that renders the preview pass through without the print
                // dialog.
                blnLoading = true;
                ppdPrintPreviewDlg.ShowDialog();
            }
            catch (DriveNotFoundException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (IOException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (InvalidOperationException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                ppdPrintPreviewDlg.Dispose();
                pdPrintDialog.Dispose();
            }
        }
        /// <summary>
        /// Turns printing from the preview into a trip through the print dialog. The preview's own
        /// rendering passes through while blnLoading is set. A later BeginPrint is cancelled and
        /// the dialog is shown; on OK the document is printed by a nested Print call. During that
        /// call blnblnRecursionPrint makes this handler return at once, so the print goes ahead.
        /// </summary>
        private void Document_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (blnblnRecursionPrint)
                return;
            if (!blnLoading)
            {
                // Cancels the print that raised this event; the nested Print call below replaces
                // it with the settings chosen in the dialog.
                e.Cancel = true;
                if (pdPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    blnblnRecursionPrint = true;
                    pdPrintDialog.Document.Print();
                    blnblnRecursionPrint = false;
                }
            }
            // Cleared after the first event, so every later BeginPrint takes the dialog path.
            blnLoading = false;
        }


        /// <summary>
        /// Scrolls the chart area towards left for the changed scale
        /// </summary>
        internal void ScrollLeftInChangedScale()
        {
            try
            {
                // Moves the X window left by 10 percent of its width while keeping the width. The
                // label interval and, for some widths, the date format depend on how wide the
                // window is.
                ChartAxis xAxis = objTrend.chartControl1.PrimaryXAxis;
                DateTime start = xAxis.DateTimeRange.Start, end = xAxis.DateTimeRange.End;
                TimeSpan ts = end - start;
                long secs = Convert.ToInt64(ts.TotalSeconds);
                // Ten percent by integer division: a 600-second window moves 60 seconds. Under 10
                // seconds the step is 0 and the range does not move.
                long mov = (secs * 10) / 100;
                // The clamp comes after the step is computed, so it affects only the branch and
                // the interval.
                if (secs < 1)
                    secs = 1;
                // Under a day, labels fall at one fifth of the width: a 600-second window gets
                // 120-second labels.
                if (secs >= 1 && secs < 24 * 3600)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(-mov), end.AddSeconds(-mov), secs / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (secs >= (24 * 3600) && secs < (7 * 24 * 3600))
                {
                    // From one day up to a week: daily labels with month, day, hour and minute.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(-mov), end.AddSeconds(-mov), 1, ChartDateTimeIntervalType.Days);
                }
                else if (secs >= (7 * 24 * 3600) && secs < (30 * 24 * 3600))
                {
                    // From a week up to 30 days: weekly labels with month and day.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(-mov), end.AddSeconds(-mov), 1, ChartDateTimeIntervalType.Weeks);
                }
                else if (secs >= (30 * 24 * 3600) && secs < (390 * 24 * 3600))
                {
                    // From 30 up to 390 days: monthly labels with the format left as it is. A
                    // 90-day window moves 9 days.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(-mov), end.AddSeconds(-mov), 1, ChartDateTimeIntervalType.Months);
                }
                else if (secs >= (390 * 24 * 3600))
                {
                    // 390 days or more: yearly labels.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(-mov), end.AddSeconds(-mov), 1, ChartDateTimeIntervalType.Years);
                }
            }
            catch (FormatException ex)
            {
                // Only FormatException is caught and traced; the range is then left as it was.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Scrolls the chart area towards right for the changed scale
        /// </summary>
        internal void ScrollRightInChangedScale()
        {
            try
            {
                // Mirrors ScrollLeftInChangedScale with the step added instead of subtracted: a
                // 600-second window moves 60 seconds later and gets 120-second labels.
                ChartAxis xAxis = objTrend.chartControl1.PrimaryXAxis;
                DateTime start = xAxis.DateTimeRange.Start, end = xAxis.DateTimeRange.End;
                TimeSpan ts = end - start;
                long secs = Convert.ToInt64(ts.TotalSeconds);
                long mov = (secs * 10) / 100;
                if (secs < 1)
                    secs = 1;
                if (secs > 1 && secs < 24 * 3600)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(mov), end.AddSeconds(mov), secs / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (secs >= (24 * 3600) && secs < (7 * 24 * 3600))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(mov), end.AddSeconds(mov), 1, ChartDateTimeIntervalType.Days);
                }
                else if (secs >= (7 * 24 * 3600) && secs < (30 * 24 * 3600))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(mov), end.AddSeconds(mov), 1, ChartDateTimeIntervalType.Weeks);
                }
                else if (secs >= (30 * 24 * 3600) && secs < (390 * 24 * 3600))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(mov), end.AddSeconds(mov), 1, ChartDateTimeIntervalType.Months);
                }
                else if (secs >= (390 * 24 * 3600))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(start.AddSeconds(mov), end.AddSeconds(mov), 1, ChartDateTimeIntervalType.Years);
                }
            }
            catch (FormatException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Scrolls the chart area towards left
        /// </summary>
        internal void ScrollLeft()
        {
            // Shifts the primary X axis and, in history mode with a compare file loaded,
            // caSecXaxis by the same step, so both files move together.
            ChartAxis xAxisPrim, xAxisSec = null;
            xAxisPrim = objTrend.chartControl1.PrimaryXAxis;
            if (objTrend.blnHistory && blnCompareFileLoaded)
                xAxisSec = caSecXaxis;
            if (!objTrend.blnCustomTime)
            {
				// Standard time moves by 10 percent of dblTimeScope with labels every dblTimeScope
				// / intXAxisIntervals: a 60-second scope with 6 intervals moves 6 seconds earlier
				// with labels every 10 seconds. The window width comes from the current range.
				xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-objTrend.dblTimeScope * 0.1), xAxisPrim.DateTimeRange.End.AddSeconds(-objTrend.dblTimeScope * 0.1), objTrend.dblTimeScope / objTrend.intXAxisIntervals, ChartDateTimeIntervalType.Seconds);
                if (xAxisSec != null)
                    xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-objTrend.dblTimeScope * 0.1), xAxisSec.DateTimeRange.End.AddSeconds(-objTrend.dblTimeScope * 0.1), objTrend.dblTimeScope / objTrend.intXAxisIntervals, ChartDateTimeIntervalType.Seconds);
            }
            else
            {
                // Custom time moves by a fixed step per format index: 100 ms, 1.5 s, 6 s, 6 min,
                // 2.4 h, 3 days and 39 days for indexes 0 to 6. Any other index, including -1 when
                // nothing is selected, leaves the axes unchanged.
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
					case 0: //Min:Sec:Milli
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddMilliseconds(-100), xAxisPrim.DateTimeRange.End.AddMilliseconds(-100), 100, ChartDateTimeIntervalType.Milliseconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddMilliseconds(-100), xAxisSec.DateTimeRange.End.AddMilliseconds(-100), 100, ChartDateTimeIntervalType.Milliseconds);
                        break;

                    case 1://Min:Sec
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-1.5), xAxisPrim.DateTimeRange.End.AddSeconds(-1.5), 5, ChartDateTimeIntervalType.Seconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-1.5), xAxisSec.DateTimeRange.End.AddSeconds(-1.5), 5, ChartDateTimeIntervalType.Seconds);
                        break;

                    case 2: //Hr:Min:Sec
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-6), xAxisPrim.DateTimeRange.End.AddSeconds(-6), 5, ChartDateTimeIntervalType.Seconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-6), xAxisSec.DateTimeRange.End.AddSeconds(-6), 5, ChartDateTimeIntervalType.Seconds);
                        break;


                    case 3://Hr:Min
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-360), xAxisPrim.DateTimeRange.End.AddSeconds(-360), 5, ChartDateTimeIntervalType.Minutes);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-360), xAxisSec.DateTimeRange.End.AddSeconds(-360), 5, ChartDateTimeIntervalType.Minutes);
                        break;

                    case 4://Day:Hr
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-8640), xAxisPrim.DateTimeRange.End.AddSeconds(-8640), 2, ChartDateTimeIntervalType.Hours);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-8640), xAxisSec.DateTimeRange.End.AddSeconds(-8640), 2, ChartDateTimeIntervalType.Hours);
                        break;

                    case 5://Month:Day
						xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-( 3 * 24 * 3600)), xAxisPrim.DateTimeRange.End.AddSeconds(-( 3 * 24 * 3600)), 3, ChartDateTimeIntervalType.Days);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-(3 * 24 * 3600)), xAxisSec.DateTimeRange.End.AddSeconds(-(3 * 24 * 3600)), 3, ChartDateTimeIntervalType.Days);
                        break;

                    case 6://Year:Month
						xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(-(39* 24 * 3600)), xAxisPrim.DateTimeRange.End.AddSeconds(-(39 * 24 * 3600)), 1, ChartDateTimeIntervalType.Months);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(-(39 * 24 * 3600)), xAxisSec.DateTimeRange.End.AddSeconds(-(39 * 24 * 3600)), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
        }

        /// <summary>
        /// Scrolls the chart area towards right
        /// </summary>
        internal void ScrollRight()
        {
            ChartAxis xAxisPrim, xAxisSec = null;
            // Mirrors ScrollLeft with the same axes and steps, added instead of subtracted.
            xAxisPrim = objTrend.chartControl1.PrimaryXAxis;
            if (objTrend.blnHistory && blnCompareFileLoaded)
                xAxisSec = caSecXaxis;

            if (!objTrend.blnCustomTime)
            {
                // A 60-second scope with 6 intervals moves 6 seconds later with labels every 10
                // seconds.
                xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(objTrend.dblTimeScope * 0.1), xAxisPrim.DateTimeRange.End.AddSeconds(objTrend.dblTimeScope * 0.1), objTrend.dblTimeScope / objTrend.intXAxisIntervals, ChartDateTimeIntervalType.Seconds);
                if (xAxisSec != null)
                    xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(objTrend.dblTimeScope * 0.1), xAxisSec.DateTimeRange.End.AddSeconds(objTrend.dblTimeScope * 0.1), objTrend.dblTimeScope / objTrend.intXAxisIntervals, ChartDateTimeIntervalType.Seconds);
            }
            else
            {
                // Same fixed steps per format index as ScrollLeft; an index outside 0 to 6 moves
                // nothing.
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0://Min:Sec:Milli
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddMilliseconds(100), xAxisPrim.DateTimeRange.End.AddMilliseconds(100), 100, ChartDateTimeIntervalType.Milliseconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddMilliseconds(100), xAxisSec.DateTimeRange.End.AddMilliseconds(100), 100, ChartDateTimeIntervalType.Milliseconds);
                        break;

                    case 1://Min:Sec
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(1.5), xAxisPrim.DateTimeRange.End.AddSeconds(1.5), 5, ChartDateTimeIntervalType.Seconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(1.5), xAxisSec.DateTimeRange.End.AddSeconds(1.5), 5, ChartDateTimeIntervalType.Seconds);
                        break;

                    case 2://Hr:Min:Sec
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(6), xAxisPrim.DateTimeRange.End.AddSeconds(6), 5, ChartDateTimeIntervalType.Seconds);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(6), xAxisSec.DateTimeRange.End.AddSeconds(6), 5, ChartDateTimeIntervalType.Seconds);
                        break;


                    case 3://Hr:Min
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(360), xAxisPrim.DateTimeRange.End.AddSeconds(360), 5, ChartDateTimeIntervalType.Minutes);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(360), xAxisSec.DateTimeRange.End.AddSeconds(360), 5, ChartDateTimeIntervalType.Minutes);
                        break;

                    case 4://Day:Hr
						xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(8640), xAxisPrim.DateTimeRange.End.AddSeconds(8640), 2, ChartDateTimeIntervalType.Hours);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(8640), xAxisSec.DateTimeRange.End.AddSeconds(8640), 2, ChartDateTimeIntervalType.Hours);
                        break;

                    case 5://Month:Day
						xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(3*24*3600), xAxisPrim.DateTimeRange.End.AddSeconds(3*24*3600), 3, ChartDateTimeIntervalType.Days);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(3*24*3600), xAxisSec.DateTimeRange.End.AddSeconds(3*24*3600), 3, ChartDateTimeIntervalType.Days);
                        break;

                    case 6://Year:Month
                        xAxisPrim.DateTimeRange = new ChartDateTimeRange(xAxisPrim.DateTimeRange.Start.AddSeconds(39 * 24 * 3600), xAxisPrim.DateTimeRange.End.AddSeconds(39* 24 * 3600), 1, ChartDateTimeIntervalType.Months);
                        if (xAxisSec != null)
                            xAxisSec.DateTimeRange = new ChartDateTimeRange(xAxisSec.DateTimeRange.Start.AddSeconds(39 * 24 * 3600), xAxisSec.DateTimeRange.End.AddSeconds(39 * 24 * 3600), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
        }

        /// <summary>
        /// Zooms Out the chart area
        /// </summary>
        internal void ZoomOut()
        {
            // Runs the library's zoom-out command on the whole chart; only the online toolbar
            // built by SetToolBar shows this button.
            ChartCommand chartZoomOutCommand = ChartCommands.ZoomOut;
            chartZoomOutCommand.Execute(objTrend.chartControl1, string.Empty);
        }

        /// <summary>
        /// Zooms In the chart area
        /// </summary>
        internal void ZoomIn()
        {
            // Runs the library's zoom-in command on the whole chart; like zoom out, this button
            // appears only in online mode.
            ChartCommand chartZoomInCommand = ChartCommands.ZoomIn;
            chartZoomInCommand.Execute(objTrend.chartControl1, string.Empty);
        }
        #endregion Methods
    }
}
