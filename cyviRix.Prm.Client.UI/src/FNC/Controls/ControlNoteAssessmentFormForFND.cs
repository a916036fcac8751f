using System;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// One assessment form of a visit (FND consult notes): the form layout's assessment control
    /// filling this control, loaded from and saved to the visit's VisitAssessmentForm row. The two
    /// flags tell whether the visit's procedures or diagnoses changed while it was shown.
    /// </summary>
    public class ControlNoteAssessmentFormForFND : PrmDOUserControl
    {
        public bool _procedureUpdated;
        public bool _diagnosisUpdated;

        private IVisitNote visitNote;
        private VisitAssessmentForm visitAssessmentForm;
        private IAssessmentForm assessmentForm;
        private ObjectContextCache readOnlyContext;

        public ControlNoteAssessmentFormForFND()
        {
            this.Name = "ControlNoteAssessmentFormForFND";
            this.Size = new System.Drawing.Size(800, 600);
        }

        public void InitParams(IVisitNote visitNote, Guid visitAssessmentFormUid, ObjectContextCache readOnlyContext, IPrmForm parentForm)
        {
            this.visitNote = visitNote;
            this.readOnlyContext = readOnlyContext;
            this.visitAssessmentForm = new VisitAssessmentFormFactory(visitNote.ObjectContext).FindObject(visitAssessmentFormUid);

            visitNote.Visit.VisitProcedureVisit.RowAddedUpdatedDeleted += (s, e) => this._procedureUpdated = true;
            visitNote.Visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted += (s, e) => this._diagnosisUpdated = true;
        }

        /// <summary>Creates the assessment control named by the form layout and loads the visit's assessment into it.</summary>
        public override void LoadData()
        {
            if (this.visitAssessmentForm == null)
            {
                return;
            }

            ListFormLayout layout = this.visitAssessmentForm.AssessmentForm;
            this.assessmentForm = (IAssessmentForm)global::Framework.Activation.TypeResolver.CreateInstance(layout.UIControl.AQN);
            this.assessmentForm.InitParams(this.visitNote, this.readOnlyContext, layout.Data);
            this.assessmentForm.ReadOnly = this.visitNote.ReadOnly || this.visitNote.IsCompleted;

            Control control = (Control)this.assessmentForm;
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            this.assessmentForm.LoadData(this.visitAssessmentForm);
        }

        /// <summary>Writes the assessment back to its row and saves the visit's changes.</summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.assessmentForm == null || this.assessmentForm.ReadOnly)
            {
                return true;
            }
            if (!this.assessmentForm.SaveData(bBypassRequiredCheck, this.visitAssessmentForm))
            {
                return false;
            }
            this.visitAssessmentForm.Context.SaveChanges();
            return true;
        }
    }
}
