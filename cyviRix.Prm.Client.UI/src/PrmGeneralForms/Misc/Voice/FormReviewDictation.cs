/*
 * Shows a fixed-size dialog that hosts a review-dictation control in a group frame, with a Close
 * button beneath. Callers set up the hosted control through the ControlReviewDictation property
 * before showing the form. OnLoad then fits the frame, the control and the window to the control's
 * RequiredHeight. Closing the dialog also stops voice capture through VoiceCapture.ForceStop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread;
using Neo.Core;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Voice
{
    public class FormReviewDictation : PrmForm
    {
        /// <summary>
        /// Its Click handler calls Close, so this path also reaches OnClosing and stops voice
        /// capture.
        /// </summary>
        private PrmButton buttonClose;
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox groupFrame;
        private PrmGeneralControls.Misc.Voice.ControlReviewDictation controlReviewDictation;

        public FormReviewDictation()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.groupFrame = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlReviewDictation = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlReviewDictation();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.groupFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.groupFrame);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonClose);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(658, 255);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(658, 303);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.White;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = null;
            this.buttonClose.Location = new System.Drawing.Point(561, 223);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 27);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupFrame
            // 
            this.groupFrame.Controls.Add(this.controlReviewDictation);
            this.groupFrame.Location = new System.Drawing.Point(5, 0);
            this.groupFrame.Name = "groupFrame";
            this.groupFrame.Size = new System.Drawing.Size(635, 209);
            this.groupFrame.TabIndex = 0;
            this.groupFrame.TabStop = false;
            // 
            // controlReviewDictation
            // 
            this.controlReviewDictation.AllowSaveAs = true;
            this.controlReviewDictation.BackColor = System.Drawing.Color.White;
            this.controlReviewDictation.DataIsInNoteDictation = false;
            this.controlReviewDictation.DictationToTranscribedId = null;
            this.controlReviewDictation.Location = new System.Drawing.Point(10, 15);
            this.controlReviewDictation.Name = "controlReviewDictation";
            this.controlReviewDictation.RawVoiceData = null;
            this.controlReviewDictation.Size = new System.Drawing.Size(614, 187);
            this.controlReviewDictation.TabIndex = 0;
            this.controlReviewDictation.Urgent = false;
            // 
            // FormReviewDictation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(658, 303);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReviewDictation";
            this.ShowInTaskbar = false;
            this.ShowStatusBar = false;
            this.Text = "Review Voice Dictation";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.groupFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Sizing happens after base.OnLoad and reads RequiredHeight, so the control's data should
        /// be set before the form is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The frame is kept 20 px taller than the control it holds.
            this.groupFrame.Height = this.controlReviewDictation.RequiredHeight + 20;
            // The control sits at Top 15 inside the frame. With RequiredHeight 187 it spans 15 to
            // 202 of the 207 px frame, which leaves 5 px below it.
            this.controlReviewDictation.Height = this.controlReviewDictation.RequiredHeight;
            // Height = frame bottom + button + 12. With RequiredHeight 187 and the frame at Top 0,
            // that gives 207 + 27 + 12 = 246.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.groupFrame.Height + this.groupFrame.Top + this.buttonClose.Height + 12);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // ForceStop runs on every close attempt, since e.Cancel is not checked here.
            cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceCapture.ForceStop();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets callers reach the hosted control to set its properties before showing the form.
        /// </summary>
        public PrmGeneralControls.Misc.Voice.ControlReviewDictation ControlReviewDictation
        {
            get
            {
                // This is the same instance the designer added to groupFrame, so settings made
                // through it show in this dialog.
                return this.controlReviewDictation;
            }
        }
    }
}
