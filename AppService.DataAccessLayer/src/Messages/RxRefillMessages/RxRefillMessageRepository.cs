/*
 * Converts refill message DTOs, in an original and a V2 shape, into create or update commands for
 * the entity service, and maps stored entities back to DTOs for reads. On a write, the public
 * method creates the command and BuildCommand fills it. BuildCommandBase copies the shared fields
 * and resolves each referenced record by id, and the medications are then built in a way that
 * differs by version. BuildCommandBase also fills an empty header or body from the other, and
 * falls back to the current user as provider and to that provider's default service site. The
 * entity service's CommandResult is converted back to the matching DTO type.
 */
using System;
using System.Linq;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DataAccessLayer.Visits.Mappers;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Commands;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Values;
using cyviRix.Framework.RTF;

namespace AppService.DataAccessLayer.Messages.RxRefillMessages;

public class RxRefillMessageRepository : MessageRepositoryBase, IRxRefillMessageRepository
{
    /// <summary>
    /// Used only by the V1 medication builder, to rebuild a patient medication's prescription
    /// before it is mapped.
    /// </summary>
    private readonly IRefillMessageService _refillMessageService;
    private readonly IRxRefillMessageEntityService _rxRefillMessageEntityService;
    /// <summary>
    /// Turns ids carried by the DTOs into the lookup values the commands hold, such as urgency,
    /// patient, pharmacy, provider, service site and patient or visit medications.
    /// </summary>
    private readonly IRxRefillMessageEntityRepository _rxRefillMessageEntityRepository;
    private readonly IVisitEntityService _visitEntityService;
    /// <summary>
    /// Supplies the fallback provider when the DTO names none.
    /// </summary>
    private readonly ICurrentUserContext _currentUserContext;

    public RxRefillMessageRepository(
        IRefillMessageService refillMessageService,
        IRxRefillMessageEntityService rxRefillMessageEntityService,
        IRxRefillMessageEntityRepository rxRefillMessageEntityRepository,
        IVisitEntityService visitEntityService,
        ICurrentUserContext currentUserContext
    )
    {
        _refillMessageService = refillMessageService;
        _rxRefillMessageEntityService = rxRefillMessageEntityService;
        _rxRefillMessageEntityRepository = rxRefillMessageEntityRepository;
        _visitEntityService = visitEntityService;
        _currentUserContext = currentUserContext;
    }

    public RxRefillMessageDto GetRxRefillMessage(Guid messageId)
    {
        var entity = _rxRefillMessageEntityService.Get(messageId);
        var dto = entity.Map<RxRefillMessageDto>();
        return dto;
    }

    public RxRefillMessageDtoV2 GetRxRefillMessageV2(Guid messageId)
    {
        var entity = _rxRefillMessageEntityService.Get(messageId);
        var dto = entity.Map<RxRefillMessageDtoV2>();
        return dto;
    }

    /// <summary>
    /// The id is assigned after BuildCommand, so the update targets the DTO's message;
    /// CreateRxRefillMessage leaves Id unset here.
    /// </summary>
    public CommandResult<RxRefillMessageDto> UpdateRxRefillMessage(RxRefillMessageDto message)
    {
        var command = new UpdateRxRefillMessageCommand();

        BuildCommand(command, message);

        command.Id = message.Id;

        return _rxRefillMessageEntityService.UpdateRxRefillMessage(command).Convert<RxRefillMessageDto>();
    }

    public CommandResult<RxRefillMessageDtoV2> UpdateRxRefillMessageV2(RxRefillMessageDtoV2 message)
    {
        var command = new UpdateRxRefillMessageCommandV2();

        BuildCommand(command, message);

        command.Id = message.Id;

        return _rxRefillMessageEntityService.UpdateRxRefillMessageV2(command).Convert<RxRefillMessageDtoV2>();
    }

    public CommandResult<RxRefillMessageDto> CreateRxRefillMessage(RxRefillMessageDto message)
    {
        var command = new CreateRxRefillMessageCommand();

        BuildCommand(command, message);

        return _rxRefillMessageEntityService.CreateRxRefillMessage(command).Convert<RxRefillMessageDto>();
    }

    /// <summary>
    /// The provider id comes from the DTO's own reference, read before FillInProviderDefaults runs,
    /// so a provider supplied only by that fallback does not reach the sig mapping. A null
    /// medication list becomes an empty list, and a null entry becomes a null element in the
    /// result.
    /// </summary>
    private void BuildCommand(RxRefillMessageCommand<RxRefillMedicationCommand> command, RxRefillMessageDto message)
    {
        BuildCommandBase(command, message);
        var providerId = message.Provider?.Id;
        command.Medications =
            message.Medications
                .GetEmptyIfNull()
                .Select(x => BuildMedicationCommand(x, providerId))
                .ToList();
    }

    private void BuildCommand(RxRefillMessageCommand<RxRefillMedicationCommandV2> command, RxRefillMessageDtoV2 message)
    {
        BuildCommandBase(command, message);
        command.Medications =
            message.Medications
                .GetEmptyIfNull()
                .Select(BuildMedicationCommand)
                .ToList();
    }

    /// <summary>
    /// Each reference field is looked up only when the DTO carries it; otherwise the command field
    /// is set to null.
    /// </summary>
    private void BuildCommandBase<T1, T2>(RxRefillMessageCommand<T1> command, RxRefillMessageDtoBase<T2> message)
    {
        command.Note = message.LatestNote;
        command.Status = message.Status;
        command.AssignedUsers = message.AssignedUsers.GetEmptyIfNull().Select(x => MessageDetailMapper.Map(x));
        command.LockInstanceId = message.LockInstanceId;
        command.Urgency = message.Urgency == null ? null : _rxRefillMessageEntityRepository.GetUrgency(message.Urgency.Id);
        command.DueDate = message.DueDate;
        command.MessageType = message.MessageType == null ? null : _rxRefillMessageEntityRepository.GetMessageType(message.MessageType.Id);
        command.MessageSubType = message.MessageSubType == null ? null : _rxRefillMessageEntityRepository.GetSubType(message.MessageSubType.Id);
        command.Patient = message.Patient == null ? null : _rxRefillMessageEntityRepository.GetPatient(message.Patient.Id);
        command.Pharmacy = message.Pharmacy == null ? null : _rxRefillMessageEntityRepository.GetPharmacy(message.Pharmacy.Id);
        command.RefillQuantity = message.RefillQuantity;
        command.DispenseAsWritten = message.DispenseAsWritten;
        // The visit service is handed the command's TransactionId along with the visit id to build
        // the prescription update command.
        command.Visit = message.Visit == null ? null : _visitEntityService.GetCommandToUpdatePrescriptions(message.Visit.Id, command.TransactionId);
        command.CompletionResponseReceiver = message.CompletionResponseReceiver == null ? null : _rxRefillMessageEntityRepository.GetPerson(message.CompletionResponseReceiver.UserId);
        command.Body = message.Body;
        command.Header = message.Header;
        command.Provider = message.Provider == null ? null : _rxRefillMessageEntityRepository.GetProvider(message.Provider.Id);
        command.ServiceSite = message.ServiceSite == null ? null : _rxRefillMessageEntityRepository.GetServiceSite(message.ServiceSite.Id);
        // These two calls run after Body, Header, Provider and ServiceSite are copied, so values
        // given in the DTO take precedence over the derived or default ones.
        FixBodyAndHeader(command);
        FillInProviderDefaults(command);
        command.EpcsSignature = message.EpcsSignature;
    }

    private void FillInProviderDefaults<T>(RxRefillMessageCommand<T> command)
    {
        // If the lookup for the current user also yields null, no service site default is applied
        // either.
        command.Provider = command.Provider ?? _rxRefillMessageEntityRepository.GetProvider(_currentUserContext.CurrentUser.UserId);

        if (command.Provider != null)
        {
            // An explicitly resolved site is kept; the provider's default applies only when
            // ServiceSite is still null, e.g. DTO without a site and provider with a default site
            // id gives that site.
            if (command.Provider.DefaultServiceSiteId is not null && command.ServiceSite is null)
            {
                command.ServiceSite = _rxRefillMessageEntityRepository.GetServiceSite(command.Provider.DefaultServiceSiteId.Value);
            }
        }
    }

    /// <summary>
    /// Example: Header empty and Body holding RTF gives a Header of the body's plain text; Body is
    /// non-empty, so the second check leaves it alone. Body empty and Header "Refill" gives Body
    /// "Refill" as plain text, not RTF. If both are empty, nothing changes.
    /// </summary>
    private static void FixBodyAndHeader<T>(RxRefillMessageCommand<T> command)
    {
        if (string.IsNullOrEmpty(command.Header) && !string.IsNullOrEmpty(command.Body))
        {
            command.Header = command.Body.Rtf2Text();
        }

        if (string.IsNullOrEmpty(command.Body) && !string.IsNullOrEmpty(command.Header))
        {
            command.Body = command.Header;
        }
    }

    private RxRefillMedicationCommand BuildMedicationCommand(RefillMedicationDto medication, Guid? providerId)
    {
        if (medication == null) return null;

        // For a patient medication with an id, the DTO's Prescription is replaced in place by the
        // refill service's rebuilt prescription, so the Sig mapping below sees the rebuilt one.
        if (medication.IsPatientMedication && medication.PatientMedicationId != null)
        {
            medication.Prescription = _refillMessageService.BuildPrescription(medication.PatientMedicationId.Value, medication.Prescription);
        }
        // An empty Guid id is replaced by a new one, so new medications get an identity.
        // VisitMedication is always null in this version, and PatientMedication is resolved only
        // when an id is present.
        return
            new RxRefillMedicationCommand
            {
                Id = medication.Id == Guid.Empty ? Guid.NewGuid() : medication.Id,
                MedicationRequested = medication.MedicationRequested,
                AcceptRefillRequest = medication.AcceptRefillRequest,
                RequestComment = medication.RequestComment,
                ResponseComment = medication.ResponseComment,
                TotalExtraRefills = medication.TotalExtraRefills,
                VisitMedication = null,
                PatientMedication = medication.PatientMedicationId == null
                                        ? null
                                        : _rxRefillMessageEntityRepository.GetPatientMedication(medication.PatientMedicationId.Value),
                Sig = VisitMappers.MapPrescription(medication.Prescription, providerId, medication.IsPatientMedication),
                IsPatientMedication = medication.IsPatientMedication
            };
    }

    private RxRefillMedicationCommandV2 BuildMedicationCommand(RefillMedicationDtoV2 medication)
    {
        if (medication == null) return null;

        // Three cases apply. A prescription with RelVisitMedicationId uses the stored visit
        // medication, or a new value carrying that same id if none is found. A prescription
        // without that id gets a new value with a fresh Guid. No prescription gives null.
        var visitMedicationCommand =
            medication.Prescription is { RelVisitMedicationId: not null }
                ? _rxRefillMessageEntityRepository.GetVisitMedication(medication.Prescription.RelVisitMedicationId.Value) ??
                  new VisitMedicationValue(medication.Prescription.RelVisitMedicationId.Value, false, null, null, false)
                : medication.Prescription != null ? new VisitMedicationValue(Guid.NewGuid(), false, null, null, false) : null;

        // A null id is replaced by a new Guid. Unlike V1, the prescription is passed through
        // unchanged as the Sig, and TotalExtraRefills is cast to short.
        return
            new RxRefillMedicationCommandV2
            {
                Id = medication.Id ?? Guid.NewGuid(),
                MedicationRequested = medication.MedicationRequested,
                AcceptRefillRequest = medication.AcceptRefillRequest,
                MarkReadyToePrescribe = medication.MarkReadyToePrescribe,
                RequestComment = medication.RequestComment,
                ResponseComment = medication.ResponseComment,
                TotalExtraRefills = (short)medication.TotalExtraRefills,
                VisitMedication = visitMedicationCommand,
                PatientMedication = medication.PatientMedicationId == null
                                        ? null
                                        : _rxRefillMessageEntityRepository.GetPatientMedication(medication.PatientMedicationId.Value),

                Sig = medication.Prescription,
                IsPatientMedication = medication.IsPatientMedication,
                DenyReason = medication.DenyReason
            };
    }
}
