// Stand-in for the graph control of a control library that can't be had here: only the members
// that src/ calls. It draws each plot on its axes, the visible cursors, the annotations' captions
// and the axes' ranges, plainly, and a cursor dragged with the mouse moves through MoveCursor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class WaveformGraph : Control, ISupportInitialize
    {
        private XYCursor dragged;

        public WaveformGraph()
        {
            Plots = new GraphCollection<WaveformPlot>(this);
            XAxes = new GraphCollection<XAxis>(this);
            YAxes = new GraphCollection<YAxis>(this);
            Cursors = new XYCursorCollection(this);
            Annotations = new GraphCollection<XYAnnotation>(this);
        }

        public GraphCollection<WaveformPlot> Plots { get; }
        public GraphCollection<XAxis> XAxes { get; }
        public GraphCollection<YAxis> YAxes { get; }
        public XYCursorCollection Cursors { get; }
        public GraphCollection<XYAnnotation> Annotations { get; }
        public Color PlotAreaColor { get; set; } = Color.Black;

        public void ClearData()
        {
            foreach (WaveformPlot plot in Plots)
                plot.Data.Clear();
            Refit();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Refit()
        {
            foreach (XAxis axis in XAxes)
                axis.Fit(Plots.Where(p => p.XAxis == axis).SelectMany(p => Enumerable.Range(0, p.Data.Count).Select(p.X)).ToList());
            foreach (YAxis axis in YAxes)
                axis.Fit(Plots.Where(p => p.YAxis == axis).SelectMany(p => p.Data).ToList());
            Invalidate();
        }

        private Rectangle PlotArea
        {
            get
            {
                int right = YAxes.Any(a => a.Position == YAxisPosition.Right) ? 40 : 10;
                return new Rectangle(40, 10, Math.Max(1, Width - 40 - right), Math.Max(1, Height - 30));
            }
        }

        private XAxis CursorAxis(XYCursor cursor)
        {
            return cursor.Plot != null ? cursor.Plot.XAxis : XAxes[0];
        }

        /// <summary>
        /// Where value falls on a line that starts at from for the range's minimum and is length long.
        /// </summary>
        private static float Scale(double value, Range range, float from, float length)
        {
            double span = range.Maximum - range.Minimum;
            return (float)(from + (value - range.Minimum) / (span == 0 ? 1 : span) * length);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = PlotArea;
            using (Brush text = new SolidBrush(ForeColor))
            {
                StringFormat alignRight = new StringFormat { Alignment = StringAlignment.Far };
                // Each axis shows just its minimum and maximum here; captions, ticks and grid
                // lines from the axes' divisions are not drawn, unlike the library's graph.
                foreach (XAxis axis in XAxes)
                {
                    g.DrawString(axis.Range.Minimum.ToString("G4"), Font, text, area.Left, area.Bottom + 2);
                    g.DrawString(axis.Range.Maximum.ToString("G4"), Font, text, area.Right, area.Bottom + 2, alignRight);
                }
                foreach (YAxis axis in YAxes)
                {
                    float x = axis.Position == YAxisPosition.Right ? area.Right + 2 : 0;
                    g.DrawString(axis.Range.Maximum.ToString("G4"), Font, text, x, area.Top);
                    g.DrawString(axis.Range.Minimum.ToString("G4"), Font, text, x, area.Bottom - Font.Height);
                }
            }
            using (Brush back = new SolidBrush(PlotAreaColor))
                g.FillRectangle(back, area);
            g.SetClip(area);
            foreach (WaveformPlot plot in Plots)
                DrawPlot(g, plot, area);
            // Every visible cursor is drawn as a full-height vertical line; its crosshair mode,
            // point style and point size are ignored in this stub.
            foreach (XYCursor cursor in Cursors.Where(c => c.Visible))
            {
                float x = Scale(cursor.XPosition, CursorAxis(cursor).Range, area.Left, area.Width);
                using (Pen pen = new Pen(cursor.Color))
                    g.DrawLine(pen, x, area.Top, x, area.Bottom);
            }
            // Only each annotation's caption is drawn, at its point. Arrow, shape and caption
            // alignment are ignored, where the library's graph draws the arrow and shape when they
            // are visible.
            foreach (XYAnnotation annotation in Annotations)
            {
                using (Brush brush = new SolidBrush(annotation.CaptionForeColor))
                    g.DrawString(annotation.Caption, Font, brush,
                        Scale(annotation.XPosition, annotation.XAxis.Range, area.Left, area.Width),
                        Scale(annotation.YPosition, annotation.YAxis.Range, area.Bottom, -area.Height));
            }
        }

        private void DrawPlot(Graphics g, WaveformPlot plot, Rectangle area)
        {
            if (plot.Data.Count == 0 || plot.XAxis == null || plot.YAxis == null)
                return;
            Range xRange = plot.XAxis.Range, yRange = plot.YAxis.Range;
            List<PointF> points = new List<PointF>();
            for (int i = 0; i < plot.Data.Count; i++)
            {
                float y = Scale(plot.Data[i], yRange, area.Bottom, -area.Height);
                points.Add(new PointF(Scale(plot.X(i), xRange, area.Left, area.Width), y));
                // A step holds each value up to the next point's x; the last point has no step.
                if (plot.LineStep == LineStep.XYStep && i + 1 < plot.Data.Count)
                    points.Add(new PointF(Scale(plot.X(i + 1), xRange, area.Left, area.Width), y));
            }
            if (plot.FillMode != PlotFillMode.None)
            {
                float bottom = area.Bottom;
                if (plot.FillMode == PlotFillMode.ToXAxis || plot.FillMode == PlotFillMode.FillToBase)
                    bottom = Math.Max(area.Top, Math.Min(area.Bottom, Scale(0, yRange, area.Bottom, -area.Height)));
                List<PointF> shape = new List<PointF>(points);
                shape.Add(new PointF(points[points.Count - 1].X, bottom));
                shape.Add(new PointF(points[0].X, bottom));
                Color fill = plot.FillToBaseColor.IsEmpty ? plot.LineToBaseColor : plot.FillToBaseColor;
                using (Brush brush = new SolidBrush(fill))
                    g.FillPolygon(brush, shape.ToArray());
            }
            if (plot.LineStyle != LineStyle.None && points.Count > 1)
            {
                using (Pen pen = new Pen(plot.LineColor))
                    g.DrawLines(pen, points.ToArray());
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle area = PlotArea;
            dragged = Cursors.FirstOrDefault(c => c.Visible
                && Math.Abs(Scale(c.XPosition, CursorAxis(c).Range, area.Left, area.Width) - e.X) <= 4);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged == null)
                return;
            Rectangle area = PlotArea;
            Range range = CursorAxis(dragged).Range;
            int x = Math.Max(area.Left, Math.Min(area.Right, e.X));
            dragged.MoveCursor(range.Minimum + (x - area.Left) * (range.Maximum - range.Minimum) / area.Width);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragged = null;
        }
    }
}
