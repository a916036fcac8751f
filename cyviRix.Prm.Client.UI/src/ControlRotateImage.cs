/*
 * Lets the user pick one of three image rotation choices with radio buttons. The choice is exposed
 * in the public Rotation field once SaveData runs. Clockwise is checked initially.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using ApplicationServer.Interfaces;

namespace cyviRix.Prm.Client.UI
{
    public class ControlRotateImage : PrmDOUserControl
    {
        /// <summary>
        /// Reflects the radio selection only after SaveData has been called.
        /// </summary>
        public RotationOption Rotation;
        private IContainer components;
        private PrmRadioButton radioClockwise;
        private PrmRadioButton radioCounterclockwise;
        private PrmRadioButton radioFlip;

        public ControlRotateImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Flip is the fallback whenever neither rotate button is checked. The method always
        /// reports success and ignores bBypassRequiredCheck.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (radioClockwise.Checked)
            {
                this.Rotation = RotationOption.Clockwise;
            }
            else if (radioCounterclockwise.Checked)
            {
                this.Rotation = RotationOption.Counterclockwise;
            }
            else
            {
                this.Rotation = RotationOption.Flip;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioClockwise = new PrmRadioButton();
            this.radioCounterclockwise = new PrmRadioButton();
            this.radioFlip = new PrmRadioButton();
            this.SuspendLayout();
            // 
            // radioClockwise
            // 
            this.radioClockwise.AutoSize = true;
            this.radioClockwise.AutoUseParentDataObject = false;
            this.radioClockwise.Checked = true;
            this.radioClockwise.Location = new Point(3, 3);
            this.radioClockwise.Name = "radioClockwise";
            this.radioClockwise.Size = new Size(114, 18);
            this.radioClockwise.TabIndex = 0;
            this.radioClockwise.TabStop = true;
            this.radioClockwise.Text = "Rotate Clockwise";
            this.radioClockwise.UseVisualStyleBackColor = true;
            // 
            // radioCounterclockwise
            // 
            this.radioCounterclockwise.AutoSize = true;
            this.radioCounterclockwise.AutoUseParentDataObject = false;
            this.radioCounterclockwise.Location = new Point(3, 27);
            this.radioCounterclockwise.Name = "radioCounterclockwise";
            this.radioCounterclockwise.Size = new Size(150, 18);
            this.radioCounterclockwise.TabIndex = 1;
            this.radioCounterclockwise.Text = "Rotate Counterclockwise";
            this.radioCounterclockwise.UseVisualStyleBackColor = true;
            // 
            // radioFlip
            // 
            this.radioFlip.AutoSize = true;
            this.radioFlip.AutoUseParentDataObject = false;
            this.radioFlip.Location = new Point(3, 51);
            this.radioFlip.Name = "radioFlip";
            this.radioFlip.Size = new Size(47, 18);
            this.radioFlip.TabIndex = 2;
            this.radioFlip.Text = "Flip";
            this.radioFlip.UseVisualStyleBackColor = true;
            // 
            // ControlRotateImage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.radioFlip);
            this.Controls.Add(this.radioCounterclockwise);
            this.Controls.Add(this.radioClockwise);
            this.Name = "ControlRotateImage";
            this.Size = new Size(165, 80);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
