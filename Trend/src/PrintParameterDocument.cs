/*
 * Prints sections of name/value pairs, where each section is a DataManager with a header and rows.
 * OnBeginPrint creates fonts and a dashed pen and marks every section pending. OnPrintPage then
 * draws the pending sections in order through DoDrawing until the page runs out of room.
 * _CurrDataRow and each section's NewPage flag carry progress between OnPrintPage calls, so a
 * section broken across pages resumes at its next row. Each row gets a yellow band, with the name
 * in the left column and the value starting one third across the width, plus an underline and a
 * dashed divider.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Trend
{
    /// <summary>
    /// Holds one printed section: a header line and the rows under it.
    /// </summary>
    public class DataManager
    {
        internal string Header;
        internal Parameters[] Params;
        /// <summary>
        /// True while the section still has rows to print; OnPrintPage draws only sections where it
        /// is true.
        /// </summary>
        internal bool NewPage = true;

        public DataManager(string header, Parameters[] Params)
        {
            Header = header;
            this.Params = Params;
        }  
    }

    public class PrintParameterDocument : PrintDocument
    {
        #region Private Fields

        private enum PrintStatus
        {
            Print_done,
            Print_in_progress
        }

        private readonly DataManager[] _dataMangers;
        /// <summary>
        /// Estimate computed once in the constructor; OnPrintPage decides page breaks from the
        /// drawing position, not from this count.
        /// </summary>
        internal int IntTotalPages;

        private Font _fntDataGridPrint;
        private Font _fntDataGridValue;

        /// <summary>
        /// Index of the next row to print in the current section; reset to 0 when a section
        /// finishes and when printing begins.
        /// </summary>
        private int _CurrDataRow;
        private int _TotalDataRows;

        private int _nTextPosX;
        private int _nTextPosY;

        private Rectangle aRect;
        private Font heading;
        private Pen newPen;
        private Point pt1;
        private Point pt2;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Parameter Print Option
        /// </summary>
        /// <param name="dataMangers"></param>
        public PrintParameterDocument(DataManager[] dataMangers)
        {
            _dataMangers = dataMangers;
            int totalRows = 0;
            for (int i = 0; i < _dataMangers.Length; i++)
            {
                _dataMangers[i].NewPage = true;
                totalRows += _dataMangers[i].Params.Length;
            }

            // Adds all rows plus two per section, minus one, at 20 per page, rounded up; for
            // example, 40 rows in 3 sections give (40 + 6 - 1) / 20 = 2.25, so 3 pages.
            IntTotalPages = (int)Math.Ceiling((totalRows + (_dataMangers.Length * 2) - 1) / 20.0);
        } 
        #endregion

        #region PrintDocument Override(s)
        /// <summary>
        /// Runs at the start of each print job, so printing or previewing again starts from the
        /// first section and row.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {            
            base.OnBeginPrint(e);
            if (_fntDataGridPrint == null)
                _fntDataGridPrint = new Font("Microsoft Sans Serif", 11);
            if (_fntDataGridValue == null)
                _fntDataGridValue = new Font("Microsoft Sans Serif", 11, FontStyle.Italic);
            if (heading == null)
                heading = new Font("Microsoft Sans Serif", 14, FontStyle.Underline);

            // The dashed pen for the divider is created on every job, while the fonts are created
            // only once.
            newPen = new Pen(Color.LightGray, 2) {DashStyle = System.Drawing.Drawing2D.DashStyle.Dash};
            for (int i = 0; i < _dataMangers.Length; i++)
            {
                _dataMangers[i].NewPage = true;
            }
            _CurrDataRow = 0;
        }

        /// <summary>
        /// Draws a thin underline beneath the row band, moves the cursor down by the font height
        /// plus 15, and extends the dashed divider from pt1 to just above the new position.
        /// </summary>
        private void DrawLines(PrintPageEventArgs e)
        {
            int heightInPixels = (int)_fntDataGridPrint.GetHeight(e.Graphics);
            e.Graphics.DrawLine(new Pen(Color.LightGray), new Point(e.MarginBounds.Left + 30, aRect.Y + heightInPixels), new Point(e.MarginBounds.Left + e.MarginBounds.Width, aRect.Y + heightInPixels));

            _nTextPosX = e.MarginBounds.Left;
            _nTextPosY = _nTextPosY + (int)_fntDataGridPrint.GetHeight(e.Graphics) + 15;
            pt2 = new Point(e.MarginBounds.Left + (e.MarginBounds.Width / 3), _nTextPosY - 5);
            e.Graphics.DrawLine(newPen, pt1, pt2);
        }

        /// <summary>
        /// Draws the header in the underlined heading font at the cursor, then moves the cursor
        /// down 30.
        /// </summary>
        private void DrawHeader(PrintPageEventArgs e, DataManager dataManger)
        {
            Point ptMyPoint = new Point(e.MarginBounds.Left + 30, _nTextPosY);
            e.Graphics.DrawString(dataManger.Header, heading, Brushes.Blue, ptMyPoint);
            _nTextPosY += 30;
        }

        /// <summary>
        /// Fills the row's background band at the cursor, one font height plus 15 tall, starting 10
        /// to the right of the left margin.
        /// </summary>
        private void DrawRectangle(PrintPageEventArgs e)
        {
            aRect.X = e.MarginBounds.Left + 10;
            aRect.Y = _nTextPosY;
            aRect.Width = e.MarginBounds.Width / 1;
            aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 15;

            e.Graphics.FillRectangle(Brushes.LightYellow, aRect);
        }

        /// <summary>
        /// Places the text box 30 to the right of the current x and 10 below the cursor; DoDrawing
        /// changes _nTextPosX between the name and value calls to switch columns.
        /// </summary>
        private void SetRectanglePos(PrintPageEventArgs e)
        {
            aRect.X = _nTextPosX + 30;
            aRect.Y = _nTextPosY + 10;
            aRect.Width = e.MarginBounds.Width;
            aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 5;
        }

        /// <summary>
        /// Draws the section header and its rows from _CurrDataRow onward. When the page fills it
        /// stores the next row and returns Print_in_progress; otherwise it returns Print_done. The
        /// header is drawn again on each page the section continues on.
        /// </summary>
        private PrintStatus DoDrawing(DataManager dataManger, PrintPageEventArgs e)
        {
            aRect = new Rectangle();
            _TotalDataRows = dataManger.Params.Length;

            DrawHeader(e, dataManger);
            // Top of the dashed divider, one third across the width and just under the header;
            // DrawLines extends it down to each new row.
            pt1 = new Point(e.MarginBounds.Left + (e.MarginBounds.Width / 3), _nTextPosY);
            
            for (int i = _CurrDataRow; i < dataManger.Params.Length; i++)
            {
                DrawRectangle(e);
                SetRectanglePos(e);

                e.Graphics.DrawString(dataManger.Params[i].Name, _fntDataGridPrint, Brushes.Black, aRect);

                _nTextPosX = e.MarginBounds.Left + (e.MarginBounds.Width / 3);
                SetRectanglePos(e);
                e.Graphics.DrawString(dataManger.Params[i].Value, _fntDataGridValue, Brushes.Black, aRect);

                DrawLines(e);

              
                // The ++i stores the row after the one just drawn, so the next page resumes there.
                if (IsContentNeedsNewPage(e, i))
                {
                    _CurrDataRow = ++i;
                    dataManger.NewPage = true;
                    return PrintStatus.Print_in_progress;
                }
            }

            return PrintStatus.Print_done;
        }

        private bool IsContentNeedsNewPage(PrintPageEventArgs e, int nRow)
        {
            // True only when the cursor is more than 110 below the margin height and rows remain,
            // so the last row never forces a break.
            if (_nTextPosY - 110 > e.MarginBounds.Height && nRow < _TotalDataRows - 1)
                return true;
            return false;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                base.OnPrintPage(e);
                _nTextPosX = e.MarginBounds.Left;
                _nTextPosY = e.MarginBounds.Top;

                // Finished sections are skipped. The next pending one starts on the same page
                // after a gap of font height + 20, unless the page is already full.
                for (int i = 0; i < _dataMangers.Length; i++)
                {
                    if (_dataMangers[i].NewPage)
                    {
                        // A later pending section is moved to a new page when the cursor has left
                        // the top and passed the same limit DoDrawing uses.
                        if (_nTextPosY > e.MarginBounds.Top && _nTextPosY - 110 > e.MarginBounds.Height)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                        if (DoDrawing(_dataMangers[i], e) == PrintStatus.Print_in_progress)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        // Marks the section done, resets the row index for the next section, and
                        // leaves a gap of the font height plus 20 before it.
                        _dataMangers[i].NewPage = false;
                        _CurrDataRow = 0;
                        _nTextPosY = _nTextPosY + (int)_fntDataGridPrint.GetHeight(e.Graphics) + 20;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                Trend.objDebugger.DTGTraceMessage("PrintGridDoument", 
                    DRAVEVIO.DTM500.Library.Severity.LevelWarning,
                    ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                Trend.objDebugger.DTGTraceMessage("PrintGridDoument", 
                    DRAVEVIO.DTM500.Library.Severity.LevelWarning,
                    ex.Message + ex.StackTrace);
            }
            catch (InvalidOperationException ex) 
            {
                Trend.objDebugger.DTGTraceMessage("PrintGridDoument", 
                    DRAVEVIO.DTM500.Library.Severity.LevelWarning,
                    ex.Message + ex.StackTrace);
            }
        } 
        #endregion
    }
}
