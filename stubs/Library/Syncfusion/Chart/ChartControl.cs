// Stand-in for the Syncfusion Windows Forms chart control (outside code), written from the trend's
// calls. It draws with GDI+: a button strip from ToolBar.Items (a click raises ItemClick), the
// visible series as lines against their axes (vertical axes side by side or stacked, time axes
// labelled in their DateTimeFormat), and a legend; its PrintDocument prints the same drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public class ChartPrintDocument : PrintDocument
    {
        private readonly ChartControl _chart;

        internal ChartPrintDocument(ChartControl chart)
        {
            _chart = chart;
        }

        public ChartPrintColorMode ColorMode { get; set; }

        /// <summary>One page: the chart without its toolbar, filling the margins.</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            _chart.Draw(e.Graphics, e.MarginBounds, ColorMode == ChartPrintColorMode.GrayScale, true);
            e.HasMorePages = false;
        }
    }

    public class ChartControl : Control
    {
        private const int TOOLBAR_HEIGHT = 26;
        private const int AXIS_WIDTH = 58;
        private const int XAXIS_HEIGHT = 34;
        private readonly List<KeyValuePair<Rectangle, ChartToolBarItem>> _buttons = new List<KeyValuePair<Rectangle, ChartToolBarItem>>();
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly Font _toolFont = new Font(FontFamily.GenericSansSerif, 7f);
        private ChartToolBarItem _hovered;
        private ChartPrintDocument _printDocument;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            PrimaryXAxis = new ChartAxis(ChartOrientation.Horizontal) { Chart = this };
            PrimaryYAxis = new ChartAxis(ChartOrientation.Vertical);
            Axes.Add(PrimaryXAxis);
            Axes.Add(PrimaryYAxis);
            Series = new ChartSeriesCollection(this);
        }

        public ChartAxis PrimaryXAxis { get; private set; }
        public ChartAxis PrimaryYAxis { get; private set; }
        public ChartAxesCollection Axes { get; } = new ChartAxesCollection();
        public ChartSeriesCollection Series { get; private set; }
        public ChartArea ChartArea { get; } = new ChartArea();
        public ChartToolBar ToolBar { get; } = new ChartToolBar();
        public ChartLegend Legend { get; } = new ChartLegend();
        /// <summary>
        /// Title and CustomPoints are kept but never drawn in this stub, unlike Syncfusion, which
        /// shows the chart's title and its custom points.
        /// </summary>
        public ChartTitle Title { get; } = new ChartTitle();
        public List<ChartCustomPoint> CustomPoints { get; } = new List<ChartCustomPoint>();
        /// <summary>
        /// CustomPalette and Palette are not read when drawing here: each series takes its colour
        /// from Style.Interior.ForeColor, or black, whereas Syncfusion colours series from the
        /// chosen palette.
        /// </summary>
        public Color[] CustomPalette { get; set; } = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.Purple, Color.Teal };
        public ChartColorPalette Palette { get; set; }
        public BrushInfo BackInterior { get; set; } = new BrushInfo(Color.White);
        public BrushInfo ChartInterior { get; set; } = new BrushInfo(Color.White);
        /// <summary>
        /// AddRandomSeries, ElementsSpacing, EnableXZooming and EnableYZooming are stored but never
        /// read in this stub, so no random design-time series appear and the mouse does not zoom,
        /// unlike Syncfusion.
        /// </summary>
        public bool AddRandomSeries { get; set; }
        public int ElementsSpacing { get; set; }
        public bool EnableXZooming { get; set; }
        public bool EnableYZooming { get; set; }
        public ChartPlacement LegendsPlacement { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ShowLegend { get; set; }
        /// <summary>
        /// LegendPosition and LegendsPlacement are not read: the legend is always drawn as one row
        /// along the bottom, whereas Syncfusion docks it at the chosen side.
        /// </summary>
        public ChartDock LegendPosition { get; set; } = ChartDock.Bottom;

        public ChartPrintDocument PrintDocument
        {
            get { return _printDocument ?? (_printDocument = new ChartPrintDocument(this)); }
        }

        public void Redraw(bool repaint)
        {
            Invalidate();
            if (repaint)
                Update();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle, false, false);
        }

        #region Toolbar
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ChartToolBarItem item = ItemAt(e.Location);
            if (item != null && Enabled)
                ToolBar.RaiseItemClick(item);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ChartToolBarItem item = ItemAt(e.Location);
            if (item != _hovered)
            {
                _hovered = item;
                _toolTip.SetToolTip(this, item == null ? null : item.ToolTip);
            }
        }

        private ChartToolBarItem ItemAt(Point point)
        {
            return _buttons.Where(b => b.Key.Contains(point)).Select(b => b.Value).FirstOrDefault();
        }

        /// <summary>Buttons left to right: the item's image with its name on it, in a small font.</summary>
        private void DrawToolBar(Graphics g, Rectangle strip)
        {
            _buttons.Clear();
            using (var back = new SolidBrush(ToolBar.BackColor))
                g.FillRectangle(back, strip);
            int x = strip.Left + 2;
            foreach (ChartToolBarItem item in ToolBar.Items.Where(i => !string.IsNullOrEmpty(i.Name)))
            {
                int width = Math.Max(22, 6 + (int)g.MeasureString(item.Name, _toolFont).Width);
                var button = new Rectangle(x, strip.Top + 2, width, strip.Height - 4);
                g.FillRectangle(item == _hovered ? Brushes.White : Brushes.WhiteSmoke, button);
                if (item.Image != null)
                    g.DrawImage(item.Image, button.Left + (button.Width - 16) / 2, button.Top + (button.Height - 16) / 2, 16, 16);
                g.DrawRectangle(Pens.Gray, button);
                g.DrawString(item.Name, _toolFont, Brushes.Black, button.Left + 3, button.Top + (button.Height - _toolFont.Height) / 2);
                _buttons.Add(new KeyValuePair<Rectangle, ChartToolBarItem>(button, item));
                x += width + 2;
            }
        }
        #endregion

        #region Drawing
        private static Color Shade(Color color, bool gray)
        {
            if (!gray)
                return color;
            int level = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
            return Color.FromArgb(color.A, level, level, level);
        }

        /// <summary>The shown part of a horizontal axis as OLE dates: its time range (zoomed, kept at its end), or the points' span.</summary>
        private void XRange(ChartAxis axis, out double min, out double max)
        {
            if (axis.ValueType == ChartValueType.DateTime && axis.DateTimeRange != null)
            {
                max = axis.DateTimeRange.End.ToOADate();
                min = max - (max - axis.DateTimeRange.Start.ToOADate()) * axis.ZoomFactor;
            }
            else
            {
                IEnumerable<ChartPoint> points = Series.Where(s => s.Visible && s.XAxis == axis).SelectMany(s => s.Points.All).ToList();
                min = points.Any() ? points.Min(p => p.X) : 0;
                max = points.Any() ? points.Max(p => p.X) : 1;
            }
            if (max <= min)
                max = min + 1d / 86400;
        }

        /// <summary>A vertical axis' range: as set, or the span of its series' points.</summary>
        private void YRange(ChartAxis axis, out double min, out double max)
        {
            if (axis.RangeType == ChartAxisRangeType.Set && axis.Range != null)
            {
                min = axis.Range.Min;
                max = axis.Range.Max;
            }
            else
            {
                List<ChartPoint> points = Series.Where(s => s.Visible && s.YAxis == axis).SelectMany(s => s.Points.All).ToList();
                min = points.Any() ? points.Min(p => p.Y) : 0;
                max = points.Any() ? points.Max(p => p.Y) : 10;
            }
            if (max <= min)
            {
                min -= 1;
                max += 1;
            }
        }

        /// <summary>Draws the chart into bounds; printing leaves out the toolbar.</summary>
        internal void Draw(Graphics g, Rectangle bounds, bool gray, bool printing)
        {
            Font font = Font ?? SystemFonts.DefaultFont;
            using (var back = new SolidBrush(Shade(BackInterior.FillColor, gray)))
                g.FillRectangle(back, bounds);
            Rectangle area = bounds;
            if (!printing && ShowToolbar && ToolBar.Visible && ToolBar.Items.Count > 0)
            {
                DrawToolBar(g, new Rectangle(area.Left, area.Top, area.Width, TOOLBAR_HEIGHT));
                area = Rectangle.FromLTRB(area.Left, area.Top + TOOLBAR_HEIGHT, area.Right, area.Bottom);
            }
            else if (!printing)
            {
                _buttons.Clear();
            }
            List<ChartSeries> shown = Series.Where(s => s.Visible).ToList();
            if (ShowLegend && shown.Count > 0)
            {
                int height = font.Height + 8;
                DrawLegend(g, new Rectangle(area.Left, area.Bottom - height, area.Width, height), shown, font, gray);
                area = Rectangle.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - height);
            }

            List<ChartAxis> yAxes = shown.Select(s => s.YAxis).Where(a => a != null && a.IsVisible).Distinct().ToList();
            List<ChartAxis> xAxes = new[] { PrimaryXAxis }.Concat(shown.Select(s => s.XAxis)).Where(a => a != null).Distinct().ToList();
            bool stacked = ChartArea.YAxesLayoutMode == ChartAxesLayoutMode.Stacking;
            int left = area.Left + 8 + (stacked ? Math.Min(1, yAxes.Count) : yAxes.Count) * AXIS_WIDTH;
            int top = area.Top + 8 + xAxes.Count(a => a.OpposedPosition) * XAXIS_HEIGHT;
            int bottom = area.Bottom - 4 - xAxes.Count(a => !a.OpposedPosition) * XAXIS_HEIGHT;
            var plot = Rectangle.FromLTRB(left, top, Math.Max(left + 10, area.Right - 12), Math.Max(top + 10, bottom));
            using (var inner = new SolidBrush(Shade(ChartArea.BackInterior.FillColor, gray)))
                g.FillRectangle(inner, plot);

            var bands = new Dictionary<ChartAxis, Rectangle>();
            for (int i = 0; i < yAxes.Count; i++)
            {
                Rectangle band = plot;
                int x = plot.Left - (i + 1) * AXIS_WIDTH;
                if (stacked)
                {
                    int h = plot.Height / yAxes.Count;
                    band = new Rectangle(plot.Left, plot.Top + i * h, plot.Width, h);
                    x = plot.Left - AXIS_WIDTH;
                }
                bands[yAxes[i]] = band;
                DrawYAxis(g, yAxes[i], new Rectangle(x, band.Top, AXIS_WIDTH, band.Height), band, font, gray, stacked && i > 0);
            }
            int above = 0, below = 0;
            foreach (ChartAxis axis in xAxes)
            {
                int y = axis.OpposedPosition ? plot.Top - (++above) * XAXIS_HEIGHT : plot.Bottom + (below++) * XAXIS_HEIGHT;
                DrawXAxis(g, axis, new Rectangle(plot.Left, y, plot.Width, XAXIS_HEIGHT), plot, font, gray);
            }

            g.SetClip(plot);
            foreach (ChartSeries series in shown)
            {
                Rectangle band;
                if (series.XAxis == null || series.YAxis == null || !bands.TryGetValue(series.YAxis, out band))
                    band = plot;
                DrawSeries(g, series, band, gray);
            }
            g.ResetClip();
            using (var border = new Pen(Shade(ChartArea.BorderColor, gray)))
                g.DrawRectangle(border, plot);
        }

        private void DrawSeries(Graphics g, ChartSeries series, Rectangle band, bool gray)
        {
            IList<ChartPoint> points = series.Points.All;
            if (points.Count == 0 || series.XAxis == null || series.YAxis == null)
                return;
            double xMin, xMax, yMin, yMax;
            XRange(series.XAxis, out xMin, out xMax);
            YRange(series.YAxis, out yMin, out yMax);
            PointF[] line = points.Select(p => new PointF(
                (float)(band.Left + (p.X - xMin) / (xMax - xMin) * band.Width),
                (float)(band.Bottom - (p.Y - yMin) / (yMax - yMin) * band.Height))).ToArray();
            Color color = series.Style.Interior == null ? Color.Black : series.Style.Interior.ForeColor;
            using (var pen = new Pen(Shade(color, gray), Math.Max(1f, series.Style.Border.Width)))
            {
                if (line.Length == 1)
                    g.FillEllipse(pen.Brush, line[0].X - 2, line[0].Y - 2, 4, 4);
                else
                    g.DrawLines(pen, line);
            }
        }

        /// <param name="below">Whether the axis is stacked below another: its top label is left to that one.</param>
        private void DrawYAxis(Graphics g, ChartAxis axis, Rectangle strip, Rectangle band, Font font, bool gray, bool below)
        {
            double min, max;
            YRange(axis, out min, out max);
            double step = axis.RangeType == ChartAxisRangeType.Set && axis.Range != null ? axis.Range.Interval : 0;
            if (step <= 0 || (max - min) / step > 20)
                step = (max - min) / 5;
            Color color = Shade(axis.LineType.ForeColor, gray);
            using (var pen = new Pen(color, Math.Max(1f, axis.LineType.Width)))
            using (var text = new SolidBrush(Shade(axis.TitleColor, gray)))
            using (var grid = new Pen(Shade(axis.GridLineType.ForeColor, gray)) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                g.DrawLine(pen, strip.Right - 1, band.Top, strip.Right - 1, band.Bottom);
                for (int i = 0; min + i * step <= max + step / 1000; i++)
                {
                    double value = min + i * step;
                    float y = (float)(band.Bottom - (value - min) / (max - min) * band.Height);
                    g.DrawLine(pen, strip.Right - 5, y, strip.Right - 1, y);
                    if (axis.DrawGrid)
                        g.DrawLine(grid, band.Left, y, band.Right, y);
                    string label = value.ToString("G4", CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(label, font);
                    if (!below || y - size.Height / 2 >= band.Top)
                        g.DrawString(label, font, text, strip.Right - 6 - size.Width, y - size.Height / 2);
                }
                if (!string.IsNullOrEmpty(axis.Title))
                {
                    var state = g.Save();
                    g.TranslateTransform(strip.Left + 1, band.Top + band.Height / 2f);
                    g.RotateTransform(-90);
                    SizeF size = g.MeasureString(axis.Title, font);
                    g.DrawString(axis.Title, font, text, -size.Width / 2, 0);
                    g.Restore(state);
                }
            }
        }

        private void DrawXAxis(Graphics g, ChartAxis axis, Rectangle strip, Rectangle plot, Font font, bool gray)
        {
            double min, max;
            XRange(axis, out min, out max);
            bool time = axis.ValueType == ChartValueType.DateTime;
            double step = time && axis.DateTimeRange != null ? axis.DateTimeRange.StepDays : (max - min) / 5;
            if (step <= 0)
                step = (max - min) / 5;
            string format = string.IsNullOrEmpty(axis.DateTimeFormat) ? "g" : axis.DateTimeFormat;
            Func<double, string> text = v => time ? DateTime.FromOADate(v).ToString(format, CultureInfo.CurrentCulture) : v.ToString("G4", CultureInfo.CurrentCulture);
            // Labels in one row (two when they may take rows by turns) must not overlap.
            float labelWidth = g.MeasureString(text(max), font).Width + 8;
            int rows = !axis.OpposedPosition && axis.LabelIntersectAction == ChartLabelIntersectAction.MultipleRows ? 2 : 1;
            while ((max - min) / step > 8 || (max - min) / step * labelWidth > strip.Width * rows)
                step *= 2;
            Color color = Shade(axis.LineType.ForeColor, gray);
            int lineY = axis.OpposedPosition ? strip.Bottom - 1 : strip.Top;
            using (var pen = new Pen(color))
            using (var grid = new Pen(Shade(axis.GridLineType.ForeColor, gray)) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                g.DrawLine(pen, strip.Left, lineY, strip.Right, lineY);
                for (int i = 0; min + i * step <= max + step / 1000; i++)
                {
                    double value = min + i * step;
                    float x = (float)(strip.Left + (value - min) / (max - min) * strip.Width);
                    g.DrawLine(pen, x, lineY, x, lineY + (axis.OpposedPosition ? -4 : 4));
                    if (axis.DrawGrid)
                        g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    string label = text(value);
                    SizeF size = g.MeasureString(label, font);
                    float textY = axis.OpposedPosition ? lineY - 5 - size.Height : lineY + 5 + (i % rows) * size.Height;
                    g.DrawString(label, font, Brushes.Black, Math.Max(strip.Left - size.Width / 2, Math.Min(x - size.Width / 2, strip.Right - size.Width / 2)), textY);
                }
            }
        }

        private void DrawLegend(Graphics g, Rectangle strip, List<ChartSeries> shown, Font font, bool gray)
        {
            float x = strip.Left + 10;
            foreach (ChartSeries series in shown)
            {
                Color color = series.Style.Interior == null ? Color.Black : series.Style.Interior.ForeColor;
                using (var swatch = new SolidBrush(Shade(color, gray)))
                    g.FillRectangle(swatch, x, strip.Top + (strip.Height - 10) / 2f, 10, 10);
                string text = string.IsNullOrEmpty(series.Text) ? series.Name : series.Text;
                g.DrawString(text, font, Brushes.Black, x + 14, strip.Top + (strip.Height - font.Height) / 2f);
                x += 24 + g.MeasureString(text, font).Width;
            }
        }
        #endregion
    }
}
