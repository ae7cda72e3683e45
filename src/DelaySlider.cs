/*
 * Wraps one slide control as a delay setting in milliseconds, passing its value and upper bound
 * through to the host and re-raising the slide's value changes as this control's ValueChanged
 * event.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{

    public partial class DelaySlider : UserControl
    {

        #region Public Constructors

        public DelaySlider()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since slide1 does not exist before that call.
            this.slide1.ValueChanged += new EventHandler(slide1_ValueChanged);
            this.slide1.Caption = "Delay (ms)";
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Forwards the slide's event so that subscribers see this control, not the inner slide, as
        /// sender.
        /// </summary>
        void slide1_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #endregion
        
        #region Public Events

        public event EventHandler<EventArgs> ValueChanged;

        #endregion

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

        public Double Maximum
        {
            get
            {
                return this.slide1.Range.Maximum;
            }
            set
            {
                // The lower bound is always reset to 0, so Maximum = 500 gives a 0–500 range.
                this.slide1.Range = new NationalInstruments.UI.Range(0.0, value);
            }
        }

        #endregion

        #region Private Methods

        private void OnValueChanged(EventArgs e)
        {
            // With no subscribers the event field is null, so the raise is skipped.
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        #endregion
    }
}
