using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    partial class Segments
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
            this.led1 = new NationalInstruments.UI.WindowsForms.Led();
            this.led2 = new NationalInstruments.UI.WindowsForms.Led();
            this.led3 = new NationalInstruments.UI.WindowsForms.Led();
            this.led4 = new NationalInstruments.UI.WindowsForms.Led();
            this.led5 = new NationalInstruments.UI.WindowsForms.Led();
            this.led6 = new NationalInstruments.UI.WindowsForms.Led();
            this.led7 = new NationalInstruments.UI.WindowsForms.Led();
            ((System.ComponentModel.ISupportInitialize)(this.led1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led7)).BeginInit();
            this.SuspendLayout();
            // 
            // led1
            // 
            this.led1.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led1.Location = new System.Drawing.Point(10, -6);
            this.led1.Margin = new System.Windows.Forms.Padding(0);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(38, 25);
            this.led1.TabIndex = 0;
            // 
            // led2
            // 
            this.led2.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led2.Location = new System.Drawing.Point(38, 13);
            this.led2.Margin = new System.Windows.Forms.Padding(0);
            this.led2.Name = "led2";
            this.led2.Size = new System.Drawing.Size(25, 38);
            this.led2.TabIndex = 0;
            // 
            // led3
            // 
            this.led3.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led3.Location = new System.Drawing.Point(38, 65);
            this.led3.Margin = new System.Windows.Forms.Padding(0);
            this.led3.Name = "led3";
            this.led3.Size = new System.Drawing.Size(25, 38);
            this.led3.TabIndex = 0;
            // 
            // led4
            // 
            this.led4.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led4.Location = new System.Drawing.Point(10, 96);
            this.led4.Margin = new System.Windows.Forms.Padding(0);
            this.led4.Name = "led4";
            this.led4.Size = new System.Drawing.Size(38, 25);
            this.led4.TabIndex = 0;
            // 
            // led5
            // 
            this.led5.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led5.Location = new System.Drawing.Point(-3, 65);
            this.led5.Margin = new System.Windows.Forms.Padding(0);
            this.led5.Name = "led5";
            this.led5.Size = new System.Drawing.Size(25, 38);
            this.led5.TabIndex = 0;
            // 
            // led6
            // 
            this.led6.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led6.Location = new System.Drawing.Point(-5, 13);
            this.led6.Margin = new System.Windows.Forms.Padding(0);
            this.led6.Name = "led6";
            this.led6.Size = new System.Drawing.Size(25, 38);
            this.led6.TabIndex = 0;
            // 
            // led7
            // 
            this.led7.CaptionVisible = false;
            this.led7.LedStyle = NationalInstruments.UI.LedStyle.Square3D;
            this.led7.Location = new System.Drawing.Point(11, 46);
            this.led7.Margin = new System.Windows.Forms.Padding(0);
            this.led7.Name = "led7";
            this.led7.Size = new System.Drawing.Size(38, 25);
            this.led7.TabIndex = 0;
            // 
            // Segments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.led4);
            this.Controls.Add(this.led7);
            this.Controls.Add(this.led1);
            this.Controls.Add(this.led6);
            this.Controls.Add(this.led5);
            this.Controls.Add(this.led3);
            this.Controls.Add(this.led2);
            this.Name = "Segments";
            this.Size = new System.Drawing.Size(63, 121);
            ((System.ComponentModel.ISupportInitialize)(this.led1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Private Fields

        private System.ComponentModel.IContainer components;
        private NationalInstruments.UI.WindowsForms.Led led1;
        private NationalInstruments.UI.WindowsForms.Led led2;
        private NationalInstruments.UI.WindowsForms.Led led3;
        private NationalInstruments.UI.WindowsForms.Led led4;
        private NationalInstruments.UI.WindowsForms.Led led5;
        private NationalInstruments.UI.WindowsForms.Led led6;
        private NationalInstruments.UI.WindowsForms.Led led7;

        #endregion
    }
}
