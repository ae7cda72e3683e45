using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    public partial class EdgeDetectionGraph : UserControl
    {

        #region Public Constructors

        public EdgeDetectionGraph()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Plot the supplied data
        /// </summary>
        /// <param name="profileData">The intensity profile data</param>
        /// <param name="gradientData">The gradient profile data</param>
        public void PlotData(double[] profileData, double[] gradientData)
        {
            // Plot order follows the designer's AddRange. Index 0 is intensity on the 0–255 axis,
            // and index 1 is gradient on the 0–300 axis.
            waveformGraph1.Plots[0].PlotY(profileData);
            waveformGraph1.Plots[1].PlotY(gradientData);
        }

        #endregion
    }
}
