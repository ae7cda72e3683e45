/*
 * Tests that the slider, switch and knob wrappers pass values to their inner Slide, Switch and
 * Knob and raise ValueChanged with themselves as sender. GenericSlider is also checked for the
 * range, scale and fill colours of each mode and scheme. WriteAvi builds a minimal AVI file in a
 * temp file, from which AviFrame mode takes its range.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using static NationalInstruments.Vision.MeasurementStudioDemo.Tests.Pixels;

namespace NationalInstruments.Vision.MeasurementStudioDemo.Tests
{
    public class InputTests
    {
        [Fact]
        public void DelaySliderRunsFromZeroToMaximumAndReportsItself()
        {
            DelaySlider slider = new DelaySlider();
            Slide slide = Inner<Slide>(slider);
            object sender = null;
            slider.ValueChanged += (s, e) => sender = s;

            // Setting Maximum moves only the upper end, and the lower end stays at 0.
            slider.Maximum = 500;
            Assert.Equal(0, slide.Range.Minimum);
            Assert.Equal(500, slide.Range.Maximum);
            slider.Value = 20;
            Assert.Equal(20, slide.Value);
            Assert.Same(slider, sender);
        }

        [Fact]
        public void GenericSliderModesSetRangeAndScale()
        {
            GenericSlider slider = new GenericSlider();
            Slide slide = Inner<Slide>(slider);
            // Each mode's expected minimum, maximum and scale type. Only the logarithmic mode
            // starts below 1, at 0.1.
            var modes = new[]
            {
                Tuple.Create(GenericSlider.SliderRangeMode.OneTo90, 1.0, 90.0, ScaleType.Linear),
                Tuple.Create(GenericSlider.SliderRangeMode.OneTo10Log, 0.1, 10.0, ScaleType.Logarithmic),
                Tuple.Create(GenericSlider.SliderRangeMode.AviFrame, 0.0, 10.0, ScaleType.Linear),
                Tuple.Create(GenericSlider.SliderRangeMode.Default, 0.0, 255.0, ScaleType.Linear),
            };
            foreach (var mode in modes)
            {
                slider.Mode = mode.Item1;
                Assert.Equal(new[] { mode.Item2, mode.Item3 }, new[] { slide.Range.Minimum, slide.Range.Maximum });
                Assert.Equal(mode.Item4, slide.ScaleType);
            }
        }

        [Fact]
        public void GenericSliderTakesItsRangeFromAnAviOnlyInAviFrameMode()
        {
            GenericSlider slider = new GenericSlider();
            Slide slide = Inner<Slide>(slider);
            string path = WriteAvi(25);
            try
            {
                slider.SetRangeFromAvi(new AviInputSession(path));
                // Outside AviFrame mode the AVI is ignored and the range keeps its 0 to 255.
                Assert.Equal(255, slide.Range.Maximum);
                slider.Mode = GenericSlider.SliderRangeMode.AviFrame;
                slider.SetRangeFromAvi(new AviInputSession(path));
                Assert.Equal(0, slide.Range.Minimum);
                // 25 frames give a range of frame indices, 0 to 24.
                Assert.Equal(24, slide.Range.Maximum);
            }
            finally
            {
                // Deleting in finally removes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void GenericSliderColoursItsFillAndReportsItself()
        {
            GenericSlider slider = new GenericSlider();
            Slide slide = Inner<Slide>(slider);
            // Blue and Default share the ActiveCaption fill and differ only in the back colour.
            var schemes = new[]
            {
                Tuple.Create(GenericSlider.ColorScheme.Red, Color.Red, Color.Maroon),
                Tuple.Create(GenericSlider.ColorScheme.Green, Color.Lime, Color.DarkGreen),
                Tuple.Create(GenericSlider.ColorScheme.Blue, SystemColors.ActiveCaption, Color.DarkBlue),
                Tuple.Create(GenericSlider.ColorScheme.Default, SystemColors.ActiveCaption, SystemColors.InactiveCaption),
            };
            foreach (var scheme in schemes)
            {
                slider.ColorSet = scheme.Item1;
                Assert.Equal(new[] { scheme.Item2, scheme.Item3 }, new[] { slide.FillColor, slide.FillBackColor });
            }
            object sender = null;
            slider.ValueChanged += (s, e) => sender = s;
            slider.Value = 7;
            Assert.Equal(7, slide.Value);
            Assert.Same(slider, sender);
        }

        [Fact]
        public void SwitchAndKnobValuesReachTheirControls()
        {
            SimpleSwitch toggle = new SimpleSwitch();
            toggle.Value = true;
            Assert.True(Inner<Switch>(toggle).Value);
            SpeedKnob knob = new SpeedKnob();
            knob.Value = 60;
            Assert.Equal(60, Inner<Knob>(knob).Value);
        }

        /// <summary>
        /// An AVI of the header list alone: RIFF 'AVI ', LIST 'hdrl', then the 56-byte main
        /// header whose fifth value is the frame count.
        /// </summary>
        static string WriteAvi(int frames)
        {
            // GetTempFileName already creates an empty file, and File.Create then overwrites it.
            string path = Path.GetTempFileName();
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after this field: 4 for 'AVI ', 12 for the LIST
                // id, size and 'hdrl', 8 for the avih id and size, and 56 for the header, which is
                // 80 in all.
                writer.Write(4 + 12 + 8 + 56);
                // One write gives the form type 'AVI ', with its trailing space, followed by the
                // LIST id.
                writer.Write(Encoding.ASCII.GetBytes("AVI LIST"));
                // The LIST size is 'hdrl' plus the avih chunk: 4 + 8 + 56 = 68.
                writer.Write(4 + 8 + 56);
                writer.Write(Encoding.ASCII.GetBytes("hdrlavih"));
                writer.Write(56);
                // Fourteen four-byte ints fill the 56-byte header, and BinaryWriter writes them
                // little-endian, as RIFF expects.
                for (int i = 0; i < 14; i++)
                    writer.Write(i == 4 ? frames : 0);
            }
            return path;
        }
    }
}
