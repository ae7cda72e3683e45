/*
 * Plots three per-frame sample series against a frame index on one graph, with a vertical cursor
 * whose moves are passed on to the host as AfterCursorMove. InitializeComponent creates the first
 * plot and binds the cursor to it. The constructor adds two more plots, so AppendData's three
 * values land in plots 0, 1 and 2. A read pass calls SetupForReading, then AppendData once per
 * frame, then DoneReading to show the cursor. ClearGraph empties the plots and hides the cursor
 * again.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;
    using NationalInstruments.Vision;
    
    public class AviSampleDataGraph : UserControl
    {
        private IContainer components;
        private XAxis xAxis1;
        private XYCursor xyCursor1;
        private YAxis yAxis1;
        private WaveformPlot waveformPlot1;
        private WaveformGraph waveformGraph1;
        
        public event EventHandler<EventArgs> AfterCursorMove;
        
        public AviSampleDataGraph()
        {
            this.InitializeComponent();
            this.waveformGraph1.Plots.Add(new WaveformPlot());
            this.waveformGraph1.Plots.Add(new WaveformPlot());
            // The default span of 0 to 200 frames and the fixed -6 to 6 y range hold until
            // SetupForReading replaces the x range. Fixed mode keeps the axes from rescaling as
            // points arrive, so samples outside -6..6 fall out of view.
            this.waveformGraph1.XAxes[0].Range = new Range(0.0, 200.0);
            this.waveformGraph1.XAxes[0].Mode = AxisMode.Fixed;
            this.waveformGraph1.YAxes[0].Range = new Range(-6.0, 6.0);
            this.waveformGraph1.YAxes[0].Mode = AxisMode.Fixed;
            this.waveformGraph1.Plots[0].LineColor = Color.Blue;
            this.waveformGraph1.Plots[1].LineColor = Color.Green;
            this.waveformGraph1.Plots[2].LineColor = Color.Red;
            this.waveformGraph1.Cursors[0].AfterMove += new AfterMoveXYCursorEventHandler(this.AviSampleDataGraph_AfterMove);
        }
        
        private void AviSampleDataGraph_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
        {
            this.OnAfterCursorMove(e);
        }
        
        private void OnAfterCursorMove(AfterMoveXYCursorEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            EventHandler<EventArgs> afterCursorMove = this.AfterCursorMove;
            if (afterCursorMove != null)
            {
                // Subscribers get EventArgs.Empty, so they read CursorValue to learn where the
                // cursor went.
                afterCursorMove(this, EventArgs.Empty);
            }
        }
        
        public int CursorValue
        {
            get
            {
                // The cast truncates, so a cursor at x = 12.7 reads as frame 12.
                return (int)this.waveformGraph1.Cursors[0].XPosition;
            }
            set
            {
                this.waveformGraph1.Cursors[0].MoveCursor(value);
            }
        }
        
        public void ClearGraph()
        {
            this.waveformGraph1.ClearData();
            this.waveformGraph1.Cursors[0].Visible = false;
        }
        
        public void AppendData(double data1, double data2, double data3)
        {
            this.waveformGraph1.Plots[0].PlotYAppend(data1);
            this.waveformGraph1.Plots[1].PlotYAppend(data2);
            this.waveformGraph1.Plots[2].PlotYAppend(data3);
        }
        
        public void SetupForReading(int maxFrame)
        {
            this.waveformGraph1.ClearData();
            // With maxFrame = 100 the axis spans 0 to 99, one slot for each frame appended through
            // AppendData.
            this.waveformGraph1.XAxes[0].Range = new Range(0.0, maxFrame - 1);
        }
        
        public void DoneReading()
        {
            this.waveformGraph1.Cursors[0].Visible = true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.waveformGraph1 = new WaveformGraph();
            this.xyCursor1 = new XYCursor();
            this.waveformPlot1 = new WaveformPlot();
            this.xAxis1 = new XAxis();
            this.yAxis1 = new YAxis();
            this.waveformGraph1.BeginInit();
            this.xyCursor1.BeginInit();
            this.SuspendLayout();
            this.waveformGraph1.Cursors.AddRange(new XYCursor[] { this.xyCursor1 });
            this.waveformGraph1.Location = new Point(0, 0);
            this.waveformGraph1.Name = "waveformGraph1";
            this.waveformGraph1.Plots.AddRange(new WaveformPlot[] { this.waveformPlot1 });
            this.waveformGraph1.Size = new Size(402, 233);
            this.waveformGraph1.TabIndex = 0;
            this.waveformGraph1.XAxes.AddRange(new XAxis[] { this.xAxis1 });
            this.waveformGraph1.YAxes.AddRange(new YAxis[] { this.yAxis1 });
            this.xyCursor1.Color = Color.White;
            this.xyCursor1.HorizontalCrosshairMode = CursorCrosshairMode.None;
            this.xyCursor1.Plot = this.waveformPlot1;
            this.xyCursor1.PointSize = new Size(0, 0);
            this.xyCursor1.PointStyle = PointStyle.None;
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.waveformGraph1);
            this.Name = "AviSampleDataGraph";
            this.Size = new Size(405, 236);
            this.waveformGraph1.EndInit();
            this.xyCursor1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
