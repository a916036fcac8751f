/*
 * Opens the modal dialog that reconciles medication history, following the same flow as the
 * medication allergy factory but with the medication presenter, texts and item types. ShowForm
 * wires the control and disposes it in a finally block. CreateForm loads the patient into a
 * sibling context and shows a non-autosaving form; Cancel rejects the context's changes and
 * returns false. Any other result saves through SaveContext and returns true, and the context is
 * always disposed.
 */
using System.Windows.Forms;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;


namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryMedicationFactory
    {
        public bool ShowForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, IChartDocument chartDocument)
        {
            ControlReconcileHistory control = null;
            try
            {
                var privateControl = new ControlReconcileHistoryMedication();
                var controlText = new ControlReconcileHistoryMedicationText();
                control = new ControlReconcileHistory(privateControl, controlText);
                privateControl.PatientVisitIdentifier = patientVisitIdentifier;
                privateControl.ChartDocument = chartDocument;
                control.LeftListType = typeof(CloChartDocumentMedication);
                control.RightListType = typeof(CloPrmMedication);
                // The result of CreateForm is returned only after the finally block below has
                // disposed the control.
                var ret = CreateForm(parentForm, objectContext, patientVisitIdentifier, control);
                return ret;
            }
            finally
            {
                control?.Dispose();
            }
        }

        private bool CreateForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, ControlReconcileHistory control)
        {
            ObjectContext childContext = null;
            try
            {
                // Edits are made in a sibling context so they can be rejected or saved together.
                childContext = objectContext.CreateSiblingContext();
                var patient = childContext.GetObjectFromTable<Patient>(patientVisitIdentifier.PatientUid, ObjectContext.LoadRules.Preferred);
                using (var form = new FormEdit("Import CCD Medication History", new PrmDataObject(patient), control))
                {
                    form.AutoSaveToDatabase = false;
                    form.IsResizable = true;
                    if (form.ShowDialog(parentForm) == DialogResult.Cancel)
                    {
                        // Cancel discards every change made in the sibling context during the
                        // dialog.
                        childContext.RejectChanges();
                        return false;
                    }
                    SaveContext(childContext);
                    return true;
                }
            }
            finally
            {
                childContext?.Dispose();
            }
        }

        private void SaveContext(ObjectContext childContext)
        {
            // Unlike the allergy factory, this save first unmarks four medication lookup list
            // types as loaded in the child context, then saves with the same arguments.
            childContext.UnMarkAsLoaded(typeof(ListMedicationRoute));
            childContext.UnMarkAsLoaded(typeof(ListMedicationFrequency));
            childContext.UnMarkAsLoaded(typeof(ListMedicationUnit));
            childContext.UnMarkAsLoaded(typeof(ListPharmacy));
            childContext.SaveChanges(true, 30);
        }
    }
}
