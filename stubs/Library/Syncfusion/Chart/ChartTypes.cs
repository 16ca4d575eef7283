// Stand-in for the Syncfusion Windows Forms chart (outside code): the small types, enums and
// collections the trend uses, written from its calls. ChartControl.cs draws with them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public enum PatternStyle { None, Solid }

    /// <summary>A fill: lines drawn with it take its fore colour; an area without pattern its back colour.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color color) : this(PatternStyle.Solid, color, color)
        {
        }

        public BrushInfo(PatternStyle style, Color foreColor, Color backColor)
        {
            Style = style;
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public PatternStyle Style { get; private set; }
        public Color ForeColor { get; private set; }
        public Color BackColor { get; private set; }

        internal Color FillColor
        {
            get { return Style == PatternStyle.None ? BackColor : ForeColor; }
        }
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    public enum ChartDateTimeIntervalType { Auto, Milliseconds, Seconds, Minutes, Hours, Days, Weeks, Months, Years }
    public enum ChartValueType { Double, DateTime }
    public enum ChartOrientation { Horizontal, Vertical }
    public enum ChartLabelIntersectAction { None, MultipleRows, Rotate, Stagger }
    public enum ChartAxisRangeType { Auto, Set }
    public enum ChartAxesLayoutMode { SideBySide, Stacking }
    public enum ChartAxisEdgeLabelsDrawingMode { Center }
    public enum ChartSeriesType { Line }
    public enum ChartPrintColorMode { CheckPrinter, GrayScale }
    public enum ChartDock { Left, Top, Right, Bottom }
    public enum ChartAlignment { Near, Center, Far }
    public enum ChartDockingFlags { Dockable }
    public enum ChartLegendRepresentationType { Rectangle }
    public enum ChartPlacement { Outside }
    public enum ChartColorPalette { Custom }

    /// <summary>A value range and its label step; the axis reads it whenever it draws.</summary>
    public class MinMaxInfo
    {
        public MinMaxInfo(double min, double max, double interval)
        {
            Min = min;
            Max = max;
            Interval = interval;
        }

        public double Min { get; set; }
        public double Max { get; set; }
        public double Interval { get; set; }
    }

    /// <summary>A time range and its label step (Interval times IntervalType).</summary>
    public class ChartDateTimeRange
    {
        public ChartDateTimeRange(DateTime start, DateTime end, double interval, ChartDateTimeIntervalType type)
        {
            Start = start;
            End = end;
            Interval = interval;
            IntervalType = type;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public double Interval { get; private set; }
        public ChartDateTimeIntervalType IntervalType { get; private set; }

        /// <summary>The label step in days (months and years approximated).</summary>
        internal double StepDays
        {
            get
            {
                switch (IntervalType)
                {
                    case ChartDateTimeIntervalType.Milliseconds: return Interval / 86400000d;
                    case ChartDateTimeIntervalType.Seconds: return Interval / 86400d;
                    case ChartDateTimeIntervalType.Minutes: return Interval / 1440d;
                    case ChartDateTimeIntervalType.Hours: return Interval / 24d;
                    case ChartDateTimeIntervalType.Weeks: return Interval * 7d;
                    case ChartDateTimeIntervalType.Months: return Interval * 30d;
                    case ChartDateTimeIntervalType.Years: return Interval * 365d;
                    default: return Interval;
                }
            }
        }
    }

    public class ChartLineInfo
    {
        public Color ForeColor { get; set; } = Color.Black;
        public float Width { get; set; } = 1f;
        public DashStyle DashStyle { get; set; }
        public PenType PenType { get; set; }
    }

    public class ChartFontInfo
    {
        public string Facename { get; set; } = "Microsoft Sans Serif";
    }

    public class ChartBorderInfo
    {
        public float Width { get; set; } = 1f;
        public Color ForeColor { get; set; }
    }

    public class ChartStyleInfo
    {
        public Syncfusion.Drawing.BrushInfo Interior { get; set; }
        public ChartBorderInfo Border { get; } = new ChartBorderInfo();
        public bool DisplayShadow { get; set; }
        public ChartFontInfo Font { get; } = new ChartFontInfo();
    }

    /// <summary>Axes placed together; a layout's axes share the area side by side or stacked.</summary>
    public class ChartAxisLayout
    {
        public List<ChartAxis> Axes { get; } = new List<ChartAxis>();
    }

    public class ChartAxisLayoutCollection : List<ChartAxisLayout>
    {
        public int Spacing { get; set; }
    }

    public class ChartArea
    {
        public ChartAxisLayoutCollection YLayouts { get; } = new ChartAxisLayoutCollection();
        public ChartAxesLayoutMode YAxesLayoutMode { get; set; }
        public Syncfusion.Drawing.BrushInfo BackInterior { get; set; } = new Syncfusion.Drawing.BrushInfo(Color.White);
        public Color BorderColor { get; set; } = Color.Gray;
        public BorderStyle BorderStyle { get; set; }
    }

    public class ChartCustomPoint
    {
        public ChartFontInfo Font { get; } = new ChartFontInfo();
        public int PointIndex { get; set; }
        public int SeriesIndex { get; set; }
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class ChartLegend
    {
        public Color ForeColor { get; set; }
        public Point Location { get; set; }
        public ChartOrientation Orientation { get; set; }
        public ChartDock Position { get; set; }
        public ChartLegendRepresentationType RepresentationType { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public int RowsCount { get; set; }
        public bool ShowSymbol { get; set; }
        public bool Visible { get; set; }
        public bool VisibleCheckBox { get; set; }
    }

    public class ChartTitle
    {
        public ChartAlignment Alignment { get; set; }
        public Color ForeColor { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A toolbar button: its name identifies it to the ItemClick handler.</summary>
    public class ChartToolBarItem
    {
        public string Name { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
    }

    public class ChartToolBarSaveItem : ChartToolBarItem { }
    public class ChartToolBarCopyItem : ChartToolBarItem { }
    public class ChartToolBarPrintItem : ChartToolBarItem { }
    public class ChartToolBarPrintPreviewItem : ChartToolBarItem { }
    public class ChartToolBarSplitter : ChartToolBarItem { }
    public class ChartToolBarPaletteItem : ChartToolBarItem { }
    public class ChartToolBarStyleItem : ChartToolBarItem { }
    public class ChartToolBarTypeItem : ChartToolBarItem { }
    public class ChartToolBarSeries3DItem : ChartToolBarItem { }
    public class ChartToolBarShowLegendItem : ChartToolBarItem { }

    public class ChartToolBar
    {
        public List<ChartToolBarItem> Items { get; } = new List<ChartToolBarItem>();
        public bool Visible { get; set; }
        public bool ShowGrip { get; set; }
        public ChartAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Gainsboro;
        public ChartDockingFlags Behavior { get; set; }
        public ChartBorderInfo Border { get; } = new ChartBorderInfo();

        /// <summary>Raised with the clicked item as sender.</summary>
        public event EventHandler ItemClick;

        internal void RaiseItemClick(ChartToolBarItem item)
        {
            if (ItemClick != null)
                ItemClick(item, EventArgs.Empty);
        }
    }

    /// <summary>A chart command; zooming shows a part of the horizontal axes' range, ending at its end.</summary>
    public class ChartCommand
    {
        private readonly Func<double, double> _zoom;

        internal ChartCommand(Func<double, double> zoom)
        {
            _zoom = zoom;
        }

        public void Execute(ChartControl chart, string parameter)
        {
            foreach (ChartAxis axis in chart.Axes.Where(a => a.Orientation == ChartOrientation.Horizontal))
                axis.ZoomFactor = _zoom(axis.ZoomFactor);
            chart.Invalidate();
        }
    }

    public static class ChartCommands
    {
        public static ChartCommand ZoomIn { get; } = new ChartCommand(f => Math.Max(1d / 64, f / 2));
        public static ChartCommand ZoomOut { get; } = new ChartCommand(f => Math.Min(1d, f * 2));
        public static ChartCommand ResetZooming { get; } = new ChartCommand(f => 1d);
    }

    public class ChartAxesCollection : List<ChartAxis>
    {
        /// <summary>Adds the axis and returns its index.</summary>
        public new int Add(ChartAxis axis)
        {
            base.Add(axis);
            return Count - 1;
        }
    }

    public class ChartSeriesCollection : List<ChartSeries>
    {
        private readonly ChartControl _chart;

        internal ChartSeriesCollection(ChartControl chart)
        {
            _chart = chart;
        }

        public int VisibleCount
        {
            get { return this.Count(s => s.Visible); }
        }

        /// <summary>Adds the series to the chart: its axes are the chart's primary ones until others are set.</summary>
        public new void Add(ChartSeries series)
        {
            // Only this hiding Add attaches the series to the chart, so a series added through
            // Insert, AddRange or a List<ChartSeries> reference keeps a null Chart and gets no
            // default axes, while Syncfusion's collection attaches a series however it is added.
            series.Chart = _chart;
            base.Add(series);
        }
    }
}
