/*
 * Draws a bar chart of how many items fell into each of seven part classes, with a text caption
 * above each bar slot. The axes are fixed at x 0 to 7 and y 0 to 5. Each PlotClassifier call
 * replaces the single plot's data.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
	using System;
	using System.Linq;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using NationalInstruments.UI.WindowsForms;
	using NationalInstruments.UI;

	public class ClassificationGraph : System.Windows.Forms.UserControl
	{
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
        private NationalInstruments.UI.WaveformPlot classPlot;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        /// <summary>
        /// Captions sit at x = i + 0.1 for class i and alternate y between 2.2 and 2.8, so
        /// neighbouring captions do not share a row.
        /// </summary>
        private NationalInstruments.UI.XYPointAnnotation Motor;
        private NationalInstruments.UI.XYPointAnnotation Bolt;
        private NationalInstruments.UI.XYPointAnnotation Screw;
        private NationalInstruments.UI.XYPointAnnotation Gear;
        private NationalInstruments.UI.XYPointAnnotation Washer;
        private NationalInstruments.UI.XYPointAnnotation Worm;
        private NationalInstruments.UI.XYPointAnnotation Bracket;

        private void InitializeComponent()
		{
			this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
			this.Motor = new NationalInstruments.UI.XYPointAnnotation();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.Bolt = new NationalInstruments.UI.XYPointAnnotation();
			this.Screw = new NationalInstruments.UI.XYPointAnnotation();
			this.Gear = new NationalInstruments.UI.XYPointAnnotation();
			this.Washer = new NationalInstruments.UI.XYPointAnnotation();
			this.Worm = new NationalInstruments.UI.XYPointAnnotation();
			this.Bracket = new NationalInstruments.UI.XYPointAnnotation();
			this.classPlot = new NationalInstruments.UI.WaveformPlot();
			this.waveformGraph1.BeginInit();
			this.SuspendLayout();
			// 
			// waveformGraph1
			// 
			this.waveformGraph1.Annotations.AddRange(new NationalInstruments.UI.XYAnnotation[] {
																								   this.Motor,
																								   this.Bolt,
																								   this.Screw,
																								   this.Gear,
																								   this.Washer,
																								   this.Worm,
																								   this.Bracket});
			this.waveformGraph1.Location = new System.Drawing.Point(0, 0);
			this.waveformGraph1.Name = "waveformGraph1";
			this.waveformGraph1.PlotAreaColor = System.Drawing.Color.Silver;
			this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
																							 this.classPlot});
			this.waveformGraph1.Size = new System.Drawing.Size(349, 198);
            this.waveformGraph1.TabIndex = 0;
			this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
																					  this.xAxis1});
			this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
																					  this.yAxis1});
			// 
			// Motor
			// 
			this.Motor.ArrowVisible = false;
			this.Motor.Caption = "Motor";
			this.Motor.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Motor.ShapeVisible = false;
			this.Motor.XAxis = this.xAxis1;
			this.Motor.XPosition = 0.1;
			this.Motor.YAxis = this.yAxis1;
			this.Motor.YPosition = 2.2;
			// 
			// xAxis1
			// 
			this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis1.Range = new NationalInstruments.UI.Range(0, 7);
			// 
			// yAxis1
			// 
			this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.Black;
			this.yAxis1.MajorDivisions.GridVisible = true;
			this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis1.Range = new NationalInstruments.UI.Range(0, 5);
			// 
			// Bolt
			// 
			this.Bolt.ArrowVisible = false;
			this.Bolt.Caption = "Bolt";
			this.Bolt.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Bolt.CaptionForeColor = System.Drawing.Color.Cyan;
			this.Bolt.ShapeVisible = false;
			this.Bolt.XAxis = this.xAxis1;
			this.Bolt.XPosition = 1.1;
			this.Bolt.YAxis = this.yAxis1;
			this.Bolt.YPosition = 2.8;
			// 
			// Screw
			// 
			this.Screw.ArrowVisible = false;
			this.Screw.Caption = "Screw";
			this.Screw.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Screw.CaptionForeColor = System.Drawing.Color.Red;
			this.Screw.ShapeVisible = false;
			this.Screw.XAxis = this.xAxis1;
			this.Screw.XPosition = 2.1;
			this.Screw.YAxis = this.yAxis1;
			this.Screw.YPosition = 2.2;
			// 
			// Gear
			// 
			this.Gear.ArrowVisible = false;
			this.Gear.Caption = "Gear";
			this.Gear.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Gear.CaptionForeColor = System.Drawing.Color.Black;
			this.Gear.ShapeVisible = false;
			this.Gear.XAxis = this.xAxis1;
			this.Gear.XPosition = 3.1;
			this.Gear.YAxis = this.yAxis1;
			this.Gear.YPosition = 2.8;
			// 
			// Washer
			// 
			this.Washer.ArrowVisible = false;
			this.Washer.Caption = "Washer";
			this.Washer.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Washer.CaptionForeColor = System.Drawing.Color.Magenta;
			this.Washer.ShapeVisible = false;
			this.Washer.XAxis = this.xAxis1;
			this.Washer.XPosition = 4.1;
			this.Washer.YAxis = this.yAxis1;
			this.Washer.YPosition = 2.2;
			// 
			// Worm
			// 
			this.Worm.ArrowVisible = false;
			this.Worm.Caption = "Worm";
			this.Worm.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Worm.CaptionForeColor = System.Drawing.Color.Lime;
			this.Worm.ShapeVisible = false;
			this.Worm.XAxis = this.xAxis1;
			this.Worm.XPosition = 5.1;
			this.Worm.YAxis = this.yAxis1;
			this.Worm.YPosition = 2.8;
			// 
			// Bracket
			// 
			this.Bracket.ArrowVisible = false;
			this.Bracket.Caption = "Bracket";
			this.Bracket.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
			this.Bracket.CaptionForeColor = System.Drawing.Color.Olive;
			this.Bracket.ShapeVisible = false;
			this.Bracket.XAxis = this.xAxis1;
			this.Bracket.XPosition = 6.1;
			this.Bracket.YAxis = this.yAxis1;
			this.Bracket.YPosition = 2.2;
			// 
			// classPlot
			// 
			this.classPlot.FillMode = NationalInstruments.UI.PlotFillMode.FillToBottom;
			this.classPlot.FillToBaseColor = System.Drawing.Color.RoyalBlue;
			this.classPlot.LineColor = System.Drawing.Color.RoyalBlue;
			this.classPlot.LineStep = NationalInstruments.UI.LineStep.XYStep;
			this.classPlot.XAxis = this.xAxis1;
			this.classPlot.YAxis = this.yAxis1;
			// 
			// ClassificationGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
			this.Controls.Add(this.waveformGraph1);
			this.Name = "ClassificationGraph";
			this.Size = new System.Drawing.Size(352, 201);
			this.waveformGraph1.EndInit();
			this.ResumeLayout(false);

        }

		public ClassificationGraph()
		{
			InitializeComponent();
		}

        /// <summary>
        /// An empty array stays empty, since Skip with a negative count skips nothing, so the plot
        /// receives an empty array.
        /// </summary>
        public void PlotClassifier(double[] classCount)
        {
            // Element i is drawn at x = i with a step of 1, and XYStep filling makes a bar from i
            // to i+1 under the caption at i + 0.1; the last count is drawn once more at its end
            // so that the last class gets its bar too. The array order must be Motor, Bolt, Screw,
            // Gear, Washer, Worm, Bracket. Counts above 5 run past the fixed y range.
            waveformGraph1.Plots[0].PlotY(classCount.Concat(classCount.Skip(classCount.Length - 1)).ToArray(),0.0,1.0);
        }

	}
}
