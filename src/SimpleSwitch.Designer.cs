using System;
using System.Windows.Forms;

namespace NationalInstruments.Vision.MeasurementStudioDemo
{
    partial class SimpleSwitch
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
            this.switch1 = new NationalInstruments.UI.WindowsForms.Switch();
            ((System.ComponentModel.ISupportInitialize)(this.switch1)).BeginInit();
            this.SuspendLayout();
            // 
            // switch1
            // 
            this.switch1.Location = new System.Drawing.Point(0, 0);
            this.switch1.Name = "switch1";
            this.switch1.Size = new System.Drawing.Size(65, 82);
            this.switch1.SwitchStyle = NationalInstruments.UI.SwitchStyle.VerticalToggle3D;
            this.switch1.TabIndex = 0;
            // 
            // SimpleSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.switch1);
            this.Name = "SimpleSwitch";
            this.Size = new System.Drawing.Size(68, 85);
            ((System.ComponentModel.ISupportInitialize)(this.switch1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Public Properties

        public Boolean Value
        {
            get
            {
                return switch1.Value;
            }
            set
            {
                switch1.Value = value;
            }
        }

        #endregion

        #region Private Fields

        private System.ComponentModel.IContainer components;
        private NationalInstruments.UI.WindowsForms.Switch switch1;

        #endregion
    }
}
