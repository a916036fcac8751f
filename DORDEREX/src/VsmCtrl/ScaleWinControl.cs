/*
 * Hosts an ActiveX scale control inside a WinForms user control and passes weight reads, unit
 * selection and shutdown calls through to it. The constructor builds the hosted control, so every
 * public method relies on it existing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

//for scaleX interface
using AxSCALEXLib;
using SCALEXLib;


namespace DORDEREX.VsmCtrl
{
    /// <summary>
    /// Wrapper class around HOM scale code. Using this to make other dependent
    /// projects being able to run Win32 code.
    /// </summary>
    public class ScaleWinControl : UserControl
    {
        public AxScaleX axScaleX1;
        private IContainer components = null;

        public ScaleWinControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every time this method is called HOM HW dials for weight
        /// </summary>
        public double GetWeightsInKg()
        {
            return axScaleX1.GetWeightsInKg();
        }

        /// <summary>
        /// TRUE - metric
        /// FALSE - lbs
        /// </summary>
        public void SetScaleUnits(bool bIsMetric)
        {
            // Turns the flag into the integer the ActiveX method takes: true becomes 1, false
            // becomes 0.
            if (bIsMetric)
                axScaleX1.SetScaleUnits(1);
            else
                axScaleX1.SetScaleUnits(0);
        }

        public void EndScale()
        {
            axScaleX1.EndHOMScaleObject();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes child controls, including the hosted scale control.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pair around the property setup lets the saved OcxState from the
        /// resources take effect when the ActiveX control starts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScaleWinControl));
            this.axScaleX1 = new AxScaleX();
            ((ISupportInitialize)(this.axScaleX1)).BeginInit();
            this.SuspendLayout();
            // 
            // axScaleX1
            // 
            this.axScaleX1.Enabled = true;
            this.axScaleX1.Location = new Point(3, 3);
            this.axScaleX1.Name = "axScaleX1";
            this.axScaleX1.OcxState = ((AxHost.State)(resources.GetObject("axScaleX1.OcxState")));
            this.axScaleX1.Size = new Size(70, 48);
            this.axScaleX1.TabIndex = 0;
            // 
            // ScaleWinControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.axScaleX1);
            this.Name = "ScaleWinControl";
            this.Size = new Size(76, 54);
            ((ISupportInitialize)(this.axScaleX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
