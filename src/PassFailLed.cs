/*
 * Wraps a single LED that fills the control and exposes its caption and on/off value directly.
 * LedStyle and LedColorMode each store a local enum value and, when set, translate it into the
 * LED's own style or into an off/on color pair. Until LedColorMode is assigned, the LED keeps its
 * library default colors while the field reports Normal.
 */
namespace NationalInstruments.Vision.MeasurementStudioDemo
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using NationalInstruments.UI.WindowsForms;
    using NationalInstruments.UI;

    public class PassFailLed : System.Windows.Forms.UserControl
	{
        public enum Style
        {
            Round, Round3D, Square, Square3D
        }

        public enum ColorMode
        {
            Normal, RedGreen, RedGray, BlackRed, BlackOrange, BlackLimeGreen
        }

        /// <summary>
        /// Round3D matches the style InitializeComponent gives the LED, so the getter agrees with
        /// the display before any assignment.
        /// </summary>
        private Style _style = Style.Round3D;
        /// <summary>
        /// Only records the mode; no colors are applied until the LedColorMode setter runs.
        /// </summary>
        private ColorMode _mode = ColorMode.Normal;
        private NationalInstruments.UI.WindowsForms.Led led1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public PassFailLed()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}
        /// <summary>
        /// Sets the caption text of the LED control.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.led1.Caption;
            }
            set
            {
                this.led1.Caption = value;
            }
        }

        /// <summary>
        /// True lights the LED in OnColor and false shows OffColor, so under RedGreen a pass (true)
        /// shows lime and a fail (false) shows red.
        /// </summary>
        public bool Value
        {
            get
            {
                return this.led1.Value;
            }
            set
            {
                this.led1.Value = value;
            }
        }

        public Style LedStyle
        {
            get
            {
                return _style;
            }
            set
            {
                // The value is stored before the switch. A value outside the four named members is
                // therefore kept and returned by the getter, while the LED's style stays
                // unchanged.
                _style = value;
                switch (_style)
                {
                    case Style.Round:
                        this.led1.LedStyle = NationalInstruments.UI.LedStyle.Round;
                        break;
                    case Style.Round3D:
                        this.led1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
                        break;
                    case Style.Square:
                        this.led1.LedStyle = NationalInstruments.UI.LedStyle.Square;
                        break;
                    case Style.Square3D:
                        this.led1.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
                        break;

                }
            }
        }


        public ColorMode LedColorMode
        {
            get
            {
                return _mode;
            }
            set
            {
                // As with LedStyle, an unnamed enum value is stored but leaves both colors as they
                // were.
                _mode = value;
                switch (_mode)
                {
                    // Normal pairs a dark green off state with a bright lime on state. The other
                    // modes pair red or black for off with a distinct on color.
                    case ColorMode.Normal:
                        this.led1.OffColor = Color.DarkGreen;
                        this.led1.OnColor = Color.Lime;
                        break;
                    case ColorMode.RedGreen:
                        this.led1.OffColor = Color.Red;
                        this.led1.OnColor = Color.Lime;
                        break;
                    case ColorMode.RedGray:
                        this.led1.OffColor = Color.Red;
                        this.led1.OnColor = Color.LightGray;
                        break;
                    case ColorMode.BlackRed:
                        this.led1.OffColor = Color.Black;
                        this.led1.OnColor = Color.Red;
                        break;
                    case ColorMode.BlackOrange:
                        this.led1.OffColor = Color.Black;
                        this.led1.OnColor = Color.Orange;
                        break;
                    case ColorMode.BlackLimeGreen:
                        this.led1.OffColor = Color.Black;
                        this.led1.OnColor = Color.LimeGreen;
                        break;

                }
            }
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.led1 = new NationalInstruments.UI.WindowsForms.Led();
            this.led1.BeginInit();
            this.SuspendLayout();
            // 
            // led1
            // 
            this.led1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.led1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.led1.Location = new System.Drawing.Point(0, 0);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(150, 150);
            this.led1.TabIndex = 0;
            // 
            // PassFailLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.led1);
            this.Name = "PassFailLed";
            this.led1.EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
