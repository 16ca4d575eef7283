/*
 * Drives a Syncfusion chart on the owning Trend form: it builds a line series and a hidden
 * vertical axis per configured curve, plots timestamped readings from value notifications and
 * rescales the date-time horizontal axis. Notifications enter objTrendData_UpdateCustomTimeValues,
 * which validates the timestamp, scales the axis once from the first one and passes it to
 * PlotCustomTimeValues to read each active ParameterView, add points, log a CSV line and trim old
 * points. The horizontal window comes from elapsed time, polling interval, an explicit start and
 * end, or the span chosen in cmbXAxisFormat. InitTrend must build the series before plotting;
 * ResetCurves tears axes and layouts down.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Syncfusion.Windows.Forms.Chart;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Globalization;

namespace Trend
{
    /// <summary>
    /// This class Initializes the trend component and plots 
    /// the curves when initial,custom and subsquent time changes
    /// </summary>
    internal class ChartHelper
    {
        /// <summary>
        /// Owning form; every method reaches the chart, the span combo box, the curve controls and
        /// the shared progress flags through this reference, so it must be non-null for any call to
        /// work.
        /// </summary>
        private readonly Trend objTrend;
        /// <summary>
        /// Set when a received date time value could not be parsed
        /// </summary>
        private bool blnWrongdateFormat = false;
        /// <summary>
        /// Holds the Date time value entered by user as start time
        /// </summary>
        private DateTime dtStartTime;
        /// <summary>
        /// Holds the current value of the curve
        /// </summary>
        private double dValue;
        /// <summary>
        /// Holds the custom time value
        /// </summary>
        internal DateTime dtCustomTime;
        /// <summary>
        /// Holds the custom time value in string format
        /// </summary>
        private string strCustomTimeValue = string.Empty;
        /// <summary>
        /// Holds the start time value in string format
        /// </summary>
        private string strStartTime;
        /// <summary>
        /// Holds the StringBuilder object to create csv format
        /// </summary>
        private StringBuilder strcsvContent = new StringBuilder();
        /// <summary>
        /// Holds the current process value of the parameter
        /// </summary>
        private string strValue = string.Empty;
        /// <summary>
        /// Holds the unit for the current process value
        /// </summary>
        private string strUnit = string.Empty;
        /// <summary>
        /// Checks wether the notified data is the first notification after we start trend
        /// </summary>
        private bool blnFirstCall = true;
        /// <summary>
        /// This flag FALSE till the time first notification comes after trend opens
        /// </summary>
        private bool blnFirstNotify = true;
        /// <summary>
        /// Layout holding the vertical axes of the curves
        /// </summary>
        internal ChartAxisLayout caxYlayout1 = new ChartAxisLayout();
        /// <summary>
        /// Second layout for vertical axes
        /// </summary>
        internal ChartAxisLayout caxYlayout2 = new ChartAxisLayout();
        /// <summary>
        /// Only stores the form reference; no chart setup happens until InitTrend is called.
        /// </summary>
        public ChartHelper(Trend trend)
        {
            this.objTrend = trend;
        }

        /// <summary>
        /// THis method sets the scaling of the Horizontal Axis depending on the 
        /// server scan time
        /// </summary>
        /// <param name="lInSeconds"></param>
        internal void SetScalingForPollingTime(double lInSeconds)
        {
            // The window always ends at the current clock time and reaches back by a span that
            // grows with the polling interval. For example, a 30-second interval falls in the
            // second branch and shows the last five MINUTE units with one-minute ticks. Values
            // below 1, including zero and negatives, match no branch and leave the axis as it was.
            DateTime endTime = DateTime.Now;
            // The first two branches set identical format and range; only the polling interval
            // that selects them differs.
            if (lInSeconds >= 1 && lInSeconds < 15)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.MINUTE * 5)), endTime, 1, ChartDateTimeIntervalType.Minutes);
            }
            else if (lInSeconds >= 15 && lInSeconds < (60))
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT; //format for horizontal axis
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.MINUTE * 5)), endTime, 1, ChartDateTimeIntervalType.Minutes);
            }
            else if (lInSeconds >= (60) && lInSeconds < (DTGTrendConstants.HOUR))
            {
                // From here the window equals the upper bound of the band that matched: polling
                // between 60 seconds and HOUR shows an HOUR, up to DAY shows a DAY, up to WEEK a
                // WEEK, up to MONTH a MONTH, each with coarser ticks.
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT; //format for horizontal axis in small intervals
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.HOUR)), endTime, 12, ChartDateTimeIntervalType.Minutes); //added new constructor to include interval
            }
            else if (lInSeconds >= (DTGTrendConstants.HOUR) && lInSeconds < (DTGTrendConstants.DAY))
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT; //format for horizontal axis in small intervals
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.DAY)), endTime, 4, ChartDateTimeIntervalType.Hours);
            }
            else if (lInSeconds >= (DTGTrendConstants.DAY) && lInSeconds < ((DTGTrendConstants.WEEK)))
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.WEEK)), endTime, 1, ChartDateTimeIntervalType.Days);
            }
            else if (lInSeconds >= ((DTGTrendConstants.WEEK)) && lInSeconds < (DTGTrendConstants.MONTH))
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                // A MONTH window with the tick interval set to 6 weeks.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.MONTH)), endTime, 6, ChartDateTimeIntervalType.Weeks);
            }
            else if (lInSeconds >= ((DTGTrendConstants.MONTH)) && lInSeconds < (DTGTrendConstants.YEAR))
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.YEAR)), endTime, 1, ChartDateTimeIntervalType.Months);
            }
            else if (lInSeconds >= ((DTGTrendConstants.YEAR)))
            {
                // Polling of a YEAR or more uses the same one-year window as the band below, so
                // the window stops growing with the interval.
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(endTime.AddSeconds(-(DTGTrendConstants.YEAR)), endTime, 1, ChartDateTimeIntervalType.Months);
            }
        }

        /// <summary>
        /// This method Sets the horizontal axis scaling for custom time
        /// if DTM500 is offline/Initial time
        /// </summary>
        private void SetInitialScalingXaxisForCustomTime(string timeValue)
        {
            // Parses the first notification timestamp, measures how far it lies behind the local
            // clock, and picks both a window ending at that timestamp and the matching entry of
            // cmbXAxisFormat, which the other span methods then switch on. A FormatException from
            // ParseExact is logged and sets blnWrongdateFormat instead of propagating; an empty
            // string changes nothing.
            try
            {
                if (!(string.IsNullOrEmpty(timeValue)))
                {
                    // Any '/' or ':' in the format string are matched against the date and time
                    // separators of objCurrentCultureInfo, so the text must use that culture's
                    // separators.
                    DateTime culturedateTime = DateTime.ParseExact(timeValue, DTGTrendConstants.DATE_TIME_FORMAT, objTrend.objCurrentCultureInfo);
                    TimeSpan ts = DateTime.Now - culturedateTime;
                    // Convert.ToInt64 rounds to the nearest whole second with halves going to
                    // even, so a timestamp 0.4 seconds old counts as 0 and one 1.6 seconds old as
                    // 2.
                    long lInSeconds = Convert.ToInt64(ts.TotalSeconds);

                    // A timestamp under a second old, or one ahead of the local clock (negative
                    // difference), gets the one-second millisecond view and index 0.
                    if (lInSeconds < 1)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-1), culturedateTime, DTGTrendConstants.MILLISECOND, ChartDateTimeIntervalType.Milliseconds);
                        objTrend.cmbXAxisFormat.SelectedIndex = 0;
                    }
                    else if (lInSeconds >= 1 && lInSeconds < 15)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.MINUTE)), culturedateTime, 1, ChartDateTimeIntervalType.Minutes);
                        // The index chosen here is the one SetXaxisTimeFormatForCustomTime and the
                        // history methods switch on, so later rescaling continues with this entry
                        // until the user picks another.
                        objTrend.cmbXAxisFormat.SelectedIndex = 1;
                    }
                    else if (lInSeconds >= 15 && lInSeconds < DTGTrendConstants.MINUTE)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.MINUTE)), culturedateTime, (5), ChartDateTimeIntervalType.Seconds);
                        objTrend.cmbXAxisFormat.SelectedIndex = 2;
                    }
                    else if (lInSeconds >= DTGTrendConstants.MINUTE && lInSeconds < DTGTrendConstants.HOUR)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT; //format for horizontal axis in small intervals
                        // From a MINUTE old onward the window is the next larger span, for example
                        // an HOUR for a timestamp between a MINUTE and an HOUR old, and the range
                        // ends at the timestamp itself rather than at the current time.
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.HOUR)), culturedateTime, 5, ChartDateTimeIntervalType.Minutes);
                        objTrend.cmbXAxisFormat.SelectedIndex = 3;
                    }
                    else if (lInSeconds >= DTGTrendConstants.HOUR && lInSeconds < DTGTrendConstants.DAY)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT; //format for horizontal axis in small intervals
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.DAY)), culturedateTime, 2, ChartDateTimeIntervalType.Hours);
                        objTrend.cmbXAxisFormat.SelectedIndex = 4;
                    }
                    else if (lInSeconds >= (DTGTrendConstants.DAY) && lInSeconds < (DTGTrendConstants.WEEK))
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.WEEK)), culturedateTime, 1, ChartDateTimeIntervalType.Days);
                        objTrend.cmbXAxisFormat.SelectedIndex = 5;
                    }
                    else if (lInSeconds >= (DTGTrendConstants.WEEK) && lInSeconds < (DTGTrendConstants.MONTH))
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.MONTH)), culturedateTime, 1, ChartDateTimeIntervalType.Weeks);
                        // Both the DAY-to-WEEK and WEEK-to-MONTH bands select index 5, the 30-day
                        // span in the other methods, although the window drawn here is a WEEK or a
                        // MONTH.
                        objTrend.cmbXAxisFormat.SelectedIndex = 5;
                    }
                    else if (lInSeconds >= (DTGTrendConstants.MONTH) && lInSeconds < (DTGTrendConstants.YEAR))
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.YEAR)), culturedateTime, 1, ChartDateTimeIntervalType.Months);
                        objTrend.cmbXAxisFormat.SelectedIndex = 6;
                    }
                    else if (lInSeconds >= (DTGTrendConstants.YEAR))
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.YEAR)), culturedateTime, 1, ChartDateTimeIntervalType.Months);
                        // A timestamp a YEAR or more old uses the same one-year window and index 6
                        // as the band below.
                        objTrend.cmbXAxisFormat.SelectedIndex = 6;
                    }
                }
            }
            catch (FormatException objException)
            {
                // Flags the failure so PlotCustomTimeValues skips automatic rescaling until a
                // notification parses again.
                blnWrongdateFormat = true;
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// This method sets the horizontal axis format for 
        /// History Comparison if it has older data than the curve start time
        /// </summary>
        /// <returns></returns>
        internal void SetHistoryCompareAxisTimeFormat(DateTime dtHistoryStartTime)
        {
            // Scales the toolbar's secondary horizontal axis used for history comparison: the
            // window starts at the given history start and extends forward by the span of the
            // selected cmbXAxisFormat entry. Example: with index 3 the axis runs from
            // dtHistoryStartTime to one HOUR later with 5-minute ticks. A selected index outside 0
            // to 6, such as -1 when nothing is selected, matches no case and leaves the axis
            // unchanged.
            ChartAxis secXAxis = objTrend.objToolbar.caSecXaxis;
            try
            {
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1), DTGTrendConstants.MILLISECOND+1, ChartDateTimeIntervalType.Milliseconds);
                        break;
                    case 1:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(15 * DTGTrendConstants.SECOND), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 2:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.MINUTE), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 3:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.HOUR), 5, ChartDateTimeIntervalType.Minutes);
                        break;
                    case 4:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.DAY), 2, ChartDateTimeIntervalType.Hours);
                        break;
                    case 5:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                        // Index 5 covers 30 DAY units with a tick every 3 days; index 6 below
                        // covers HOUR*24*30*13 seconds, 13 periods of 30 days, with monthly ticks.
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds((DTGTrendConstants.DAY)*30), 3, ChartDateTimeIntervalType.Days);
                        break;
                    case 6:
                        secXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                        secXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds((DTGTrendConstants.HOUR * 24 * 30 * 13)), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
            catch (FormatException objException)
            {
                // Both handlers only log and return; the axis keeps whatever format or range was
                // assigned before the exception.
                blnWrongdateFormat = true;
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (ArgumentNullException objException)
            {
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// This method sets the horizontal axis format for 
        /// History Comparison if it has older data than the curve start time
        /// </summary>
        /// <returns></returns>
        internal void SetHistoryXaxisTimeFormat(DateTime dtHistoryStartTime)
        {
            // Applies the same span table as SetHistoryCompareAxisTimeFormat but to the primary
            // horizontal axis, so with the same selection the main curves and the comparison axis
            // show windows of equal length, each starting at the history start it is given.
            try
            {
                // A selected index of -1 or above 6 leaves the primary axis as it was.
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1), (DTGTrendConstants.MILLISECOND + 1), ChartDateTimeIntervalType.Milliseconds);
                        break;
                    case 1:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.SECOND * 15), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 2:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.MINUTE), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 3:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.HOUR), 5, ChartDateTimeIntervalType.Minutes);
                        break;
                    case 4:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(DTGTrendConstants.DAY), 2, ChartDateTimeIntervalType.Hours);
                        break;
                    case 5:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds((DTGTrendConstants.DAY ) * 30), 3, ChartDateTimeIntervalType.Days);
                        break;
                    case 6:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds((DTGTrendConstants.HOUR * 24 * 30 * 13)), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
            catch (FormatException objException)
            {
                // A format failure here also sets blnWrongdateFormat, which suppresses automatic
                // rescaling in PlotCustomTimeValues until the next valid notification.
                blnWrongdateFormat = true;
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (ArgumentNullException objException)
            {
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// Based on the time interval selected by user (in scroll bar)
        /// scales the horizontal axis
        /// </summary>
        internal void SetXaxisTimeFormatForCustomTime()
        {
            // Rescales the primary axis to the span selected in cmbXAxisFormat, taking
            // strCustomTimeValue as the newest time and dtStartTime as the first. Once more time
            // than the span has elapsed, the window trails the newest sample; before that it is
            // anchored at the start so the curve grows from the left edge. Example for index 3:
            // data begun less than an HOUR ago shows start to start plus HOUR; after more than an
            // HOUR it shows the last HOUR up to the newest sample.
            try
            {
                // With no timestamp received yet there is no right edge to scale against, so the
                // axis is left alone.
                if (!(string.IsNullOrEmpty(strCustomTimeValue)))
                {
                    DateTime culturedateTime = DateTime.ParseExact(strCustomTimeValue, DTGTrendConstants.DATE_TIME_FORMAT, objTrend.objCurrentCultureInfo);
                    switch (objTrend.cmbXAxisFormat.SelectedIndex)
                    {
                        // Index 0 always shows only the last second before the newest sample; it
                        // has no start-anchored variant.
                        case 0:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-1), culturedateTime, (DTGTrendConstants.MILLISECOND + 1), ChartDateTimeIntervalType.Milliseconds);
                            break;
                        case 1:     //xaxis for 15 seconds
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;

                            // Elapsed time exactly equal to the span still takes the anchored
                            // branch because the test is strictly greater.
                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.SECOND * 15))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.SECOND * 15)), culturedateTime, 5, ChartDateTimeIntervalType.Seconds); //added new constructor to include interval
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(DTGTrendConstants.SECOND * 15), 5, ChartDateTimeIntervalType.Seconds);
                            }
                            break;

                        case 2:     //xaxis for 1 minute
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;    //format for horizontal axis in small intervals

                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.MINUTE * 1))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.MINUTE * 1)), culturedateTime, 5, ChartDateTimeIntervalType.Seconds); //added new constructor to include interval
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(DTGTrendConstants.MINUTE * 1), 5, ChartDateTimeIntervalType.Seconds);
                            }
                            break;
                        case 3:     //xaxis for 1 hour
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;    //format for horizontal axis in small intervals
                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.HOUR * 1))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.HOUR * 1)), culturedateTime, 5, ChartDateTimeIntervalType.Minutes);
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(DTGTrendConstants.HOUR * 1), 5, ChartDateTimeIntervalType.Minutes);
                            }
                            break;
                        case 4:     //xaxis for 1 day
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_HOUR_FORMAT;    //format for horizontal axis in small intervals
                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.DAY * 1))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.DAY * 1)), culturedateTime, 2, ChartDateTimeIntervalType.Hours);
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(DTGTrendConstants.DAY * 1), 2, ChartDateTimeIntervalType.Hours);
                            }
                            break;

                        case 5:     //xaxis for 30 days
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.DAY * 30))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.DAY * 30)), culturedateTime, 3, ChartDateTimeIntervalType.Days);
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(DTGTrendConstants.DAY * 30), 3, ChartDateTimeIntervalType.Days);
                            }
                            break;

                        case 6:     //xaxis for 13 months
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                            // Thirteen periods of 30 DAY units, the same length as index 6 in the
                            // history methods.
                            if (ChartHelper.GetTimeDifference(dtStartTime, culturedateTime) > (DTGTrendConstants.DAY * 30 * 13))
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(culturedateTime.AddSeconds(-(DTGTrendConstants.DAY * 30 * 13)), culturedateTime, 1, ChartDateTimeIntervalType.Months);
                            }
                            else
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds((DTGTrendConstants.DAY * 30 * 13)), 1, ChartDateTimeIntervalType.Months);
                            }
                            break;
                    }
                }
            }
            catch (FormatException objException)
            {
                blnWrongdateFormat = true;
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (ArgumentNullException objException)
            {
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// Sets the necessary interval for the time axis
        /// </summary>
        /// <param name="startTime">starting time</param>
        /// <param name="endTime">ending time</param>
        internal void SetScalingXaxisForChangeTime(DateTime startTime, DateTime endTime)
        {
            // Fits the primary axis exactly to the given start and end, choosing only label format
            // and tick interval from the span length. Spans under one second get millisecond
            // labels; up to a DAY the tick step is a fifth of the span in seconds, so a 100-second
            // span gets 20-second ticks and about five labels; longer spans use day, week, month
            // or year ticks.
            try
            {
                TimeSpan endTimeSpan = endTime - startTime;
                // A negative span, with end before start, is below 1 and takes the millisecond
                // branch; the span is rounded to whole seconds before any comparison.
                long lEndTimeInSeconds = Convert.ToInt64(endTimeSpan.TotalSeconds);
                if (lEndTimeInSeconds < 1)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, DTGTrendConstants.MILLISECOND, ChartDateTimeIntervalType.Milliseconds);
                }
                else if (lEndTimeInSeconds >= 1 && lEndTimeInSeconds < (DTGTrendConstants.DAY))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
                    // Dividing by 5d keeps the fraction, so a 7-second span gets 1.4-second ticks
                    // rather than 1.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, (lEndTimeInSeconds / 5d), ChartDateTimeIntervalType.Seconds);
                }
                else if (lEndTimeInSeconds >= (DTGTrendConstants.DAY) && lEndTimeInSeconds < (DTGTrendConstants.WEEK))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Days);
                }
                else if (lEndTimeInSeconds >= (DTGTrendConstants.WEEK) && lEndTimeInSeconds < (DTGTrendConstants.MONTH))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_DAYS_FORMAT;
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Weeks);
                }
                else if (lEndTimeInSeconds >= (DTGTrendConstants.MONTH) && lEndTimeInSeconds < (DTGTrendConstants.YEAR))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Months);
                }
                else if (lEndTimeInSeconds >= (DTGTrendConstants.YEAR))
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_MONTH_FORMAT;
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Years);
                }
            }
            catch (FormatException objException)
            {
                // Only logs; blnWrongdateFormat is not touched here, so automatic rescaling
                // carries on.
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// This method returns the time difference between the start
        /// and end time values
        /// </summary>
        /// <param name="dtStrartTime"></param>
        /// <param name="dtEndTime"></param>
        /// <returns></returns>
        internal static long GetTimeDifference(DateTime dtStrartTime, DateTime dtEndTime)
        {
            // Returns the signed number of whole seconds from dtStrartTime to dtEndTime, negative
            // when the end is earlier. Convert.ToInt64 rounds halves to even, so 2.5 seconds
            // becomes 2 and 3.5 becomes 4. Only the ticks are subtracted; the Kind of the two
            // values plays no part.
            TimeSpan endTimeSpan = dtEndTime - dtStrartTime;
            long lTimeInSeconds = Convert.ToInt64(endTimeSpan.TotalSeconds);
            return lTimeInSeconds;
        }

        /// <summary>
        /// This method plots the values getting when user chooses Custom time option
        /// </summary>
        /// <param name="timeValue">Custom Date time value in string</param>
        private void PlotCustomTimeValues(string timeValue)
        {
            
            // Adds one point per active curve at the notification timestamp, then optionally logs
            // a CSV line and rescales. It runs inside the try block of
            // objTrendData_UpdateCustomTimeValues, so a FormatException from the ParseExact below
            // is caught and logged there. While CleanUpFastTrendPoints is removing points the
            // notification is dropped, not queued, so it yields no point, CSV line or refresh.
            if(objTrend.blnFastTrendCleanInProgress)
                return;
            
            if (!string.IsNullOrEmpty(timeValue))
            {
                // The CSV line starts with the raw timestamp text; each active curve appends its
                // pair inside the loop.
                if (objTrend.chkLogToFile.Checked)
                {
                    strcsvContent = new StringBuilder();
                    strcsvContent.Append(timeValue);
                }

                // Curves are numbered from 1 and found by the control name "trendValues" plus the
                // number; a curve number with no matching control adds nothing. Every control is
                // scanned for every curve, so the cost grows with curve count times control count.
                for (int intCounter = 1; intCounter <= objTrend.intConfigCurveCount; intCounter++)
                {
                    foreach (Control control in objTrend.grpTrendConfig.Controls)
                    {
                        if (control.Name == "trendValues" + intCounter.ToString(objTrend.objCurrentCultureInfo))
                        {
                            ParameterView objTrendValues = (ParameterView)control;
                            // Inactive curves add neither a point nor a CSV pair, so the number of
                            // pairs in a line follows the active set.
                            if (objTrendValues.IsActive)
                            {
                                // This format is a literal, while the validation in
                                // objTrendData_UpdateCustomTimeValues uses
                                // DTGTrendConstants.DATE_TIME_FORMAT; the text has to parse under
                                // both to be plotted.
                                dtCustomTime = DateTime.ParseExact(timeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                                // A timestamp ahead of the local clock ends the whole method at
                                // once: curves not yet handled are skipped and no CSV line or
                                // refresh happens, though points already added for earlier curves
                                // stay.
                                if (dtCustomTime > DateTime.Now)
                                    return;

                                strValue = string.Empty;
                                strUnit = string.Empty;
                                
                                // When called from a thread other than the control's owner, the
                                // read is marshalled to that thread; EndInvoke blocks until it has
                                // run, so strValue and strUnit are filled before parsing.
                                if (objTrendValues.InvokeRequired)
                                {
                                    MethodInvoker fillmethod = () => objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                    IAsyncResult result = objTrendValues.BeginInvoke(fillmethod);
                                    objTrendValues.EndInvoke(result);
                                }
                                else
                                {
                                    objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                }
                                // The TryParse result is ignored; on failure dValue is 0 and a
                                // zero point is plotted. NumberStyles.Any also accepts thousands
                                // separators, currency symbols and parentheses as defined by the
                                // culture.
                                double.TryParse(strValue, System.Globalization.NumberStyles.Any, objTrend.objCurrentCultureInfo, out dValue);
                                // ControlID is 1-based and maps to the series InitTrend created at
                                // index ControlID - 1, so that series must exist.
                                objTrend.chartControl1.Series[(objTrendValues.ControlID - 1)].Points.Add(dtCustomTime, dValue);
                                objTrend.chartControl1.Series[(objTrendValues.ControlID - 1)].YAxis.Title = strUnit;

                                // Stored before the rescale below because
                                // SetXaxisTimeFormatForCustomTime reads the newest time from this
                                // field.
                                strCustomTimeValue = timeValue;
                                // The first plotted point fixes dtStartTime, the left anchor for
                                // spans not yet filled, and only then is the span selector
                                // enabled.
                                if (blnFirstCall)
                                {
                                    strStartTime = strCustomTimeValue;
                                    dtStartTime = DateTime.ParseExact(strStartTime, DTGTrendConstants.DATE_TIME_FORMAT, objTrend.objCurrentCultureInfo);
                                    blnFirstCall = false;
                                    objTrend.cmbXAxisFormat.Enabled = true;
                                }

                                // The rescale runs once for each visible active curve in the same
                                // notification, with the same inputs each time; it is skipped
                                // after a bad timestamp, for hidden series and when auto scroll is
                                // off, which leaves the current view in place.
                                if (!blnWrongdateFormat && objTrend.chartControl1.Series[(objTrendValues.ControlID - 1)].Visible && objTrend.blnAutoScroll)
                                {
                                    SetXaxisTimeFormatForCustomTime();
                                }

                                if (objTrend.chkLogToFile.Checked)
                                {
                                    // The value is read again for the log instead of reusing the
                                    // text that was plotted.
                                    strValue = string.Empty;
                                    strUnit = string.Empty;
                                    if (objTrendValues.InvokeRequired)
                                    {
                                        MethodInvoker fillmethod = () => objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                        IAsyncResult result = objTrendValues.BeginInvoke(fillmethod);
                                        objTrendValues.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                    }
                                    // Each pair is the separator constant, the value text, a comma
                                    // and the unit text.
                                    strcsvContent.Append(DTGTrendConstants.SEMICOLON + strValue + "," + strUnit);
                                }

                                // Once a series holds 160000 points the oldest 40000 are dropped,
                                // bringing it back to 120000 points.
                                if (objTrend.chartControl1.Series[(objTrendValues.ControlID - 1)].Points.Count >= 160000)
                                    CleanUpFastTrendPoints(objTrendValues.ControlID - 1);
                            }
                        }
                    }
                }

                // One line per notification, written only after every curve has been visited.
                if (objTrend.chkLogToFile.Checked)
                    objTrend.objFileHelper.WriteToFile(strcsvContent.ToString());

                // Keeps the latest timestamp for the next rescale.
                strCustomTimeValue = timeValue;
                // One refresh per notification, after all curves have their new points.
                objTrend.chartControl1.Refresh();
            }
        }
        /// <summary>
        /// Adds a new series to the trend
        /// </summary>
        /// <param name="Linecolor"></param>
        /// <returns></returns>
        private int AddNewSeries(Color Linecolor)
        {
            // Creates a line series drawn in the given color and returns its position in the
            // chart's series collection, where InitTrend then attaches the matching vertical axis.
            // The chart is refreshed after each series is added.
            ChartSeries series = new ChartSeries(DTGTrendConstants.CHART_SERIES);
            series.Type = ChartSeriesType.Line;
            series.Style.Border.Width = DTGTrendConstants.CHART_SERIES_BORDER;
            series.Style.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.Solid, Linecolor, Linecolor);

            objTrend.chartControl1.Series.Add(series);

            objTrend.chartControl1.Refresh();
            return objTrend.chartControl1.Series.IndexOf(series);
        }

        /// <summary>
        /// Updates the Y axis
        /// </summary>
        /// <param name="index">Curve Index</param>
        /// <param name="Min"> Min value for the curve</param>
        /// <param name="Max">Max value of the curve for scaling</param>
        /// <param name="title">Units for the curve</param>
        internal void UpdateYAxis(int index, double Min, double Max, string title)
        {
            // Fixes the range to Min..Max with a tick step of (Max - Min) / YAXISINTERVAL, so Min
            // 0 and Max 100 give steps of 100 / YAXISINTERVAL, and Min equal to Max gives a step
            // of 0. RangeType Set stops the chart from recomputing the range from the data, and
            // the axis is made visible, which AddYaxis left hidden. index must refer to an
            // existing series.
            ChartAxis objYaxis = objTrend.chartControl1.Series[index].YAxis;
            objYaxis.IsVisible = true;
            objYaxis.Range = new MinMaxInfo(Min, Max, (Max - Min) / DTGTrendConstants.YAXISINTERVAL);
            objYaxis.RangeType = ChartAxisRangeType.Set;
            objYaxis.Title = title;
            objYaxis.LineType.Width = DTGTrendConstants.YAXIS_LINE_WIDTH;
        }

        /// <summary>
        /// This method Adds a new Y Axis to a new series to be created
        /// </summary>
        private void AddYaxis(int index, Color lineColor)
        {
            // Gives the series at index its own vertical axis in the curve's color, so curves with
            // different units share the chart. The axis stays hidden until UpdateYAxis supplies a
            // range, labels are staggered when they collide, the grid follows the form's
            // blnDrawGrid setting, and the axis joins caxYlayout1 so the layout positions it with
            // the other curve axes.
            ChartAxis objYaxis = new ChartAxis(ChartOrientation.Vertical);

            int intIndex = objTrend.chartControl1.Axes.Add(objYaxis);
            objTrend.chartControl1.Series[index].YAxis = objTrend.chartControl1.Axes[intIndex];
            objTrend.chartControl1.Series[index].YAxis.LabelIntersectAction = ChartLabelIntersectAction.Stagger;
            objTrend.chartControl1.Series[index].YAxis.RangeType = ChartAxisRangeType.Set;
            objTrend.chartControl1.Series[index].YAxis.DrawGrid = objTrend.blnDrawGrid;
            objTrend.chartControl1.Series[index].YAxis.LineType.ForeColor = lineColor;
            objTrend.chartControl1.Series[index].YAxis.LineType.Width = DTGTrendConstants.YAXIS_LINE_WIDTH;
            objTrend.chartControl1.Series[index].YAxis.IsVisible = false;
            caxYlayout1.Axes.Add(objTrend.chartControl1.Series[index].YAxis);
        }

        /// <summary>
        /// This method Initializes the Trend with all the necessary property settings
        /// Plots the curves on the trend
        /// </summary>
        internal void InitTrend()
        {
            //Clear the present values
            objTrend.chartControl1.Series.Clear();

            //Design the X Axis
            objTrend.chartControl1.PrimaryXAxis.DrawGrid = false;
            // Rebuilds the chart: series are cleared, the horizontal axis is set up for date-time
            // values with a one-MINUTE window ending now, and each configured curve gets a series
            // and its own vertical axis colored from CustomPalette entry intCounter. The palette
            // must hold at least intConfigCurveCount colors, as GetValue throws for an index
            // beyond it. This has to run before any notification is plotted, since
            // PlotCustomTimeValues indexes series by ControlID - 1.
            objTrend.chartControl1.PrimaryXAxis.ValueType = ChartValueType.DateTime;
            // Colliding time labels are wrapped into extra rows instead of being dropped.
            objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.MultipleRows;
            objTrend.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            //Set the range for x axis
            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(DateTime.Now.AddSeconds(-DTGTrendConstants.MINUTE), DateTime.Now, 12, ChartDateTimeIntervalType.Seconds);

            //Add curves to the chart
            for (int intCounter = 0; intCounter < objTrend.intConfigCurveCount; intCounter++)
            {
                Color cLineColor = (Color)objTrend.chartControl1.CustomPalette.GetValue(intCounter);
                // Series are added in order after the clear, so loop counter n becomes series
                // index n, which is curve number n + 1 in PlotCustomTimeValues.
                int intChartIndex = AddNewSeries(cLineColor);
                //Add the Y axis and Association
                AddYaxis(intChartIndex, cLineColor);
            }

            // The layout is attached after all per-curve axes are in it; ResetCurves detaches it
            // again.
            objTrend.chartControl1.ChartArea.YLayouts.Add(caxYlayout1);

            objTrend.objToolbar.FormToolbar();
            objTrend.objToolbar.SetToolBar(false);
            // Removing the handler before adding it keeps exactly one subscription when InitTrend
            // runs more than once.
            objTrend.chartControl1.ToolBar.ItemClick -= new EventHandler(objTrend.ToolBar_ItemClick);
            objTrend.chartControl1.ToolBar.ItemClick += new EventHandler(objTrend.ToolBar_ItemClick);

            // In custom-time mode the axis starts on the one-second millisecond view ending now,
            // the same view as span index 0, with labels rotated 90 degrees and not thinned when
            // they collide.
            if (objTrend.blnCustomTime)
            {
                objTrend.chartControl1.PrimaryXAxis.LabelRotate = true;
                objTrend.chartControl1.PrimaryXAxis.LabelRotateAngle = 90;
                objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.None;
                objTrend.chartControl1.PrimaryXAxis.Font = new System.Drawing.Font(DTGTrendConstants.FONT_NAME, DTGTrendConstants.FONT_SIZE);
                DateTime dtServerDate = DateTime.Now;
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT_timems;
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtServerDate.AddSeconds(-1), dtServerDate, DTGTrendConstants.MILLISECOND + 1, ChartDateTimeIntervalType.Milliseconds);
            }
            else
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = DTGTrendConstants.XAXIS_FORMAT;
        }

        /// <summary>
        /// Cleans the points if more than defined
        /// </summary>
        /// <param name="intCurveNo">Curve Index for which points cleanup takes place</param>
        internal void CleanUpTrendPoints(int intCurveNo)
        {
            // Removes the DTGTrendConstants.CLEANUP_COUNT oldest points of one series from the
            // front; the series must hold at least that many points, since RemoveAt(0) on an empty
            // collection throws. blnTrendCleanInProgress is raised on the form while it runs, and
            // the point count is traced before and after at Error severity.
            DateTime dtStart = DateTime.Now;
            Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, "TrendCleanup started for " + (intCurveNo).ToString(objTrend.objCurrentCultureInfo) + " with points " + objTrend.chartControl1.Series[intCurveNo].Points.Count + " at ->" + dtStart.ToString(objTrend.objCurrentCultureInfo));

            objTrend.blnTrendCleanInProgress = true;
            for (int intCounter = 0; intCounter < DTGTrendConstants.CLEANUP_COUNT; intCounter++)
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            objTrend.chartControl1.Refresh();
            Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, "After TrendCleanup points for " + (intCurveNo).ToString(objTrend.objCurrentCultureInfo) + " is " + objTrend.chartControl1.Series[intCurveNo].Points.Count);
            objTrend.blnTrendCleanInProgress = false;
        }

        /// <summary>
        /// Cleans the points if if fast trend points are more than defined
        /// </summary>
        /// <param name="intCurveNo"></param>
        private void CleanUpFastTrendPoints(int intCurveNo)
        {
            // Drops the 40000 oldest points of the given series; PlotCustomTimeValues calls it
            // once a series reaches 160000 points. blnFastTrendCleanInProgress is set while it
            // runs, and PlotCustomTimeValues discards notifications arriving in that time. The
            // start time is formatted with the thread's current culture rather than
            // objCurrentCultureInfo.
            DateTime dtStart = DateTime.Now;
            Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, "Fast TrendCleanup started at->" + dtStart.ToString());
            objTrend.blnFastTrendCleanInProgress = true;
            for (int intCounter = 0; intCounter < 40000; intCounter++)
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            objTrend.chartControl1.Refresh();
            objTrend.blnFastTrendCleanInProgress = false;
        }

        /// <summary>
        /// Receives Value notifiction with custom time value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void objTrendData_UpdateCustomTimeValues(object sender, ValueArgs e)
        {
            // Entry point for each value notification, with the timestamp text in e.Value. The
            // text is trimmed of NUL characters at both ends, validated with ParseExact (the
            // parsed result is discarded) and only then plotted; the first valid notification also
            // sets the initial axis scale and span selection. A FormatException, from this check
            // or from PlotCustomTimeValues, is logged, sets blnWrongdateFormat and stops
            // processing of that notification.
            string timeValue = e.Value;
            try
            {
                if (!(string.IsNullOrEmpty(timeValue)))
                {
                    // A string made only of NUL characters becomes empty here and then fails
                    // ParseExact, landing in the catch.
                    timeValue = timeValue.Trim(new char[] { '\0' });
                    DateTime.ParseExact(timeValue.ToString(), DTGTrendConstants.DATE_TIME_FORMAT, objTrend.objCurrentCultureInfo);
                    // Cleared before plotting so a valid timestamp re-enables automatic rescaling
                    // after an earlier bad one.
                    blnWrongdateFormat = false;
                    if (blnFirstNotify && !(string.IsNullOrEmpty(timeValue)))
                    {
                        // Runs before PlotCustomTimeValues so the first point lands on an axis
                        // already scaled to its age, and strCustomTimeValue is stored for later
                        // rescaling.
                        SetInitialScalingXaxisForCustomTime(timeValue);
                        strCustomTimeValue = timeValue;
                        blnFirstNotify = false;

                    }
                    PlotCustomTimeValues(timeValue);
                }
            }
            catch (FormatException objException)
            {
                blnWrongdateFormat = true;
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// Resets the Chart curves
        /// </summary>
        public void ResetCurves()
        {
            //When Trend is running ISSC and click on reset, exception is thrown
            //its due to the removal of Primary Axis, which is not possible to remove

            try
            {
                //Clear all the values
                objTrend.chartControl1.Series.Clear();
                // Returns the chart to an empty state for InitTrend: series are cleared, every
                // axis after index 0 except the primary horizontal axis is removed, the comparison
                // axis and both Y layouts are detached, the layout mode is set for history or live
                // use, and the file-loaded flags on the form and toolbar are cleared. Only
                // IndexOutOfRangeException is caught and logged, and the remaining steps are
                // skipped when it occurs.
                int Count = objTrend.chartControl1.Axes.Count;
                if (Count > 1)
                {
                    // Removing from the end keeps lower indexes stable while items are deleted;
                    // index 0 is never removed, and the primary horizontal axis is kept wherever
                    // it sits.
                    for (int i = Count - 1; i >= 1; i--)
                    {
                        if (objTrend.chartControl1.Axes[i] != objTrend.chartControl1.PrimaryXAxis)
                        {
                            objTrend.chartControl1.Axes.RemoveAt(i);
                        }
                    }
                }

                //Remove the secondary axis if exixsts
                if (objTrend.chartControl1.Axes.Contains(objTrend.objToolbar.caSecXaxis))
                    objTrend.chartControl1.Axes.Remove(objTrend.objToolbar.caSecXaxis);

                // Each layout is emptied and detached only when it is attached, so a second call
                // finds nothing and skips this step.
                int index = objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout1);
                if (index >= 0)
                {
                    caxYlayout1.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout1);
                }

                index = objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout2);
                if (index >= 0)
                {
                    caxYlayout2.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout2);
                }

                // History mode stacks the vertical axes on top of each other; otherwise they are
                // placed side by side.
                if (objTrend.blnHistory)
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.Stacking;
                else
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.SideBySide;

                objTrend.chartControl1.Refresh();
                // Both loaded-file flags are cleared because the series that held any loaded data
                // are gone.
                objTrend.objToolbar.blnCompareFileLoaded = false;
                objTrend.blnFileLoaded = false;
            }
            catch (IndexOutOfRangeException objException)
            {
                Trend.objDebugger.DTGTraceMessage(DTGTrendConstants.APPLICATION_NAME, Severity.Error, objException.Message + objException.StackTrace);
            }
        }
    }
}
