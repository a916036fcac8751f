using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using System.Threading.Tasks;
using System.Threading;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Assessment Dialog for FND consult notes. The parent form should check the 2 boolean 
    /// flags ProcedureUpdated and DiagnosisUpdated after the dialog closes to reload the corresponding lists.
    /// </summary>
    public class FormAssessmentForFND : FormEdit
    {
        private readonly IPrmForm parentForm;
        protected PrmControlWarning controlWarning;
        private ControlNoteAssessmentFormForFND assessmentControl;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote visitNote;
        private readonly Guid visitUid;
        private readonly Guid visitAssessmentFormUid;
        /// <summary>
        /// If true, the procedures were updated while the dialog was shown.
        /// </summary>
        public bool ProcedureUpdated { get; private set; }
        /// <summary>
        /// If true, the diagnoses were updated while the dialog was shown.
        /// </summary>
        public bool DiagnosisUpdated { get; private set; }

        private IContainer components;

        private Neo.Core.ObjectContext objectContext;
        private ObjectContextCache readOnlyContext;
        protected Visit visit;
        private readonly AutoResetEvent waitForVisitNote = new AutoResetEvent(false);

        protected FormAssessmentForFND()
        {
            InitializeComponent();
            // Child index 0 puts the button panel at the front of the content panel's z-order,
            // ahead of whatever the base form added there.
            this.toolStripContainer.ContentPanel.Controls.SetChildIndex(this.panelButtons, 0);
        }

        public FormAssessmentForFND(IPrmForm parent, Guid visitUid, Guid visitAssessmentUid, string caption) 
            : this()
        {
            this.parentForm = parent;
            this.visitUid = visitUid;
            this.visitAssessmentFormUid = visitAssessmentUid;
            this.SetCaption(caption, null);
            this.FormSwitchName = caption;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The contexts are created only in ShowInDialog, so they are null if the dialog was
            // never shown.
            if (this.objectContext != null)
                this.objectContext.Dispose();
            if (this.readOnlyContext != null)
                this.readOnlyContext.Dispose();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IsResizable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FormAssessmentForFND";
        }

        /// <summary>
        /// Loads the configuration settings under the form switch name.
        /// </summary>
        /// <param name="name">Not used; the form switch name is used instead.</param>
        public override void LoadConfiguration(string name)
        {
            // The name argument is ignored, so settings always load and save under the caption
            // given to the constructor.
            base.LoadConfiguration(FormSwitchName);
        }

        /// <summary>
        /// Saves the configuration settings under the form switch name.
        /// </summary>
        /// <param name="name">Not used; the form switch name is used instead.</param>
        public override void SaveConfiguration(string name)
        {
            base.SaveConfiguration(FormSwitchName);
        }

        /// <summary>
        /// Shows the Assessment Dialog.
        /// </summary>
        /// <param name="owner">Owner of this dialog.</param>
        /// <returns>The result of the dialog.</returns>
        public DialogResult ShowInDialog(IWin32Window owner)
        {
            assessmentControl = new ControlNoteAssessmentFormForFND();
            this.objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            this.readOnlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
            // The writable context reads through the shared cache, which the visit note and the
            // assessment control also receive.
            this.objectContext.ObjectContextStore = this.readOnlyContext;

            visitNote = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote(objectContext);
            visitNote.ReadOnlyContext = readOnlyContext;

            visit = objectContext.GetObjectFromTable<Visit>(visitUid, Neo.Core.ObjectContext.LoadRules.Preferred);

            // Reset on every call so a second ShowInDialog does not report flags left over from an
            // earlier run.
            ProcedureUpdated = false;
            DiagnosisUpdated = false;

            // Init runs off the UI thread. ContinueWith has no options, so the event is set
            // whether Init completes, faults or is cancelled.
            Task.Factory.StartNew(() =>
            {
                visitNote.Init(this, visit.PatientUid, visit.VisitUid, visit.AppointmentUid, visit.ClinicalNoteTypeUid, true, true).ContinueWith(
                    x => waitForVisitNote.Set());
            });

            // Blocks the calling thread until Init's task has finished. visitNote.Visit is only
            // read after this point.
            waitForVisitNote.WaitOne();
            visitNote.Visit.AllowImmediateSave = false;
            visitNote.Visit.BackgroundSave = null;

            assessmentControl.InitParams(visitNote, visitAssessmentFormUid, readOnlyContext, parentForm);
            assessmentControl.LoadData();

            this.Init("Assessments", assessmentControl);

            DialogResult res = this.ShowDialog();

            // The flags are copied only after ShowDialog returns, so they reflect edits made
            // during the whole dialog session.
            ProcedureUpdated = assessmentControl._procedureUpdated;
            DiagnosisUpdated = assessmentControl._diagnosisUpdated;

            return res;
        }
    }
}
