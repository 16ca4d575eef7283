/*
 * Draws a list view's column headers and rows onto pages, either as bitmaps for an on-screen
 * preview or onto a printer's pages. Both paths share DrawPage, which draws the bold header and
 * then the rows from intNextRow on until the page is full, advancing that field as it goes; this
 * is why each path resets it to zero before its first page. Print renders one bitmap per page
 * until every row is drawn and stacks them in a scrolling preview form, whose Print button runs a
 * PrintDocument whose page events call the same drawing. Column widths are scaled so that their
 * sum fills the page's drawing width.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// A list view that prints its column headers and rows, page by page. Print shows the pages
    /// in a preview window, whose Print button sends them to a printer the user picks.
    ///</summary>
    public class PrintableListView : ListView
    {
        #region Members

        /// <summary>
        /// Page size (1/100 inch, Letter) and margin of the preview pages
        /// </summary>
        private static readonly Size PAGE_SIZE = new Size(850, 1100);
        private const int PAGE_MARGIN = 100;

        /// <summary>
        /// Index of the first row not yet drawn, shared by the preview and the printout.
        /// </summary>
        private int intNextRow;

        #endregion

        /// <summary>
        /// Opens the preview of the rows; printing starts from there
        /// </summary>
        public void Print()
        {
            Form frmPreview = new Form();
            frmPreview.Name = "frmPrintPreview";
            frmPreview.Text = FindForm() == null ? Name : FindForm().Text;
            frmPreview.Size = new Size(640, 800);
            FlowLayoutPanel pnlPages = new FlowLayoutPanel();
            pnlPages.Dock = DockStyle.Fill;
            pnlPages.AutoScroll = true;
            pnlPages.FlowDirection = FlowDirection.TopDown;
            pnlPages.WrapContents = false;
            intNextRow = 0;
            // A do-while renders at least one page, so an empty list still gives a page holding
            // only the header row.
            do
            {
                Bitmap bmpPage = new Bitmap(PAGE_SIZE.Width, PAGE_SIZE.Height);
                using (Graphics objGraphics = Graphics.FromImage(bmpPage))
                {
                    objGraphics.Clear(Color.White);
                    // The drawing area is the page less the margin on every side: 850 x 1100 less
                    // 100 each side gives 650 x 900 starting at (100, 100).
                    DrawPage(objGraphics, new Rectangle(PAGE_MARGIN, PAGE_MARGIN, PAGE_SIZE.Width - 2 * PAGE_MARGIN, PAGE_SIZE.Height - 2 * PAGE_MARGIN));
                }
                PictureBox picPage = new PictureBox();
                picPage.Image = bmpPage;
                // The page is shown at half size (425 x 550), and Zoom scales the full bitmap into
                // that box.
                picPage.Size = new Size(PAGE_SIZE.Width / 2, PAGE_SIZE.Height / 2);
                picPage.SizeMode = PictureBoxSizeMode.Zoom;
                picPage.BorderStyle = BorderStyle.FixedSingle;
                pnlPages.Controls.Add(picPage);
            }
            while (intNextRow < Items.Count);
            Button btnPrint = new Button();
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "Print";
            btnPrint.Dock = DockStyle.Bottom;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            frmPreview.Controls.Add(pnlPages);
            frmPreview.Controls.Add(btnPrint);
            // The preview is modeless and owned by the form holding the list, or has no owner if
            // there is none.
            frmPreview.Show(FindForm());
        }

        /// <summary>
        /// Prints the rows on the printer the user picks
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDocument objDocument = new PrintDocument();
            // BeginPrint resets the row index, which the preview loop has already moved to the end
            // of the list.
            objDocument.BeginPrint += new PrintEventHandler(objDocument_BeginPrint);
            objDocument.PrintPage += new PrintPageEventHandler(objDocument_PrintPage);
            using (PrintDialog dlgPrint = new PrintDialog())
            {
                dlgPrint.Document = objDocument;
                if (dlgPrint.ShowDialog(((Control)sender).FindForm()) == DialogResult.OK)
                {
                    objDocument.Print();
                }
            }
        }

        private void objDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            intNextRow = 0;
        }

        private void objDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            DrawPage(e.Graphics, e.MarginBounds);
            // PrintPage keeps being raised while HasMorePages is true, and each call resumes at
            // intNextRow.
            e.HasMorePages = intNextRow < Items.Count;
        }

        /// <summary>
        /// Draws the header, then as many rows as fit from the next row on; the columns share the
        /// page width as they share the list's width
        /// </summary>
        private void DrawPage(Graphics objGraphics, Rectangle rctBounds)
        {
            // Each line is the font's height plus 4 units of padding.
            float fltLineHeight = Font.GetHeight(objGraphics) + 4;
            // Max(1, ...) keeps the division defined when there are no columns or all widths are
            // zero. Example: columns 100, 200 and 300 wide on a 650 wide area give a scale of 650
            // / 600, about 1.083.
            float fltScale = (float)rctBounds.Width / Math.Max(1, TotalColumnWidth());
            float fltY = rctBounds.Top;
            using (Font fntHeader = new Font(Font, FontStyle.Bold))
            {
                DrawRow(objGraphics, fntHeader, fltY, fltScale, rctBounds.Left, fltLineHeight, HeaderTexts());
            }
            fltY += fltLineHeight;
            // A row is drawn only if its whole line height still fits above the bottom edge.
            while (intNextRow < Items.Count && fltY + fltLineHeight <= rctBounds.Bottom)
            {
                ListViewItem objItem = Items[intNextRow++];
                string[] strArrTexts = new string[Columns.Count];
                // Rows with fewer subitems than columns leave the remaining texts null, which
                // DrawRow draws as empty.
                for (int intColumn = 0; intColumn < Columns.Count && intColumn < objItem.SubItems.Count; intColumn++)
                {
                    strArrTexts[intColumn] = objItem.SubItems[intColumn].Text;
                }
                DrawRow(objGraphics, Font, fltY, fltScale, rctBounds.Left, fltLineHeight, strArrTexts);
                fltY += fltLineHeight;
            }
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
                // Cell widths are scaled from the list's column widths; the text is laid out
                // inside the cell rectangle and clipped to it.
                RectangleF rctCell = new RectangleF(fltX, fltY, Columns[intColumn].Width * fltScale, fltHeight);
                objGraphics.DrawRectangle(Pens.Black, rctCell.X, rctCell.Y, rctCell.Width, rctCell.Height);
                objGraphics.DrawString(strArrTexts[intColumn] ?? string.Empty, fntRow, Brushes.Black, rctCell);
                fltX += rctCell.Width;
            }
        }
    }
}
