/*
 * Wraps one slide control whose range, scale type and fill colors come from preset modes and color
 * schemes, passing its value through and re-raising its value changes with this control as sender.
 * The Mode setter stores the mode and applies that mode's preset range and scale, and
 * SetRangeFromAvi then widens the range only while the mode is AviFrame. Callers therefore set
 * Mode before SetRangeFromAvi, or the frame range is ignored.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    public partial class GenericSlider : UserControl
    {
        /// <summary>
        /// Each member picks a preset range and scale type in the Mode setter.
        /// </summary>
        public enum SliderRangeMode
        {
            Default,
            OneTo90,
            OneTo10Log,
            AviFrame,
        }

        public enum ColorScheme
        {
            Default,
            Red,
            Green,
            Blue,
        }

        /// <summary>
        /// The color setter is the only place colors are applied, so until ColorSet is assigned the
        /// slide keeps its designer colors while the getter reports Default.
        /// </summary>
        private ColorScheme _colorSet;
        private SliderRangeMode _rangeMode;


        #region Public Events

        public event EventHandler<EventArgs> ValueChanged;

        #endregion
        

        public GenericSlider()
        {
            InitializeComponent();
            // Matches the Default mode's range, which is what _rangeMode holds before Mode is
            // first set.
            this.slide1.Range = new NationalInstruments.UI.Range(0.0, 255.0);
            slide1.ValueChanged += new EventHandler(slide1_ValueChanged);
        }

        void slide1_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        private void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }
        

        public SliderRangeMode Mode
        {
            get
            {
                return _rangeMode;
            }
            set
            {
                _rangeMode = value;
                // A value outside the enum is still stored but matches no case, leaving the range
                // and scale unchanged.
                switch (_rangeMode)
                {
                    case SliderRangeMode.Default:
                        this.slide1.Range = new NationalInstruments.UI.Range(0.0, 255.0);
                        this.slide1.ScaleType = NationalInstruments.UI.ScaleType.Linear;
                        break;
                    case SliderRangeMode.OneTo90:
                        this.slide1.Range = new NationalInstruments.UI.Range(1.0, 90.0);
                        this.slide1.ScaleType = NationalInstruments.UI.ScaleType.Linear;
                        break;
                    // The range spans 0.1 to 10 and stays above zero, as a logarithmic scale
                    // requires.
                    case SliderRangeMode.OneTo10Log:
                        this.slide1.Range = new NationalInstruments.UI.Range(0.1, 10.0);
                        this.slide1.ScaleType = NationalInstruments.UI.ScaleType.Logarithmic;
                        break;
                    // Stays 0–10 until SetRangeFromAvi replaces it with the session's frame range.
                    case SliderRangeMode.AviFrame:
                        this.slide1.Range = new NationalInstruments.UI.Range(0.0, 10.0);
                        this.slide1.ScaleType = NationalInstruments.UI.ScaleType.Linear;
                        break;
                }
            }
        }

        /// <summary>
        /// Ignored in any other mode, and session is only read inside the check. Frames are indexed
        /// from zero, so a 120-frame session gives a 0–119 range.
        /// </summary>
        public void SetRangeFromAvi(AviInputSession session)
        {
            if (_rangeMode == SliderRangeMode.AviFrame)
                slide1.Range = new NationalInstruments.UI.Range(0.0, session.Frames - 1);
        }
        
        
        public ColorScheme ColorSet
        {
            get
            {
                return _colorSet;
            }
            set
            {
                _colorSet = value;
                switch (_colorSet)
                {
                    case ColorScheme.Default:
                        this.slide1.FillBackColor = System.Drawing.SystemColors.InactiveCaption;
                        this.slide1.FillColor = System.Drawing.SystemColors.ActiveCaption;
                        break;
                    case ColorScheme.Red:
                        this.slide1.FillBackColor = System.Drawing.Color.Maroon;
                        this.slide1.FillColor = System.Drawing.Color.Red;
                        break;
                    case ColorScheme.Green:
                        this.slide1.FillBackColor = System.Drawing.Color.DarkGreen;
                        this.slide1.FillColor = System.Drawing.Color.Lime;
                        break;
                    // Uses the same system fill color as the Default scheme rather than a fixed
                    // blue.
                    case ColorScheme.Blue:
                        this.slide1.FillBackColor = System.Drawing.Color.DarkBlue;
                        this.slide1.FillColor = System.Drawing.SystemColors.ActiveCaption;
                        break;
                }

            }
        }

        #region Public Properties

        public Double Value
        {
            get
            {
                return this.slide1.Value;
            }
            set
            {
                this.slide1.Value = value;
            }
        }

        #endregion

        #region Private Fields

        private System.ComponentModel.IContainer components;
        private NationalInstruments.UI.WindowsForms.Slide slide1;

        #endregion
    }
}
