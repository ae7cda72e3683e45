/*
 * Plots one array of values as a single waveform, with a separate scaling choice for each axis.
 * PlotY reads the X choice on every call to decide whether to fit the x range to the data length.
 * The Y choice is applied to the axis only once, when YAxisScaling is set.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using NationalInstruments.UI.WindowsForms;
	using NationalInstruments.UI;

	public class SimpleGraph : System.Windows.Forms.UserControl
	{
        public enum AxisScalingMode
        {
            Fixed,
            Auto
        }
        #region Region Created by IDE
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        /// <summary>
        /// Only _yScalingMode gets the initializer. _xScalingMode takes the enum's first member,
        /// Fixed, so x starts fixed at 0 to 255 as InitializeComponent sets it.
        /// </summary>
        private AxisScalingMode _xScalingMode,_yScalingMode = AxisScalingMode.Auto;

        private void InitializeComponent()
		{
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.waveformGraph1.BeginInit();
            this.SuspendLayout();
            // 
            // waveformGraph1
            // 
            this.waveformGraph1.Location = new System.Drawing.Point(0, 0);
            this.waveformGraph1.Name = "waveformGraph1";
            this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {this.waveformPlot1});
            this.waveformGraph1.Size = new System.Drawing.Size(300, 163);
            this.waveformGraph1.TabIndex = 0;
            this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {this.xAxis1});
            this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {this.yAxis1});
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0, 255);
            // 
            // SimpleGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.waveformGraph1);
            this.Name = "SimpleGraph";
            this.Size = new System.Drawing.Size(303, 166);
            this.waveformGraph1.EndInit();
            this.ResumeLayout(false);

        }

		public SimpleGraph()
		{
			this.InitializeComponent();
		}
        public void PlotY(double[] data)
        {
            // In Auto, 256 samples give an x range of 0 to 255 and 100 samples give 0 to 99, so
            // the whole array fills the width.
            if (_xScalingMode == AxisScalingMode.Auto)
                waveformGraph1.XAxes[0].Range = new Range(0, data.Length - 1);
            waveformPlot1.PlotY(data);
        }
        public void ClearData()
        {
            waveformGraph1.ClearData();
        }
        public AxisScalingMode XAxisScaling
        {
            get
            {
                return _xScalingMode;
            }
            set
            {
                _xScalingMode = value;
                switch (_xScalingMode)
                {
                    case AxisScalingMode.Fixed:
                        this.waveformPlot1.XAxis.Mode = AxisMode.Fixed;
                        this.waveformPlot1.XAxis.Range = new Range(0, 255);
                        break;
                    case AxisScalingMode.Auto:
                        // Auto leaves the axis in fixed mode because PlotY sets its range to match
                        // each array. Switching back to Fixed restores 0 to 255.
                        this.waveformPlot1.XAxis.Mode = AxisMode.Fixed;
                        break;
                }
            }
        }
        public AxisScalingMode YAxisScaling
        {
            get
            {
                return _yScalingMode;
            }
            set
            {
                _yScalingMode = value;
                switch (_yScalingMode)
                {
                    case AxisScalingMode.Fixed:
                        this.waveformPlot1.YAxis.Mode = AxisMode.Fixed;
                        this.waveformPlot1.YAxis.Range = new Range(0, 255);
                        break;
                    case AxisScalingMode.Auto:
                        // AutoScaleExact lets the y axis fit the plotted values, whereas Fixed
                        // pins it to 0 to 255.
                        this.waveformPlot1.YAxis.Mode = AxisMode.AutoScaleExact;
                        break;
                }
            }
        }




  	}
}
