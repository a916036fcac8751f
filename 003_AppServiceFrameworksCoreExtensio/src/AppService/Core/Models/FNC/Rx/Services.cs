using AppService.Core.Models.Medication.Status;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.FNC.Rx
{
    public partial interface IHistoryRxService
    {
        CommandResult<RxHistoryMedicationDto> MapGroupedPatientMedication(PmlPatientMedication groupedPatientMedicationList);
    }
}
