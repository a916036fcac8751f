/*
 * Screens the patient's medications against one diagnosis recorded on a visit. It checks the ids,
 * builds medical-condition screening parameters, runs the NDD screening and maps the converted
 * results into the DTO.
 */
using System;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using DrugScreeningResultDto = AppService.Core.Models.Medication.DrugScreeningResultDto;

namespace AppService.DataAccessLayer.Medication.DrugScreening
{
    /// <summary>
    /// The patient's medications screened against a diagnosis of the visit, as the NDD screening of a medical
    /// condition being added.
    /// </summary>
    public class DrugScreeningAdditionalService : IDrugScreeningAdditionalService
    {
        private readonly IDrugScreeningParametersFactory _drugScreeningParametersFactory;
        private readonly INddDrugScreeningService _nddDrugScreeningService;

        public DrugScreeningAdditionalService(IDrugScreeningParametersFactory drugScreeningParametersFactory, INddDrugScreeningService nddDrugScreeningService)
        {
            _drugScreeningParametersFactory = drugScreeningParametersFactory;
            _nddDrugScreeningService = nddDrugScreeningService;
        }

        public CommandResult<DrugScreeningResultDto> GetMedicalConditionScreeningResultFromVisitDiagnosis(ObjectContext objectContext, CurrentUserDto currentUser, Guid patientId, Guid visitId, Guid visitDiagnosisId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            // A visit that belongs to another patient fails the same way as an unknown visit.
            if (visit == null || visit.PatientUid != patientId)
                return CommandResult.Failure<DrugScreeningResultDto>("visitId or patientId is invalid");
            // The diagnosis is looked up only among this visit's diagnoses, so an id from another
            // visit fails.
            VisitDiagnosis diagnosis = visit.VisitDiagnosisVisit.FindFirst("VisitDiagnosisUid = {0}", visitDiagnosisId);
            if (diagnosis == null)
                return CommandResult.Failure<DrugScreeningResultDto>("visitDiagnosisId is invalid");

            // The parameters carry the current user, the visit's patient, the visit and the
            // diagnosis. The screening output is converted by
            // DrugScreeningService.ToDrugScreeningResults before mapping.
            var parameters = _drugScreeningParametersFactory.CreateForMedicalConditionScreening(currentUser.UserUid, visit.Patient, visit, diagnosis, objectContext);
            return CommandResult.Success(DrugScreeningService.ToDrugScreeningResults(_nddDrugScreeningService.PerformNddDrugScreening(objectContext, parameters)).Map<DrugScreeningResultDto>());
        }
    }
}
