/*
 * Constants shared inside the assembly: default control size and line width, a curve count limit,
 * string keys for files, toolbar items, images and tooltips, and strings for CSV file dialogs and
 * text.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ReusableComponents

{
    /// <summary>
    /// The class is public but every member is internal, so only code in this assembly can read
    /// these values.
    /// </summary>
    public static class CONSTANTS
    {
        //Control
        internal const int CONTROL_WIDTH = 575;
        internal const int CONTROL_HEIGHT = 390;

        internal const int LINE_WIDTH = 2;

        //Curve
        internal const int MAX_CURVE_COUNT = 6;
        
        //XY Plot
        internal const String SAVEPLOT = "DTM_SAVE_XYPLOT";
        /// <summary>
        /// Follows the FileDialog.Filter pattern of a description, a pipe, then a wildcard pattern;
        /// another file type would be another description|pattern pair.
        /// </summary>
        internal const String FILE_FILTER = "CSV Files (*.CSV)|*.csv";


        //Histo
        internal const String XYPLOT_FILE_ID = "XYPlot";
        internal const String HISTOGRAM_FILE_ID = "Histogram";

        internal const String TOOLBAR_SAVE = "Save";
        internal const String TOOLBAR_PRINT = "Print";

        internal const String IMAGE_SAVE="SaveToCSV";
        internal const String IMAGE_PRINT="PrintHS";

        internal const String IMG_FROMDEVICE="load values from device";

        internal const String TOOLTIP_SAVE="DTGUserCurve_Save";
        internal const String TOOLTIP_PRINT="DTGUserCurve_Print";

        /// <summary>
        /// These are the quote mark and the field separator for CSV text; the separator is a
        /// semicolon, not a comma.
        /// </summary>
        internal const String DOUBLE_QUOTES = "\"";
        internal const String SEPARATOR = ";";

        internal const String PATH_NOTEXIST = "DTM_PATH_NOTEXIST";
        internal const String FILE_NOTEXIST = "DTM_FILE_NOTEXIST";
        internal const String SAVE_DATA = "DTM_SAVE_DATA";

        internal const String TOOLBAR_READ = "ReadCurve";
        internal const int HANDLE_CONNECT = 2;
        internal const int HANDLE_USERLEVELS = 3;
        internal const String IMG_FROMDEVICE_DISABLE = "ReadDisable";
        internal const String TOOLTIP_READ = "DTM_LoadFDev";

    }
}
