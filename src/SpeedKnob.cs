/*
 * Wraps a single knob scaled from 0 to 100 in a user control and exposes the knob's value as
 * Value.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class SpeedKnob : System.Windows.Forms.UserControl
	{
		public SpeedKnob()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the knob directly. No copy of the value is stored, so it always matches
		/// the dial.
		/// </summary>
		public double Value
		{
			get
			{
              return this.knob1.Value;
			}
			set
			{
              this.knob1.Value = value;
			}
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

        private NationalInstruments.UI.WindowsForms.Knob knob1;

		private void InitializeComponent()
		{
			this.knob1 = new NationalInstruments.UI.WindowsForms.Knob();
			((System.ComponentModel.ISupportInitialize)(this.knob1)).BeginInit();
			this.SuspendLayout();
			// 
			// knob1
			// 
			this.knob1.KnobStyle = NationalInstruments.UI.KnobStyle.FlatWithThinNeedle;
			this.knob1.Location = new System.Drawing.Point(0, 0);
			this.knob1.MajorDivisions.Interval = 10;
			this.knob1.Name = "knob1";
			this.knob1.PointerColor = System.Drawing.Color.Red;
			this.knob1.Range = new NationalInstruments.UI.Range(0, 100);
			this.knob1.ScaleArc = new NationalInstruments.UI.Arc(135, -90);
			this.knob1.ScaleBaseLineVisible = true;
			this.knob1.Size = new System.Drawing.Size(403, 444);
			this.knob1.TabIndex = 0;
			// 
			// SpeedKnob
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.knob1);
			this.Name = "SpeedKnob";
			this.Size = new System.Drawing.Size(406, 447);
			((System.ComponentModel.ISupportInitialize)(this.knob1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
