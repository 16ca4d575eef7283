using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// A list view that prints its column headers and rows, page by page, through a print preview
    ///</summary>
    public class PrintableListView : ListView
    {
        #region Members

        private int intNextRow;

        #endregion

        /// <summary>
        /// Opens the print preview of the rows; printing starts from there
        /// </summary>
        public void Print()
        {
            PrintDocument objDocument = new PrintDocument();
            objDocument.BeginPrint += new PrintEventHandler(objDocument_BeginPrint);
            objDocument.PrintPage += new PrintPageEventHandler(objDocument_PrintPage);
            PrintPreviewDialog objPreview = new PrintPreviewDialog();
            objPreview.Document = objDocument;
            objPreview.Show(FindForm());
        }

        private void objDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            intNextRow = 0;
        }

        /// <summary>
        /// Draws the header, then as many rows as fit; the columns share the page width as they
        /// share the list's width
        /// </summary>
        private void objDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle rctBounds = e.MarginBounds;
            float fltLineHeight = Font.GetHeight(e.Graphics) + 4;
            float fltScale = (float)rctBounds.Width / Math.Max(1, TotalColumnWidth());
            float fltY = rctBounds.Top;
            using (Font fntHeader = new Font(Font, FontStyle.Bold))
            {
                DrawRow(e.Graphics, fntHeader, fltY, fltScale, rctBounds.Left, fltLineHeight, HeaderTexts());
            }
            fltY += fltLineHeight;
            while (intNextRow < Items.Count && fltY + fltLineHeight <= rctBounds.Bottom)
            {
                ListViewItem objItem = Items[intNextRow++];
                string[] strArrTexts = new string[Columns.Count];
                for (int intColumn = 0; intColumn < Columns.Count && intColumn < objItem.SubItems.Count; intColumn++)
                {
                    strArrTexts[intColumn] = objItem.SubItems[intColumn].Text;
                }
                DrawRow(e.Graphics, Font, fltY, fltScale, rctBounds.Left, fltLineHeight, strArrTexts);
                fltY += fltLineHeight;
            }
            e.HasMorePages = intNextRow < Items.Count;
        }

        private string[] HeaderTexts()
        {
            string[] strArrTexts = new string[Columns.Count];
            for (int intColumn = 0; intColumn < Columns.Count; intColumn++)
            {
                strArrTexts[intColumn] = Columns[intColumn].Text;
            }
            return strArrTexts;
        }

        private int TotalColumnWidth()
        {
            int intWidth = 0;
            foreach (ColumnHeader objColumn in Columns)
            {
                intWidth += objColumn.Width;
            }
            return intWidth;
        }

        private void DrawRow(Graphics objGraphics, Font fntRow, float fltY, float fltScale, float fltLeft, float fltHeight, string[] strArrTexts)
        {
            float fltX = fltLeft;
            for (int intColumn = 0; intColumn < Columns.Count; intColumn++)
            {
                RectangleF rctCell = new RectangleF(fltX, fltY, Columns[intColumn].Width * fltScale, fltHeight);
                objGraphics.DrawRectangle(Pens.Black, rctCell.X, rctCell.Y, rctCell.Width, rctCell.Height);
                objGraphics.DrawString(strArrTexts[intColumn] ?? string.Empty, fntRow, Brushes.Black, rctCell);
                fltX += rctCell.Width;
            }
        }
    }
}
