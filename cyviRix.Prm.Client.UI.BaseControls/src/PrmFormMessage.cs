/*
 * A fixed-size, topmost dialog that shows one centred message and a single OK button. Callers set
 * Caption and Message before showing it. The OK button is both AcceptButton and CancelButton, so
 * Enter, Escape and clicking it all close the form.
 */
using System;
using System.Drawing;
using System.Media;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmFormMessage : PrmForm
    {
        private System.ComponentModel.IContainer components;
        protected PrmButton buttonClose;
        private PrmPanel panelButton;
        private PrmLabel prmLabelMessage;

        public PrmFormMessage()
        {
            InitializeComponent();
            BringFormToFront();
        }

        public string Caption
        {
            set
            {
                // Null or empty captions are ignored, so the current title stays in place.
                if (!string.IsNullOrEmpty(value))
                {
                    this.Text = value;
                }
            }
        }

        public string Message
        {
            set
            {
                // An empty message leaves the label's designer text in place, so callers should
                // always pass real text.
                if (!string.IsNullOrEmpty(value))
                {
                    this.prmLabelMessage.Text = value;
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.Close();
            }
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
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new PrmButton(this.components);
            this.panelButton = new PrmPanel(this.components);
            this.prmLabelMessage = new PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabelMessage);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButton);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(394, 147);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(394, 172);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(310, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(72, 22);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "OK";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 119);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(394, 28);
            this.panelButton.TabIndex = 6;
            // 
            // prmLabelMessage
            // 
            this.prmLabelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prmLabelMessage.Location = new System.Drawing.Point(12, 10);
            this.prmLabelMessage.Name = "prmLabelMessage";
            this.prmLabelMessage.Size = new System.Drawing.Size(370, 106);
            this.prmLabelMessage.TabIndex = 7;
            this.prmLabelMessage.Text = "prmLabel1";
            this.prmLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrmFormMessage
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoSaveFormConfiguration = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(394, 172);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrmFormMessage";
            this.ShowStatusBar = false;
            this.TopMost = true;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
