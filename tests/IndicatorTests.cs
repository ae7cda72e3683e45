/*
 * Tests that PassFailLed passes its caption, value, style and colour mode to its inner Led and
 * lights in the mode's on colour. Also tests that Segments lights exactly the Led matching each
 * segment A to G.
 */
using System.Drawing;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Vision.Analysis;
using Xunit;
using static NationalInstruments.Vision.MeasurementStudioDemo.Tests.Pixels;

namespace NationalInstruments.Vision.MeasurementStudioDemo.Tests
{
    public class IndicatorTests
    {
        [Fact]
        public void PassFailLedPassesCaptionStateStyleAndColoursToItsLed()
        {
            PassFailLed led = new PassFailLed();
            Led inner = Inner<Led>(led);
            led.Caption = "Pass";
            led.Value = true;
            Assert.Equal("Pass", inner.Caption);
            Assert.True(inner.Value);
            foreach (PassFailLed.Style style in new[] { PassFailLed.Style.Square, PassFailLed.Style.Square3D, PassFailLed.Style.Round, PassFailLed.Style.Round3D })
            {
                led.LedStyle = style;
                // The wrapper's styles and the Led's styles are different enum types, so they are
                // compared by name.
                Assert.Equal(style.ToString(), inner.LedStyle.ToString());
            }
            // Each colour mode's expected off and on colours. Normal is the only mode with
            // DarkGreen as its off colour.
            var modes = new[]
            {
                new { Mode = PassFailLed.ColorMode.RedGreen, Off = Color.Red, On = Color.Lime },
                new { Mode = PassFailLed.ColorMode.RedGray, Off = Color.Red, On = Color.LightGray },
                new { Mode = PassFailLed.ColorMode.BlackRed, Off = Color.Black, On = Color.Red },
                new { Mode = PassFailLed.ColorMode.BlackOrange, Off = Color.Black, On = Color.Orange },
                new { Mode = PassFailLed.ColorMode.BlackLimeGreen, Off = Color.Black, On = Color.LimeGreen },
                new { Mode = PassFailLed.ColorMode.Normal, Off = Color.DarkGreen, On = Color.Lime },
            };
            foreach (var mode in modes)
            {
                led.LedColorMode = mode.Mode;
                Assert.Equal(new[] { mode.Off, mode.On }, new[] { inner.OffColor, inner.OnColor });
            }
        }

        [Fact]
        public void PassFailLedLightsInItsOnColour()
        {
            PassFailLed led = new PassFailLed();
            led.LedColorMode = PassFailLed.ColorMode.BlackRed;
            Led inner = Inner<Led>(led);
            led.Value = true;
            // The centre pixel of the drawn Led must be Red when on and Black when off, matching
            // BlackRed.
            Assert.Equal(Color.Red.ToArgb(), Draw(inner).GetPixel(inner.Width / 2, inner.Height / 2).ToArgb());
            led.Value = false;
            Assert.Equal(Color.Black.ToArgb(), Draw(inner).GetPixel(inner.Width / 2, inner.Height / 2).ToArgb());
        }

        [Fact]
        public void SegmentsLightTheLedsOfSegmentsAToG()
        {
            Segments segments = new Segments();
            for (int segment = 0; segment < 7; segment++)
            {
                LcdSegments one = new LcdSegments();
                // Each pass uses a fresh LcdSegments and sets only the property named by the
                // letter, so A is segment 0 and G is segment 6.
                typeof(LcdSegments).GetProperty(((char)('A' + segment)).ToString()).SetValue(one, true);
                segments.SetSegments(one);
                for (int i = 0; i < 7; i++)
                    Assert.Equal(i == segment, ((Led)segments.Controls["led" + (i + 1)]).Value);
            }
        }
    }
}
