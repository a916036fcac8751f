/*
 * Adds to the partial IDrugScreeningRepository and IEpaService the members that take cyviRix.Prm
 * business objects directly. These are an NDD screening call taking an ObjectContext, patient,
 * visit, visit date and drug list, and an EPA send for a RelVisitMedication.
 */
namespace AppService.Core.Repositories.Medication
{
    public partial interface IDrugScreeningRepository
    {
        global::AppService.Core.Models.Medication.NddDrugScreeningResultDto GetNddDrugScreeningResults(global::Neo.Core.ObjectContext oc, global::AppService.Core.Models.Medication.DrugDto newDrug, global::System.Collections.Generic.List<global::AppService.Core.Models.Medication.DrugDto> drugList, global::cyviRix.Prm.BusinessObject.Patient patient, global::cyviRix.Prm.BusinessObject.Visit visit, global::System.DateTime visitDate, global::System.Guid medicationSIGUid);
    }

    public partial interface IEpaService
    {
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.Medication.Epa.EpaResultDto> SendEpaRequest(global::cyviRix.Prm.BusinessObject.RelVisitMedication relVisitMedication);
    }
}
