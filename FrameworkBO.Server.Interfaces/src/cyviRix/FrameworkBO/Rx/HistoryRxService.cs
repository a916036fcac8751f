/*
 * Maps patient medications (RelPatientMedication rows and their MedicationSIG) to history DTOs and
 * builds new ones. GetRxHistory loads the medications, groups them with
 * PatientMedicationHxSortCollection and maps each through MapPatientMedication, then
 * MapGroupedPatientMedication. AddPrescription fills a new SIG through the sig writer service and
 * links a new medication entry to it, while the takes-no-medications calls go through
 * PatientHistory. Without a visit, each method that needs a date uses today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.FNC;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The patient's medication history: what it holds as of a date, grouped by a saved history filter, the
    /// prescriptions added to it and its "patient takes no medications" answer.
    /// </summary>
    public class HistoryRxService : IHistoryRxService
    {
        /// <summary>
        /// Built once per instance from the delegate security service; only AddPrescription uses
        /// it.
        /// </summary>
        private readonly ISigwriterService _sigwriterService;

        public HistoryRxService(IDelegateSecurityService delegateSecurityService)
        {
            _sigwriterService = new SigwriterService(delegateSecurityService);
        }

        /// <summary>
        /// Fails when the wrapper or its medication is null; a missing SIG leaves name, drug name
        /// and dates null, and IsActive is copied from the wrapper, not recomputed.
        /// </summary>
        public CommandResult<RxHistoryMedicationDto> MapGroupedPatientMedication(GroupedPatientMedicationList.PmlPatientMedication groupedPatientMedicationList)
        {
            RelPatientMedication medication = groupedPatientMedicationList?.RelPatientMedication;
            if (medication == null)
                return CommandResult.Failure<RxHistoryMedicationDto>("No patient medication to map.");
            MedicationSIG sig = medication.MedicationSIG;
            return CommandResult.Success(new RxHistoryMedicationDto
            {
                RelPatientMedicationId = medication.RelPatientMedicationUid,
                Name = sig?.Name,
                DrugName = sig?.DrugName,
                StartDate = sig != null && sig.OverallStartDate.HasValue ? sig.OverallStartDate.DateTime : (DateTime?)null,
                StopDate = sig != null && sig.OverallStopDate.HasValue ? sig.OverallStopDate.DateTime : (DateTime?)null,
                IsActive = groupedPatientMedicationList.IsActive,
                IsMaintenance = medication.IsMaintenanceDrug()
            });
        }

        /// <summary>
        /// A new medication history entry (and its SIG) written from the sig writer's results, entered from the
        /// visit when one is given.
        /// </summary>
        public CommandResult<RelPatientMedication> AddPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters, Patient patient, Visit visit,
            SigwriterResultsDto prescription, bool skippedSigwriter)
        {
            // Both checks run before anything is created, so a failure leaves the context
            // untouched.
            if (patient == null)
                return CommandResult.Failure<RelPatientMedication>("No patient given.");
            if (prescription?.Drug == null)
                return CommandResult.Failure<RelPatientMedication>("The prescription names no drug.");

            // The SIG is created first because the new entry points to it by its id.
            MedicationSIG sig = VisitRxService.NewMedicationSig(objectContext, currentUserId, visit);
            // Without a visit the provider id is Guid.Empty.
            sig.ProviderUid = visit?.ProviderRxUid ?? Guid.Empty;
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.Standard, prescription, sig, currentUserId);

            RelPatientMedication medication = new RelPatientMedicationFactory(objectContext).CreateObject(Guid.NewGuid());
            medication.MedicationSIGUid = sig.MedicationSIGUid;
            medication.PatientUid = patient.PersonUid;
            // The active date is the visit's date when it has one, else today; without a visit the
            // entered-from id is Guid.Empty.
            medication.ActiveDate = visit != null && visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.Today;
            medication.EnteredFromVisitUid = visit?.VisitUid ?? Guid.Empty;
            medication.LastModifiedByUid = currentUserId;
            medication.LastModifiedDate = DateTime.Now;
            // Nothing is saved here; the SIG and the entry are returned unsaved in the caller's
            // context.
            return CommandResult.Success(medication);
        }

        /// <summary>
        /// IsActive is judged at visitDate, or today when it has no value; with a null list the
        /// item is only returned, not added.
        /// </summary>
        public GroupedPatientMedicationList.PmlPatientMedication MapPatientMedication(GroupedPatientMedicationList groupedList, NeoDate visitDate, RelPatientMedication relPatientMedication)
        {
            var item = new GroupedPatientMedicationList.PmlPatientMedication
            {
                RelPatientMedication = relPatientMedication,
                IsActive = relPatientMedication.IsActiveDrug(visitDate.HasValue ? visitDate.DateTime : DateTime.Today)
            };
            groupedList?.Medications.Add(item);
            return item;
        }

        /// <summary>readStored: the answer stored in the database counts too, not only what the context holds.</summary>
        public PatientTakesNoMedicationsDto GetPatientTakesNoMedications(ObjectContext objectContext, Guid patientId, Visit visit, bool readStored)
        {
            // The flag is passed inverted: readStored true sends false.
            return new PatientTakesNoMedicationsDto { Value = PatientHistory.PatientTakesNoMedication(objectContext, patientId, !readStored) };
        }

        /// <summary>
        /// The patient's medications as of the visit's date (today without a visit), grouped and filtered by the
        /// saved history filter; medications entered from a strike-out visit are left out.
        /// </summary>
        public CommandResult<RxHistoryDto> GetRxHistory(ObjectContext objectContext, Guid patientId, Visit visit, Guid filterId, string infoButtonURL,
            bool includeMonograph = false, bool isHistory = false)
        {
            DateTime viewDate = visit != null && visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.Today;
            // Medications without a SIG are dropped too, so every one mapped later has a SIG.
            List<RelPatientMedication> medications = this.GetPatientMedicationList(objectContext, false, null, patientId, viewDate, false)
                .Where(m => m.MedicationSIG != null && (m.EnteredFromVisit == null || m.EnteredFromVisit.VisitTypeUid != SystemGuid.VisitType_StrikeOut))
                .ToList();

            // The saved filter gives three sort group levels and the active and maintenance
            // filters the collection groups by.
            var criteria = new PatientMedicationHxSortCriteria(filterId, objectContext);
            var collection = new PatientMedicationHxSortCollection(viewDate, criteria.SortGroup0, criteria.SortGroup1, criteria.SortGroup2, criteria.FilterActive, criteria.FilterMaintenance);
            // Drug classes are loaded for the whole list before any medication is added.
            collection.PreLoadDrugClass(medications);
            // Ordering by the active flag descending adds active medications before inactive ones.
            foreach (RelPatientMedication medication in medications.OrderByDescending(m => m.IsActiveDrug(viewDate)))
                collection.Add(medication, medication.IsActiveDrug(viewDate));
            // Groups are then put in order by the PatientMedicationHxSortGroup comparer.
            collection.drugGroup.Sort(new PatientMedicationHxSortGroup());

            // Each medication is wrapped with a null list, so nothing is added to any group, and
            // its IsActive is computed again at the view date; TotalHistoryMedications counts the
            // filtered list, not what the groups hold.
            var history = new RxHistoryDto
            {
                Groups = collection.drugGroup.Select(g => new RxHistoryMedicationGroupDto
                {
                    Name = g.path,
                    Medications = g.patientMedicationList.Select(m => MapGroupedPatientMedication(MapPatientMedication(null, new NeoDate(viewDate), m)).Result).ToList()
                }).ToList(),
                PatientTakesNoMeds = GetPatientTakesNoMedications(objectContext, patientId, visit, true),
                TotalHistoryMedications = medications.Count
            };
            return CommandResult.Success(history);
        }

        /// <summary>readStored: the stored medications and answer count too, not only what the context holds.</summary>
        public void SetPatientTakesNoMedications(ObjectContext objectContext, Guid patientId, Visit visit, bool patientTakesNoMeds, bool readStored)
        {
            // With a visit its VisitDate is passed as it is, even without a value; without one,
            // today and Guid.Empty are used.
            NeoDate date = visit != null ? visit.VisitDate : new NeoDate(DateTime.Today);
            // As in the read, readStored is passed inverted.
            PatientHistory.SetPatientTakesNoMedication(objectContext, patientId, visit?.VisitUid ?? Guid.Empty, visit, date, patientTakesNoMeds, null, null, !readStored);
        }
    }
}
