/*
 * Builds the external patient list for a filter, plus an event-driven variant that first asks a
 * change checker whether patient data changed. The plain overload loads the filter's external
 * patients through the service. For each one it loads the person record and checks for an
 * unsubmitted charge capture owned by the current user, merging both into a DTO. The event-driven
 * overload returns only the change status and profile id when the checker's flag is set. Otherwise
 * it calls the plain overload and wraps its list with that status. Each public overload opens its
 * own object context, so the event-driven path holds two at once.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.ExternalPatients;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.HomeDashboard;

public class HdExternalPatientRepository : IHdExternalPatientRepository
{
    private readonly IAppServerDbContext dbContextProvider;
    private readonly IChargeCaptureService _chargeCaptureService;
    private readonly IHdExternalPatientService hdExternalPatientService;
    private readonly IEDDDataChangeChecker<EDDHospitalRoundRequestDto> _eddDataChangeChecker;
    private readonly ILoggedInUserService _loggedInUserService;

    public HdExternalPatientRepository(IAppServerDbContext dbContextProvider,
        IChargeCaptureService chargeCaptureService,
        IHdExternalPatientService hdExternalPatientService,
        IEDDDataChangeChecker<EDDHospitalRoundRequestDto> eddDataChangeChecker,
        ILoggedInUserService loggedInUserService)
    {
        this.dbContextProvider = dbContextProvider;
        _chargeCaptureService = chargeCaptureService;
        this.hdExternalPatientService = hdExternalPatientService;
        _eddDataChangeChecker = eddDataChangeChecker;
        _loggedInUserService = loggedInUserService;
    }

    public CommandResult<List<ExternalPatientDto>> GetExternalPatients(Guid externalPatientFilterUid)
    {
        using var objectContext =
            dbContextProvider.GetDefaultObjectContext("HdExternalPatientRepository.GetExternalPatients");

        var externalPatients =
            hdExternalPatientService.GetExternalPatients(objectContext, externalPatientFilterUid);

        var externalPatientDtoList = new List<ExternalPatientDto>();
        foreach (var externalPatient in externalPatients)
        {
            // One person lookup and one charge capture query run for each external patient, so the
            // number of queries grows with the list.
            var patient = new PersonFactory(objectContext).FindObject(externalPatient.PatientUid);
            var chargeCapture =
                _chargeCaptureService.GetUnsubmittedChargeCapture(objectContext, externalPatient.PatientUid,
                    _loggedInUserService.CurrentUser.UserUid);

            externalPatientDtoList.Add(new ExternalPatientDto
            {
                ExternalPatientId = externalPatient.HospitalRoundUid,
                PatientId = externalPatient.PatientUid,
                PatientName = externalPatient.PatientName,
                DateOfBirth = (DateTime)patient.Birthdate,
                GenderInitial = patient.Gender?.IsDBNullValue(nameof(ListGender.ANSICode)) ??
                                true
                    ? ""
                    : patient.Gender.ANSICode.ToUpper(),
                ServiceSiteName = externalPatient.ServiceSiteName,
                Location = externalPatient.Location,
                Notes = externalPatient.Notes,
                AdmitDate = externalPatient.AdmitDate,
                DischargeDate = externalPatient.DischargeDate,
                ServiceSiteId = externalPatient.ServiceSiteUid,
                ProviderIds = externalPatient.ProviderUids,
                HasUnsubmittedChargeCapture = chargeCapture != null
            });
        }

        // The list is returned as a CommandResult through conversion of the return value.
        return externalPatientDtoList;
    }

    public CommandResult<EDDExternalPatientsDto> GetExternalPatients(EDDHospitalRoundRequestDto request)
    {
        using var objectContext =
            dbContextProvider.GetDefaultObjectContext("HdExternalPatientRepository.GetEDDExternalPatients");

        // Item1 carries the change status and profile id; Item2 is the flag that, when true, ends
        // the call without loading any patients.
        var tupleResult = HasDataChanged(objectContext, request, Guid.Empty);
        var eddResultStatus = tupleResult.Item1;

        if (tupleResult.Item2)
        {
            // Only the change status and profile id are filled in, and ExternalPatients is left
            // unset.
            var emptyResult = new EDDExternalPatientsDto
            {
                ChangeDetected = eddResultStatus.ChangeDetected,
                ProfileId = eddResultStatus.ProfileId
            };

            return emptyResult;
        }

        var result = GetEDDExternalPatients(eddResultStatus, request);
        return result;
    }

    private EDDExternalPatientsDto GetEDDExternalPatients(
        EDDResultStatusDto eddResultStatus,
        EDDHospitalRoundRequestDto request)
    {
        var eddExternalPatientDto = new EDDExternalPatientsDto
        {
            ProfileId = eddResultStatus.ProfileId,
            ChangeDetected = eddResultStatus.ChangeDetected
        };

        // Calls the public overload, which opens its own object context. The list is read from its
        // Result.
        var result = GetExternalPatients(request.ExternalPatientFilterId);

        eddExternalPatientDto.ExternalPatients = result.Result;
        return eddExternalPatientDto;
    }

    private (EDDResultStatusDto, bool) HasDataChanged(ObjectContext objectContext,
        EDDHospitalRoundRequestDto request, Guid userUid)
    {
        // Delegates to the checker for the Patient table type, passing this class name as the
        // caller label.
        return _eddDataChangeChecker.HasDataChanged(objectContext, request, TableModelTypes.Patient,
            nameof(HdExternalPatientRepository));
    }
}
