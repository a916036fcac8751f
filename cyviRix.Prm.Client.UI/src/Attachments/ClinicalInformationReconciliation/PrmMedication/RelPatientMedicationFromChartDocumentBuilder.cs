/*
 * Builds a new patient medication and its instructions (SIG) in the given context from two
 * sources: the drug identifiers, name and route come from the import mapping entry chosen by id,
 * while the sig text and dates come from the received document's medication. Build first checks
 * the mapping entry, then fills the SIG, then creates the patient medication that points at it.
 * Nothing is saved here; both objects stay in the context for the caller's save.
 */
using System;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedication
{
    /// <summary>
    /// Builds the patient's medication (RelPatientMedication with its MedicationSIG) for a
    /// medication imported from a received chart document: the drug is the drug database drug the
    /// import mapping chose, and the instructions and start and stop dates are the document's.
    /// </summary>
    public class RelPatientMedicationFromChartDocumentBuilder
    {
        /// <summary>
        /// Supplies the patient the medication belongs to and the visit date used when the document
        /// gives no start date.
        /// </summary>
        private readonly PatientVisitIdentifier patientVisitIdentifier;
        private readonly ObjectContext context;

        public RelPatientMedicationFromChartDocumentBuilder(PatientVisitIdentifier patientVisitIdentifier, ObjectContext context)
        {
            this.patientVisitIdentifier = patientVisitIdentifier;
            this.context = context;
        }

        /// <summary>Null when the mapping has no drug for the id.</summary>
        public RelPatientMedication Build(ChartDocumentHistoryMedication chartDoc, string mapImportMedicationId, MedicationMappedImportMedications mappedImportMedications)
        {
            var fdb = mappedImportMedications.GetFdbData(mapImportMedicationId);
            // A drug needs a MedId or an Rmid; a mapping entry carrying only other identifiers,
            // such as just a GCN sequence number, also yields null.
            if (fdb == null || (!fdb.MedId.HasValue && !fdb.Rmid.HasValue))
                return null;

            ChartDocument_Medication medication = chartDoc.Medication;
            MedicationSIG sig = new MedicationSIGFactory(context).CreateObject();
            sig.DrugName = fdb.DrugName;
            sig.Name = fdb.DrugName;
            // Each optional identifier is copied only when present, so an absent one keeps
            // whatever default the new SIG has.
            if (fdb.MedId.HasValue) sig.FDB_MEDID = fdb.MedId.Value;
            if (fdb.Rmid.HasValue) sig.FDB_RMID = fdb.Rmid.Value;
            if (fdb.Mnid.HasValue) sig.FDB_MNID = fdb.Mnid.Value;
            if (fdb.GcnSeqNo.HasValue) sig.FDB_GCN_SEQNO = fdb.GcnSeqNo.Value;
            if (fdb.Hicl.HasValue) sig.FDB_HIC_SEQN = fdb.Hicl.Value;
            if (fdb.ClassId.HasValue) sig.FDB_CLASSID = fdb.ClassId.Value;
            if (!string.IsNullOrEmpty(fdb.Route)) sig.Route = fdb.Route;
            // An empty document sig leaves FullTextSIG at its default.
            if (!string.IsNullOrEmpty(medication.Sig)) sig.FullTextSIG = medication.Sig;
            if (medication.StartDate.HasValue) sig.OverallStartDate = medication.StartDate.Value;
            if (medication.EndDate.HasValue) sig.OverallStopDate = medication.EndDate.Value;
            sig.HxSource = "Clinical document";
            sig.CreatedDateTime = DateTime.Now;

            RelPatientMedication rpm = new RelPatientMedicationFactory(context).CreateObject();
            rpm.PatientUid = patientVisitIdentifier.PatientUid;
            rpm.MedicationSIG = sig;
            // Example: a document start date of 2 March is used as is; with no start date and a
            // visit date of 5 March, the medication is active from 5 March. An end date sets both
            // the SIG stop date and the inactive date.
            rpm.ActiveDate = medication.StartDate ?? patientVisitIdentifier.VisitDate;
            if (medication.EndDate.HasValue) rpm.InactiveDate = medication.EndDate.Value;
            return rpm;
        }
    }
}
