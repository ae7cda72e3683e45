/*
 * Tests for graph wrapper controls, each holding a WaveformGraph as its first child. Each test
 * gets that child through Pixels.Inner and drives the wrapper's own API. It then checks the inner
 * graph's axis ranges and cursors, or the colours it draws. For pixel checks, Draw renders the
 * inner graph and Row finds the first row in a column that has a given colour.
 */
using System;
using System.Drawing;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using static NationalInstruments.Vision.MeasurementStudioDemo.Tests.Pixels;

namespace NationalInstruments.Vision.MeasurementStudioDemo.Tests
{
    public class GraphTests
    {
        [Fact]
        public void AviSampleDataGraphSpansTheFramesAndReportsTheCursorFrame()
        {
            AviSampleDataGraph graph = new AviSampleDataGraph();
            // The assertions read axes and cursors from the inner graph, so they check what the
            // wrapper passed on, not what it remembers.
            WaveformGraph inner = Inner<WaveformGraph>(graph);
            int moves = 0;
            // The handler checks that the event comes from the wrapper, not the inner graph, and
            // counts calls so each kind of move can be shown to raise it exactly once.
            graph.AfterCursorMove += (sender, e) => { Assert.Same(graph, sender); moves++; };

            graph.SetupForReading(100);
            Assert.Equal(0, inner.XAxes[0].Range.Minimum);
            // 100 frames give an axis of frame indices 0 to 99, not 1 to 100.
            Assert.Equal(99, inner.XAxes[0].Range.Maximum);
            graph.ClearGraph();
            // ClearGraph hides the cursor, and DoneReading shows it again.
            Assert.False(inner.Cursors[0].Visible);
            graph.DoneReading();
            Assert.True(inner.Cursors[0].Visible);

            graph.CursorValue = 40;
            Assert.Equal(1, moves);
            Assert.Equal(40, inner.Cursors[0].XPosition);
            // A drag on the inner cursor is also reported, and 12.7 reads back as 12, not 13, so
            // the fraction is dropped rather than rounded.
            inner.Cursors[0].MoveCursor(12.7);
            Assert.Equal(2, moves);
            Assert.Equal(12, graph.CursorValue);
        }

        [Fact]
        public void AviSampleDataGraphDrawsEachOfTheThreeValuesAtItsHeight()
        {
            AviSampleDataGraph graph = new AviSampleDataGraph();
            graph.SetupForReading(3);
            for (int frame = 0; frame < 3; frame++)
                graph.AppendData(-5, 0, 5);

            Bitmap bitmap = Draw(Inner<WaveformGraph>(graph));
            int x = bitmap.Width / 2;
            int low = Row(bitmap, x, Color.Blue), middle = Row(bitmap, x, Color.Green), high = Row(bitmap, x, Color.Red);
            // Screen rows grow downward, so the 5 plot (red) must sit above the 0 plot (green),
            // which sits above the -5 plot (blue).
            Assert.True(high >= 0 && high < middle && middle < low, high + " < " + middle + " < " + low);
            // Equal steps of 5 in value must give equal pixel gaps, within 2 pixels.
            Assert.InRange(low - middle, middle - high - 2, middle - high + 2);
        }

        [Fact]
        public void ClassificationGraphDrawsABarAsHighAsEachCount()
        {
            double[] counts = { 1, 4, 1, 4, 5, 1, 4 };
            ClassificationGraph graph = new ClassificationGraph();
            graph.PlotClassifier(counts);

            Bitmap bitmap = Draw(Inner<WaveformGraph>(graph));
            Color bar = Color.RoyalBlue;
            // The lowest bar-coloured row in the middle column is taken as the base shared by all
            // bars.
            int bottom = Row(bitmap, bitmap.Width / 2, bar, true);
            // The plot area, 0 to 7, is the stretch of that row in the bars' or the area's colour.
            Func<int, bool> inArea = x => bitmap.GetPixel(x, bottom).ToArgb() == bar.ToArgb()
                || bitmap.GetPixel(x, bottom).ToArgb() == Color.Silver.ToArgb();
            // These loops scan inward from each side to the first column whose base row is bar or
            // Silver, which gives the plot area's left and right edges.
            int left = 0, right = bitmap.Width - 1;
            while (!inArea(left))
                left++;
            while (!inArea(right))
                right--;
            // 9/14 across is the centre of bar 4, whose count of 5 is the largest, so its height
            // stands for a count of 5.
            double fullHeight = bottom - Row(bitmap, left + 9 * (right - left) / 14, bar);
            for (int i = 0; i < counts.Length; i++)
            {
                // The seven bars split the area evenly, so bar i is centred at (2i+1)/14 of the
                // width. For example, bar 0 is at 1/14 and bar 6 at 13/14.
                int x = left + (2 * i + 1) * (right - left) / 14;
                // Each bar's height over the tallest bar's height must be count/5 within 0.03. For
                // example, a count of 1 must be close to 0.2.
                Assert.InRange((bottom - Row(bitmap, x, bar)) / fullHeight, counts[i] / 5 - 0.03, counts[i] / 5 + 0.03);
            }
        }

        [Fact]
        public void EdgeDetectionGraphPutsProfileAndGradientOnTheirOwnAxes()
        {
            // Both series are constant, so each draws a flat line whose height checks only its
            // axis.
            double[] profile = new double[50], gradient = new double[50];
            for (int i = 0; i < 50; i++)
            {
                profile[i] = 255;
                gradient[i] = 150;
            }
            EdgeDetectionGraph graph = new EdgeDetectionGraph();
            graph.PlotData(profile, gradient);

            WaveformGraph inner = Inner<WaveformGraph>(graph);
            Assert.Equal(0, inner.XAxes[0].Range.Minimum);
            // The x axis spans the sample indices, 0 to 49, for 50 points.
            Assert.Equal(49, inner.XAxes[0].Range.Maximum);
            Bitmap bitmap = Draw(inner);
            int x = bitmap.Width / 2;
            // The profile's top of 0..255 is the plot's top; the gradient's 150 of 0..300 half way up.
            int top = Row(bitmap, x, Color.Red), bottom = Row(bitmap, x, Color.Blue, true);
            Assert.True(top >= 0, "no profile line");
            // The window is uneven, from 3 pixels below half the height to 1 above.
            Assert.InRange(bottom - Row(bitmap, x, Color.Blue), (bottom - top) / 2 - 3, (bottom - top) / 2 + 1);
        }

        [Fact]
        public void SimpleGraphScalesItsAxesByMode()
        {
            SimpleGraph graph = new SimpleGraph();
            WaveformGraph inner = Inner<WaveformGraph>(graph);
            graph.XAxisScaling = SimpleGraph.AxisScalingMode.Auto;
            graph.YAxisScaling = SimpleGraph.AxisScalingMode.Auto;
            // In Auto mode the axes fit the data: x runs 0 to 3 over four points, and y runs from
            // the least to the greatest value, 30 to 90.
            graph.PlotY(new double[] { 30, 90, 50, 70 });
            Assert.Equal(new[] { 0.0, 3 }, Span(inner.XAxes[0].Range));
            Assert.Equal(new[] { 30.0, 90 }, Span(inner.YAxes[0].Range));

            graph.XAxisScaling = SimpleGraph.AxisScalingMode.Fixed;
            graph.YAxisScaling = SimpleGraph.AxisScalingMode.Fixed;
            // Switching to Fixed resets both axes to 0 to 255 without a new plot.
            Assert.Equal(new[] { 0.0, 255 }, Span(inner.XAxes[0].Range));
            Assert.Equal(new[] { 0.0, 255 }, Span(inner.YAxes[0].Range));
        }

        [Fact]
        public void SimpleRangeSelectRecentresTheMiddleWhenABoundMoves()
        {
            SimpleRangeSelect select = new SimpleRangeSelect();
            // Cursor 0 is the lower bound, 1 the upper bound and 2 the middle, as the assertions
            // below show.
            XYCursorCollection cursors = Inner<WaveformGraph>(select).Cursors;
            Range changed = null;
            select.RangeChanged += (sender, e) => changed = e.Range;

            cursors[1].MoveCursor(80);
            // With the lower bound still at 0, moving the upper bound to 80 puts the middle at 40
            // and reports 0 to 80.
            Assert.Equal(40, cursors[2].XPosition);
            Assert.Equal(new[] { 0.0, 80 }, Span(changed));
            cursors[0].MoveCursor(20);
            // The middle moves to (20 + 80) / 2 = 50.
            Assert.Equal(50, cursors[2].XPosition);
            Assert.Equal(new[] { 20.0, 80 }, Span(changed));
            Assert.Equal(new[] { 20.0, 80 }, new[] { select.Minimum, select.Maximum });
        }

        [Fact]
        public void SimpleRangeSelectShiftsTheSpanWithTheMiddleWithinTheAxis()
        {
            SimpleRangeSelect select = new SimpleRangeSelect();
            XYCursorCollection cursors = Inner<WaveformGraph>(select).Cursors;
            Range changed = null;
            select.RangeChanged += (sender, e) => changed = e.Range;
            cursors[0].MoveCursor(20);
            cursors[1].MoveCursor(80);

            cursors[2].MoveCursor(100);
            // Moving the middle from 50 to 100 shifts both bounds by 50, which keeps the width of
            // 60.
            Assert.Equal(new[] { 70.0, 130 }, Span(changed));
            cursors[2].MoveCursor(10);
            // A middle at 10 would put the lower bound at -20, so the span is held at 0 to 60 and
            // the middle ends at 30, not 10.
            Assert.Equal(new[] { 0.0, 30, 60 }, new[] { cursors[0].XPosition, cursors[2].XPosition, cursors[1].XPosition });
            cursors[2].MoveCursor(250);
            // At 250 the upper bound would reach 280, so the span stops at 255, and 195 to 255
            // keeps the width of 60.
            Assert.Equal(new[] { 195.0, 225, 255 }, new[] { cursors[0].XPosition, cursors[2].XPosition, cursors[1].XPosition });
            Assert.Equal(new[] { 195.0, 255 }, Span(changed));
        }

        /// <summary>
        /// Turns a range into a pair, so Assert.Equal can compare bounds as arrays.
        /// </summary>
        static double[] Span(Range range)
        {
            return new[] { range.Minimum, range.Maximum };
        }
    }
}
