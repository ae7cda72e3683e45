using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    partial class GenericSlider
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
            this.slide1 = new NationalInstruments.UI.WindowsForms.Slide();
            ((System.ComponentModel.ISupportInitialize)(this.slide1)).BeginInit();
            this.SuspendLayout();
            // 
            // slide1
            // 
            this.slide1.Location = new System.Drawing.Point(0, 0);
            this.slide1.Name = "slide1";
            this.slide1.ScalePosition = NationalInstruments.UI.NumericScalePosition.Left;
            this.slide1.Size = new System.Drawing.Size(200, 50);
            this.slide1.TabIndex = 0;
            // 
            // GenericSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.slide1);
            this.Name = "GenericSlider";
            this.Size = new System.Drawing.Size(203, 53);
            ((System.ComponentModel.ISupportInitialize)(this.slide1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
