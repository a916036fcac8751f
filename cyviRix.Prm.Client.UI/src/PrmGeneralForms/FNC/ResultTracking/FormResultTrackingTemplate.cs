/*
 * Shows a data-set view for a patient, an observation and a result status in a form with a single
 * button captioned OK. Init must be called to fill the control: it titles the form and hands all
 * three values to the control unchanged. The button carries DialogResult.Cancel, and its click
 * handler closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking
{
    /// <summary>
    /// Summary description for FormResultTrackingTemplate.
    /// </summary>
    public class FormResultTrackingTemplate : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
        cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingTemplate controlResultTrackingTemplate1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private cyviRix.Prm.BusinessObject.Patient mobjPatient = null;

        public FormResultTrackingTemplate()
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
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                mobjPatient = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A null patient is allowed here. The title then stays "View Data Set" with no caption
        /// suffix, yet the null is still passed on to the control. For a patient whose caption is
        /// X, the title becomes "View Data Set - X".
        /// </summary>
        public void Init(cyviRix.Prm.BusinessObject.Patient objPatient, 
                                       Guid ObservationUid,
                                       Int16 ResultStatusID)
        {
            this.Tag = (int)-1;
            mobjPatient = objPatient;
            this.Text = "View Data Set";
            if (mobjPatient != null)
                this.Text += " - " + mobjPatient.Caption;
            controlResultTrackingTemplate1.Init(mobjPatient, ObservationUid, ResultStatusID);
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
            this.controlResultTrackingTemplate1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingTemplate();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlResultTrackingTemplate1);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(794, 542);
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
            this._buttonCancel.Location = new System.Drawing.Point(727, 517);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 12;
            this._buttonCancel.Text = "&OK";
            this._buttonCancel.ToolTipText = "";
            this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
            // 
            // controlResultTrackingTemplate1
            // 
            this.controlResultTrackingTemplate1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlResultTrackingTemplate1.BackColor = System.Drawing.SystemColors.Control;
            this.controlResultTrackingTemplate1.Location = new System.Drawing.Point(0, 0);
            this.controlResultTrackingTemplate1.Name = "controlResultTrackingTemplate1";
            this.controlResultTrackingTemplate1.Size = new System.Drawing.Size(794, 511);
            this.controlResultTrackingTemplate1.TabIndex = 13;
            // 
            // FormResultTrackingTemplate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 564);
            this.Name = "FormResultTrackingTemplate";
            this.Text = "Result Tracking Template";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Close is called explicitly so that the button also shuts the form when it is shown
        /// modelessly, where DialogResult alone would not close it.
        /// </summary>
        private void _buttonCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion Event Handlers

    }
}
