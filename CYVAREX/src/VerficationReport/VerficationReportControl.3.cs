/*
 * Builds parts of a PDF verification report with Syncfusion light tables: it styles the rows of a
 * parameterization table and draws the diagnosis overview, diagnosis history and event history
 * tables on the last page of the shared document. Each drawing method fills a string grid with a
 * title row and a column-header row, then appends rows copied from a shared static report array.
 * It then sets column widths, attaches row- and cell-layout handlers, and draws at a Y position
 * worked out from row heights recorded earlier. The cell-layout handlers store row heights in
 * member arrays that later tables add up to sit below earlier ones, so the overview table must be
 * drawn before the diagnosis history table. Each drawing method returns the top Y of the table it
 * drew.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYVAREX.Src;
using CYVAREX.Src.Diagnosis;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;

namespace VerficationReport
{
    /// <summary>
    /// Verfication Report
    /// </summary>
    public partial class VerficationReportControl : UserControl
    {
        #region Table_Events

        /// <summary>
        /// Table Begin Row Layout
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="args">BeginRowLayoutEventArgs</param>
        private void objPgridParameterizationTableBeginRowLayout(object sender, BeginRowLayoutEventArgs args)
        {
            //Fonts
            PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            // New font objects are built on every row event: 6-point regular for data rows,
            // 6-point bold for section rows and 8-point bold for the title row.
            PdfFont blackfont = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Bold);
            PdfFont titleBlackFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            PdfCellStyle cellStyle = new PdfCellStyle();
            // White cell borders, gray section background.
            PdfPen borderPen = new PdfPen(new PdfColor(Color.White));
            PdfBrush brush = new PdfSolidBrush(new PdfColor(Color.Gray));

            // A minimal height of zero sets no lower bound, so each row's height is set by its
            // content.
            float fltMinimalHeight = 0;
            args.MinimalHeight = fltMinimalHeight;

            // The grey section rows depend on the transmitter type value. When it reads 4 they are
            // 1, 22, 42 and 56. For any other value they are 1, 22, 52 and 66, so the section
            // after row 22 is ten rows longer.
            if ((DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false)) == 4)
            {
                if ((DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false)) == 0)
                {
                    // These row indices must match the order of rows in the parameterization data
                    // source. Inserting or removing a row there shifts which rows get the grey
                    // section style.
                    switch (args.RowIndex)
                    {
                        //First Row
                        case 0:
                            // Row 0 is the table title and gets the larger bold font without a
                            // background.
                            cellStyle.Font = titleBlackFont;
                            break;

                        //Section Rows
                        case 1:
                        case 22:
                        case 42:
                        case 56:
                            cellStyle.BackgroundBrush = brush;  //Grey BG
                            cellStyle.Font = blackfont;
                            break;

                        //Other
                        default:
                            cellStyle.Font = font;
                            break;
                    }
                }
                else
                {
                    switch (args.RowIndex)
                    {
                        //First Row
                        case 0:
                            cellStyle.Font = titleBlackFont;
                            break;

                        //Section Rows
                        case 1:
                        case 22:
                        case 42:
                        case 56:
                            cellStyle.BackgroundBrush = brush;  //Grey BG
                            cellStyle.Font = blackfont;
                            break;

                        //Other
                        default:
                            cellStyle.Font = font;
                            break;
                    }
                }
            }
            else
            {
                // For this transmitter type the section rows after 22 are 52 and 66.
                if ((DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false)) == 0)
                {
                    switch (args.RowIndex)
                    {
                        //First Row
                        case 0:
                            cellStyle.Font = titleBlackFont;
                            break;

                        //Section Rows
                        case 1:
                        case 22:
                        case 52:
                        case 66:
                            cellStyle.BackgroundBrush = brush;  //Grey BG
                            cellStyle.Font = blackfont;
                            break;

                        //Other
                        default:
                            cellStyle.Font = font;
                            break;
                    }
                }
                else
                {
                    switch (args.RowIndex)
                    {
                        //First Row
                        case 0:
                            cellStyle.Font = titleBlackFont;
                            break;

                        //Section Rows
                        case 1:
                        case 22:
                        case 52:
                        case 66:
                            cellStyle.BackgroundBrush = brush;  //Grey BG
                            cellStyle.Font = blackfont;
                            break;

                        //Other
                        default:
                            cellStyle.Font = font;
                            break;
                    }

                }
            }

            // Every row, whatever its branch, ends with a white border and centred text.
            cellStyle.BorderPen = borderPen;
            PdfStringFormat strformat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            cellStyle.StringFormat = strformat;
            // The whole cell style is replaced here, so the font, background, white border and
            // alignment chosen above take effect for the row.
            args.CellStyle = cellStyle;
        }

        /// <summary>
        /// Table Begin Cell Layout
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="args">BeginCellLayoutEventArgs</param>
        private void ObjPgridParameterizationTableBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            float fltRowHeight = args.Bounds.Height;
            // Each cell of a row writes the same entry, so the value kept is the height of the
            // last cell laid out in that row. The array needs an entry for every row index the
            // table lays out, or the write throws.
            _fltArrMaxValTableParameterize[args.RowIndex] = fltRowHeight;
        }
        #endregion Table_Events

        #region Diagnosis_Overview

        /// <summary>
        /// Creates & Draws Diagnosis Pgrid Table
        /// </summary>
        /// <param name="fltYLoc">float</param>
        /// <param name="isDetailedReport">bool</param>
        /// <returns>float</returns>
        private float DiagnosisOverviewAlarmReport(float fltYLoc, bool isDetailedReport)
        {
            // The overview table is built, styled and drawn in a single call.
            PdfLightTable objPdfDiagnosisOverviewAlarm = new PdfLightTable();
            // The two extra rows are the title (row 0) and the column headers (row 1). Data row n
            // of the report array lands in grid row n + 2.
            string[,] strArrDataSource = new string[IntDiagOverviewRowCount + 2, 5];                 // IntDiagOverviewRowCount + 2 = Rows & 5 = Columns
            // For index 0 only the first column has text (the title); the other four helpers
            // return a single space for index 0.
            strArrDataSource[0, 0] = DiagOvrwLable(0);
            strArrDataSource[0, 1] = DiagOvrwGroup(0);
            strArrDataSource[0, 2] = DiagOvrwAlarm(0);
            strArrDataSource[0, 3] = DiagOvrwPossibleCause(0);
            strArrDataSource[0, 4] = DiagOvrwSuggAction(0);

            // Row 1 holds the column headers: NAMUR class, category, alarm, possible cause and
            // suggested action.
            strArrDataSource[1, 0] = DiagOvrwLable(1);
            strArrDataSource[1, 1] = DiagOvrwGroup(1);
            strArrDataSource[1, 2] = DiagOvrwAlarm(1);
            strArrDataSource[1, 3] = DiagOvrwPossibleCause(1);
            strArrDataSource[1, 4] = DiagOvrwSuggAction(1);

            // With IntDiagOverviewRowCount of 0 the loop does not run, and only the two heading
            // rows are drawn. The report array needs at least IntDiagOverviewRowCount rows of five
            // columns.
            for (int intCount = 2; intCount < (IntDiagOverviewRowCount + 2); intCount++)
            {
                //Added for Duplicating First row Type of NAMUR Classification
                if (intCount > 2 && string.IsNullOrEmpty(Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 0]))
                {
                    // An empty first column takes the value from the row above, so every row after
                    // the first names its NAMUR class. The copy is written back into the shared
                    // StrArrDiagOverviewReport, so later reads of that array see the filled-in
                    // value too.
                    Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 0] = Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 3, 0];
                }

                // Only the first column gets a leading space, to indent the NAMUR class names.
                strArrDataSource[intCount, 0] = " " + Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 0];
                strArrDataSource[intCount, 1] = Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 1];
                strArrDataSource[intCount, 2] = Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 2];
                strArrDataSource[intCount, 3] = Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 3];
                strArrDataSource[intCount, 4] = Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[intCount - 2, 4];
            }

            // The string grid is handed to the table as its data source; the layout events fire
            // later, in Draw.
            objPdfDiagnosisOverviewAlarm.DataSource = strArrDataSource;


            //Set width to the Columns
            objPdfDiagnosisOverviewAlarm.Columns[0].Width = 70;
            // The widths 70, 50, 70, 120 and 120 add up to 430 points, the same total as the
            // diagnosis history table.
            objPdfDiagnosisOverviewAlarm.Columns[1].Width = 50;
            objPdfDiagnosisOverviewAlarm.Columns[2].Width = 70;
            objPdfDiagnosisOverviewAlarm.Columns[3].Width = 120;
            objPdfDiagnosisOverviewAlarm.Columns[4].Width = 120;


            // Assign handler for the BeginRowLayout Event to customize the appearance
            objPdfDiagnosisOverviewAlarm.BeginRowLayout += new BeginRowLayoutEventHandler(objPdfDiagnosisOverviewAlarm_BeginRowLayout);
            // The handlers are attached before Draw because the layout events fire while drawing.
            // The cell handler records the row heights that DiagnosisHistoryReport later adds up
            // to place its own table.
            objPdfDiagnosisOverviewAlarm.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPdfDiagnosisOverviewAlarmBeginCellLayout);

            // This black pen is the table-level border; each row handler sets its own white cell
            // border.
            objPdfDiagnosisOverviewAlarm.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));

            // The table goes on the last page of _objPdfDoc, so at least one page must already
            // exist.
            PdfPage objPdfPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            if (isDetailedReport)
            {
                // For the detailed report, the table starts 18 points above the given Y unless a
                // fixed position below applies. For example, a fltYLoc of 300 gives 282.
                _fltDiagOvrwTableYLoc = fltYLoc - 18;


                // If the batch-flow state reads 0 and noOfRows is from 61 to 71, the table is
                // pinned at Y 101. Any non-zero batch-flow state pins it at 188, whatever fltYLoc
                // was.
                if (DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false) == 0)
                {
                    if (noOfRows > 60 && noOfRows < 72)
                    {
                        _fltDiagOvrwTableYLoc = 101;
                    }
                }
                else
                {
                    _fltDiagOvrwTableYLoc = 188;
                }

            }
            else
            {
                //Added for placing Diag_Ovrw just below the custody change table.
                _fltDiagOvrwTableYLoc = fltYLoc + 5;

                // For the summary report, the recorded heights of the first five customer-name
                // table rows are added to fltYLoc + 5. With fltYLoc 200 and heights 12, 10, 10,
                // 10, 10, the table starts at 257. Those five entries must be filled before this
                // call.
                for (int intCount = 0; intCount <= 4; intCount++)
                {
                    _fltDiagOvrwTableYLoc = _fltDiagOvrwTableYLoc + _fltArrMaxValTableCustName[intCount];
                }
            }

            // The table is drawn 10 points in from the left, with a width of the page client width
            // minus 25.
            objPdfDiagnosisOverviewAlarm.Draw(objPdfPage, 10, _fltDiagOvrwTableYLoc, ((PdfPageBase)objPdfPage).Graphics.ClientSize.Width - 25);
            // The value returned is the table's top, not its bottom. A table placed below this one
            // has to add the recorded row heights itself, as DiagnosisHistoryReport does.
            return _fltDiagOvrwTableYLoc;
        }

        /// <summary>
        /// Table Begin Row Layout
        /// </summary>
        /// <param name="sender">Sanding Object</param>
        /// <param name="args">Event Args</param>
        private void objPdfDiagnosisOverviewAlarm_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
        {
            //Fonts
            PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            // These are the same three fonts as in the parameterization row handler.
            PdfFont blackfont = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Bold);
            PdfFont titleBlackFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            PdfCellStyle cellStyle = new PdfCellStyle();
            PdfPen borderPen = new PdfPen(new PdfColor(Color.White));
            PdfBrush brush = new PdfSolidBrush(new PdfColor(Color.Gray));

            float fltMinimalHeight = 0;
            args.MinimalHeight = fltMinimalHeight;

            // Row 0 is the overview title and row 1 is the grey column-header row. Every row from
            // 2 on, listed or not, gets the plain 6-point font.
            switch (args.RowIndex)
            {
                //First Row
                case 0://Diag Overview
                    cellStyle.Font = titleBlackFont;
                    break;

                //Second Row
                case 1://NAMUR
                    cellStyle.BackgroundBrush = brush;
                    cellStyle.Font = blackfont;
                    break;

                case 2:
                case 4:
                case 6:
                case 8:
                    cellStyle.Font = font;
                    break;

                //Other
                default:
                    cellStyle.Font = font;
                    break;
            }

            cellStyle.BorderPen = borderPen;
            // Text is centred both ways in each cell, including in the data rows copied from the
            // report array.
            PdfStringFormat strformat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            cellStyle.StringFormat = strformat;
            // Assigning a whole new style applies the chosen font, background, white border and
            // alignment to every cell of the row.
            args.CellStyle = cellStyle;
        }

        /// <summary>
        /// Event to find the maximum height of the Pdf Table Cell
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="args">BeginCellLayoutEventArgs.</param>
        private void ObjPdfDiagnosisOverviewAlarmBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            // This height is what DiagnosisHistoryReport later adds up, one entry per overview
            // row, to place its table below this one.
            float fltRowHeight = args.Bounds.Height;

            // Rows 0 to 5 keep the largest cell height seen, so the tallest cell sets the height
            // used for that row. Their entries only ever grow here, so a value left from an
            // earlier draw stays if the new cells are shorter.
            switch (args.RowIndex)
            {
                case 0:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;

                case 1:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;
                case 2:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;

                case 3:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;

                case 4:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;

                case 5:
                    if (fltRowHeight > _fltArrMaxValTableDiagOverview[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    }
                    break;


                default:
                    // Rows from 6 on are not compared: each cell overwrites the entry, so the last
                    // cell laid out sets the height. The array needs an entry for every row index
                    // the table has.
                    _fltArrMaxValTableDiagOverview[args.RowIndex] = fltRowHeight;
                    break;
            }
        }

        /// <summary>
        /// Returns Diag_Ovrw Lable
        /// </summary>
        /// <param name="intIndex">int</param>
        /// <returns>string</returns>
        private string DiagOvrwLable(int intIndex)
        {
            // Only the slot at intIndex is written and read. Any index outside 0 to 9, negative
            // ones included, goes to default and returns string.Empty before the array is touched.
            string[] strArrParMaData = new string[25];

            // Index 0 is the table title and index 1 is the column header. Indexes 2, 4, 6 and 8
            // give the four NAMUR class names, and odd indexes from 3 to 9 give a single space. In
            // this file only 0 and 1 are requested.
            switch (intIndex)
            {
                case 0:
                    // Each text is loaded from the resource strings by key, so the wording follows
                    // the language those resources supply.
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                    break;

                case 1:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("FEX_NamurClass");
                    break;

                case 2:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_NAMUR_OK");
                    break;

                case 3:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 4:
                    // Entries 4, 6 and 8 carry two leading spaces, while entries 1 and 2 carry
                    // one.
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    break;

                case 5:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 6:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                    break;

                case 7:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 8:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    break;

                case 9:
                    strArrParMaData[intIndex] = " ";
                    break;


                default:
                    return string.Empty;
            }

            return strArrParMaData[intIndex];
        }

        /// <summary>
        /// Returns Diag_Ovrw Group
        /// </summary>
        /// <param name="intIndex">int</param>
        /// <returns>string</returns>
        private string DiagOvrwGroup(int intIndex)
        {
            string[] strArrParMaData = new string[25];

            // This uses the same index layout as DiagOvrwLable. Index 0 is blank, index 1 is the
            // category header, even indexes 2 to 8 are the groups, and the other indexes up to 9
            // are a single space.
            switch (intIndex)
            {
                case 0:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 1:
                    // This is the header for the second column of the overview table, which is 50
                    // points wide.
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("RES_DIAG_OVERVIEW_CATEGORY");
                    break;

                case 2:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_ELECTRONICS");
                    break;

                case 3:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 4:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_SENSOR");
                    break;

                case 5:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 6:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_OPERATION");
                    break;

                case 7:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 8:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_CONFIGURATION");
                    break;

                case 9:
                    strArrParMaData[intIndex] = " ";
                    break;


                default:
                    return string.Empty;
            }

            return strArrParMaData[intIndex];
        }

        /// <summary>
        /// Returns Diag_Ovrw Alarm
        /// </summary>
        /// <param name="intIndex">int</param>
        /// <returns>string</returns>
        private string DiagOvrwAlarm(int intIndex)
        {
            string[] strArrParMaData = new string[25];

            // Index 1 is the alarm column header, and even indexes 2 to 8 give four alarm names
            // paired by index with the groups in DiagOvrwGroup. Indexes outside 0 to 9 return
            // string.Empty.
            switch (intIndex)
            {
                case 0:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 1:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("FEX_AlarmDesc");
                    break;

                case 2:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE");
                    break;

                case 3:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 4:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE");
                    break;

                case 5:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 6:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW");
                    break;

                case 7:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 8:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO");
                    break;

                case 9:
                    strArrParMaData[intIndex] = " ";
                    break;


                default:
                    return string.Empty;
            }

            return strArrParMaData[intIndex];
        }

        /// <summary>
        /// Returns Diag_Ovrw PossibleCause
        /// </summary>
        /// <param name="intIndex">int</param>
        /// <returns>string</returns>
        private string DiagOvrwPossibleCause(int intIndex)
        {
            string[] strArrParMaData = new string[25];

            // The possible causes use the same index pairing as DiagOvrwAlarm, so index 4 holds
            // the cause for the alarm at index 4.
            switch (intIndex)
            {
                case 0:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 1:
                    // This is the header for the fourth column, one of the two 120-point columns
                    // that hold the longest texts.
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("FEX_POSSCAUSE");
                    break;

                case 2:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE_CAUSE");
                    break;

                case 3:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 4:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE_ERROR_CAUSE");
                    break;

                case 5:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 6:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW_CAUSE");
                    break;

                case 7:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 8:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO_CAUSE");
                    break;

                case 9:
                    strArrParMaData[intIndex] = " ";
                    break;


                default:
                    return string.Empty;
            }

            return strArrParMaData[intIndex];
        }

        /// <summary>
        /// Returns Diag_Ovrw Sugg. Action
        /// </summary>
        /// <param name="intIndex">int</param>
        /// <returns>string</returns>
        private string DiagOvrwSuggAction(int intIndex)
        {
            string[] strArrParMaData = new string[25];

            // The suggested actions follow the same pairing as the causes and alarms. There is no
            // case 9, so index 9 returns string.Empty rather than a single space.
            switch (intIndex)
            {
                case 0:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 1:
                    // This is the header for the fifth and last column of the overview table.
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
                    break;

                case 2:
                    strArrParMaData[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE_ACTION");
                    break;

                case 3:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 4:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE_ACTION");
                    break;

                case 5:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 6:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW_ACTION");
                    break;

                case 7:
                    strArrParMaData[intIndex] = " ";
                    break;

                case 8:
                    strArrParMaData[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO_ACTION");
                    break;


                default:
                    return string.Empty;
            }

            return strArrParMaData[intIndex];
        }



        #endregion Diagnosis_Overview

        #region EventHistory

        /// <summary>
        /// Draw EventHistory Report.
        /// </summary>
        /// <param name="fltYLoc">float</param>
        /// <returns>float</returns>
        private float EventHistoryReport(float fltYLoc)
        {
            PdfLightTable objPdfEventHistoryReport = new PdfLightTable();
            // The grid has two heading rows from the EventHistroy helpers, then
            // IntEventHistoryRowCount rows copied from EventHistory.StrArrEventHistoryReport. That
            // array needs at least that many rows of three columns.
            string[,] strArrEventHistoryDataSource = new string[IntEventHistoryRowCount + 2, 3];
            strArrEventHistoryDataSource[0, 0] = EventHistroyTimestamp(0);
            strArrEventHistoryDataSource[0, 1] = EventHistroyEvent(0);
            strArrEventHistoryDataSource[0, 2] = EventHistoryCondition(0);


            // Row 1 holds the column headers for timestamp, event and condition.
            strArrEventHistoryDataSource[1, 0] = EventHistroyTimestamp(1);
            strArrEventHistoryDataSource[1, 1] = EventHistroyEvent(1);
            strArrEventHistoryDataSource[1, 2] = EventHistoryCondition(1);

            for (int intCount = 2; intCount < (IntEventHistoryRowCount + 2); intCount++)
            {
                // Data row n of the report goes to grid row n + 2, with a leading space added to
                // the timestamp column only.
                strArrEventHistoryDataSource[intCount, 0] = " " + EventHistory.StrArrEventHistoryReport[intCount - 2, 0];
                strArrEventHistoryDataSource[intCount, 1] = EventHistory.StrArrEventHistoryReport[intCount - 2, 1];
                strArrEventHistoryDataSource[intCount, 2] = EventHistory.StrArrEventHistoryReport[intCount - 2, 2];
            }

            objPdfEventHistoryReport.DataSource = strArrEventHistoryDataSource;

            //Set width to the Columns
            objPdfEventHistoryReport.Columns[0].Width = 60;
            // The widths 60, 80 and 114 add up to 254 points, narrower than the two diagnosis
            // tables.
            objPdfEventHistoryReport.Columns[1].Width = 80;
            objPdfEventHistoryReport.Columns[2].Width = 114;


            // Assign handler for the BeginRowLayout Event to customize the appearance
            objPdfEventHistoryReport.BeginRowLayout += new BeginRowLayoutEventHandler(objPdfEventHistory_BeginRowLayout);
            // The handlers are attached before Draw so that they run while the table is laid out.
            objPdfEventHistoryReport.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPdfEventHistoryBeginCellLayout);

            objPdfEventHistoryReport.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));

            // Like the other tables, this one is drawn on the last page of the document.
            PdfPage objPdfPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            //Added for placing Diag_EventHist_Table just below the Diag_History Table.
            _fltEventHistoryTableYLoc = fltYLoc + 5;

            // The loop adds one recorded height per diagnosis history row, IntDiagHistoryRowCount
            // + 2 entries, taken from _fltArrMaxValTableDiagEventHistory. That array must hold
            // those entries before this call. With fltYLoc 400 and four entries of 10, the table
            // starts at 445.
            for (int intCount = 0; intCount < (IntDiagHistoryRowCount + 2); intCount++)
            {
                _fltEventHistoryTableYLoc = _fltEventHistoryTableYLoc + _fltArrMaxValTableDiagEventHistory[intCount];
            }

            objPdfEventHistoryReport.Draw(objPdfPage, 10, _fltEventHistoryTableYLoc, ((PdfPageBase)objPdfPage).Graphics.ClientSize.Width - 25);

            // The value returned is the top Y of the event history table.
            return _fltEventHistoryTableYLoc;
        }

        #endregion EventHistory

        #region DiagnosisHistory

        /// <summary>
        /// Draw DiagnosisHistory Report.
        /// </summary>
        /// <param name="fltYLoc">float</param>
        /// <returns>float</returns>
        private float DiagnosisHistoryReport(float fltYLoc)
        {
            PdfLightTable objPdfDiagnosisHistory = new PdfLightTable();
            // The grid has two heading rows plus one row for each diagnosis history entry, with
            // six columns per row.
            string[,] strArrDataSource = new string[IntDiagHistoryRowCount + 2, 6];                 // IntDiagHistoryRowCount + 2 = Rows & 6 = Columns
            // Rows 0 and 1 come from the six DiagHistroy helpers, called with index 0 and then
            // index 1.
            strArrDataSource[0, 0] = DiagHistroyLable(0);
            strArrDataSource[0, 1] = DiagHistroyAlarm(0);
            strArrDataSource[0, 2] = DiagHistroyPossibleCause(0);
            strArrDataSource[0, 3] = DiagHistroySuggAction(0);
            strArrDataSource[0, 4] = DiagHistroyTotalizer(0);
            strArrDataSource[0, 5] = DiagHistroyAlarmDuration(0);

            strArrDataSource[1, 0] = DiagHistroyLable(1);
            strArrDataSource[1, 1] = DiagHistroyAlarm(1);
            strArrDataSource[1, 2] = DiagHistroyPossibleCause(1);
            strArrDataSource[1, 3] = DiagHistroySuggAction(1);
            strArrDataSource[1, 4] = DiagHistroyTotalizer(1);
            strArrDataSource[1, 5] = DiagHistroyAlarmDuration(1);

            for (int intCount = 2; intCount < (IntDiagHistoryRowCount + 2); intCount++)
            {
                // Data row n of DiagnosisHistory.StrArrDiagHistoryReport goes to grid row n + 2.
                // Unlike the overview table, an empty first column is copied as it is, not filled
                // from the row above.
                strArrDataSource[intCount, 0] = " " + DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 0];
                strArrDataSource[intCount, 1] = DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 1];
                strArrDataSource[intCount, 2] = DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 2];
                strArrDataSource[intCount, 3] = DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 3];
                strArrDataSource[intCount, 4] = DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 4];
                strArrDataSource[intCount, 5] = DiagnosisHistory.StrArrDiagHistoryReport[intCount - 2, 5];
            }

            objPdfDiagnosisHistory.DataSource = strArrDataSource;


            //Set width to the Columns
            objPdfDiagnosisHistory.Columns[0].Width = 60;
            // The widths 60, 80, 114, 114, 22 and 40 add up to 430 points, the same total as the
            // overview table.
            objPdfDiagnosisHistory.Columns[1].Width = 80;
            objPdfDiagnosisHistory.Columns[2].Width = 114;
            objPdfDiagnosisHistory.Columns[3].Width = 114;
            objPdfDiagnosisHistory.Columns[4].Width = 22;
            objPdfDiagnosisHistory.Columns[5].Width = 40;


            // Assign handler for the BeginRowLayout Event to customize the appearance
            objPdfDiagnosisHistory.BeginRowLayout += new BeginRowLayoutEventHandler(objPdfDiagnosisHistory_BeginRowLayout);
            // The handlers are attached before Draw because the layout events fire during drawing.
            objPdfDiagnosisHistory.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPdfDiagnosisHistoryBeginCellLayout);

            objPdfDiagnosisHistory.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));

            // The table is drawn on the current last page of the shared document.
            PdfPage objPdfPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            // The table starts 5 points below fltYLoc plus the sum of the overview row heights. If
            // fltYLoc is the top returned by DiagnosisOverviewAlarmReport, this places the table
            // just under the overview.
            _fltDiagHistoryTableYLoc = fltYLoc + 5;

            // Each of the IntDiagOverviewRowCount + 2 overview rows adds its recorded height, so
            // the overview must already be drawn in this document. For example, with fltYLoc 120
            // and four rows of 14, 12, 10 and 10, the table starts at 171.
            for (int intCount = 0; intCount < (IntDiagOverviewRowCount + 2); intCount++)
            {
                _fltDiagHistoryTableYLoc = _fltDiagHistoryTableYLoc + _fltArrMaxValTableDiagOverview[intCount];
            }

            objPdfDiagnosisHistory.Draw(objPdfPage, 10, _fltDiagHistoryTableYLoc, ((PdfPageBase)objPdfPage).Graphics.ClientSize.Width - 25);

            // The value returned is the top of the diagnosis history table.
            return _fltDiagHistoryTableYLoc;
        }

        /// <summary>
        /// Table Begin Row Layout
        /// </summary>
        /// <param name="sender">Sanding Object</param>
        /// <param name="args">Event Args</param>
        private void objPdfDiagnosisHistory_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
        {
            //Fonts
            PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            PdfFont blackfont = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Bold);
            PdfFont titleBlackFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            PdfCellStyle cellStyle = new PdfCellStyle();
            PdfPen borderPen = new PdfPen(new PdfColor(Color.White));
            PdfBrush brush = new PdfSolidBrush(new PdfColor(Color.Gray));

            float fltMinimalHeight = 0;
            args.MinimalHeight = fltMinimalHeight;

            // Row 0 is the title and row 1 is the grey column-header row. Every later row gets the
            // plain 6-point font.
            switch (args.RowIndex)
            {
                //First Row
                case 0:
                    cellStyle.Font = titleBlackFont;
                    break;

                //Second Row
                case 1:
                    cellStyle.BackgroundBrush = brush;
                    cellStyle.Font = blackfont;
                    break;

                case 2:
                case 4:
                case 6:
                case 8:
                    cellStyle.Font = font;
                    break;
                //Other
                default:
                    cellStyle.Font = font;
                    break;
            }

            cellStyle.BorderPen = borderPen;
            PdfStringFormat strformat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            cellStyle.StringFormat = strformat;
            // Replacing args.CellStyle applies this font, background, white border and centred
            // text to the whole row.
            args.CellStyle = cellStyle;
        }

        #endregion DiagnosisHistory
    }
}
