/*
 * Reads an optional AVI frame count first, so the frame graph and the frame slider get data only
 * when that file opens; the other controls get curves and settings computed here. Event handlers
 * are attached only after every value is set, so the setup itself writes nothing to the console.
 * The form then runs until it is closed.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.Vision;
using NationalInstruments.Vision.Analysis;
using NationalInstruments.Vision.MeasurementStudioDemo;

/// <summary>
/// A host program: one form with all eleven controls, each given data through its public members,
/// and their events written to the console. The one argument is the path of an AVI file.
/// </summary>
static class Program
{
    /// <summary>
    /// Windows Forms needs its UI thread in a single-threaded apartment, which this attribute gives
    /// Main.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // Stays null when no path is given or the file can't be read; the frame graph and slider
        // setup below tests it.
        AviInputSession session = null;
        if (args.Length == 0)
            Console.WriteLine("No AVI file given: the frame graph stays empty and the frame slider keeps its placeholder range.");
        else
        {
            // Every exception is caught here, so a missing file or one that is not an AVI is
            // reported and the program goes on without frame data.
            try
            {
                session = new AviInputSession(args[0]);
                Console.WriteLine(args[0] + ": " + session.Frames + " frames");
            }
            catch (Exception e)
            {
                Console.WriteLine("Can't read " + args[0] + ": " + e.Message);
            }
        }

        AviSampleDataGraph frameGraph = new AviSampleDataGraph();
        GenericSlider frameSlider = new GenericSlider();
        frameSlider.Mode = GenericSlider.SliderRangeMode.AviFrame;
        frameSlider.ColorSet = GenericSlider.ColorScheme.Green;
        if (session != null)
        {
            // The frame count is given before any data, then one AppendData call per frame, then
            // DoneReading once all frames are in.
            frameGraph.SetupForReading(session.Frames);
            // Three made-up values per frame: frame 5 gives 5·sin 1 ≈ 4.21, 3·cos 1 ≈ 1.62 and 5 %
            // 10 / 2.0 − 2.5 = 0. The third value repeats every ten frames, from −2.5 up to 2.0 in
            // steps of 0.5.
            for (int frame = 0; frame < session.Frames; frame++)
                frameGraph.AppendData(5 * Math.Sin(frame / 5.0), 3 * Math.Cos(frame / 5.0), frame % 10 / 2.0 - 2.5);
            frameGraph.DoneReading();
            frameSlider.SetRangeFromAvi(session);
        }

        // An intensity profile across a dark to bright edge, and its gradient.
        double[] profile = new double[256], gradient = new double[256], histogram = new double[256];
        for (int i = 0; i < 256; i++)
        {
            // A logistic step from 20 on the far left to 220 on the far right, centred at 128
            // where it is 120. The divisor 8 sets how wide the edge is.
            profile[i] = 20 + 200 / (1 + Math.Exp((128 - i) / 8.0));
            // Twelve times the difference from the previous sample; index 0 has no previous sample
            // and gets 0. Near 128 the step rises about 6.25 per sample, so the gradient peaks
            // near 75.
            gradient[i] = i == 0 ? 0 : 12 * (profile[i] - profile[i - 1]);
            // A bell of height 8 centred at 100, falling to 8/e ≈ 2.94 at 70 and 130.
            histogram[i] = 8 * Math.Exp(-Math.Pow((i - 100) / 30.0, 2));
        }
        ClassificationGraph classes = new ClassificationGraph();
        classes.PlotClassifier(new double[] { 3, 1, 4, 1, 5, 2, 2 });
        EdgeDetectionGraph edges = new EdgeDetectionGraph();
        edges.PlotData(profile, gradient);
        SimpleGraph simpleGraph = new SimpleGraph();
        simpleGraph.YAxisScaling = SimpleGraph.AxisScalingMode.Auto;
        simpleGraph.PlotY(profile);
        SimpleRangeSelect rangeSelect = new SimpleRangeSelect();
        rangeSelect.PlotY(histogram);

        Segments digit = new Segments();
        digit.SetSegments(new LcdSegments { A = true, B = true, C = true, D = true, G = true });
        PassFailLed led = new PassFailLed();
        led.Caption = "Pass";
        led.LedStyle = PassFailLed.Style.Round;
        led.LedColorMode = PassFailLed.ColorMode.RedGreen;
        led.Value = true;
        DelaySlider delay = new DelaySlider();
        delay.Maximum = 500;
        SimpleSwitch toggle = new SimpleSwitch();
        toggle.Value = true;
        SpeedKnob knob = new SpeedKnob();
        knob.Value = 40;

        frameGraph.AfterCursorMove += (sender, e) => Console.WriteLine("AviSampleDataGraph AfterCursorMove: frame " + frameGraph.CursorValue);
        rangeSelect.RangeChanged += (sender, e) => Console.WriteLine("SimpleRangeSelect RangeChanged: " + e.Range.Minimum + " to " + e.Range.Maximum);
        delay.ValueChanged += (sender, e) => Console.WriteLine("DelaySlider ValueChanged: " + delay.Value);
        frameSlider.ValueChanged += (sender, e) => Console.WriteLine("GenericSlider ValueChanged: " + frameSlider.Value);
        // The switch and the knob have no change event: the host reads them when the mouse lets go.
        toggle.Controls[0].MouseUp += (sender, e) => Console.WriteLine("SimpleSwitch Value: " + toggle.Value);
        knob.Controls[0].MouseUp += (sender, e) => Console.WriteLine("SpeedKnob Value: " + knob.Value);

        Form form = new Form { Text = "Controls", Width = 1400, Height = 950 };
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        // The panel lays the controls out left to right in this order, wrapping to new rows, and
        // scrolls when they don't fit the form.
        panel.Controls.AddRange(new Control[] { frameGraph, classes, edges, simpleGraph, rangeSelect, digit, led, delay, frameSlider, toggle, knob });
        form.Controls.Add(panel);
        // Blocks until the form is closed.
        Application.Run(form);
    }
}
