// Stand-in for the graph parts of a control library that can't be had here: only the types and
// members that src/ calls, written from those callers. Axes keep or fit their Range by Mode,
// plots hold the points they are given, cursors move and report moves; WaveformGraph draws them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; }
        public double Maximum { get; }
    }

    public enum AxisMode { Fixed, FixedFromZero, AutoScaleExact }
    public enum YAxisPosition { Left, Right }
    public enum LineStyle { Solid, None }
    public enum LineStep { None, XYStep }
    public enum PlotFillMode { None, FillToBottom, ToXAxis, AreaUnderPlot, FillToBase }
    public enum CursorCrosshairMode { None }
    public enum PointStyle { None }
    public enum BoundsAlignment { None }

    /// <summary>
    /// Anything a WaveformGraph holds. A change to it refits the graph's axes and repaints it.
    /// </summary>
    public abstract class GraphPart
    {
        internal WaveformGraph Graph;

        internal void Changed()
        {
            if (Graph != null)
                Graph.Refit();
        }
    }

    /// <summary>
    /// The graph's plots, axes, cursors or annotations; each one added belongs to the graph.
    /// </summary>
    public class GraphCollection<T> : Collection<T> where T : GraphPart
    {
        private readonly WaveformGraph graph;

        internal GraphCollection(WaveformGraph graph)
        {
            this.graph = graph;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Graph = graph;
            item.Changed();
        }
    }

    public class XYCursorCollection : GraphCollection<XYCursor>
    {
        internal XYCursorCollection(WaveformGraph graph) : base(graph)
        {
        }
    }

    public class MajorDivisions
    {
        public Color GridColor { get; set; }
        public bool GridVisible { get; set; }
        public Color LabelForeColor { get; set; }
        public Color TickColor { get; set; }
        public bool TickVisible { get; set; } = true;
        public double Interval { get; set; }
    }

    public class MinorDivisions
    {
        public Color TickColor { get; set; }
    }

    public abstract class Axis : GraphPart
    {
        private AxisMode mode;
        private Range range = new Range(0, 10);

        public AxisMode Mode { get { return mode; } set { mode = value; Changed(); } }
        public Range Range { get { return range; } set { range = value; Changed(); } }
        public string Caption { get; set; }
        public Color CaptionForeColor { get; set; }
        public MajorDivisions MajorDivisions { get; } = new MajorDivisions();
        public MinorDivisions MinorDivisions { get; } = new MinorDivisions();

        /// <summary>
        /// A Fixed axis keeps its Range. AutoScaleExact spans the lowest to the highest value
        /// plotted on the axis, FixedFromZero 0 to the highest; with nothing plotted, Range stays.
        /// </summary>
        internal void Fit(List<double> values)
        {
            if (mode != AxisMode.Fixed && values.Count > 0)
                range = new Range(mode == AxisMode.FixedFromZero ? 0 : values.Min(), values.Max());
        }
    }

    public class XAxis : Axis
    {
    }

    public class YAxis : Axis
    {
        public YAxisPosition Position { get; set; }
        public YAxisPosition CaptionPosition { get; set; }
    }

    public class WaveformPlot : GraphPart
    {
        private XAxis xAxis;
        private YAxis yAxis;
        internal readonly List<double> Data = new List<double>();
        private double start;
        private double increment = 1;

        /// <summary>
        /// A plot given no axis uses its graph's first one.
        /// </summary>
        public XAxis XAxis
        {
            get { return xAxis ?? (Graph != null && Graph.XAxes.Count > 0 ? Graph.XAxes[0] : null); }
            set { xAxis = value; Changed(); }
        }

        public YAxis YAxis
        {
            get { return yAxis ?? (Graph != null && Graph.YAxes.Count > 0 ? Graph.YAxes[0] : null); }
            set { yAxis = value; Changed(); }
        }

        public Color LineColor { get; set; } = Color.White;
        public LineStyle LineStyle { get; set; }
        public LineStep LineStep { get; set; }
        public PlotFillMode FillMode { get; set; }
        public Color FillToBaseColor { get; set; }
        public Color LineToBaseColor { get; set; }
        public LineStyle LineToBaseStyle { get; set; }

        public void PlotY(double[] data)
        {
            PlotY(data, 0, 1);
        }

        /// <summary>
        /// Replaces the points: data[i] is drawn at x = start + i * increment.
        /// </summary>
        public void PlotY(double[] data, double start, double increment)
        {
            Data.Clear();
            Data.AddRange(data);
            this.start = start;
            this.increment = increment;
            Changed();
        }

        public void PlotYAppend(double y)
        {
            Data.Add(y);
            Changed();
        }

        internal double X(int index)
        {
            return start + index * increment;
        }
    }

    public delegate void AfterMoveXYCursorEventHandler(object sender, AfterMoveXYCursorEventArgs e);

    public class AfterMoveXYCursorEventArgs : EventArgs
    {
    }

    public class XYCursor : GraphPart, ISupportInitialize
    {
        private double xPosition;
        private bool visible = true;

        public event AfterMoveXYCursorEventHandler AfterMove;

        public Color Color { get; set; } = Color.White;
        public CursorCrosshairMode HorizontalCrosshairMode { get; set; }
        public WaveformPlot Plot { get; set; }
        public Size PointSize { get; set; }
        public PointStyle PointStyle { get; set; }

        /// <summary>
        /// Setting this moves the cursor without raising AfterMove.
        /// </summary>
        public double XPosition { get { return xPosition; } set { xPosition = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>
        /// Moves the cursor as a drag by the user does, and raises AfterMove.
        /// </summary>
        public void MoveCursor(double xPosition)
        {
            XPosition = xPosition;
            AfterMove?.Invoke(this, new AfterMoveXYCursorEventArgs());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AnnotationCaptionAlignment
    {
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        {
        }
    }

    public abstract class XYAnnotation : GraphPart
    {
        public bool ArrowVisible { get; set; }
        public string Caption { get; set; }
        public AnnotationCaptionAlignment CaptionAlignment { get; set; }
        public Color CaptionForeColor { get; set; } = Color.Black;
        public bool ShapeVisible { get; set; }
        public XAxis XAxis { get; set; }
        public double XPosition { get; set; }
        public YAxis YAxis { get; set; }
        public double YPosition { get; set; }
    }

    public class XYPointAnnotation : XYAnnotation
    {
    }
}
