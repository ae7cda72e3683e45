using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    partial class EdgeDetectionGraph
    {
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.pixelPlot = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.pixelYAxis = new NationalInstruments.UI.YAxis();
            this.gradientPlot = new NationalInstruments.UI.WaveformPlot();
            this.gradientYAxis = new NationalInstruments.UI.YAxis();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).BeginInit();
            this.SuspendLayout();
            // 
            // waveformGraph1
            // 
            this.waveformGraph1.Location = new System.Drawing.Point(0, 0);
            this.waveformGraph1.Name = "waveformGraph1";
            this.waveformGraph1.PlotAreaColor = System.Drawing.SystemColors.Control;
            this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.pixelPlot,
            this.gradientPlot});
            this.waveformGraph1.Size = new System.Drawing.Size(287, 141);
            this.waveformGraph1.TabIndex = 0;
            this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.pixelYAxis,
            this.gradientYAxis});
            // 
            // pixelPlot
            // 
            this.pixelPlot.LineColor = System.Drawing.Color.Red;
            this.pixelPlot.XAxis = this.xAxis1;
            this.pixelPlot.YAxis = this.pixelYAxis;
            // 
            // xAxis1
            // 
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.FixedFromZero;
            // 
            // pixelYAxis
            // 
            this.pixelYAxis.Caption = "Image Intensity";
            this.pixelYAxis.CaptionForeColor = System.Drawing.Color.Red;
            this.pixelYAxis.MajorDivisions.LabelForeColor = System.Drawing.Color.Red;
            this.pixelYAxis.MajorDivisions.TickColor = System.Drawing.Color.Red;
            this.pixelYAxis.MinorDivisions.TickColor = System.Drawing.Color.Red;
            this.pixelYAxis.Range = new NationalInstruments.UI.Range(0D, 255D);
            // 
            // gradientPlot
            // 
            this.gradientPlot.FillMode = NationalInstruments.UI.PlotFillMode.ToXAxis;
            this.gradientPlot.FillToBaseColor = System.Drawing.Color.Blue;
            this.gradientPlot.LineColor = System.Drawing.Color.RoyalBlue;
            this.gradientPlot.XAxis = this.xAxis1;
            this.gradientPlot.YAxis = this.gradientYAxis;
            // 
            // gradientYAxis
            // 
            this.gradientYAxis.Caption = "Edge Gradient";
            this.gradientYAxis.CaptionForeColor = System.Drawing.Color.Blue;
            this.gradientYAxis.CaptionPosition = NationalInstruments.UI.YAxisPosition.Right;
            this.gradientYAxis.MajorDivisions.LabelForeColor = System.Drawing.Color.Blue;
            this.gradientYAxis.MajorDivisions.TickColor = System.Drawing.Color.Blue;
            this.gradientYAxis.MajorDivisions.TickVisible = false;
            this.gradientYAxis.MinorDivisions.TickColor = System.Drawing.Color.Blue;
            this.gradientYAxis.Position = NationalInstruments.UI.YAxisPosition.Right;
            this.gradientYAxis.Range = new NationalInstruments.UI.Range(0D, 300D);
            // 
            // EdgeDetectionGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.waveformGraph1);
            this.Name = "EdgeDetectionGraph";
            this.Size = new System.Drawing.Size(290, 144);
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Private Fields

        private System.ComponentModel.IContainer components;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.WaveformPlot pixelPlot;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis pixelYAxis;
        private NationalInstruments.UI.YAxis gradientYAxis;
        private NationalInstruments.UI.WaveformPlot gradientPlot;

        #endregion
    }
}
