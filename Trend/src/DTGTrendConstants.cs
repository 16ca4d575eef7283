namespace Trend
{
    /// <summary>
    /// Constants of the trend: time spans in seconds, axis label formats, chart settings and the
    /// point count removed when a curve is cleaned up.
    /// </summary>
    internal static class DTGTrendConstants
    {
        internal const string APPLICATION_NAME = "DTGTrend";

        // Time spans in seconds; a month is taken as 30 days and a year as 365 days.
        internal const int SECOND = 1;
        internal const int MINUTE = 60;
        internal const int HOUR = 3600;
        internal const int DAY = 86400;
        internal const int WEEK = 604800;
        internal const int MONTH = 2592000;
        internal const int YEAR = 31536000;

        /// <summary>Label step in milliseconds on the one-second axis.</summary>
        internal const int MILLISECOND = 100;

        // Label formats of the time axis.
        internal const string XAXIS_FORMAT = "HH:mm:ss";
        internal const string XAXIS_HOUR_FORMAT = "HH:mm";
        internal const string XAXIS_DAYS_FORMAT = "MMM-dd HH:mm";
        internal const string XAXIS_MONTH_FORMAT = "MMM-yy";
        internal const string XAXIS_FORMAT_timems = "mm:ss.fff";

        /// <summary>Format of the time stamps the device sends and the custom-time log holds.</summary>
        internal const string DATE_TIME_FORMAT = "dd/MM/yy HH:mm:ssfff";

        internal const string CHART_SERIES = "DTGTrendSeries";
        internal const float CHART_SERIES_BORDER = 2f;
        internal const string FONT_NAME = "Microsoft Sans Serif";
        internal const float FONT_SIZE = 7f;
        internal const string SEMICOLON = ";";

        /// <summary>Number of label steps on a value axis.</summary>
        internal const int YAXISINTERVAL = 10;
        internal const int YAXIS_LINE_WIDTH = 2;

        /// <summary>Oldest points removed from a curve that reached its point limit.</summary>
        internal const int CLEANUP_COUNT = 20000;
    }
}
