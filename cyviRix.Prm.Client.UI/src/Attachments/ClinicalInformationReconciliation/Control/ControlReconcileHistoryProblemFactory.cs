/*
 * Opens the problem history reconciliation as a modal edit dialog and saves its result. ShowForm
 * builds the presenter and the text provider, wraps them in a ControlReconcileHistory with the two
 * list item types, and hands that control to CreateForm. CreateForm works in a sibling
 * ObjectContext that holds the patient, rejects changes on Cancel and saves them otherwise. The
 * control and the sibling context are disposed in finally blocks whether the dialog succeeds or
 * throws.
 */
using System;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using FrameworkBO.Util.ChartDocParsing;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryProblemFactory
    {
        public bool ShowForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, IChartDocument chartDocument)
        {
            // Starts as null, so the finally block disposes the control only if construction got
            // that far.
            ControlReconcileHistory pdcControl=null;
            try
            {
                var pdcPresenter = new ControlReconcileHistoryProblem();
                var pdcView = new ControlReconcileHistoryProblemText();

                pdcControl = new ControlReconcileHistory(pdcPresenter, pdcView);
                // The presenter reads PatientUid in OnLoadData and in later calls, so these values
                // are set before the form is shown.
                pdcPresenter.PatientVisitIdentifier = patientVisitIdentifier;
                pdcPresenter.ChartDocument = chartDocument;


                pdcControl.LeftListType = typeof(cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList.CloChartDocumentProblem);
                pdcControl.RightListType = typeof(cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList.CloPrmProblem);

                var retVal = CreateForm(parentForm, objectContext, patientVisitIdentifier, pdcControl);
                return retVal;
            }
            finally
            {
                if(pdcControl!=null)
                {
                    pdcControl.Dispose();
                }
            }


        }

        private bool CreateForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, ControlReconcileHistory control)
        {
            ObjectContext childContext = null;
            try
            {

                // Edits are made in a sibling context, which is then either rejected or saved on
                // its own.
                childContext = objectContext.CreateSiblingContext();
                var patient = childContext.GetObjectFromTable<Patient>(patientVisitIdentifier.PatientUid, ObjectContext.LoadRules.Preferred);

                using (var reconciliationForm = new FormEdit("Import CCD Problem History", new PrmDataObject(patient), control))
                {

                    // Saving is left to this factory, which saves only when the dialog is not
                    // cancelled.
                    reconciliationForm.AutoSaveToDatabase = false;
                    reconciliationForm.IsResizable = true;


                    // Only Cancel discards changes; any other dialog result leads to SaveContext
                    // and a true return.
                    if (reconciliationForm.ShowDialog(parentForm) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        childContext.RejectChanges();
                        return false;
                    }

                    SaveContext(childContext);

                    return true;
                }

            }
            finally
            {
                if(childContext!=null)
                {
                    childContext.Dispose();
                }
            }
        }

        private void SaveContext(ObjectContext childContext)
        {
            childContext.SaveChanges(true, 30, null, (Guid?) null  );
        }

    }
}
