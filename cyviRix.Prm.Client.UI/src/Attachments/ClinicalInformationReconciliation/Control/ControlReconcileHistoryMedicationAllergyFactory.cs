/*
 * Opens the modal dialog that reconciles medication allergy history. ShowForm builds the allergy
 * presenter and its texts into a ControlReconcileHistory, sets the left and right item types, and
 * passes it to CreateForm, disposing the control afterwards. CreateForm does all its work in a
 * sibling context: it loads the patient there, edits without autosave, rejects the changes and
 * returns false on Cancel, and otherwise saves the context and returns true. The context is
 * disposed either way.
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
    public class ControlReconcileHistoryMedicationAllergyFactory
    {
        public bool ShowForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, IChartDocument chartDocument)
        {
            ControlReconcileHistory control = null;
            try
            {
                var privateControl = new ControlReconcileHistoryMedicationAllergy();
                var controlText = new ControlReconcileHistoryMedicationAllergyText();
                control = new ControlReconcileHistory(privateControl, controlText);
                privateControl.PatientVisitIdentifier = patientVisitIdentifier;
                privateControl.ChartDocument = chartDocument;
                control.LeftListType = typeof(CloChartDocumentMedicationAllergy);
                control.RightListType = typeof(CloPrmMedicationAllergy);
                return CreateForm(parentForm, objectContext, patientVisitIdentifier, control);
            }
            finally
            {
                // Disposed even if CreateForm throws. The control is still null if its
                // construction failed.
                control?.Dispose();
            }
        }

        private bool CreateForm(PrmForm parentForm, ObjectContext objectContext, PatientVisitIdentifier patientVisitIdentifier, ControlReconcileHistory control)
        {
            ObjectContext childContext = null;
            try
            {
                // Edits go into a separate sibling context, so they can be rejected or saved as a
                // unit once the dialog closes.
                childContext = objectContext.CreateSiblingContext();
                var patient = childContext.GetObjectFromTable<Patient>(patientVisitIdentifier.PatientUid, ObjectContext.LoadRules.Preferred);
                using (var form = new FormEdit("Import CCD MedicationAllergy History", new PrmDataObject(patient), control))
                {
                    // Autosave is off, so the only save happens below, after the dialog returns
                    // anything other than Cancel.
                    form.AutoSaveToDatabase = false;
                    form.IsResizable = true;
                    if (form.ShowDialog(parentForm) == DialogResult.Cancel)
                    {
                        // On Cancel, edits made in the sibling context are rejected before it is
                        // disposed.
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
            childContext.SaveChanges(true, 30);
        }
    }
}
