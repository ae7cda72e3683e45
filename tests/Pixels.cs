using System.Drawing;
using System.Windows.Forms;
using Xunit;

// The controls share one Windows Forms driver, which wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NationalInstruments.Vision.MeasurementStudioDemo.Tests
{
    /// <summary>
    /// Reads what a control draws. A user control under Mono does not draw its children, so the
    /// inner control is drawn itself.
    /// </summary>
    static class Pixels
    {
        public static T Inner<T>(Control control) where T : Control
        {
            return (T)control.Controls[0];
        }

        public static Bitmap Draw(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// The first row from the top (or from the bottom) in which column x has the colour; -1 if none.
        /// </summary>
        public static int Row(Bitmap bitmap, int x, Color color, bool fromBottom = false)
        {
            for (int i = 0; i < bitmap.Height; i++)
            {
                int y = fromBottom ? bitmap.Height - 1 - i : i;
                if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                    return y;
            }
            return -1;
        }
    }
}
