/*
 * Hosts a single control that edits one patient HM rule and re-raises that control's three change
 * events with the form as sender. Callers construct the form, call Init with the visit note, rule
 * uid and parent, and subscribe to the events to learn about changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Implements the edit HM rule form.
    /// </summary>
    public class FormModifyPatientHMRule : PrmForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills the content panel; all editing happens inside it.
        /// </summary>
        private ControlModifyPatientHMRule _controlModifyPatientHMRule;

        /// <summary>
        /// Raised by the form whenever the inner control raises the event of the same name.
        /// </summary>
        public event EventHandler VisitPIModified;
        public event EventHandler VisitProcedureModified;
        public event EventHandler VisitHMHxModified;


        #region Constructors

        /// <summary>
        /// Creates a new instance of <b>FormModifyPatientHMRule</b>
        /// </summary>
        public FormModifyPatientHMRule()
        {
            InitializeComponent();
        }

        #endregion

        #region Implementation
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup tasks before the <see cref="Component"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">A value indicating whether this object is being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Performs domain level logic for initializing the form.
        /// </summary>
        public void Init(IVisitNote visitNote, Guid patientHMRuleUid, IFNCParent fncParent)
        {
            // visitNote must not be null: its Patient supplies the window title before the control
            // is initialised.
            SetFormTitle(visitNote.Patient);
            this._controlModifyPatientHMRule.Init(visitNote, patientHMRuleUid, fncParent);
        }

        protected void SetFormTitle(BusinessObject.Patient patient)
        {
            this.Text = patient.Caption;
        }

        private void InitializeComponent()
        {
            this._controlModifyPatientHMRule = new ControlModifyPatientHMRule();
            this.SuspendLayout();
            // 
            // _controlModifyPatientHMRule
            // 
            this._controlModifyPatientHMRule.BackColor = System.Drawing.SystemColors.Control;
            this._controlModifyPatientHMRule.Dock = DockStyle.Fill;
            this._controlModifyPatientHMRule.Location = new System.Drawing.Point(0, 0);
            this._controlModifyPatientHMRule.Name = "_controlModifyPatientHMRule";
            this._controlModifyPatientHMRule.Size = new System.Drawing.Size(782, 266);
            this._controlModifyPatientHMRule.TabIndex = 0;
            this.tabSchemeProvider.SetTabScheme(this._controlModifyPatientHMRule, BaseControls.TabOrder.TabOrderManager.TabScheme.TopDown);
            this._controlModifyPatientHMRule.VisitPIModified += new EventHandler(_controlModifyPatientHMRule_VisitPIModified);
            this._controlModifyPatientHMRule.VisitProcedureModified += new EventHandler(_controlModifyPatientHMRule_VisitProcedureModified);
            this._controlModifyPatientHMRule.VisitHMHxModified += new EventHandler(_controlModifyPatientHMRule_VisitHMHxModified);

            this.toolStripContainer.ContentPanel.Controls.Add(this._controlModifyPatientHMRule);
            
            // 
            // FormModifyPatientHMRule
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(782, 266);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "FormModifyPatientHMRule";
            this.ResumeLayout(false);
        }
        #endregion

        private void _controlModifyPatientHMRule_VisitPIModified(object sender, EventArgs e)
        {
            // Relays the control's event so subscribers receive the form, not the control, as
            // sender.
            OnVisitPIModified(e);
        }

        private void _controlModifyPatientHMRule_VisitProcedureModified(object sender, EventArgs e)
        {
            OnVisitProcedureModified(e);
        }

        private void _controlModifyPatientHMRule_VisitHMHxModified(object sender, EventArgs e)
        {
            OnVisitHMHxModified(e);
        }

        #region OnEvents
        /// <summary>
        /// Raises the <see cref="VisitPIModified"/> event.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        public virtual void OnVisitPIModified(EventArgs e)
        {
            // With no subscribers nothing happens; a null e is replaced by EventArgs.Empty so
            // handlers never receive null.
            if (VisitPIModified != null)
            {
                if (e == null) e = EventArgs.Empty;

                VisitPIModified(this, e);
            }
        }

        public virtual void OnVisitProcedureModified(EventArgs e)
        {
            // Same pattern as OnVisitPIModified, for the procedure event.
            if (VisitProcedureModified != null)
            {
                if (e == null) e = EventArgs.Empty;

                VisitProcedureModified(this, e);
            }
        }

        public virtual void OnVisitHMHxModified(EventArgs e)
        {
            if (VisitHMHxModified != null)
            {
                if (e == null) e = EventArgs.Empty;

                VisitHMHxModified(this, e);
            }
        }
        #endregion
    }
}
