using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.Client.UI.BaseControls.TimeFrame
{
    partial class ControlTimeFrame
    {
        private System.ComponentModel.IContainer components;
        private ControlLimitedEditBox controlLimitedEditBox;
        private PrmButton buttonFindTimeFrame;
        private PrmToolTip toolTip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (_properties != null && _properties.DateTimeProperties != null)
                _properties.DateTimeProperties.DateTimePropertiesWarning -= new EventHandler<EventDateTimePropertiesWarningArgs>(DateTimeProperties_DateTimePropertiesWarning);

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlLimitedEditBox = new ControlLimitedEditBox();
            this.buttonFindTimeFrame = new PrmButton(this.components);
            this.toolTip = new PrmToolTip(this.components);
            this.SuspendLayout();
            // 
            // controlLimitedEditBox
            // 
            this.controlLimitedEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlLimitedEditBox.BackColor = System.Drawing.SystemColors.Window;
            this.controlLimitedEditBox.Location = new System.Drawing.Point(1, 0);
            this.controlLimitedEditBox.Name = "controlLimitedEditBox";
            this.controlLimitedEditBox.ReplacementChar = '_';
            this.controlLimitedEditBox.Size = new System.Drawing.Size(405, 22);
            this.controlLimitedEditBox.TabIndex = 0;
            this.controlLimitedEditBox.ValueChanged += new System.EventHandler(this.controlLimitedEditBox_ValueChanged);
            // 
            // buttonFindTimeFrame
            // 
            this.buttonFindTimeFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFindTimeFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFindTimeFrame.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFindTimeFrame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFindTimeFrame.Font = new System.Drawing.Font("Wingdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonFindTimeFrame.Image = null;
            this.buttonFindTimeFrame.Location = new System.Drawing.Point(409, 0);
            this.buttonFindTimeFrame.Name = "buttonFindTimeFrame";
            this.buttonFindTimeFrame.Size = new System.Drawing.Size(25, 23);
            this.buttonFindTimeFrame.TabIndex = 1;
            this.buttonFindTimeFrame.TabStop = false;
            this.buttonFindTimeFrame.Text = "¸";
            this.buttonFindTimeFrame.UseVisualStyleBackColor = true;
            this.buttonFindTimeFrame.Click += new System.EventHandler(this.buttonFindTimeFrame_Click);
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // ControlTimeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.buttonFindTimeFrame);
            this.Controls.Add(this.controlLimitedEditBox);
            this.Name = "ControlTimeFrame";
            this.Size = new System.Drawing.Size(435, 23);
            this.ResumeLayout(false);
        }
    }
}
