/*
 * Maps VisitInfoDto objects to and from the visit entity service. GetVisit loads an entity by Id
 * and maps it to the DTO. SaveVisit builds a SaveVisitInfoCommand and passes it to the entity
 * service, then converts the service result back to the DTO type. Building the command copies
 * plain fields directly and replaces each nested reference DTO with the object fetched by its Id.
 * Patient, appointment and clinical note type come from the entity repository, and the other
 * references come from the common repository.
 */
using AppService.Core.Models.FNC;
using AppService.Core.Repositories.FNC;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.FNC;

public class VisitInfoService : IVisitInfoService
{
    private readonly IVisitInfoEntityRepository _entityRepository;
    private readonly IVisitInfoEntityService _entityService;
    private readonly ICommonRepository _commonRepository;

    public VisitInfoService(IVisitInfoEntityService entityService, IVisitInfoEntityRepository entityRepository, ICommonRepository commonRepository)
    {
        _entityService = entityService;
        _entityRepository = entityRepository;
        _commonRepository = commonRepository;
    }

    public VisitInfoDto GetVisit(Guid visitId)
    {
        return _entityService.Get(visitId).Map<VisitInfoDto>();
    }

    /// <summary>
    /// A null DTO fails at once, before any repository lookup runs.
    /// </summary>
    public CommandResult<VisitInfoDto> SaveVisit(VisitInfoDto visit)
    {
        if (visit == null)
        {
            return CommandResult.Failure<VisitInfoDto>("VisitInfo is null");
        }
        var command = BuildCommand(visit);

        return _entityService.Save(command).Convert<VisitInfoDto>();
    }

    /// <summary>
    /// Only the Id of each nested DTO is read, and its other fields are ignored. Each non-null
    /// reference costs one repository call. For example, a DTO with both billing and rendering
    /// providers set makes two GetProvider calls even when the Ids are equal. A null reference
    /// stays null in the command. ReferringProvider on the DTO becomes ReferredByProvider on the
    /// command.
    /// </summary>
    private SaveVisitInfoCommand BuildCommand(VisitInfoDto visitInfo)
    {
        // For PatientConditions, a null list yields an empty sequence rather than null. A non-null
        // list, even an empty one, is turned into an Id array, possibly of length zero, and
        // fetched with a single GetPatientConditions call. The is { } pattern is what separates
        // these two cases.
        var command = new SaveVisitInfoCommand
        {
            Id = visitInfo.Id,
            VisitDate = visitInfo.VisitDate,
            FinancialCenter = visitInfo.FinancialCenter != null
                                  ? _commonRepository.GetFinancialCenter(visitInfo.FinancialCenter.Id)
                                  : null,
            ServiceSite = visitInfo.ServiceSite != null
                              ? _commonRepository.GetServiceSite(visitInfo.ServiceSite.Id)
                              : null,
            ReferringDate = visitInfo.ReferringDate,
            ReferredByProvider = visitInfo.ReferringProvider != null
                                     ? _commonRepository.GetProvider(visitInfo.ReferringProvider.Id)
                                     : null,
            BillingProvider = visitInfo.BillingProvider != null
                                  ? _commonRepository.GetProvider(visitInfo.BillingProvider.Id)
                                  : null,
            RenderingProvider = visitInfo.RenderingProvider != null
                                    ? _commonRepository.GetProvider(visitInfo.RenderingProvider.Id)
                                    : null,
            SupervisingProvider = visitInfo.SupervisingProvider != null
                                      ? _commonRepository.GetProvider(visitInfo.SupervisingProvider.Id)
                                      : null,
            Account = visitInfo.Account != null
                          ? _commonRepository.GetAccount(visitInfo.Account.Id)
                          : null,
            PatientCase = visitInfo.PatientCase != null
                              ? _commonRepository.GetPatientCase(visitInfo.PatientCase.Id)
                              : null,
            VisitType = visitInfo.VisitType != null
                            ? _commonRepository.GetVisitType(visitInfo.VisitType.Id)
                            : null,
            AuthorizationCode = visitInfo.AuthorizationCode,
            HistorianName = visitInfo.HistorianName,
            Historian = visitInfo.Historian != null
                            ? _commonRepository.GetHistorian(visitInfo.Historian.Id)
                            : null,
            ReasonForVisitType = visitInfo.ReasonForVisitType,
            Patient = visitInfo.Patient != null
                          ? _entityRepository.GetPatient(visitInfo.Patient.Id)
                          : null,
            Appointment = visitInfo.Appointment != null
                              ? _entityRepository.GetAppointment(visitInfo.Appointment.Id)
                              : null,
            ClinicalNoteType = visitInfo.ClinicalNoteType != null
                                   ? _entityRepository.GetClinicalNoteType(visitInfo.ClinicalNoteType.Id)
                                   : null,
            PatientConditions = visitInfo.PatientConditions?.Select(x => x.Id).ToArray() is { } patientConditions
                                    ? _commonRepository.GetPatientConditions(patientConditions)
                                    : Enumerable.Empty<AppService.DomainLayer.Common.Values.ConditionValue>()
        };

        return command;
    }
}
