using System;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.Core.Models.FNC.Rx
{
    public partial interface IHistoryRxService
    {
        CommandResult<RxHistoryMedicationDto> MapGroupedPatientMedication(GroupedPatientMedicationList.PmlPatientMedication groupedPatientMedicationList);

        /// <summary>
        /// Adds the prescription to the patient's medication history (in the visit when one is given); the caller saves.
        /// </summary>
        CommandResult<RelPatientMedication> AddPrescription(ObjectContext objectContext, Guid currentUserId, ConsentParameters consentParameters, Patient patient, Visit visit,
            SigwriterResultsDto prescription, bool skippedSigwriter);

        /// <summary>
        /// Groups the patient medication as of the visit date, into groupedList when one is given.
        /// </summary>
        GroupedPatientMedicationList.PmlPatientMedication MapPatientMedication(GroupedPatientMedicationList groupedList, NeoDate visitDate, RelPatientMedication relPatientMedication);
    }
}
