// Stand-in for Syncfusion Essential PDF (Syncfusion.Pdf.Tables, third-party code not available
// here): the light table over a string[,] data source. Each row's height is its tallest wrapped
// cell, with no padding (at least the row's MinimalHeight); a row that no longer fits continues on
// the next page.
using System;
using System.Collections.Generic;
using System.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Tables
{
    public delegate void BeginRowLayoutEventHandler(object sender, BeginRowLayoutEventArgs args);

    public delegate void BeginCellLayoutEventHandler(object sender, BeginCellLayoutEventArgs args);

    public class PdfLightTable
    {
        private string[,] _data = new string[0, 0];

        public PdfLightTable()
        {
            Style = new PdfCellStyle { Font = new PdfStandardFont(PdfFontFamily.Helvetica, 8f), BorderPen = new PdfPen(Color.Black) };
            Columns = new List<PdfColumn>();
        }

        public event BeginRowLayoutEventHandler BeginRowLayout;

        public event BeginCellLayoutEventHandler BeginCellLayout;

        /// <summary>A string[,]: rows by columns.</summary>
        public object DataSource
        {
            get { return _data; }
            set
            {
                // Only a string[,] is accepted; any other value throws InvalidCastException here,
                // whereas Syncfusion's light table also takes data tables and other sources.
                _data = (string[,])value;
                Columns = new List<PdfColumn>();
                for (int i = 0; i < _data.GetLength(1); i++)
                {
                    Columns.Add(new PdfColumn());
                }
            }
        }

        public List<PdfColumn> Columns { get; private set; }

        /// <summary>The table's default cell style.</summary>
        public PdfCellStyle Style { get; private set; }

        /// <summary>The format's layout is the one the table always takes: rows continue on the next page.</summary>
        public void Draw(PdfPage page, float x, float y, float width, PdfLightTableLayoutFormat format)
        {
            Draw(page, x, y, width);
        }

        /// <summary>
        /// Returns nothing in this stub, whereas Syncfusion's Draw returns a layout result giving
        /// the page and bounds where the table ended.
        /// </summary>
        public void Draw(PdfPage page, float x, float y, float width)
        {
            float[] widths = ColumnWidths(width);
            for (int row = 0; row < _data.GetLength(0); row++)
            {
                var rowArgs = new BeginRowLayoutEventArgs(row, Style.Copy());
                if (BeginRowLayout != null)
                {
                    BeginRowLayout(this, rowArgs);
                }
                PdfCellStyle style = rowArgs.CellStyle ?? Style;
                PdfFont font = style.Font ?? Style.Font;
                float height = rowArgs.MinimalHeight;
                for (int col = 0; col < widths.Length; col++)
                {
                    height = Math.Max(height, PdfText.Height(_data[row, col], font, widths[col]));
                }
                if (y > 0 && y + height > page.GetClientSize().Height)
                {
                    page = page.Document.Pages.Next(page);
                    y = 0;
                }
                float cellX = x;
                for (int col = 0; col < widths.Length; col++)
                {
                    var bounds = new RectangleF(cellX, y, widths[col], height);
                    if (BeginCellLayout != null)
                    {
                        BeginCellLayout(this, new BeginCellLayoutEventArgs(row, bounds));
                    }
                    DrawCell(page.Graphics, _data[row, col], style, font, bounds);
                    cellX += widths[col];
                }
                y += height;
            }
        }

        private void DrawCell(PdfGraphics graphics, string text, PdfCellStyle style, PdfFont font, RectangleF bounds)
        {
            if (style.BackgroundBrush != null)
            {
                graphics.FillRectangle(style.BackgroundBrush, bounds);
            }
            graphics.DrawRectangle(style.BorderPen ?? Style.BorderPen, bounds);
            if (!string.IsNullOrEmpty(text))
            {
                graphics.DrawString(text, font, new PdfSolidBrush(Color.Black), bounds, style.StringFormat ?? Style.StringFormat);
            }
        }

        /// <summary>Column widths are relative: they are scaled to the width drawn.</summary>
        private float[] ColumnWidths(float width)
        {
            var widths = new float[Columns.Count];
            float total = 0;
            foreach (PdfColumn column in Columns)
            {
                total += column.Width;
            }
            for (int i = 0; i < widths.Length; i++)
            {
                widths[i] = total > 0 ? Columns[i].Width * width / total : width / widths.Length;
            }
            return widths;
        }
    }

    public class PdfColumn
    {
        public float Width { get; set; }
    }

    public class PdfCellStyle
    {
        public PdfFont Font { get; set; }

        public PdfPen BorderPen { get; set; }

        public PdfBrush BackgroundBrush { get; set; }

        public PdfStringFormat StringFormat { get; set; }

        internal PdfCellStyle Copy()
        {
            return (PdfCellStyle)MemberwiseClone();
        }
    }

    public class PdfLightTableLayoutFormat
    {
        public PdfLayoutType Layout { get; set; }
    }

    public class BeginRowLayoutEventArgs : EventArgs
    {
        internal BeginRowLayoutEventArgs(int rowIndex, PdfCellStyle cellStyle)
        {
            RowIndex = rowIndex;
            CellStyle = cellStyle;
        }

        public int RowIndex { get; private set; }

        public float MinimalHeight { get; set; }

        public PdfCellStyle CellStyle { get; set; }
    }

    public class BeginCellLayoutEventArgs : EventArgs
    {
        internal BeginCellLayoutEventArgs(int rowIndex, RectangleF bounds)
        {
            RowIndex = rowIndex;
            Bounds = bounds;
        }

        public int RowIndex { get; private set; }

        public RectangleF Bounds { get; private set; }
    }

    public class PdfLightTableException : Exception
    {
    }
}
