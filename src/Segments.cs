/*
 * Mirrors a seven-segment digit on seven LEDs by copying flags A through G from an LcdSegments
 * value into the matching LED.
 */
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    public partial class Segments : UserControl
    {

        #region Public Constructors

        public Segments()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Every call overwrites all seven LEDs, so no segment keeps its state from an earlier
        /// digit.
        /// </summary>
        public void SetSegments(NationalInstruments.Vision.Analysis.LcdSegments segments)
        {
            this.led1.Value = segments.A;
            this.led2.Value = segments.B;
            this.led3.Value = segments.C;
            this.led4.Value = segments.D;
            this.led5.Value = segments.E;
            this.led6.Value = segments.F;
            this.led7.Value = segments.G;
        }

        #endregion
    }
}
