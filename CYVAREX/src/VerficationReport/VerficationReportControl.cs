/*
 * Builds a verification report as a Syncfusion PDF, saves it under a time-stamped name in the temp
 * folder, and opens it in the program the system associates with the file. The three-flag
 * constructor picks one report: meter erosion, pipe check, or the detailed report. Each path first
 * checks for a PDF reader, then starts a new document, draws the sections in a fixed order,
 * applies security, opens the output stream, saves, and displays the file. The document, current
 * page, graphics, file name and stream are instance fields shared by all methods, so that order
 * must hold. Each section drawer takes the current vertical position and returns the next one.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.IO;
using CYVAREX.Src;
using System.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Security;


namespace VerficationReport
{
    /// <summary>
    /// Creates the reports for Diagnosis->BackUp->Verification->   "Create Report" in ToolBar
    /// </summary>
    public partial class VerficationReportControl : UserControl, IDisposable
    {
        /// <summary>
        /// Component name for Debugger
        /// </summary>
        internal const string StrComponentName = "Verification report Control";
        /// <summary>
        /// Dialog helper fetched in each constructor. It shows both the missing-reader message and
        /// the file-in-use prompt.
        /// </summary>
        private readonly IDlg _objDlg;
        private static DTGDebuggerHelper _objDebugger; //We make it static so that every object uses the instance available in GetInstance.

        /// <summary>
        /// Each array here is set to zero before the section that uses it is drawn. The array
        /// lengths are fixed when the object is created and never change afterwards.
        /// </summary>
        private readonly float[] _fltArrMaxValTableCustName = new float[5];
        private readonly float[] _fltArrMaxValTableSignature = new float[2];
        /// <summary>
        /// The length is the static overview row count plus 2, read when the field initializers
        /// run. A count of 3 gives 5 slots, and a later change to the counter does not resize this
        /// array.
        /// </summary>
        private readonly float[] _fltArrMaxValTableDiagOverview = new float[IntDiagOverviewRowCount + 2];
        /// <summary>
        /// The length is the diagnosis history row count plus 2, read at construction. It is zero
        /// in a fresh process, because the static field starts at its default.
        /// </summary>
        private readonly float[] _fltArrMaxValTableDiagEventHistory = new float[IntDiagHistoryRowCount + 2];
        /// <summary>
        /// The length is the event history row count plus 2, sized like the two arrays above.
        /// </summary>
        private readonly float[] _fltArrMaxValTableEventHistory = new float[IntEventHistoryRowCount + 2];
        private readonly float[] _fltArrMaxValTableMeterErosionMonitor = new float[6];
        private readonly float[] _fltArrMaxValTableMeterErosionMonitorStatus = new float[4];
        private readonly float[] _fltArrMaxValTableMeterPipeCheckStatus = new float[4];
        private readonly float[] _fltArrMaxValTableIdentification = new float[20];
        private float[] _fltArrMaxValTableParameterize = new float[82];
        private readonly float[] _fltArrMaxValTableTrend = new float[20];

        /// <summary>
        /// The report setup replaces this document, page and graphics object each time a report
        /// starts. Every drawing method draws onto them.
        /// </summary>
        PdfDocument _objPdfDoc;
        PdfPage _objPage;
        PdfGraphics _objGraphics;
        /// <summary>
        /// Full temp-folder path of the PDF. The report setup builds it, and it is then used to
        /// create, save and open the file.
        /// </summary>
        string _strPdfFilename;
        /// <summary>
        /// Output stream opened by CreateTempVerificationFile. Save needs it open. After saving,
        /// the report methods close it and set it to null, and the finally blocks close it if it is
        /// still set.
        /// </summary>
        FileStream _objFstream;
        bool _blnDisposed;
        Uri _objUriFileName;
        float _fltYLocRectHt;
        float _fltDiagOvrwTableYLoc;
        float _fltDiagHistoryTableYLoc;
        float _fltEventHistoryTableYLoc;
        float _fltMeterErosionMonitorTableYLoc;
        float _fltMeterErosionMonitorStatusTableYLoc;
        float _fltMeterPipeCheckTableYLoc;
        float _fltMeterErosionMonitorTrendYLoc;
        float _fltMeterPipeCheckTrendYLoc;
        float _fltIdentificationYLoc;
        float _fltParameterizeYLoc;
        float _fltSigYLoc;
        int noOfRows;

        //To send to DeviceTostring methods

        //For Device Info
        int devInfoSensor;
        int devInfoTransmitter;
        //For Device Setup
        int devSetupSensor;
        int devSetupTransmitter;
        //For Display
        int devDisplay;
        int devDisplay1;
        int devDisplay2;
        int devDisplay3;
        int devDisplay4;
        //For Current output
        int devCurrentOutput;
        int devCurrentOutput1;
        int devCurrentOutput2;
        int devCurrentOutput3;
        //For Digital Output
        int devDigiOutput;
        int devDigiOutput1;
        int devDigiOutput11;
        int devDigiOutput12;
        int devDigiOutput13;
        int devDigiOutput2;
        int devDigiOutput3;
        //For Digital Input
        int devDigiInput;
        int devDigiInput1;

        //For Totalizer
        int devTotalizer;
        int devTotalizer1;
        int devTotalizer11;
        //For Diagnostics
        int devDiagnostics;

        //For Meter Erosion Monitor
        public static string StrMeterErosionThresholdTime;
        public static string StrMeterErosionTolerenceLevel;
        public static string StrMeterErosionStatus;
        public static string StrMeterPipeCheckResult;

        /// <summary>
        /// These static counters are shared by all instances. Their values at construction size the
        /// three history and overview arrays, each with 2 extra slots.
        /// </summary>
        public static int IntDiagHistoryRowCount;
        public static int IntEventHistoryRowCount;
        public static int IntDiagOverviewRowCount;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Made visible when a report is being built. It is hidden again after the file goes to the
        /// viewer, or when the reader check fails.
        /// </summary>
        internal WebBrowser webBrowser2;


        /// <summary>
        /// Constructor for report initialization
        /// </summary>
        public VerficationReportControl()
        {
            // InitializeComponent must run first, because later steps read and set webBrowser2.
            InitializeComponent();
            // Both helpers come from GetInstance. Every control therefore logs and shows dialogs
            // through the same objects.
            _objDebugger = DTGDebuggerHelper.GetInstance;
            _objDlg = Dlg.GetInstance;
            // Only the status strings and two of the row counters are reset here. The overview row
            // count keeps whatever value was set before.
            StrMeterErosionStatus = string.Empty;
            StrMeterPipeCheckResult = string.Empty;
            IntDiagHistoryRowCount = 0;
            IntEventHistoryRowCount = 0;
        }

        /// <summary>
        /// Builds the whole report while the control is being constructed. Only the first flag that
        /// is true is used, in the order erosion, pipe check, overall. If all three flags are
        /// false, no PDF is made. Unlike the parameterless constructor, this one does not reset the
        /// static status strings or row counters.
        /// </summary>
        public VerficationReportControl(bool meterErosionReport, bool meterPipeCheckReport, bool overAllReport)
        {
            InitializeComponent();
            // The helpers must be in place before the branches below, which log errors and show
            // dialogs through them.
            _objDebugger = DTGDebuggerHelper.GetInstance;
            _objDlg = Dlg.GetInstance;

            if (meterErosionReport)
            {
                DisplayMeterErosionReport();
            }
            else if (meterPipeCheckReport)
            {
                DisplayMeterPipeCheckReport();
            }
            else if (overAllReport)
            {
                DisplayDetailedReportPage1();
            }
        }

        private void DisplayMeterErosionReport()
        {
            // Stops before any PDF work when the reader check fails. The user sees an information
            // box, and the browser control is hidden.
            if (!DTMHelper.CheckAbobeReaderInstallation())
            {
                _objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_INSTALL_ADOBE_READER"),
                                                                                MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Information,
                                                                                MessageBoxDefaultButton.Button1,
                                                                                MessageBoxOptions.DefaultDesktopOnly,
                                                                                DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), "", 0);

                webBrowser2.Visible = false;
                return;
            }
            else
            {
                float fltYLoc;
                // Draws the shared first part of the report and returns the vertical position
                // where the erosion sections continue.
                fltYLoc = DisplayReportPage1(DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"));
                DisplayMeterErosionReportPage2(fltYLoc);
            }
        }

        /// <summary>
        /// Second stage of the erosion report. It appends the erosion monitor, trend, status and
        /// signature sections to the document that DisplayReportPage1 left in the fields. It then
        /// encrypts, saves and opens the file.
        /// </summary>
        private void DisplayMeterErosionReportPage2(float fltYLoc)
        {
            try
            {
                //Clear the max value arrays for Signature table
                for (int i = 0; i < 2; i++)
                    _fltArrMaxValTableSignature[i] = 0;

                //Clear the max value arrays for Meter Erosion Monitor
                for (int i = 0; i < 6; i++)
                    _fltArrMaxValTableMeterErosionMonitor[i] = 0;


                // The erosion monitor section relies on its array having just been zeroed.
                fltYLoc = DisplayMeterErosionMonitor(fltYLoc);

                #region Trend Monitor
                // A failing trend section is skipped on its own. The status and signature sections
                // are still drawn, and the file is still saved.
                try
                {
                    // Draws the trend and then its frame. The trend must come first, because the
                    // frame call gets no position and uses state the trend drawing leaves behind.
                    fltYLoc = DisplayTrend(fltYLoc, DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"), false);
                    DrawRectangleAndDrawLinesForTrend(DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"));
                }
                catch (Exception)
                {
                    // Even though something is wrong with Trend, this should NOT be reported to the user. Resume with next section.
                }
                #endregion
                // Status and signature follow the trend, each starting at the position the
                // previous section returned.
                fltYLoc = DisplayMeterErosionMonitorStatus(fltYLoc);
                fltYLoc = DisplaySignature(fltYLoc);

                // Encryption and permissions are set on the document before Save, so they are
                // written into the file.
                PdfSecurity security = _objPdfDoc.Security;
                security.KeySize = PdfEncryptionKeySize.Key128Bit;
                security.OwnerPassword = "<OWNER_PASSWORD>";
                security.SetPermissions(PdfPermissionsFlags.FillFields | PdfPermissionsFlags.DocumentAssembly |
                    PdfPermissionsFlags.Print | PdfPermissionsFlags.FullQualityPrint |
                    PdfPermissionsFlags.ExtractContent | PdfPermissionsFlags.EditContent |
                    PdfPermissionsFlags.EditAnnotations | PdfPermissionsFlags.FormEditing |
                    PdfPermissionsFlags.AccessibilityExtractContent);

                // The loop ends once CreateTempVerificationFile returns true, or when the user
                // cancels the message box, in which case no file is saved. While another program
                // holds the file, the user sees the message again after each failed attempt.
                // _objFstream must be open before Save on the line after the loop.
                bool blnTempFileCreated = CreateTempVerificationFile(_strPdfFilename);
                while (blnTempFileCreated == false)
                {
                    // This retries straight after the first failure. The prompt therefore appears
                    // only when two attempts in a row fail.
                    blnTempFileCreated = CreateTempVerificationFile(_strPdfFilename);
                    if (blnTempFileCreated != true)
                    {
                        // Any answer other than OK returns without saving. The finally block still
                        // closes the document.
                        if (_objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_FILE_OPEN_MESSGE") + ":->" + Path.GetFileName(_strPdfFilename),
                                                                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information,
                                                                                 MessageBoxDefaultButton.Button1,
                                                                                 MessageBoxOptions.DefaultDesktopOnly,
                                                                                 "ScanMaster:->" + DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), string.Empty, 0) != DialogResult.OK)
                            return;
                    }
                    else
                        break;
                }

                // Writes the whole document into the stream that the loop above opened with
                // FileMode.Create.
                _objPdfDoc.Save(_objFstream);

                //Dispose PDF instance
                if (_objFstream != null)
                {
                    // Setting the field to null means the finally block and DisplayPdfInWebBrowser
                    // find no stream left to close.
                    _objFstream.Close();
                    _objFstream = null;
                }

                // Runs only after a successful save. An exception in any earlier step skips it,
                // and no file is opened.
                DisplayPdfInWebBrowser();
            }
            catch (ArgumentException aEx)
            {
                // Each error is written only to the debug trace and is not shown to the user. The
                // catches are ordered from specific to general.
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
            }
            catch (System.Security.SecurityException sEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, sEx.Message);
            }
            catch (System.UnauthorizedAccessException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
            }
            catch (System.IO.IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ex.Message);
            }
            finally
            {
                // Runs on every exit, including the cancel return. It releases the document and
                // any stream still left open.
                if (_objPdfDoc != null)
                    _objPdfDoc.Close();
                if (null != _objFstream)
                {
                    _objFstream.Close();
                }
            }
        }

        /// <summary>
        /// Same reader check and page-one setup as the erosion report, but the page-one header uses
        /// the pipe check title.
        /// </summary>
        private void DisplayMeterPipeCheckReport()
        {
            if (!DTMHelper.CheckAbobeReaderInstallation())
            {
                _objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_INSTALL_ADOBE_READER"),
                                                                                MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Information,
                                                                                MessageBoxDefaultButton.Button1,
                                                                                MessageBoxOptions.DefaultDesktopOnly,
                                                                                DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), "", 0);

                webBrowser2.Visible = false;
                return;
            }
            else
            {
                float fltYLoc;
                fltYLoc = DisplayReportPage1(DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK"));
                DisplayMeterPipeCheckReportPage2(fltYLoc);
            }
        }

        /// <summary>
        /// Second stage of the pipe check report: trend, pipe check status and signature, then
        /// security, save and display. It does not draw an erosion monitor table or erosion status.
        /// </summary>
        private void DisplayMeterPipeCheckReportPage2(float fltYLoc)
        {
            try
            {
                //Clear the max value arrays for Signature table
                for (int i = 0; i < 2; i++)
                    _fltArrMaxValTableSignature[i] = 0;

                #region Trend Monitor
                // Unlike the erosion path, the trend here has no inner try. A trend failure jumps
                // to the outer catch, so nothing is saved or opened.
                fltYLoc = DisplayTrend(fltYLoc, DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK"), false);
                DrawRectangleAndDrawLinesForTrend(DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK"));
                #endregion

                // The pipe check status and its own signature variant continue from the position
                // the trend returned.
                fltYLoc = DisplayPipeCheckStatus(fltYLoc);
                fltYLoc = DisplayMeterPipeCheckSignature(fltYLoc);

                PdfSecurity security = _objPdfDoc.Security;
                security.KeySize = PdfEncryptionKeySize.Key128Bit;
                security.OwnerPassword = "<OWNER_PASSWORD>";
                security.SetPermissions(PdfPermissionsFlags.FillFields | PdfPermissionsFlags.DocumentAssembly |
                    PdfPermissionsFlags.Print | PdfPermissionsFlags.FullQualityPrint |
                    PdfPermissionsFlags.ExtractContent | PdfPermissionsFlags.EditContent |
                    PdfPermissionsFlags.EditAnnotations | PdfPermissionsFlags.FormEditing |
                    PdfPermissionsFlags.AccessibilityExtractContent);

                // Same open-and-retry sequence as the erosion report. The second attempt runs
                // before the user is first asked.
                bool blnTempFileCreated = CreateTempVerificationFile(_strPdfFilename);
                while (blnTempFileCreated == false)
                {
                    blnTempFileCreated = CreateTempVerificationFile(_strPdfFilename);
                    if (blnTempFileCreated != true)
                    {
                        if (_objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_FILE_OPEN_MESSGE") + ":->" + Path.GetFileName(_strPdfFilename),
                                                                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information,
                                                                                 MessageBoxDefaultButton.Button1,
                                                                                 MessageBoxOptions.DefaultDesktopOnly,
                                                                                 "ScanMaster:->" + DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), string.Empty, 0) != DialogResult.OK)
                            return;
                    }
                    else
                        break;
                }
                // Saves into the stream opened by the loop. The stream is then closed and set to
                // null before the viewer is started.
                _objPdfDoc.Save(_objFstream);

                //Dispose PDF instance
                if (_objFstream != null)
                {
                    _objFstream.Close();
                    _objFstream = null;
                }

                DisplayPdfInWebBrowser();
            }
            catch (ArgumentException aEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
            }
            catch (System.Security.SecurityException sEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, sEx.Message);
            }
            catch (System.UnauthorizedAccessException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
            }
            catch (System.IO.IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ex.Message);
            }
            finally
            {
                if (_objPdfDoc != null)
                    _objPdfDoc.Close();
                if (null != _objFstream)
                {
                    _objFstream.Close();
                }
            }
        }

        /// <summary>
        /// Common first part of the erosion and pipe check reports. It zeroes the section arrays,
        /// starts a new document and page, and builds the output file name. It then draws the
        /// header, addresses, customer block, diagnosis overview and both history tables, and
        /// returns the vertical position after the last table.
        /// </summary>
        private float DisplayReportPage1(string reportName)
        {
            // Body sections start 35 units from the top. If an exception occurs, the position
            // reached so far is returned, and the caller goes on with page two.
            float fltYLoc = 35;
            try
            {
                webBrowser2.Visible = true;

                //Clear the max value arrays for Cust Address table
                for (int i = 0; i < 5; i++)
                    _fltArrMaxValTableCustName[i] = 0;

                //Clear the max value arrays for Diag Overview table
                for (int i = 0; i < IntDiagOverviewRowCount + 2; i++)
                    _fltArrMaxValTableDiagOverview[i] = 0;

                //Clear the max value arrays for Diag Event History table
                for (int i = 0; i < IntDiagHistoryRowCount + 2; i++)
                    _fltArrMaxValTableDiagEventHistory[i] = 0;

                //Clear the max value arrays for Event History table
                for (int i = 0; i < IntEventHistoryRowCount + 2; i++)
                    _fltArrMaxValTableEventHistory[i] = 0;
                // Makes sure the two placeholder files exist in the temp folder before a new
                // report is written.
                CreateDummyFiles();
                // Closes a document left over from an earlier report before the field is replaced.
                if (_objPdfDoc != null)
                    _objPdfDoc.Close();
                _objPdfDoc = new PdfDocument();
                _objPdfDoc.PageSettings.Margins.Left = 10;
                // The handler is attached before the first Pages.Add. The first page therefore
                // also gets the handler's margins and becomes _objPage.
                _objPdfDoc.Pages.PageAdded += AddedPageToPages;
                _objPage = _objPdfDoc.Pages.Add();
                _objGraphics = _objPage.Graphics;

                // The temp folder comes from the helper, and both the output file and the
                // placeholder files go there.
                string strTempPath = DTMHelper.GetTempFolderPath();

                // Month, day, year, hour, minute and second, separated by spaces and without zero
                // padding. For example, the time 14:05:09 contributes "14 5 9". Two reports made
                // in the same second get the same name, and the later one overwrites the earlier
                // one.
                string TempFileName = DateTime.Now.Month.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture)
                                                    + " " + DateTime.Now.Day.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Year.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Hour.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Minute.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Second.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture);

                _strPdfFilename = Path.Combine(strTempPath, "Verificationpdf" + TempFileName + ".pdf");

                // Closes a stream left from an earlier run, so a new one can be opened for the new
                // name.
                if (null != _objFstream)
                {
                    _objFstream.Close();
                    _objFstream = null;
                }

                // The header and factory addresses take no position and return none. Only the
                // sections below thread fltYLoc.
                DisplayHeaderWithLogo(reportName);
                DisplayDravevioFactoryAdresses();
                // Each section starts where the previous one ended, so reordering these calls
                // moves the tables on the page.
                fltYLoc = DisplayCustAdress(fltYLoc);
                // The false flag marks this as a short report. DisplayReport passes true for the
                // detailed report.
                fltYLoc = DiagnosisOverviewAlarmReport(fltYLoc, false);
                fltYLoc = DiagnosisHistoryReport(fltYLoc);
                fltYLoc = EventHistoryReport(fltYLoc);
            }
            catch (ArgumentException aEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
            }
            catch (System.Security.SecurityException sEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, sEx.Message);
            }
            catch (System.UnauthorizedAccessException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
            }
            catch (System.IO.IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ex.Message);
            }

            // The position is returned even after a logged exception, so page two still draws onto
            // whatever document exists.
            return fltYLoc;
        }

        /// <summary>
        /// Generate DRAVEVIO Verification Report
        /// </summary>
        private void DisplayDetailedReportPage1()
        {
            // Same reader check as the other reports. If it fails, no document is created.
            if (!DTMHelper.CheckAbobeReaderInstallation())
            {
                _objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_INSTALL_ADOBE_READER"),
                                                                                MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Information,
                                                                                MessageBoxDefaultButton.Button1,
                                                                                MessageBoxOptions.DefaultDesktopOnly,
                                                                                DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), "", 0);

                webBrowser2.Visible = false;
                return;
            }

            DisplayReport();
        }

        /// <summary>
        /// Builds the detailed report in one method. It repeats the page-one setup with its own
        /// title, and also adds the identification and parameterization sections and the erosion
        /// sections before saving.
        /// </summary>
        private void DisplayReport()
        {
            try
            {
                webBrowser2.Visible = true;
                // Body drawing starts 35 units down, as in DisplayReportPage1.
                float fltYLoc = 35;
                //Clear the max value arrays for Cust Address table
                for (int i = 0; i < 5; i++)
                    _fltArrMaxValTableCustName[i] = 0;

                //Clear the max value arrays for the Identification
                for (int i = 0; i < 20; i++)
                    _fltArrMaxValTableIdentification[i] = 0;

                //Clear the max value arrays for Diag Overview table
                for (int i = 0; i < IntDiagOverviewRowCount + 2; i++)
                    _fltArrMaxValTableDiagOverview[i] = 0;

                //Clear the max value arrays for Diag Event History table
                for (int i = 0; i < IntDiagHistoryRowCount + 2; i++)
                    _fltArrMaxValTableDiagEventHistory[i] = 0;

                //Clear the max value arrays for Event History table
                for (int i = 0; i < IntEventHistoryRowCount + 2; i++)
                    _fltArrMaxValTableEventHistory[i] = 0;
                CreateDummyFiles();
                if (_objPdfDoc != null)
                    _objPdfDoc.Close();
                // A new document per report, with the page-added handler attached before the first
                // page is added, as in DisplayReportPage1.
                _objPdfDoc = new PdfDocument();
                _objPdfDoc.PageSettings.Margins.Left = 10;
                _objPdfDoc.Pages.PageAdded += AddedPageToPages;
                _objPage = _objPdfDoc.Pages.Add();
                _objGraphics = _objPage.Graphics;

                string strTempPath = DTMHelper.GetTempFolderPath();

                string TempFileName = DateTime.Now.Month.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture)
                                                    + " " + DateTime.Now.Day.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Year.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Hour.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Minute.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture) +
                                                    " " + DateTime.Now.Second.ToString(DTMHelper.ObjAlwaysView.CurrentFrameCulture);
                // Same time-stamped naming as the short reports, so all report types share one
                // naming pattern in the temp folder.
                _strPdfFilename = Path.Combine(strTempPath, "Verificationpdf" + TempFileName + ".pdf");

                if (null != _objFstream)
                {
                    _objFstream.Close();
                    _objFstream = null;
                }

                // The title comes from a resource string, while the short reports get their title
                // passed in.
                DisplayHeaderWithLogo(DTMHelper.ObjAlwaysView.LoadResString("DTM_DETAILEDREPORT"));
                DisplayDravevioFactoryAdresses();
                fltYLoc = DisplayCustAdress(fltYLoc);
                // Identification and parameterization appear only in the detailed report, placed
                // between the customer block and the diagnosis overview.
                fltYLoc = DisplayIdentificationReport(fltYLoc);
                fltYLoc = DisplayParameterizationReport(fltYLoc);
                // Passes true here, where the short reports pass false.
                fltYLoc = DiagnosisOverviewAlarmReport(fltYLoc, true);
                fltYLoc = DiagnosisHistoryReport(fltYLoc);
                fltYLoc = EventHistoryReport(fltYLoc);
                fltYLoc = DisplayMeterErosionMonitor(fltYLoc);

                #region Trend Monitor
                // The trend receives true here. There is no inner try, so a trend failure skips
                // saving, as in the pipe check path.
                fltYLoc = DisplayTrend(fltYLoc, DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"), true);
                DrawRectangleAndDrawLinesForTrend(DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"));
                #endregion

                fltYLoc = DisplayMeterErosionMonitorStatus(fltYLoc);
                fltYLoc = DisplaySignature(fltYLoc);

                PdfSecurity security = _objPdfDoc.Security;
                security.KeySize = PdfEncryptionKeySize.Key128Bit;
                security.OwnerPassword ="<OWNER_PASSWORD>";
                security.SetPermissions(PdfPermissionsFlags.FillFields | PdfPermissionsFlags.DocumentAssembly |
                    PdfPermissionsFlags.Print | PdfPermissionsFlags.FullQualityPrint |
                    PdfPermissionsFlags.ExtractContent | PdfPermissionsFlags.EditContent |
                    PdfPermissionsFlags.EditAnnotations | PdfPermissionsFlags.FormEditing |
                    PdfPermissionsFlags.AccessibilityExtractContent);

                // Opens the output file with the same retry and cancel prompt as the other two
                // reports.
                bool blnTempFileCreated =CreateTempVerificationFile(_strPdfFilename);
                while (blnTempFileCreated == false)
                {
                    blnTempFileCreated = CreateTempVerificationFile(_strPdfFilename);
                    if (blnTempFileCreated != true)
                    {
                        if (_objDlg.DTGMessageBox(DTMHelper.ObjAlwaysView.LoadResString("RES_FILE_OPEN_MESSGE") + ":->" + Path.GetFileName(_strPdfFilename),
                                                                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information,
                                                                                 MessageBoxDefaultButton.Button1,
                                                                                 MessageBoxOptions.DefaultDesktopOnly,
                                                                                 "ScanMaster:->" + DTMHelper.ObjAlwaysView.LoadResString("RES_VERIFICATION_REPORT"), string.Empty, 0) != DialogResult.OK)
                            return;
                    }
                    else
                        break;
                }
                // Saves into the opened stream, which is then closed and set to null before the
                // viewer is started.
                _objPdfDoc.Save(_objFstream);

                //Dispose PDF instance
                if (_objFstream != null)
                {
                    _objFstream.Close();
                    _objFstream = null;
                }
                DisplayPdfInWebBrowser();
            }
            catch (ArgumentException aEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
            }
            catch (System.Security.SecurityException sEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, sEx.Message);
            }
            catch (System.UnauthorizedAccessException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
            }
            catch (System.IO.IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ex.Message);
            }
            finally
            {
                // Closes the document on every exit, including after the user cancels the file
                // prompt.
                if (_objPdfDoc != null)
                    _objPdfDoc.Close();
                if (null != _objFstream)
                {
                    _objFstream.Close();
                }
            }
        }

        /// <summary>
        /// Initializes variable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AddedPageToPages(object sender, PageAddedEventArgs args)
        {
            // The handler runs for each page added. It sets all four margins of the page's section
            // to 10, while the document setup sets only the left margin.
            args.Page.Section.PageSettings.Margins.All = 10;
            // Keeps _objPage pointing at the most recently added page.
            _objPage = args.Page;
        }

        /// <summary>
        /// Display the Pdf Document in webbrowser
        /// </summary>
        public void DisplayPdfInWebBrowser()
        {
            // Closes the document and stream again, so the file is released before the viewer
            // opens it. This covers calls from outside the report methods.
            if (_objPdfDoc != null)
                _objPdfDoc.Close();
            
            if (_objFstream != null)
                _objFstream.Close();

            // Builds a URI from the saved path. A file is opened only when this URI is a file URI
            // and the browser control exists.
            _objUriFileName = new Uri(_strPdfFilename);
            if (_objUriFileName.IsFile && webBrowser2 != null)
            {
                // Marshals the opening step onto the control's UI thread when called from another
                // thread. BeginInvoke returns without waiting.
                if (webBrowser2.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(DisplayPdfDoc));
                }
                else
                {
                    DisplayPdfDoc();
                }
            }
        }

        /// <summary>
        /// Hands the saved PDF to the system. The browser control is shown only for the duration of
        /// the Process.Start call. The file is opened by the program the system associates with it,
        /// not loaded into the control.
        /// </summary>
        private void DisplayPdfDoc()
        {
            try
            {
                webBrowser2.Visible = true;
                // Passing a file path starts that file with its associated program, under the .NET
                // Framework default of shell execution.
                System.Diagnostics.Process.Start(_strPdfFilename);
                webBrowser2.Visible = false;
            }
            catch (ArgumentNullException aEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
            }
            catch (UriFormatException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
            }
            catch (ObjectDisposedException oEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, oEx.Message);
            }
            catch (InvalidOperationException iEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, iEx.Message);
            }
            catch (AccessViolationException acEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, acEx.Message);
            }
        }
        /// <summary>
        /// Opens the output stream into _objFstream and reports success as a bool, so the callers
        /// can retry instead of handling exceptions. Any failure, such as the file being held by
        /// another program, is logged and returns false.
        /// </summary>
        private bool CreateTempVerificationFile(string pdfFilename)
        {
            try
            {
                // FileMode.Create truncates an existing file of the same name. The stream stays
                // open until the caller saves and closes it.
                _objFstream = new FileStream(pdfFilename, FileMode.Create, FileAccess.ReadWrite);
                return true;
            }
            catch (ArgumentException aEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, aEx.Message);
                return false;
            }
            catch (System.Security.SecurityException sEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, sEx.Message);
                return false;
            }
            catch (System.UnauthorizedAccessException uEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, uEx.Message);
                return false;
            }
            catch (System.IO.IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates two empty placeholder files in the temp folder if they are missing, and leaves
        /// existing ones untouched. Errors are logged and do not stop the report.
        /// </summary>
        private void CreateDummyFiles()
        {
            //Create dummy files in temp file to create a new verification report
            try
            {
                string templocation = DTMHelper.GetTempFolderPath();
                string filename = Path.Combine(templocation, "Dummy1.pdf");
                // File.Create returns an open stream, and closing it at once releases the handle,
                // so only an empty file remains.
                if (!File.Exists(filename))
                    File.Create(filename).Close();
                string filename2 = Path.Combine(templocation, "Dummy2.pdf");
                if (!File.Exists(filename2))
                    File.Create(filename2).Close();
            }
            catch (ArgumentNullException argName)
            {
                // ArgumentNullException must be caught before ArgumentException.
                // PathTooLongException and DirectoryNotFoundException must likewise come before
                // IOException, because C# requires a derived exception's catch to precede its base
                // type's.
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, argName.Message);
            }
            catch (UnauthorizedAccessException unAce)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, unAce.Message);
            }
            catch (NotSupportedException nse)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, nse.Message);
            }
            catch (ArgumentException argE)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, argE.Message);
            }
            catch (PathTooLongException pathLong)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, pathLong.Message);
            }
            catch (DirectoryNotFoundException direNotFound)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, direNotFound.Message);
            }
            catch (IOException ioEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Exception, ioEx.Message);
            }
        }
    }
}
