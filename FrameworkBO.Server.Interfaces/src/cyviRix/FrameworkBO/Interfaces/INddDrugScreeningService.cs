/*
 * Drug screening with the NDD knowledge base, together with the factory for its inputs.
 * IDrugScreeningParametersFactory builds DrugScreeningParameters, which PerformNddDrugScreening
 * takes. The patient and visit entry points wrap their result in a CommandResult, while
 * GetNddDrugScreeningResults and PerformNddDrugScreening return the DTO bare.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// Screens a patient's drugs (and a proposed drug) with the NDD drug knowledge base.
    /// </summary>
    public interface INddDrugScreeningService
    {
        CommandResult<NddDrugScreeningResultDto> GetNddDrugScreeningResultFromPatient(ObjectContext objectContext, Patient patient, Guid userId);

        CommandResult<NddDrugScreeningResultDto> GetNddDrugScreeningResultFromVisit(ObjectContext objectContext, Visit visit, Guid userId);

        /// <summary>
        /// Takes the proposed drug and the existing drugs as DrugDto values, whereas the factory
        /// works on DrugItem.
        /// </summary>
        NddDrugScreeningResultDto GetNddDrugScreeningResults(ObjectContext objectContext, DrugDto newDrug, List<DrugDto> drugList,
            Patient patient, Visit visit, DateTime visitDate, Guid medicationSIGUid, Guid userId);

        NddDrugScreeningResultDto PerformNddDrugScreening(ObjectContext objectContext, DrugScreeningParameters parameters);
    }

    /// <summary>
    /// Builds the inputs of a drug screening: for a new prescription, a medical condition or an allergy.
    /// </summary>
    public interface IDrugScreeningParametersFactory
    {
        DrugScreeningParameters CreateForNewRx(Guid userId, DrugItem newDrug, List<DrugItem> drugs, Patient patient, Visit visit,
            DateTime visitDate, Guid medicationSIGUid, ObjectContext objectContext);

        /// <summary>
        /// This overload needs neither a user id nor an ObjectContext; it takes several medication
        /// sig ids and a DrugScreeningCachedInputs instead of a single sig uid.
        /// </summary>
        DrugScreeningParameters CreateForNewRx(DrugItem newDrug, List<DrugItem> drugs, Patient patient, Visit visit, DateTime visitDate,
            List<Guid> medicationSigIds, DrugScreeningCachedInputs cachedInputs);

        /// <summary>
        /// diagnosisItem is typed object, so any value compiles here.
        /// </summary>
        DrugScreeningParameters CreateForMedicalConditionScreening(Guid userId, Patient patient, Visit visit, object diagnosisItem, ObjectContext objectContext);

        DrugScreeningParameters CreateForAllergyScreening(Guid userId, Patient patient, Visit visit, PatientHistoryDetail allergyItem, ObjectContext objectContext);
    }
}
