/*
 * Provides a graph control in which the user picks an X range with three cursors: index 0 marks
 * the minimum, index 1 the maximum and index 2 the middle, in the order they are added to the
 * graph. Every cursor move goes through one handler, which realigns the others, redraws the
 * highlighted band and raises RangeChanged with the new bounds. A profile passed to PlotY is drawn
 * on one plot, and the selected band is drawn on the other.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using NationalInstruments.UI;


	public class SimpleRangeSelect : System.Windows.Forms.UserControl
	{

		EventHandler<RangeChangedEventArgs> rangeChanged;

		/// <summary>
		/// The accessors lock on the instance while the handler list changes.
		/// </summary>
		public event EventHandler<RangeChangedEventArgs> RangeChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				rangeChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				rangeChanged -= value;
			}
		}

        bool updatingCursors = false;

		/// <summary>
		/// The starting positions 0, 100 and 50 put the middle cursor exactly halfway between the
		/// bounds.
		/// </summary>
		public SimpleRangeSelect()
		{
			InitializeComponent();

			waveformGraph1.Cursors[0].XPosition = 0;
			waveformGraph1.Cursors[1].XPosition = 100;
			waveformGraph1.Cursors[2].XPosition = 50;

			waveformGraph1.Cursors[0].AfterMove += new AfterMoveXYCursorEventHandler(RangeSelect_AfterMove);
			waveformGraph1.Cursors[1].AfterMove += new AfterMoveXYCursorEventHandler(RangeSelect_AfterMove);
			waveformGraph1.Cursors[2].AfterMove += new AfterMoveXYCursorEventHandler(RangeSelect_AfterMove);
		}

		protected virtual void OnRangeChanged(RangeChangedEventArgs args)
		{			
			// The delegate is copied first, so the null check and the call see the same value.
			EventHandler<RangeChangedEventArgs> handler = rangeChanged;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		/// <summary>
		/// If setting XPosition in here raises AfterMove again, the flag makes those nested calls
		/// return at once.
		/// </summary>
		void RangeSelect_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
		{
            // prevent reentrancy
            if (updatingCursors)
                return;

            updatingCursors = true;

			int index = waveformGraph1.Cursors.IndexOf((XYCursor)sender);
			XYCursorCollection cursors = waveformGraph1.Cursors;
			// Half the range width. Moving a bound uses the width after the move, while moving the
			// middle keeps this width and shifts the whole range.
			double midRangeWidth = (waveformGraph1.Cursors[1].XPosition - waveformGraph1.Cursors[0].XPosition)/2;


			// When a bound moved, the middle cursor is placed halfway between the two bounds
			// again.
			if(index < 2)
				cursors[2].XPosition = cursors[0].XPosition+ midRangeWidth;
			else
			{
				// Moving the middle slides both bounds with it, clamped to the axis. With an axis
				// of 0 to 255 and a half width of 50, dragging the middle to 230 sets the maximum
				// to 255, the middle to 205 and the minimum to 155.
				if(cursors[2].XPosition-midRangeWidth < waveformGraph1.XAxes[0].Range.Minimum)
				{
					cursors[0].XPosition = waveformGraph1.XAxes[0].Range.Minimum;
					cursors[2].XPosition = cursors[0].XPosition + midRangeWidth;
					cursors[1].XPosition = cursors[2].XPosition + midRangeWidth;
				}
				else if(cursors[2].XPosition+midRangeWidth > waveformGraph1.XAxes[0].Range.Maximum)
				{
					cursors[1].XPosition = waveformGraph1.XAxes[0].Range.Maximum;
					cursors[2].XPosition = cursors[1].XPosition - midRangeWidth;
					cursors[0].XPosition = cursors[2].XPosition - midRangeWidth;
				}
				else
				{
					cursors[0].XPosition = cursors[2].XPosition - midRangeWidth;
					cursors[1].XPosition = cursors[2].XPosition + midRangeWidth;
				}

			}

			Highlight();

			OnRangeChanged(new RangeChangedEventArgs(
				new Range(cursors[0].XPosition, cursors[1].XPosition)));
			updatingCursors = false;
		}
		
		public double Minimum
		{
			// return the range minimum value
			get
			{
				return waveformGraph1.Cursors[0].XPosition;
			}
		}
		public double Maximum
		{
			// return the range maximum value
			get
			{
				return waveformGraph1.Cursors[1].XPosition;
			}
		}
		
		public void PlotY(double[] data)
		{
			// Input is the profile to plot
			waveformGraph1.Plots[1].PlotY(data);
			Highlight();
		}
		
		/// <summary>
		/// Plots two points at the top of the Y axis, starting at Minimum and spaced Maximum minus
		/// Minimum apart, so the filled plot covers exactly the selected X range.
		/// </summary>
		private void Highlight()
		{
            WaveformPlot plot = waveformGraph1.Plots[0];
            double[] yValues = { waveformGraph1.YAxes[0].Range.Maximum, waveformGraph1.YAxes[0].Range.Maximum };
            plot.PlotY(yValues, Minimum, Maximum - Minimum);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private NationalInstruments.UI.XYCursor minCursor;
        private NationalInstruments.UI.XYCursor maxCursor;
        private NationalInstruments.UI.XYCursor middleCursor;
        private NationalInstruments.UI.WaveformPlot waveformPlot2;

		private void InitializeComponent()
		{
			this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
			this.minCursor = new NationalInstruments.UI.XYCursor();
			this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.maxCursor = new NationalInstruments.UI.XYCursor();
			this.middleCursor = new NationalInstruments.UI.XYCursor();
			this.waveformPlot2 = new NationalInstruments.UI.WaveformPlot();
			((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minCursor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxCursor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.middleCursor)).BeginInit();
			this.SuspendLayout();
			// 
			// waveformGraph1
			// 
			this.waveformGraph1.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
																						   this.minCursor,
																						   this.maxCursor,
																						   this.middleCursor});
			this.waveformGraph1.Location = new System.Drawing.Point(0, 0);
			this.waveformGraph1.Name = "waveformGraph1";
			this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
																						 this.waveformPlot2,
																						 this.waveformPlot1});
			this.waveformGraph1.Size = new System.Drawing.Size(445, 194);
			this.waveformGraph1.TabIndex = 0;
			this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
																					 this.xAxis1});
			this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
																					 this.yAxis1});
			// 
			// minCursor
			// 
			this.minCursor.Color = System.Drawing.Color.Red;
			this.minCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
			this.minCursor.Plot = this.waveformPlot1;
			this.minCursor.PointSize = new System.Drawing.Size(0, 0);
			// 
			// waveformPlot1
			// 
			this.waveformPlot1.FillMode = NationalInstruments.UI.PlotFillMode.AreaUnderPlot;
			this.waveformPlot1.LineStyle = NationalInstruments.UI.LineStyle.None;
			this.waveformPlot1.LineToBaseColor = System.Drawing.Color.Lime;
			this.waveformPlot1.XAxis = this.xAxis1;
			this.waveformPlot1.YAxis = this.yAxis1;
			// 
			// xAxis1
			// 
			this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis1.Range = new NationalInstruments.UI.Range(0, 255);
			// 
			// maxCursor
			// 
			this.maxCursor.Color = System.Drawing.Color.Red;
			this.maxCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
			this.maxCursor.Plot = this.waveformPlot1;
			this.maxCursor.PointSize = new System.Drawing.Size(0, 0);
			// 
			// middleCursor
			// 
			this.middleCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
			this.middleCursor.Plot = this.waveformPlot1;
			this.middleCursor.PointSize = new System.Drawing.Size(0, 0);
			// 
			// waveformPlot2
			// 
			this.waveformPlot2.FillMode = NationalInstruments.UI.PlotFillMode.FillToBase;
			this.waveformPlot2.FillToBaseColor = System.Drawing.Color.Teal;
			this.waveformPlot2.LineStyle = NationalInstruments.UI.LineStyle.None;
			this.waveformPlot2.LineToBaseStyle = NationalInstruments.UI.LineStyle.None;
			this.waveformPlot2.XAxis = this.xAxis1;
			this.waveformPlot2.YAxis = this.yAxis1;
			// 
			// SimpleRangeSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.waveformGraph1);
			this.Name = "SimpleRangeSelect";
			this.Size = new System.Drawing.Size(448, 197);
			((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minCursor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxCursor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.middleCursor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
	public class RangeChangedEventArgs : EventArgs
	{
		Range _range;

		public RangeChangedEventArgs(Range range)
		{
			_range = range;
		}

		public Range Range
		{
			get
			{
				return _range;
			}
		}
	}
}
