/*
 * Hosts one vertical toggle switch and exposes its on/off state through Value.
 */
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    public partial class SimpleSwitch : UserControl
    {

        #region Public Constructors

        public SimpleSwitch()
        {
            InitializeComponent();
        }

        #endregion
    }
}
