/*
 * Lays out sections of the verification report PDF as Syncfusion light tables drawn on the last
 * page of the shared document _objPdfDoc. Row-index methods supply the text of each table column.
 * BeginRowLayout handlers pick a font and background per row. BeginCellLayout handlers record each
 * row's drawn height into shared float arrays. DisplayMeterErosionMonitor and DisplayTrend add up
 * the previous table's recorded heights to find their own Y, add a page when too little room is
 * left, and return the Y where they drew. Because heights exist only after a table's Draw, the
 * sections must be drawn in order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using CYVAREX.Src;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Tables;
using Syncfusion.Pdf.Graphics;

namespace VerficationReport
{
    /// <summary>
    /// This class represents the Verification report control. 
    /// </summary>
   
    public partial class VerficationReportControl : UserControl, IDisposable
    {
        #region DiagnosisHistroyReport
        /// <summary>
        /// This method is for building DiagnosisHistroy Report table.
        /// </summary>
        /// <param name="sender">This is the object for events on create diagnosis histroy.</param>
        /// <param name="args">This is a table cells are begun to draw events on create diagnosis histroy.</param>
        private void ObjPdfDiagnosisHistoryBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            // Runs for each cell while the diagnosis history table is drawn. It keeps, in
            // _fltArrMaxValTableDiagEventHistory, a height per row so later layout can add row
            // heights to find where the table ends.
            float fltHight = args.Bounds.Height;

            // Rows 0 to 5 keep the tallest cell seen. With cells of 12 and 18 in row 3, the entry
            // ends at 18 in either order, provided it started no higher. Any other row takes the
            // height of the last cell laid out, so 18 followed by 12 leaves 12.
            switch (args.RowIndex)
            {
                case 0:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 1:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 2:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 3:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 4:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 5:
                    if (fltHight > _fltArrMaxValTableDiagEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                default:
                    _fltArrMaxValTableDiagEventHistory[args.RowIndex] = fltHight;
                    break;
            }
        }

        /// <summary>
        /// This method is for building event history table.
        /// </summary>
        /// <param name="sender">This is the object for events on create event histroy.</param>
        /// <param name="args">This is a begin rows are laid for to draw into the new page events on create event histroy.</param>
        private void objPdfEventHistory_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
        {
            // Builds a new style for each row as the event history table starts laying it out. The
            // fonts, pen and brush are created on every call rather than shared across rows.
            PdfFont objPdfFont8 = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            PdfFont objPdfFontBold8 = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Bold);
            PdfFont objPdfFontBold10 = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);
            PdfCellStyle objPdfCellStyle1 = new PdfCellStyle();
            PdfPen objPdfPen = new PdfPen(new PdfColor(Color.White));
            PdfBrush objPdfBrush = new PdfSolidBrush(new PdfColor(Color.Gray));

            // A minimal height of zero lets each row take only the height its text needs, which
            // the cell layout handler then records.
            args.MinimalHeight = 0f;

            // Row 0 gets bold 8 point. Row 1 gets bold 6 point on a gray background. Every other
            // row gets regular 6 point, so the even-row cases and the default give the same
            // result.
            switch (args.RowIndex)
            {
                case 0:
                    objPdfCellStyle1.Font = objPdfFontBold10;
                    break;
                case 1:
                    objPdfCellStyle1.BackgroundBrush = objPdfBrush;
                    objPdfCellStyle1.Font = objPdfFontBold8;
                    break;
                case 2:
                case 4:
                case 6:
                case 8:
                    objPdfCellStyle1.Font = objPdfFont8;
                    break;
                default:
                    objPdfCellStyle1.Font = objPdfFont8;
                    break;
            }

            // Every row gets white cell borders and text centred both across and up and down. The
            // table's black border pen is set separately on the table style where the table is
            // built.
            objPdfCellStyle1.BorderPen = objPdfPen;
            PdfStringFormat stringFormat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            objPdfCellStyle1.StringFormat = stringFormat;
            args.CellStyle = objPdfCellStyle1;
        }


        /// <summary>
        /// This method is for building event history table column.
        /// </summary>
        /// <param name="sender">This is the object for events on create event histroy.</param>
        /// <param name="args">This is a table cells are begun to draw events on create event histroy.</param>
        private void ObjPdfEventHistoryBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            // Follows the same pattern for the event history table. Rows 0 to 2 keep their tallest
            // cell, and later rows keep the last cell's height. DisplayMeterErosionMonitor and the
            // non-detailed pipe check branch of DisplayTrend add up the first
            // IntEventHistoryRowCount + 2 entries of this array, so the event history table must
            // be drawn before them.
            float fltHight = args.Bounds.Height;
            switch (args.RowIndex)
            {
                case 0:
                    if (fltHight > _fltArrMaxValTableEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 1:
                    if (fltHight > _fltArrMaxValTableEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                case 2:
                    if (fltHight > _fltArrMaxValTableEventHistory[args.RowIndex])
                    {
                        _fltArrMaxValTableEventHistory[args.RowIndex] = fltHight;
                    }
                    break;
                default:
                    _fltArrMaxValTableEventHistory[args.RowIndex] = fltHight;
                    break;
            }
        }       

        /// <summary>
        /// This method is for display table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroyLable(int intIndex)
        {
            // Supplies the first column of the diagnosis history table by row index. Row 0 is the
            // title resource and row 1 the timestamp heading. Rows 2, 4, 6 and 8 hold today's long
            // date, and rows 3, 5, 7 and 9 hold a single space. Any other index returns an empty
            // string. Each call allocates a 50-slot array but reads back only the slot it just
            // wrote.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAGHISTORY");
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                    break;
                case 2:
                    // The date is DateTime.Now at the moment the report is built, formatted with
                    // the current culture's long date pattern, and repeats identically on each
                    // even row.
                    strColNames[intIndex] = " " + DateTime.Now.ToLongDateString();
                    break;
                case 3:
                    strColNames[intIndex] = " ";
                    break;
                case 4:
                    strColNames[intIndex] = " " + DateTime.Now.ToLongDateString();
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;
                case 6:
                    strColNames[intIndex] = " " + DateTime.Now.ToLongDateString();
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;
                case 8:
                    strColNames[intIndex] = " " + DateTime.Now.ToLongDateString();
                    break;
                case 9:
                    strColNames[intIndex] = " ";
                    break;
                default:
                    return String.Empty;

            }
            return strColNames[intIndex];
        }

        /// <summary>
        /// This method is for display meter error monitor table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroyAlarm(int intIndex)
        {
            // Supplies the alarm column of the diagnosis history table by row index. Row 1 is the
            // heading, even rows 2 to 8 are four alarm texts, and odd rows are single-space
            // spacers, so each alarm lines up with a date row from DiagHistroyLable. Indexes above
            // 9 return an empty string.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("FEX_AlarmDesc");
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE");
                    break;
                case 3:
                    strColNames[intIndex] = " ";
                    break;
                case 4:
                    // Row 2's entry is prefixed with one space, while rows 4, 6 and 8 get two.
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE");
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;

                case 6:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW");
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;

                case 8:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO");
                    break;
                case 9:
                    strColNames[intIndex] = " ";
                    break;
                default:
                    return String.Empty;


            }
            return strColNames[intIndex];
        }


        /// <summary>
        /// This method is for display diagnosis History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroyPossibleCause(int intIndex)
        {
            // Supplies the possible-cause column with the same row layout as the alarm column. The
            // cause text at each even index matches the alarm shown at that index: 2 with the
            // first failure, 4 with density failure, and so on.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("FEX_POSSCAUSE");
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE_CAUSE");
                    break;
                case 3:
                    strColNames[intIndex] = " " ;
                    break;
                case 4:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE_ERROR_CAUSE");
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;
                case 6:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW_CAUSE");
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;
                case 8:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO_CAUSE");
                    break;
                case 9:
                    strColNames[intIndex] = " ";
                    break;
                default:
                    return String.Empty;              

            }
            return strColNames[intIndex];
        }


        /// <summary>
        /// This method is for display diagnosis History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroySuggAction(int intIndex)
        {
            // Supplies the suggested-action column with the same row layout. Index 9 has no case
            // and falls to the default, so it returns an empty string where the other columns
            // return a single space.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DSP_FAILURE_ACTION");
                    break;
                case 3:
                    strColNames[intIndex] = " ";
                    break;
                case 4:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DENSITY_FAILURE_ACTION");
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;
                case 6:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("ALARM_DENSITY_TOO_LOW_ACTION");
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;
                case 8:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("FLOWRATE_TO_ZERO_ACTION");
                    break;
                default:
                    return String.Empty;               

            }
            return strColNames[intIndex];
        }


        /// <summary>
        /// This method is for display diagnosis History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroyTotalizer(int intIndex)
        {
            // Supplies the totalizer column. Rows 2, 4, 6 and 8 show the electronics, sensor,
            // operation and configuration texts, the same resource keys DiagHistroyAlarmDuration
            // uses. Only the row 1 heading differs between the two.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_TOTALIZER");
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_ELECTRONICS");
                    break;
                case 3:
                    strColNames[intIndex] = " ";
                    break;
                case 4:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_SENSOR");
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;
                case 6:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_OPERATION");
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;
                case 8:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_CONFIGURATION");
                    break;
                case 9:
                    strColNames[intIndex] = " ";
                    break;
                default:
                    return String.Empty;              

            }
            return strColNames[intIndex];
        }


        /// <summary>
        /// This method is for display diagnosis History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string DiagHistroyAlarmDuration(int intIndex)
        {
            // Supplies the alarm duration column. Its rows match DiagHistroyTotalizer except for
            // the row 1 heading.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_ALARMDURATION");
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_ELECTRONICS");
                    break;
                case 3:
                    strColNames[intIndex] = " ";
                    break;
                case 4:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_SENSOR");
                    break;
                case 5:
                    strColNames[intIndex] = " ";
                    break;
                case 6:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_OPERATION");
                    break;
                case 7:
                    strColNames[intIndex] = " ";
                    break;
                case 8:
                    strColNames[intIndex] = "  " + DTMHelper.ObjAlwaysView.LoadResString("DIAG_CONFIGURATION");
                    break;
                case 9:
                    strColNames[intIndex] = " ";
                    break;
                default:
                    return String.Empty;              

            }
            return strColNames[intIndex];
        }

        /// <summary>
        /// This method is for display Event History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string EventHistroyTimestamp(int intIndex)
        {
            // Supplies the first event history column. Row 0 is the table title and row 1 the
            // timestamp heading. Every later index returns an empty string, so only the first two
            // rows get text from here.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DIAGNOSIS_EVENT_HISTORY");
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                    break;

                default:
                    return String.Empty;

            }
            return strColNames[intIndex];
        }

        /// <summary>
        /// This method is for display Event History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string EventHistroyEvent(int intIndex)
        {
            // Supplies the event column: a single space beside the title in row 0, the event
            // buffer heading in row 1, and an empty string for any other index.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_EVENT_BUFFER");
                    break;
                default:
                    return String.Empty;
            }
            return strColNames[intIndex];
        }

        /// <summary>
        /// This method is for display Event History table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string EventHistoryCondition(int intIndex)
        {
            // Supplies the condition column: a single space in row 0, the condition heading in row
            // 1, and an empty string for any other index.
            string[] strColNames = new string[50];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " ";
                    break;
                case 1:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_CONDITION");
                    break;
                default:
                    return String.Empty;
            }
            return strColNames[intIndex];
        }

        #endregion

        /// <summary>
        /// This method is for building Meter Error monitor Report table.
        /// </summary>
        /// <param name="fltYLoc">This is float numbers for calculating format on Verification report file.</param>
        /// <returns>float values of event History table points.</returns>
        float DisplayMeterErosionMonitor(float fltYLoc)
        {
            // Builds and draws the six-row, two-column erosion monitor table below the event
            // history table. It returns the Y of the table's top edge.
            PdfLightTable objPdfGridErosionMonitorStatus = new PdfLightTable();
            // Column 0 holds labels and column 1 holds values, both filled by row index 0 to 5.
            // These match the six cases of MeterErosionMonitorLable and MeterErosionMonitorValue.
            String[,] objTableContents = new String[6, 2];
            for (int intIndex = 0; intIndex < 6; intIndex++)
            {
                objTableContents[intIndex, 0] = MeterErosionMonitorLable(intIndex);
                objTableContents[intIndex, 1] = MeterErosionMonitorValue(intIndex);
            }
            objPdfGridErosionMonitorStatus.DataSource = objTableContents;
            // The handlers are attached before Draw because the cell handler fills
            // _fltArrMaxValTableMeterErosionMonitor during Draw. DisplayTrend later adds up those
            // heights for the erosion branch.
            objPdfGridErosionMonitorStatus.BeginRowLayout += new BeginRowLayoutEventHandler(
                ObjPdfDisplayMeterErosionMonitorBeginRowLayout);
            objPdfGridErosionMonitorStatus.BeginCellLayout += new BeginCellLayoutEventHandler(
                ObjPdfDisplayMeterErosionMonitorBeginCellLayout);
            objPdfGridErosionMonitorStatus.Style.BorderPen = new PdfPen(new PdfColor(Color.Black)); 

            // Drawing continues on whichever page is currently last in the shared document.
            PdfPage objPdfPage1 = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            // The table's Y is fltYLoc plus a 5 point gap plus the recorded heights of
            // IntEventHistoryRowCount + 2 event history rows. For example, fltYLoc 300, a row
            // count of 3 and rows of 15 give 300 + 5 + 5 × 15 = 380.
            _fltMeterErosionMonitorTableYLoc = fltYLoc + 5;
            for (int intIndex = 0; intIndex < IntEventHistoryRowCount + 2; intIndex++)
            {
                _fltMeterErosionMonitorTableYLoc = _fltMeterErosionMonitorTableYLoc + _fltArrMaxValTableEventHistory[intIndex];
            }

            SizeF objClientSizePage = objPdfPage1.GetClientSize();
            // If fewer than 100 points remain between that Y and the bottom of the page's client
            // area, a page is appended and the table starts at Y 20 on it. With a client height of
            // 780, a Y of 700 leaves 80, so the table moves to a new page.
            float fltYlocTemp = objClientSizePage.Height - _fltMeterErosionMonitorTableYLoc;
            if (fltYlocTemp < 100)
            {
                _objPdfDoc.Pages.Add();
                objPdfPage1 = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
                _fltMeterErosionMonitorTableYLoc = 20;
            }

            // The table is drawn 10 points from the left, with a width of the page graphics client
            // width minus 25.
            objPdfGridErosionMonitorStatus.Draw(
                          objPdfPage1, 10f,
                          _fltMeterErosionMonitorTableYLoc, objPdfPage1.Graphics.ClientSize.Width - 25);

            // The returned value is the table's top, not its bottom. The next section adds this
            // table's recorded row heights itself.
            return _fltMeterErosionMonitorTableYLoc;
        }

        /// <summary>
        /// This method is for building Meter Error monitor table.
        /// </summary>
        /// <param name="objBeginRowLayout">This is the object for events on create Meter Error monitor status.</param>
        /// <param name="args">This is a begin rows are laid for to draw into the new page events on create Meter Error monitor.</param>
        private void ObjPdfDisplayMeterErosionMonitorBeginRowLayout(object objBeginRowLayout, BeginRowLayoutEventArgs args)
        {
            // Styles the erosion monitor rows the same way as the event history rows: bold 8 point
            // for row 0, gray and bold 6 point for row 1, regular 6 point for the rest. Rows 0 and
            // 1 hold the title and a blank label, and both have blank values.
            PdfFont objPdfFont8 = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
            PdfFont objPdfFontBold8 = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Bold);
            PdfFont objPdfFontBold10 = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            PdfCellStyle objPdfCellStyle1 = new PdfCellStyle();
            PdfPen objPdfPen = new PdfPen(new PdfColor(Color.White));
            PdfBrush objPdfBrush = new PdfSolidBrush(new PdfColor(Color.Gray));
            // A minimal height of zero again lets rows shrink to their text, and the cell handler
            // records the resulting heights.
            args.MinimalHeight = 0f;
            switch (args.RowIndex)
            {
                case 0:
                    objPdfCellStyle1.Font = objPdfFontBold10;
                    break;
                case 1:
                    objPdfCellStyle1.BackgroundBrush = objPdfBrush;
                    objPdfCellStyle1.Font = objPdfFontBold8;
                    break;
                case 2:
                case 4:
                case 6:
                case 8:
                    objPdfCellStyle1.Font = objPdfFont8;
                    break;
                default:
                    objPdfCellStyle1.Font = objPdfFont8;
                    break;
            }

            objPdfCellStyle1.BorderPen = objPdfPen;
            PdfStringFormat stringFormat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            objPdfCellStyle1.StringFormat = stringFormat;
            args.CellStyle = objPdfCellStyle1;
        }
       

        /// <summary>
        /// This method is for building Meter Error monitor table column.
        /// </summary>
        /// <param name="objBeginCellLayout">This is the object for events on create Meter Error monitor status.</param>
        /// <param name="args">This is a begin rows are laid for to draw into the new page events on create Meter Error monitor.</param>
        private void ObjPdfDisplayMeterErosionMonitorBeginCellLayout(
                    object objBeginCellLayout, BeginCellLayoutEventArgs args)
        {
            // Keeps each erosion monitor row's tallest cell height. The table built in
            // DisplayMeterErosionMonitor has exactly six rows, so every row takes the
            // compare-and-keep-maximum path. This handler only raises entries, so a larger height
            // already in the array stays.
            float fltHight = args.Bounds.Height;
            switch (args.RowIndex)
            {
                case 0:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                case 1:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                case 2:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                case 3:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                case 4:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                case 5:
                    if (fltHight > _fltArrMaxValTableMeterErosionMonitor[args.RowIndex])
                    {
                        _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    }
                    break;
                default:
                    _fltArrMaxValTableMeterErosionMonitor[args.RowIndex] = fltHight;
                    break;
            }
        }


        /// <summary>
        /// This method is for display Meter Error monitor table column.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string name for each column.</returns>
        string MeterErosionMonitorLable(int intIndex)
        {
            // Supplies the erosion monitor labels by row. Row 0 is the title, row 1 a single
            // space, and row 2 the same resource text as the title used as the status label. Rows
            // 3 to 5 hold the tolerance level, auto calibration and time threshold labels. Any
            // other index returns an empty string.
            string[] strColNames = new string[6];
            switch (intIndex)
            {
                case 0:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR");
                    break;
                case 1:
                    strColNames[intIndex] = " ";
                    break;
                case 2:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR");
                    break;
                case 3:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR_DETECTION_TOLERENCE_LEVEL");
                    break;
                case 4:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR_AUTO_CALIBRATION");
                    break;
                case 5:
                    strColNames[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR_TIME_THRESHOLD_EXCEEDED");
                    break;
                default:
                    return String.Empty;

            }
            return strColNames[intIndex];
        }


        /// <summary>
        /// This method is for build Meter Error monitor table column values.
        /// </summary>
        /// <param name="intIndex">This is index of the row</param>
        /// <returns>string value for each values of Meter Error monitor table column.</returns>
        string MeterErosionMonitorValue(int intIndex)
        {
            // Supplies the erosion monitor values by row. Rows 0 and 1 are single spaces, so the
            // title row and gray row show no value.
            string[] strColValues = new string[6];
            switch (intIndex)
            {
                case 0:
                    strColValues[intIndex] =  " " ;
                    break;
                case 1:
                    strColValues[intIndex] =  " ";
                    break;
                case 2:
                    // The enumeration text for EROSIONMONITOR is fetched, and the current
                    // MeterErosionMonitor value, read as an unsigned integer, selects a string
                    // from it. That string is then passed to LoadResString, so the status appears
                    // as a localized resource text.
                    var strValue =DTMHelper.objSvItems.FncEnumFromDdm2String("EROSIONMONITOR");
                    strColValues[intIndex] = " "+DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref strValue, DTMHelper.GetUIntObjectValue("MeterErosionMonitor", false)));
                    break;
                case 3:
                    // The tolerance level is shown as the property's text at the moment the report
                    // is built, with only a leading space added.
                    strColValues[intIndex] = " " + StrMeterErosionTolerenceLevel;
                    break;
                case 4:
                    // The auto calibration value goes through the same chain as the status row,
                    // using the ENUMAUTOCALIBRATION enumeration and the AutoCalibration value.
                    var strCalibrationValue = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUMAUTOCALIBRATION");
                    strColValues[intIndex] = " " + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref strCalibrationValue,
                                                                        DTMHelper.GetUIntObjectValue("AutoCalibration", false)));
                    break;
                case 5:
                    // The threshold time is shown as the property's text, with a leading space.
                    strColValues[intIndex] = " " + StrMeterErosionThresholdTime;
                    break;
                default:
                    return String.Empty;              

            }
            return strColValues[intIndex];
        }

        /// <summary>
        /// This method is for building Meter graph on Verification report.
        /// </summary>
        /// <param name="fltYLoc">This is float numbers for calculating format on Verification report file.</param>
        /// <param name="reportName">This is name for graph report.</param>
        /// <param name="isDetailedReport">This is type for report creation.</param>
        /// <returns>float values of event lines on exiting table.</returns>
        float DisplayTrend(float fltYLoc, string reportName ,bool isDetailedReport)
        {
            try
            {
                // Draws a one-column, 20-row table whose first cell carries reportName as a
                // section heading. Where it goes on the page depends on which report name was
                // passed.
                PdfLightTable objPdfGridTrendConductivity = new PdfLightTable();
                String[,] objTableContents = new String[20, 1];
                for (int intIndex = 0; intIndex < 20; intIndex++)
                {
                    // Every pass writes cell [0,0] only, so the other 19 rows are left unset.
                    objTableContents[0, 0] = " " + reportName;
                }
                objPdfGridTrendConductivity.DataSource = objTableContents;
                // The row and cell layout handlers are attached before Draw, as with the other
                // tables.
                objPdfGridTrendConductivity.BeginRowLayout += new BeginRowLayoutEventHandler(ObjPdfGridTrendConductivityBeginRowLayout);
                objPdfGridTrendConductivity.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPdfGridTrendConductivityBeginCellLayout);
                objPdfGridTrendConductivity.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
                PdfPage objPdfPage1 = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];                 
                // reportName is compared with localized resource strings, so the caller must pass
                // the same localized text. Any other name skips drawing and returns fltYLoc
                // unchanged.
                if (reportName == DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"))
                {
                    // Y is fltYLoc plus a 5 point gap plus the six erosion monitor row heights
                    // recorded when DisplayMeterErosionMonitor drew its table, so that method must
                    // run first. For example, 380 + 5 + 6 × 15 = 475.
                    _fltMeterErosionMonitorTrendYLoc = fltYLoc + 5;
                    for (int intIndex = 0; intIndex < 6; intIndex++)
                    {
                        _fltMeterErosionMonitorTrendYLoc = _fltMeterErosionMonitorTrendYLoc + _fltArrMaxValTableMeterErosionMonitor[intIndex];
                    }
                    float fltYlocTemp = objPdfPage1.GetClientSize().Height - _fltMeterErosionMonitorTrendYLoc;
                    // This section needs at least 400 points below its Y. With a client height of
                    // 780 and a Y of 475 only 305 remain, so a page is appended and the heading
                    // starts at Y 20.
                    if (fltYlocTemp < 400)
                    {
                        _objPdfDoc.Pages.Add();
                        objPdfPage1 = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
                        _fltMeterErosionMonitorTrendYLoc = 20;
                    }
                    objPdfGridTrendConductivity.Draw(
                                  objPdfPage1, 10f,
                                  _fltMeterErosionMonitorTrendYLoc, objPdfPage1.Graphics.ClientSize.Width - 25);                   
                    // Returns the heading table's top edge on whichever page it was drawn.
                    return _fltMeterErosionMonitorTrendYLoc;                  
                }
                else if (reportName == DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK"))
                {
                    
                    _fltMeterPipeCheckTrendYLoc = fltYLoc + 5;
                    // A non-detailed report places the heading after the event history heights,
                    // counted with the event history row count plus the two heading rows. A
                    // detailed report uses the first four erosion status row heights.
                    if (!isDetailedReport)
                    {
                        for (int intIndex = 0; intIndex < IntEventHistoryRowCount + 2; intIndex++)
                        {
                            _fltMeterPipeCheckTrendYLoc = _fltMeterPipeCheckTrendYLoc + _fltArrMaxValTableEventHistory[intIndex];
                        }
                    }
                    else
                    {
                        for (int intIndex = 0; intIndex < 4; intIndex++)
                        {
                            _fltMeterPipeCheckTrendYLoc = _fltMeterPipeCheckTrendYLoc + _fltArrMaxValTableMeterErosionMonitorStatus[intIndex];
                        }
                    }

                    float fltYlocTemp = objPdfPage1.GetClientSize().Height - _fltMeterPipeCheckTrendYLoc;
                    // When the computed Y lies past the page's client height, a page is added and
                    // the overshoot is used as the new Y on it. For example, a height of 780 and
                    // Y 830 give Y 50 on the new page.
                    if (fltYlocTemp < 0)
                    {
                        _objPdfDoc.Pages.Add();
                        objPdfPage1 = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
                        fltYlocTemp = fltYlocTemp*-1;
                       _fltMeterPipeCheckTrendYLoc = fltYlocTemp;
                    }
                    // Unlike the erosion branch, no minimum room is required here. The heading
                    // stays on the current page whenever Y is within the client height, however
                    // little space is left below it.
                    objPdfGridTrendConductivity.Draw(
                                  objPdfPage1, 10f,
                                  _fltMeterPipeCheckTrendYLoc, objPdfPage1.Graphics.ClientSize.Width - 25);                   
                    // Returns the heading's top, which may be the overshoot value on a newly added
                    // page.
                    return _fltMeterPipeCheckTrendYLoc;                     
                }
                else
                {
                    // A report name matching neither resource string draws nothing and leaves the
                    // caller's Y unchanged.
                    return fltYLoc;
                }
            }
            catch (PdfLightTableException ex)
            {
                // Only PdfLightTableException is caught. It is logged as severe under
                // StrComponentName through _objDebugger, and fltYLoc is returned so the report
                // continues at the same Y. Any other exception passes to the caller.
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.SEVERE, ex.Message);
                return fltYLoc;
            }
        }
    }
}
