/*
 * Writes trend samples to a semicolon-separated .csv log under the configured save path.
 * FormTrendLogFileName builds and stores the file path, and FormLogData and WriteToFile open that
 * stored path. If building the path fails, opening it throws ArgumentException, and the write is
 * only traced. FormLogData appends a header block when logging starts or the configuration has
 * changed, then clears the shared configuration-changed flag. logTimer_Tick appends one
 * timestamped row per tick through WriteToFile. Curves are found by scanning grpTrendConfig for
 * controls named trendValues1 to trendValues{intConfigCurveCount}, so header columns and row
 * values come out in the same order.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace Trend
{
    #region FileHelper
    /// <summary>
    /// FileHandler class
    /// </summary>
    internal class FileHelper
    {
        private Trend objTrend;

        /// <summary>
        /// Suffix that keeps log files of different configurations apart on the same day. It keeps
        /// its value across calls until it is empty or the configuration changes.
        /// </summary>
        internal string strLogInstanceInfo;

        /// <summary>
        /// True until the first header is written, so a new FileHelper writes a header on its first
        /// FormLogData call even when the configuration flag is clear.
        /// </summary>
        internal bool blnIsFirstRecord = true;
        private FileStream fsLogtoFile;
        private string strTrendLogFileName;

        public FileHelper(Trend trend)
        {
            objTrend = trend;
        }

        #region Interface Functions
        /*************************Interface functions***********************
            FormTrendLogFileName, FormLogData, WriteToFile, logTimer_Tick
        ***************************End of Interface functions**************/

        /// <summary>
        /// Form Trend Log File Name
        /// </summary>
        internal bool FormTrendLogFileName()
        {
            // A null, empty or single-space save path means logging is off, and the method returns
            // false without building a name.
            if (string.IsNullOrEmpty(objTrend.strSavePath)) return false;

            if (string.Compare(objTrend.strSavePath, " ") == 0) return false;

            string strDate;
            DateTime intDate = DateTime.Now.Date;
            // The date part uses the Korean culture's short date pattern, so the name does not
            // depend on the machine's culture.
            DateTimeFormatInfo LogDataTime =
                                new CultureInfo("ko-KR")
                              .DateTimeFormat;

            // A set log file name is appended directly after the date; for example, date D and
            // name "Line" give "DLine".
            if (objTrend.strLogFileName.Length != 0)
                strDate = intDate.ToString("d", LogDataTime) + objTrend.strLogFileName;
            else
                strDate = intDate.ToString("d", LogDataTime);

            //Unique for each configuration
            if ((string.IsNullOrEmpty(strLogInstanceInfo)) ||
                (objTrend.blnConfigurationChanged == true))
            {
                // A new suffix is the current time as a Windows file time, so a configuration
                // change starts a separate file. This must run before FormLogData clears
                // blnConfigurationChanged, or the old suffix would be kept.
                strLogInstanceInfo = DateTime.Now.ToFileTime().ToString(
                                                objTrend.objCurrentCultureInfo);
            }

            try
            {
                // CreateDirectory does nothing when the folder already exists; it fails only on
                // access, path or I/O errors.
                Directory.CreateDirectory(objTrend.strSavePath);
                // The path has the form savePath\subName-date(suffix).csv; for example, path P,
                // sub name T, date D and suffix 123 give P\T-D(123).csv.
                strTrendLogFileName = objTrend.strSavePath + "\\" +
                    objTrend.strLogFileSubName + "-" + strDate + "(" +
                    strLogInstanceInfo + ")" + ".csv";
            }
            catch (UnauthorizedAccessException)
            {
                // Clearing the name makes later opens throw ArgumentException, which FormLogData
                // and WriteToFile only trace.
                strTrendLogFileName = String.Empty;

                objTrend.objDlg.DTGMessageBox(
                    objTrend.objHelper.GetTextFromResource(
                    "DTG_ACCESS_ERROR") + objTrend.strSavePath,
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly,
                                              objTrend.objHelper.GetTextFromResource(
                                              "DTG_ACCESS"), "", 0);

                return false;
            }
            catch (NullReferenceException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend",Severity.LevelWarning,
                    ex.Message + ex.StackTrace);               
                return false;
            }
            catch (IOException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend",Severity.LevelWarning,
                    ex.Message + ex.StackTrace);
               
                return false;
            }
            catch (IndexOutOfRangeException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend",Severity.LevelWarning,
                    ex.Message + ex.StackTrace);            
                return false;
            }
            catch (ArgumentException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend",Severity.LevelWarning,
                    ex.Message + ex.StackTrace);                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Form Log Data
        /// </summary>
        internal void FormLogData()
        {
            try
            {
                // Append mode creates the file if it is missing and places writes at its end.
                fsLogtoFile = new FileStream(strTrendLogFileName,
                                             FileMode.Append);

                try
                {
                    // The header is written only for the first record or after a configuration
                    // change; otherwise the file is just opened and released.
                    if (blnIsFirstRecord == true || objTrend.blnConfigurationChanged == true)
                    {
                        StringBuilder strLogBuffer = new StringBuilder();

                        #region Log File Header
                        // The header begins with the group box text on its own line, followed by
                        // the Time column.
                        strLogBuffer.Append(objTrend.grpTrendValues.Text);
                        strLogBuffer.Append("\n");
                        strLogBuffer.Append("Time");
                        strLogBuffer.Append(";");

                        for (int idx = 1;
                             idx <= objTrend.intConfigCurveCount;
                             idx++)
                        {
                            foreach (System.Windows.Forms.Control ctl in
                                           objTrend.grpTrendConfig.Controls)
                            {
                                if (ctl.Name == "trendValues" +
                                                idx.ToString(objTrend.objCurrentCultureInfo))
                                {
                                    ParameterView objLog = (ParameterView)ctl;

                                    if (objLog.IsActive == true)
                                    {
                                        // A caption already found anywhere in the header text is
                                        // skipped, but both separators are still added, so each
                                        // active curve keeps the same width.
                                        if (false == strLogBuffer.ToString().Contains(
                                                                                  objLog.Caption))
                                            strLogBuffer.Append(objLog.Caption);
                                        strLogBuffer.Append(";");
                                        strLogBuffer.Append(";");
                                    }
                                }
                            }
                        }
                        #endregion

                        // Clearing the shared flag here means the next FormTrendLogFileName keeps
                        // the current suffix until the configuration changes again.
                        if (objTrend.blnConfigurationChanged == true)
                            objTrend.blnConfigurationChanged = false;

                        if (blnIsFirstRecord == true) blnIsFirstRecord = false;

                        StreamWriter Sw;
                        // Encoding.Unicode writes UTF-16 text, and closing the writer also closes
                        // fsLogtoFile.
                        Sw = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                        Sw.WriteLine(strLogBuffer.ToString());
                        Sw.Close();
                    }
                }
                catch (NullReferenceException ex)
                {
                    Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);               
                }
                catch (IndexOutOfRangeException ex)
                {
                    Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);         
                }
                catch (UnauthorizedAccessException ex)
                {
                    Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);               
                }
                catch (IOException ex)
                {
                    Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
                }
                catch (ArgumentException ex)
                {
                    Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
                }
                finally
                {
                    // Runs on every exit from the inner try, so the stream is released even when
                    // no header was needed or writing failed.
                    if (fsLogtoFile != null)
                        fsLogtoFile.Dispose();
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
            }
            catch (IOException)
            {
                // I/O failures while opening the file are shown to the user; other opening
                // failures are only traced.
                objTrend.objDlg.DTGMessageBox(
                          objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly,
                                              objTrend.objHelper.GetTextFromResource("Trend"),
                                              "", 0);
            }
        }

        /// <summary>
        /// Write To File
        /// </summary>
        /// <param name="Content">Content</param>
        internal void WriteToFile(string Content)
        {
            // A failure drops only this line; the next call tries again with the same stored path.
            try
            {
                // Opened and closed for each line, so no handle is held between timer ticks.
                fsLogtoFile = new FileStream(strTrendLogFileName,
                                             FileMode.Append);

                StreamWriter Sw;
                Sw = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                Sw.WriteLine(Content);
                Sw.Close();
            }
            catch (UnauthorizedAccessException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.LevelWarning, ex.Message + ex.StackTrace);
            }
            catch (IOException)
            {
                objTrend.objDlg.DTGMessageBox(
                          objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly,
                                              objTrend.objHelper.GetTextFromResource("Trend"),
                                              "", 0);
            }
        }

        /// <summary>
        /// Log Timer Tick
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">EventArgs</param>
        internal void logTimer_Tick(object sender, EventArgs e)
        {
            // These are passed by ref to GetValueTextData for each active curve, and whatever they
            // hold after that call is written.
            string strValue = String.Empty;
            string strUnit = String.Empty;
            StringBuilder strLogBufffer = new StringBuilder();

            // Each row starts with the current local time, formatted with the trend's current
            // culture.
            strLogBufffer.Append(DateTime.Now.ToString(objTrend.objCurrentCultureInfo));

            for (int intIndx = 1;
                 intIndx <= objTrend.intConfigCurveCount;
                 intIndx++)
            {
                foreach (System.Windows.Forms.Control objCtrl in
                           objTrend.grpTrendConfig.Controls)
                {
                    if (objCtrl.Name == "trendValues" +
                                          intIndx.ToString(objTrend.objCurrentCultureInfo))
                    {
                        ParameterView objLog = (ParameterView)objCtrl;

                        if (objLog.IsActive == true)
                        {
                            objLog.GetValueTextData(ref strValue, ref strUnit);
                            strLogBufffer.Append(";");
                            // Each active curve adds ";value,unit"; for example, two curves give
                            // "time;v1,u1;v2,u2".
                            strLogBufffer.Append(strValue + "," + strUnit);
                        }
                    }
                }
            }
                // One line is appended per tick even when no curve is active, in which case it
                // holds only the time.
                WriteToFile(strLogBufffer.ToString());
        }
        #endregion
    }
    #endregion
}
