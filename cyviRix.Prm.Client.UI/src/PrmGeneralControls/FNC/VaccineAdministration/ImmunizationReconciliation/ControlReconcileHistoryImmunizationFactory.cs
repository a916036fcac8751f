/*
 * Builds and shows the modal dialog that imports received immunization history into a patient's
 * record. ShowForm assembles a ControlReconcileHistory from the immunization list behaviour and
 * its display text, and hands the immunization part the visit and the incoming vaccinations. It
 * sets received records as the left list type and local records as the right. CreateForm then
 * loads the patient and shows the dialog. How the dialog is closed alone decides whether the
 * object context's pending changes are saved or rejected.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.ChartDocParsing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    public class ControlReconcileHistoryImmunizationFactory
    {
        public void ShowForm(PrmForm parentForm, ObjectContext objectContext,
            PatientVisitIdentifier patientVisitIdentifier, List<Vaccination> vacList)
        {
            ControlReconcileHistory control = null;
            try
            {
                var controlReconcileHistoryImmunization = new ControlReconcileHistoryImmunization();
                var controlReconcileHistoryImmunizationText = new ControlReconcileHistoryImmunizationText();
                control = new ControlReconcileHistory(controlReconcileHistoryImmunization,
                    controlReconcileHistoryImmunizationText);

                controlReconcileHistoryImmunization.PatientVisitIdentifier = patientVisitIdentifier;
                controlReconcileHistoryImmunization.VaccinationList = vacList;

                control.LeftListType = typeof(CloReceivedImmunization);
                control.RightListType = typeof(CloPrmImmunization);

                CreateForm(parentForm, objectContext, patientVisitIdentifier, control);

            }
            finally
            {
                // The control is disposed in finally so that it is released whether the dialog
                // closes normally or an exception escapes; the null check covers a failure before
                // the control was built.
                if (control != null)
                {
                    control.Dispose();
                }
            }
        }

        private void CreateForm(PrmForm parentForm, ObjectContext objectContext,
            PatientVisitIdentifier patientVisitIdentifier, ControlReconcileHistory control)
        {
            var patient = objectContext.GetObjectFromTable<Patient>(patientVisitIdentifier.PatientUid);

            using (var form = new FormEdit("Import Immunization History", new PrmDataObject(patient), control))
            {
                form.AutoSaveToDatabase = false;
                form.IsResizable = true;

                // Only Cancel discards the pending edits in objectContext; any other DialogResult
                // commits them with SaveChanges.
                if (form.ShowDialog(parentForm) == DialogResult.Cancel)
                {
                    objectContext.RejectChanges();
                }
                else
                {
                   objectContext.SaveChanges();
                }
            }
        }
    }
}
