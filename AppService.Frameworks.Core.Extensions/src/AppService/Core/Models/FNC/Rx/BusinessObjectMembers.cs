/*
 * Declares a medication-history service contract. Each member takes an ObjectContext, a patient ID
 * and a Visit, and the getter and setter for takes-no-medications share a readStored flag.
 */
namespace AppService.Core.Models.FNC.Rx
{
    public partial interface IHistoryRxService
    {
        global::AppService.Core.Models.Medication.PatientTakesNoMedicationsDto GetPatientTakesNoMedications(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::cyviRix.Prm.BusinessObject.Visit visit, bool readStored);
        /// <summary>
        /// includeMonograph and isHistory default to false, so callers that omit them pass false.
        /// The history comes back wrapped in a CommandResult.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FNC.Rx.RxHistoryDto> GetRxHistory(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::cyviRix.Prm.BusinessObject.Visit visit, global::System.Guid filterId, string infoButtonURL, bool includeMonograph = false, bool isHistory = false);
        void SetPatientTakesNoMedications(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::cyviRix.Prm.BusinessObject.Visit visit, bool patientTakesNoMeds, bool readStored);
    }
}
