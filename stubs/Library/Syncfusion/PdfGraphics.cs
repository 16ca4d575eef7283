// Stand-in for Syncfusion Essential PDF (Syncfusion.Pdf.Graphics, third-party code not available
// here): graphics, pens, brushes, fonts, string formats, images and the page-number fields. A
// PdfGraphics records what is drawn on it; the document replays it through PDFsharp when saved.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace Syncfusion.Pdf.Graphics
{
    public class PdfGraphics
    {
        private readonly Func<SizeF> _clientSize;
        private readonly List<Action<XGraphics, int, int>> _operations = new List<Action<XGraphics, int, int>>();

        internal PdfGraphics(Func<SizeF> clientSize)
        {
            _clientSize = clientSize;
        }

        public SizeF ClientSize
        {
            get { return _clientSize(); }
        }

        /// <summary>Draws the text wrapped to the rectangle's width, aligned in it as the format says.</summary>
        public void DrawString(string s, PdfFont font, PdfBrush brush, RectangleF layoutRectangle, PdfStringFormat format)
        {
            _operations.Add((gfx, page, count) => PdfText.Draw(gfx, s, font, brush, layoutRectangle, format));
        }

        public void DrawLine(PdfPen pen, float x1, float y1, float x2, float y2)
        {
            _operations.Add((gfx, page, count) => gfx.DrawLine(pen.ToXPen(), x1, y1, x2, y2));
        }

        public void DrawRectangle(PdfPen pen, RectangleF rectangle)
        {
            _operations.Add((gfx, page, count) => gfx.DrawRectangle(pen.ToXPen(), rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height));
        }

        public void DrawImage(PdfImage image, PointF point, SizeF size)
        {
            _operations.Add((gfx, page, count) =>
            {
                using (XImage ximage = image.ToXImage())
                {
                    gfx.DrawImage(ximage, point.X, point.Y, size.Width, size.Height);
                }
            });
        }

        internal void FillRectangle(PdfBrush brush, RectangleF rectangle)
        {
            _operations.Add((gfx, page, count) => gfx.DrawRectangle(brush.ToXBrush(), rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height));
        }

        /// <summary>Draws a text that is only known per page (page number and count).</summary>
        internal void DrawPageText(Func<int, int, string> text, PdfFont font, PdfBrush brush, PointF point)
        {
            _operations.Add((gfx, page, count) => gfx.DrawString(text(page, count), font.ToXFont(), brush.ToXBrush(), point.X, point.Y, XStringFormats.TopLeft));
        }

        internal void Render(XGraphics gfx, float x, float y, int pageNumber, int pageCount)
        {
            XGraphicsState state = gfx.Save();
            gfx.TranslateTransform(x, y);
            foreach (Action<XGraphics, int, int> operation in _operations)
            {
                operation(gfx, pageNumber, pageCount);
            }
            gfx.Restore(state);
        }
    }

    /// <summary>Word wrapping and aligned drawing of text in a rectangle.</summary>
    internal static class PdfText
    {
        private static XGraphics _measure;

        internal static XGraphics Measure
        {
            get
            {
                if (_measure == null)
                {
                    _measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
                }
                return _measure;
            }
        }

        internal static List<string> Wrap(string text, XFont font, double width)
        {
            var lines = new List<string>();
            foreach (string paragraph in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
            {
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && width > 0 && Measure.MeasureString(candidate, font).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        internal static float Height(string text, PdfFont font, float width)
        {
            return Wrap(text, font.ToXFont(), width).Count * font.Height;
        }

        internal static void Draw(XGraphics gfx, string text, PdfFont font, PdfBrush brush, RectangleF rect, PdfStringFormat format)
        {
            format = format ?? new PdfStringFormat();
            XFont xfont = font.ToXFont();
            List<string> lines = Wrap(text, xfont, rect.Width);
            double lineHeight = font.Height;
            double y = rect.Y;
            if (format.LineAlignment == PdfVerticalAlignment.Middle)
            {
                y += (rect.Height - lines.Count * lineHeight) / 2;
            }
            else if (format.LineAlignment == PdfVerticalAlignment.Bottom)
            {
                y += rect.Height - lines.Count * lineHeight;
            }
            foreach (string line in lines)
            {
                double x = rect.X;
                double lineWidth = gfx.MeasureString(line, xfont).Width;
                if (format.Alignment == PdfTextAlignment.Center)
                {
                    x += (rect.Width - lineWidth) / 2;
                }
                else if (format.Alignment == PdfTextAlignment.Right)
                {
                    x += rect.Width - lineWidth;
                }
                gfx.DrawString(line, xfont, brush.ToXBrush(), x, y, XStringFormats.TopLeft);
                y += lineHeight;
            }
        }
    }

    public struct PdfColor
    {
        private readonly Color _color;

        public PdfColor(Color color)
        {
            _color = color;
        }

        public static implicit operator PdfColor(Color color)
        {
            return new PdfColor(color);
        }

        internal XColor ToXColor()
        {
            return XColor.FromArgb(_color.A, _color.R, _color.G, _color.B);
        }
    }

    public class PdfPen
    {
        public PdfPen(PdfColor color) : this(color, 1f)
        {
        }

        public PdfPen(PdfColor color, float width)
        {
            Color = color;
            Width = width;
        }

        public PdfColor Color { get; set; }

        public float Width { get; private set; }

        internal XPen ToXPen()
        {
            return new XPen(Color.ToXColor(), Width);
        }
    }

    public abstract class PdfBrush
    {
        internal abstract XBrush ToXBrush();
    }

    public class PdfSolidBrush : PdfBrush
    {
        private readonly PdfColor _color;

        public PdfSolidBrush(PdfColor color)
        {
            _color = color;
        }

        internal override XBrush ToXBrush()
        {
            return new XSolidBrush(_color.ToXColor());
        }
    }

    public enum PdfFontFamily
    {
        Helvetica
    }

    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1
    }

    public abstract class PdfFont
    {
        internal abstract XFont ToXFont();

        /// <summary>The line height: the font's ascent less its descent.</summary>
        internal abstract float Height { get; }
    }

    public class PdfStandardFont : PdfFont
    {
        private readonly PdfFontFamily _family;
        private readonly float _size;
        private readonly PdfFontStyle _style;

        static PdfStandardFont()
        {
            // PDFsharp finds no system fonts here: every family resolves to its own fallback font.
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
        }

        public PdfStandardFont(PdfFontFamily fontFamily, float size) : this(fontFamily, size, PdfFontStyle.Regular)
        {
        }

        public PdfStandardFont(PdfFontFamily fontFamily, float size, PdfFontStyle style)
        {
            _family = fontFamily;
            _size = size;
            _style = style;
        }

        /// <summary>Helvetica's ascent and descent (931 and -225 per 1000 units of its size).</summary>
        internal override float Height
        {
            get { return _size * 1.156f; }
        }

        internal override XFont ToXFont()
        {
            // Text is measured and drawn with the fallback font PDFsharp resolves for this family
            // name, so widths and wrap points need not match Syncfusion, which uses the built-in
            // Helvetica metrics of the PDF standard fonts.
            return new XFont(_family.ToString(), _size, (_style & PdfFontStyle.Bold) != 0 ? XFontStyleEx.Bold : XFontStyleEx.Regular);
        }
    }

    public enum PdfTextAlignment
    {
        Left,
        Center,
        Right
    }

    public enum PdfVerticalAlignment
    {
        Top,
        Middle,
        Bottom
    }

    public class PdfStringFormat
    {
        public PdfStringFormat()
        {
        }

        public PdfStringFormat(PdfTextAlignment alignment, PdfVerticalAlignment lineAlignment)
        {
            Alignment = alignment;
            LineAlignment = lineAlignment;
        }

        public PdfTextAlignment Alignment { get; set; }

        public PdfVerticalAlignment LineAlignment { get; set; }
    }

    public abstract class PdfImage
    {
        internal abstract XImage ToXImage();
    }

    /// <summary>An image from a file (JPEG, PNG or BMP) or from a System.Drawing image.</summary>
    public class PdfBitmap : PdfImage
    {
        private readonly byte[] _data;

        public PdfBitmap(string path)
        {
            _data = File.ReadAllBytes(path);
        }

        public PdfBitmap(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                _data = stream.ToArray();
            }
        }

        internal override XImage ToXImage()
        {
            return XImage.FromStream(new MemoryStream(_data));
        }
    }

    public enum PdfLayoutType
    {
        Paginate
    }
}

namespace Syncfusion.Pdf
{
    using Syncfusion.Pdf.Graphics;

    public abstract class PdfAutomaticField
    {
        protected PdfAutomaticField(PdfFont font, PdfBrush brush)
        {
            Font = font;
            Brush = brush;
        }

        internal PdfFont Font { get; private set; }

        internal PdfBrush Brush { get; private set; }

        internal abstract string GetValue(int pageNumber, int pageCount);
    }

    public class PdfPageNumberField : PdfAutomaticField
    {
        public PdfPageNumberField(PdfFont font, PdfBrush brush) : base(font, brush)
        {
        }

        internal override string GetValue(int pageNumber, int pageCount)
        {
            return pageNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class PdfPageCountField : PdfAutomaticField
    {
        public PdfPageCountField(PdfFont font, PdfBrush brush) : base(font, brush)
        {
        }

        internal override string GetValue(int pageNumber, int pageCount)
        {
            return pageCount.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A format string whose {0}, {1} ... are the fields' values on the page drawn.</summary>
    public class PdfCompositeField : PdfAutomaticField
    {
        private readonly string _text;
        private readonly PdfAutomaticField[] _fields;

        public PdfCompositeField(PdfFont font, PdfBrush brush, string text, params PdfAutomaticField[] list) : base(font, brush)
        {
            _text = text;
            _fields = list;
        }

        public RectangleF Bounds { get; set; }

        public void Draw(PdfGraphics graphics, PointF location)
        {
            graphics.DrawPageText(GetValue, Font, Brush, location);
        }

        internal override string GetValue(int pageNumber, int pageCount)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, _text,
                _fields.Select(f => (object)f.GetValue(pageNumber, pageCount)).ToArray());
        }
    }
}
