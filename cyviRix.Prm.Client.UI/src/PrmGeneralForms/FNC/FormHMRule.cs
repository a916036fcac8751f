/*
 * Hosts a ControlHMRule in FNC display mode for one visit note and re-raises the control's three
 * change events as events of the form. The constructor only builds the controls. The caller then
 * calls Init, which loads data in the background with the note's read-only context and builds the
 * control's UI on the caller's thread. Each control event passes through a private handler to the
 * matching public On method, which raises the form's own event with the form as sender. The
 * designer leaves the form disabled.
 */
#region namespace

using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.ApplicationFramework.Common;

using ObjectContext = Neo.Core.ObjectContext;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion namespace

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Hosts ControlHMRule for a visit note and re-raises its change events with this form as
    /// sender.
    /// </summary>
    public class FormHMRule : PrmForm
    {
        #region Auto generated

        /// <summary>
        /// Each of these is raised by its matching On method when the hosted control raises the
        /// event of the same name.
        /// </summary>
        public event EventHandler VisitPIModified;
        public event EventHandler VisitProcedureModified;
        public event EventHandler VisitHMHxModified;

        private System.ComponentModel.IContainer components = null;

        public FormHMRule()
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

        /// <summary>
        /// The control is docked to fill the content panel and its three events are wired here, so
        /// forwarding works from construction on, before Init loads any data.
        /// </summary>
        private void InitializeComponent()
        {
            this._controlHMRule = new ControlHMRule();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this._controlHMRule);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(672, 471);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(672, 518);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _controlHMRule
            // 
            this._controlHMRule.AutoScroll = true;
            this._controlHMRule.BackColor = System.Drawing.SystemColors.Control;
            this._controlHMRule.DisplayMode = HMRuleDisplayMode.FNC;
            this._controlHMRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlHMRule.Location = new System.Drawing.Point(0, 0);
            this._controlHMRule.Name = "_controlHMRule";
            this._controlHMRule.Size = new System.Drawing.Size(672, 471);
            this._controlHMRule.TabIndex = 0;
            this._controlHMRule.VisitProcedureModified += new System.EventHandler(this._controlHMRule_VisitProcedureModified);
            this._controlHMRule.VisitPIModified += new System.EventHandler(this._controlHMRule_VisitPIModified);
            this._controlHMRule.VisitHMHxModified += new EventHandler(this._controlHMRule_VisitHMHxModified);
            // 
            // FormHMRule
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(672, 518);
            this.Enabled = false;
            this.MinimumSize = new System.Drawing.Size(680, 300);
            this.Name = "FormHMRule";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Fields

        private ControlHMRule _controlHMRule;

        #endregion

        #region Public Methods

        public void Init(VisitNote visitNote)
        {
            // This clears the loaded mark on ListProcedure before the load starts, so the load
            // does not treat procedures as already loaded in this context.
            visitNote.ObjectContext.UnMarkAsLoaded(typeof(ListProcedure));
            // Init must be called on the UI thread. LoadUI touches controls, so the continuation
            // is scheduled back onto the caller's synchronization context.
            _controlHMRule.LoadDataAsync(visitNote, visitNote.ReadOnlyContext, null, null)
                .ContinueWith(
                    (t) =>
                    {
                        // When HandleTaskException returns true for the finished task, LoadUI is
                        // skipped, so the UI is built only after a load that it does not report as
                        // handled.
                        if (ExceptionUI.HandleTaskException(t))
                        {
                            return;
                        }
                        _controlHMRule.LoadUI();
                    },
                    System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// This does nothing when there are no subscribers. A null argument is replaced with
        /// EventArgs.Empty, so handlers never receive null.
        /// </summary>
        public virtual void OnVisitPIModified(EventArgs e)
        {
            if (this.VisitPIModified != null)
            {
                if (e == null)
                    e = EventArgs.Empty;

                this.VisitPIModified(this, e);
            }
        }

        /// <summary>
        /// This follows the same rule as OnVisitPIModified, and because it is virtual a subclass
        /// can override how the event is raised.
        /// </summary>
        public virtual void OnVisitProcedureModified(EventArgs e)
        {
            if (this.VisitProcedureModified != null)
            {
                if (e == null)
                    e = EventArgs.Empty;

                this.VisitProcedureModified(this, e);
            }
        }

        public virtual void OnVisitHMHxModified(EventArgs e)
        {
            if (VisitHMHxModified != null)
            {
                if (e == null)
                    e = EventArgs.Empty;

                this.VisitHMHxModified(this, e);
            }
        }

        #endregion

        /// <summary>
        /// The control is not exposed, so listeners subscribe here and receive the form rather than
        /// the control as sender.
        /// </summary>
        private void _controlHMRule_VisitPIModified(object sender, EventArgs e)
        {
            OnVisitPIModified(e);
        }

        private void _controlHMRule_VisitProcedureModified(object sender, EventArgs e)
        {
            OnVisitProcedureModified(e);
        }

        /// <summary>
        /// The control passed as sender is dropped here, so listeners see only the form.
        /// </summary>
        private void _controlHMRule_VisitHMHxModified(object sender, EventArgs e)        {
 	       OnVisitHMHxModified(e); }
    }
}
