/*
 * Shows a scan-result control for one visit note and observation order in an OK/Cancel dialog.
 * Init must be called before the form is shown: it records the note, titles the form with the
 * patient's caption and passes the note and order id on to the control. Neither button has a click
 * handler. Their DialogResult values close a modal showing with OK or Cancel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking
{
    /// <summary>
    /// Summary description for FormResultTrackingScan.
    /// </summary>
    public class FormResultTrackingScan : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
        cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonOK;
        cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingScan controlResultTrackingScan1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote mobjVisitNote = null;

        public FormResultTrackingScan()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                mobjVisitNote = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The visit note and its Patient must be non-null, since Caption is read. The note is
        /// passed by ref to the control, so if the control reassigns it, the caller's variable
        /// changes while mobjVisitNote keeps the earlier reference.
        /// </summary>
        public void Init(ref cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote objVisitNote,
                                     System.Guid ObservationOrderUid)
        {
            this.Tag = (int)-1;
            mobjVisitNote = objVisitNote;
            this.Text = mobjVisitNote.Patient.Caption;

            controlResultTrackingScan1.Init(ref objVisitNote,
                                            ObservationOrderUid);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlResultTrackingScan1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingScan();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlResultTrackingScan1);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(794, 517);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(794, 564);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonCancel.Location = new System.Drawing.Point(718, 492);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 11;
            this._buttonCancel.Text = "&Cancel";
            this._buttonCancel.ToolTipText = "";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonOK.Location = new System.Drawing.Point(648, 492);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 10;
            this._buttonOK.Text = "&OK";
            this._buttonOK.ToolTipText = "";
            // 
            // controlResultTrackingScan1
            // 
            this.controlResultTrackingScan1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlResultTrackingScan1.BackColor = System.Drawing.SystemColors.Control;
            this.controlResultTrackingScan1.Location = new System.Drawing.Point(0, 0);
            this.controlResultTrackingScan1.Name = "controlResultTrackingScan1";
            this.controlResultTrackingScan1.Size = new System.Drawing.Size(794, 486);
            this.controlResultTrackingScan1.TabIndex = 12;
            // 
            // FormResultTrackingScan
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 564);
            this.Name = "FormResultTrackingScan";
            this.Text = "FormResultTrackingScan";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
