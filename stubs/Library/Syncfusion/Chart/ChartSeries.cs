// Stand-in for the Syncfusion Windows Forms chart (outside code): an axis and a series of points,
// as the trend uses them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public class ChartAxis
    {
        private ChartDateTimeRange _dateTimeRange;

        public ChartAxis(ChartOrientation orientation)
        {
            Orientation = orientation;
        }

        public ChartOrientation Orientation { get; private set; }
        public string DateTimeFormat { get; set; } = "g";
        /// <summary>The time range shown; a changed range redraws the chart that shows the axis.</summary>
        public ChartDateTimeRange DateTimeRange
        {
            get { return _dateTimeRange; }
            set
            {
                _dateTimeRange = value;
                if (Chart != null)
                    Chart.Invalidate();
            }
        }

        internal ChartControl Chart { get; set; }
        public ChartValueType ValueType { get; set; }
        public bool DrawGrid { get; set; }
        public ChartLabelIntersectAction LabelIntersectAction { get; set; }
        public bool LabelRotate { get; set; }
        public int LabelRotateAngle { get; set; }
        public Font Font { get; set; }
        public bool OpposedPosition { get; set; }
        public int DesiredIntervals { get; set; } = 5;
        public ChartAxisEdgeLabelsDrawingMode EdgeLabelsDrawingMode { get; set; }
        public ChartAxisRangeType RangeType { get; set; }
        public MinMaxInfo Range { get; set; } = new MinMaxInfo(0, 10, 2);
        public string Title { get; set; } = string.Empty;
        public bool IsVisible { get; set; } = true;
        public ChartLineInfo LineType { get; } = new ChartLineInfo();
        public ChartLineInfo GridLineType { get; } = new ChartLineInfo { ForeColor = Color.LightGray };
        public Color TickColor { get; set; }
        public StringAlignment TitleAlignment { get; set; }
        public Color TitleColor { get; set; } = Color.Black;
        public float TitleSpacing { get; set; }
        public bool ForceZero { get; set; }

        /// <summary>The part of the range shown (1: all), set by the zoom commands.</summary>
        internal double ZoomFactor { get; set; } = 1d;
    }

    public struct ChartPoint
    {
        public double X;
        /// <summary>
        /// Each point here holds a single Y value, while Syncfusion's ChartPoint keeps its Y values
        /// as an array.
        /// </summary>
        public double Y;
    }

    /// <summary>Points; a time is kept as its OLE automation date.</summary>
    public class ChartPointCollection
    {
        private readonly List<ChartPoint> _points = new List<ChartPoint>();

        public int Count
        {
            get { return _points.Count; }
        }

        public void Add(DateTime x, double y)
        {
            Add(x.ToOADate(), y);
        }

        public void Add(double x, double y)
        {
            _points.Add(new ChartPoint { X = x, Y = y });
        }

        public void RemoveAt(int index)
        {
            _points.RemoveAt(index);
        }

        public void Clear()
        {
            _points.Clear();
        }

        internal IList<ChartPoint> All
        {
            get { return _points; }
        }
    }

    public class ChartSeries
    {
        private ChartAxis _yAxis;
        private ChartAxis _xAxis;

        public ChartSeries() : this(string.Empty)
        {
        }

        public ChartSeries(string name)
        {
            Name = name;
            Text = name;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public ChartSeriesType Type { get; set; }
        public bool Visible { get; set; } = true;
        public ChartPointCollection Points { get; } = new ChartPointCollection();
        public ChartStyleInfo Style { get; } = new ChartStyleInfo();

        internal ChartControl Chart { get; set; }

        /// <summary>The series' vertical axis: the chart's primary one until another is set.</summary>
        public ChartAxis YAxis
        {
            get { return _yAxis ?? (Chart == null ? null : Chart.PrimaryYAxis); }
            set { _yAxis = value; }
        }

        public ChartAxis XAxis
        {
            get { return _xAxis ?? (Chart == null ? null : Chart.PrimaryXAxis); }
            set
            {
                _xAxis = value;
                if (value != null && Chart != null)
                    value.Chart = Chart;
            }
        }

        public ChartAxis ActualYAxis
        {
            get { return YAxis; }
        }
    }
}
