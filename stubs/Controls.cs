// Stand-in for the slide, LED, switch and knob of a control library that can't be had here: only
// the members that src/ calls. Each draws its state plainly and repaints when it changes; the
// mouse sets a slide or knob from the pointer and flips a switch.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public enum LedStyle { Round, Round3D, Square, Square3D }
    public enum NumericScalePosition { Left }
    public enum ScaleType { Linear, Logarithmic }
    public enum SwitchStyle { VerticalToggle3D }
    public enum KnobStyle { FlatWithThinNeedle }

    /// <summary>
    /// Angles in degrees, counter-clockwise from three o'clock.
    /// </summary>
    public class Arc
    {
        internal readonly float StartAngle;
        internal readonly float SweepAngle;

        public Arc(float startAngle, float sweepAngle)
        {
            StartAngle = startAngle;
            SweepAngle = sweepAngle;
        }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public class Slide : Control, ISupportInitialize
    {
        private double value;
        private Range range = new Range(0, 10);
        private ScaleType scaleType;
        private Color fillColor = SystemColors.Highlight;
        private Color fillBackColor = SystemColors.ControlDark;

        public event EventHandler ValueChanged;

        public double Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Range Range { get { return range; } set { range = value; Invalidate(); } }
        public ScaleType ScaleType { get { return scaleType; } set { scaleType = value; Invalidate(); } }
        public Color FillColor { get { return fillColor; } set { fillColor = value; Invalidate(); } }
        public Color FillBackColor { get { return fillBackColor; } set { fillBackColor = value; Invalidate(); } }
        public string Caption { get; set; }
        /// <summary>
        /// ScalePosition is only stored: this stub draws no scale beside the track, just the
        /// minimum and maximum under it, where the library's slide draws a scale at that position.
        /// </summary>
        public NumericScalePosition ScalePosition { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Rectangle Track
        {
            get { return new Rectangle(10, Height / 2 - 6, Math.Max(1, Width - 20), 12); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle track = Track;
            double fraction = ScaleType == ScaleType.Logarithmic
                ? Math.Log(value / range.Minimum) / Math.Log(range.Maximum / range.Minimum)
                : (value - range.Minimum) / (range.Maximum - range.Minimum);
            fraction = Math.Max(0, Math.Min(1, fraction));
            using (Brush back = new SolidBrush(FillBackColor), fill = new SolidBrush(FillColor), text = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(back, track);
                e.Graphics.FillRectangle(fill, track.Left, track.Top, (float)(fraction * track.Width), track.Height);
                e.Graphics.DrawString(Caption, Font, text, track.Left, 0);
                e.Graphics.DrawString(range.Minimum.ToString("G4"), Font, text, track.Left, track.Bottom + 2);
                e.Graphics.DrawString(range.Maximum.ToString("G4"), Font, text, track.Right, track.Bottom + 2,
                    new StringFormat { Alignment = StringAlignment.Far });
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetFromPointer(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                SetFromPointer(e.X);
        }

        private void SetFromPointer(int x)
        {
            double fraction = Math.Max(0, Math.Min(1, (double)(x - Track.Left) / Track.Width));
            Value = ScaleType == ScaleType.Logarithmic
                ? range.Minimum * Math.Pow(range.Maximum / range.Minimum, fraction)
                : range.Minimum + fraction * (range.Maximum - range.Minimum);
        }
    }

    public class Led : Control, ISupportInitialize
    {
        private bool value;
        private string caption;
        private bool captionVisible = true;
        private LedStyle ledStyle;
        private Color onColor = Color.Lime;
        private Color offColor = Color.DarkGreen;

        public bool Value { get { return value; } set { this.value = value; Invalidate(); } }
        public string Caption { get { return caption; } set { caption = value; Invalidate(); } }
        public bool CaptionVisible { get { return captionVisible; } set { captionVisible = value; Invalidate(); } }
        public LedStyle LedStyle { get { return ledStyle; } set { ledStyle = value; Invalidate(); } }
        public Color OnColor { get { return onColor; } set { onColor = value; Invalidate(); } }
        public Color OffColor { get { return offColor; } set { offColor = value; Invalidate(); } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle shape = ClientRectangle;
            if (CaptionVisible && !string.IsNullOrEmpty(Caption))
            {
                shape.Height = Math.Max(1, shape.Height - Font.Height);
                using (Brush text = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(Caption, Font, text, 0, shape.Bottom);
            }
            using (Brush fill = new SolidBrush(Value ? OnColor : OffColor))
            {
                // The 3D styles are drawn flat here, the same as Round and Square, unlike the
                // library, which draws them with depth.
                if (LedStyle == LedStyle.Square || LedStyle == LedStyle.Square3D)
                    e.Graphics.FillRectangle(fill, shape);
                else
                {
                    int side = Math.Min(shape.Width, shape.Height);
                    e.Graphics.FillEllipse(fill, shape.Left + (shape.Width - side) / 2, shape.Top + (shape.Height - side) / 2, side, side);
                }
            }
        }
    }

    public class Switch : Control, ISupportInitialize
    {
        private bool value;

        public bool Value { get { return value; } set { this.value = value; Invalidate(); } }
        /// <summary>
        /// SwitchStyle is only stored: this stub draws one plain lever whatever the style, unlike
        /// the library, which draws the switch in the chosen style.
        /// </summary>
        public SwitchStyle SwitchStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The lever stands in the upper half when on, the lower half when off.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int half = Height / 2;
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, Height);
            e.Graphics.FillRectangle(SystemBrushes.ControlText, 4, Value ? 4 : half, Width - 8, half - 4);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Value = !Value;
        }
    }

    public class Knob : Control, ISupportInitialize
    {
        private double value;
        private Range range = new Range(0, 10);
        private Arc scaleArc = new Arc(225, -270);
        private Color pointerColor = Color.Black;
        private bool scaleBaseLineVisible;

        public double Value { get { return value; } set { this.value = value; Invalidate(); } }
        public Range Range { get { return range; } set { range = value; Invalidate(); } }
        public Arc ScaleArc { get { return scaleArc; } set { scaleArc = value; Invalidate(); } }
        public Color PointerColor { get { return pointerColor; } set { pointerColor = value; Invalidate(); } }
        public bool ScaleBaseLineVisible { get { return scaleBaseLineVisible; } set { scaleBaseLineVisible = value; Invalidate(); } }
        /// <summary>
        /// KnobStyle and MajorDivisions are only stored: this stub draws no knob body, ticks or
        /// labels, just the pointer and, when asked, the base arc.
        /// </summary>
        public KnobStyle KnobStyle { get; set; }
        public MajorDivisions MajorDivisions { get; } = new MajorDivisions();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float r = Math.Max(1, Math.Min(Width, Height) / 2 - 10), cx = Width / 2f, cy = Height / 2f;
            if (ScaleBaseLineVisible)
                e.Graphics.DrawArc(SystemPens.ControlText, cx - r, cy - r, 2 * r, 2 * r, -ScaleArc.StartAngle, -ScaleArc.SweepAngle);
            double angle = (ScaleArc.StartAngle + ScaleArc.SweepAngle * (value - range.Minimum) / (range.Maximum - range.Minimum)) * Math.PI / 180;
            using (Pen pen = new Pen(PointerColor, 3))
                e.Graphics.DrawLine(pen, cx, cy, cx + r * (float)Math.Cos(angle), cy - r * (float)Math.Sin(angle));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetFromPointer(e.X, e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                SetFromPointer(e.X, e.Y);
        }

        /// <summary>
        /// Sets Value from the pointer's angle about the centre; outside the arc, the nearer end.
        /// </summary>
        private void SetFromPointer(int x, int y)
        {
            double angle = Math.Atan2(Height / 2.0 - y, x - Width / 2.0) * 180 / Math.PI;
            double sweep = Math.Abs(ScaleArc.SweepAngle);
            double turn = ((angle - ScaleArc.StartAngle) * Math.Sign(ScaleArc.SweepAngle) % 360 + 360) % 360;
            double fraction = turn <= sweep ? turn / sweep : (turn - sweep < 360 - turn ? 1 : 0);
            Value = range.Minimum + fraction * (range.Maximum - range.Minimum);
        }
    }
}
