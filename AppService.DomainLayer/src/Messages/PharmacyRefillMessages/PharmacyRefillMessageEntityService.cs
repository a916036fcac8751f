/*
 * Applies an update command to a stored pharmacy refill message inside a transaction. ApplyCommand
 * first runs UpdateVisit, which either discards the command's visit or completes it with defaults
 * and creates or updates it through the visit service. The resulting visit and its prescription
 * are then recorded on the message, before notes, status, assignees and the command's plain fields
 * are copied onto it. CustomValidation adds the entity's accept-refill rule check on top of the
 * base validation.
 */
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Medications.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Core.Models.Messages;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Commands;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Events;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using System;
using System.Linq;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Values;


namespace AppService.DomainLayer.Messages.PharmacyRefillMessages
{
    public class PharmacyRefillMessageEntityService : DomainEntityService<PharmacyRefillMessageEntity>, IPharmacyRefillMessageEntityService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPharmacyRefillMessageEntityRepository _repository;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IVisitEntityService _visitEntityService;

        public PharmacyRefillMessageEntityService(
            IPharmacyRefillMessageEntityRepository repository,
            IValidator<PharmacyRefillMessageEntity> validator,
            ITransactionRunner transactionRunner,
            AppService.Frameworks.DomainModels.Events.IEntityEventDispatcher eventDispatcher,
            ICurrentUserContext currentUserContext,
            IVisitEntityRepository visitEntityRepository,
            IVisitEntityService visitEntityService) : base(repository, validator, transactionRunner, eventDispatcher)
        {
            _repository = repository;
            _currentUserContext = currentUserContext;
            _visitEntityRepository = visitEntityRepository;
            _visitEntityService = visitEntityService;
        }

        /// <summary>
        /// A missing message returns a failure without starting a transaction; otherwise the base
        /// RunCommandAsTransaction receives the entity, the command and ApplyCommand as a callback.
        /// </summary>
        public CommandResult<PharmacyRefillMessageEntity> UpdatePharmacyRefillMessageEntity(
            UpdatePharmacyRefillMessageCommand command)
        {
            var entity = _repository.Get(command.MessageId);
            if (entity == null)
            {
                return CommandResult
                    .Failure<PharmacyRefillMessageEntity>(
                        "Rx Refill Message cannot be updated because it does not exist.");
            }

            return RunCommandAsTransaction(entity, command, () => ApplyCommand(entity, command));
        }

        private CommandResult ApplyCommand(PharmacyRefillMessageEntity entity,
            UpdatePharmacyRefillMessageCommand command)
        {
            // The visit is handled first, so a visit failure returns before any note, status,
            // assignee or field change is made to the entity.
            var visitResult = UpdateVisit(command, entity);
            if (!visitResult.IsSuccess)
            {
                return visitResult;
            }

            VisitPrescriptionEntity prescription = null;
            // A null result means UpdateVisit decided no visit was needed, and the message's
            // existing Visit and VisitMedication are left as they were.
            if (visitResult.Result != null)
            {
                entity.Visit = visitResult.Result.Map<VisitValue>();
                // UpdateVisit only goes on when the command's visit carries exactly one
                // prescription; the saved visit's first prescription becomes the message's visit
                // medication.
                prescription = visitResult.Result.Prescriptions.FirstOrDefault();

                // set visit medication to match main visit medication with the same sig
                entity.VisitMedication = prescription.Map<VisitMedicationValue>();
            }

            var currentPerson = _currentUserContext.CurrentUser.Map<PersonValue>();
            // Sorting by CreatedDate makes this the text of the newest note, or null when the
            // message has no notes.
            var latestNote = entity.Notes.OrderByDescending(e => e.CreatedDate).Select(e => e.Note).FirstOrDefault();
            // A blank note is never added, and neither is one whose text equals the newest note.
            // For example, if the newest note reads "Call patient" and the command repeats "Call
            // patient", nothing is added.
            if (!string.IsNullOrWhiteSpace(command.Note) && latestNote != command.Note)
            {
                entity.AddNote(new MessageNoteValue(DateTime.Now, currentPerson, currentPerson, command.Note, null, DateTime.Now, Guid.Empty));
            }

            // The transaction id is passed so that the completed event queued by the entity
            // carries it.
            entity.ChangeStatus(command.Status.Map<PharmacyRefillMessageEntity.MessageStatus>(), currentPerson,
                command.TransactionId);

            // When resolving the assigned users and groups fails, that failure is returned and
            // none of the fields below are copied.
            var assignedUsersResult = _repository.GetUsersAndGroups(command.AssignedUsers);
            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }
            else
            {
                return assignedUsersResult;
            }

            entity.AcceptRefillRequest = command.AcceptRefillRequest;
            entity.LockInstanceId = command.LockInstanceId;
            entity.Header = command.Header;
            entity.Body = command.Body;
            // Setting Provider and ServiceSite clears the entity's cached EPCS answer, so the
            // CanAccept check in validation asks IEpcsService again with these values.
            entity.Provider = command.Provider;
            entity.ServiceSite = command.ServiceSite;
            entity.RefillQuantity = command.RefillQuantity;
            entity.ResponseComment = command.PharmacyComments;
            entity.Urgency = command.Urgency;
            entity.DueDate = command.DueDate;
            entity.MessageType = command.MessageType;
            entity.MessageSubType = command.MessageSubType;
            entity.Patient = command.Patient;
            // The receiver is looked up only when the command gives an id; otherwise it is set to
            // null.
            entity.CompletionResponseReceiver =
                command.ResponseMessageRecepientId.HasValue
                    ? _repository.GetPerson(command.ResponseMessageRecepientId.Value)
                    : null;
            entity.DenyReason = command.DenyReason;

            return CommandResult.Success();
        }

        /// <summary>
        /// ValidateAcceptRefillStatus first removes its earlier violation, then adds one again when
        /// Accept is chosen but CanAccept is false.
        /// </summary>
        protected override void CustomValidation(PharmacyRefillMessageEntity entity)
        {
            base.CustomValidation(entity);
            entity.ValidateAcceptRefillStatus();
        }

        private CommandResult<VisitEntity> UpdateVisit(UpdatePharmacyRefillMessageCommand command,
            PharmacyRefillMessageEntity entity)
        {
            // On an accepted and completed refill, the pharmacy's medication details are written
            // into the first prescription before the visit is built.
            if (command.AcceptRefillRequest == AcceptRefillRequestType.Accept && command.Status == MessageStatus.Complete)
            {
                FillInPharmacyRequestedMedication(command.Visit?.Prescriptions?.FirstOrDefault(), entity.PharmacyRefillRequest, command.RefillQuantity);
            }

            // The visit is kept only when the status is Complete or the choice is DenyWithNew, and
            // never on Deny. For example: DenyWithNew while not complete keeps it, Accept while
            // not complete drops it, and Deny with Complete drops it.
            if (!(command.AcceptRefillRequest == AcceptRefillRequestType.DenyWithNew || command.Status == MessageStatus.Complete)
                || command.AcceptRefillRequest == AcceptRefillRequestType.Deny)
            {
                // The command's visit is cleared as well, and success is returned with a null
                // visit.
                command.Visit = null;
                return CommandResult.Success<VisitEntity>(null);
            }

            if (command.Visit == null)
            {
                return CommandResult.Failure<VisitEntity>("No details specified for the new refill.");
            }

            // The billing provider and the care type come from the message's provider, replacing
            // any values on the visit command; the care type is changed only when the provider has
            // a default one.
            if (command.Provider != null)
            {
                command.Visit.BillingProvider = _visitEntityRepository.GetProviderValue(command.Provider.Id);
                if (command.Provider.DefaultCareTypeId != null)
                {
                    command.Visit.ProviderCareType =
                        _visitEntityRepository.GetProviderCareTypeValue((Guid)command.Provider.DefaultCareTypeId);
                }
            }

            if (command.ServiceSite != null)
            {
                command.Visit.ServiceSite = _visitEntityRepository.GetServiceSiteValue(command.ServiceSite.Id);
            }

            // The financial center is derived only when none is given, from the billing provider
            // and service site ids, either of which may be null.
            if (command.Visit.FinancialCenter == null)
            {
                command.Visit.FinancialCenter = _visitEntityRepository.DeriveFinancialCenter(
                    command.Visit.BillingProvider?.Id, command.Visit.ServiceSite?.Id);
            }

            // Visit type and clinical note type fall back to the refill and order system values
            // only when they are unset.
            if (command.Visit.VisitType == null)
            {
                command.Visit.VisitType =
                    _visitEntityRepository.GetVisitTypeValue(SystemGuid.VisitType_Refill);
            }

            if (command.Visit.ClinicalNoteType == null)
            {
                command.Visit.ClinicalNoteType =
                    _visitEntityRepository.GetClinicalNoteTypeValue(SystemGuid.ClinicalNoteType_Order);
            }

            if (command.Patient != null && command.Visit.Patient == null)
            {
                command.Visit.Patient = _visitEntityRepository.GetPatientValue(command.Patient.Id);
            }

            // On this path the prescribing provider is always the current user, whatever provider
            // the message names.
            command.Visit.PrescribingProvider = _visitEntityRepository.GetProviderValue(_currentUserContext.CurrentUser.UserId);

            // Zero prescriptions, two or more, or a null list all fail here, after the lookups
            // above have already changed the visit command.
            if (command.Visit.Prescriptions == null || command.Visit.Prescriptions.Count() != 1)
            {
                return CommandResult.Failure<VisitEntity>("Exactly 1 prescription needed.");
            }

            // A completed message also completes the visit; a CompletedDate the command already
            // holds is kept.
            if (command.Status == MessageStatus.Complete)
            {
                command.Visit.IsCompleted = true;
                if (command.Visit.CompletedDate == null)
                {
                    command.Visit.CompletedDate = DateTime.Now;
                }
            }

            // The visit service is picked by the command's runtime type, and any other type fails.
            if (command.Visit is CreateVisitCommand)
            {
                return
                    _visitEntityService.CreateVisit(command.Visit as CreateVisitCommand);
            }

            if (command.Visit is UpdateVisitCommand)
            {
                return
                    _visitEntityService.UpdateVisit(command.Visit as UpdateVisitCommand);
            }

            return CommandResult.Failure<VisitEntity>("Invalid visit");
        }


        /// <summary>
        /// Copies the pharmacy's requested medication onto the prescription command. It does
        /// nothing when there is no prescription or when the request has no prescribed or dispensed
        /// medication.
        /// </summary>
        private void FillInPharmacyRequestedMedication(ModifyPrescriptionCommand command, PharmacyRefillRequest requestedValue, short refills)
        {
            var foundMedication = requestedValue?.PrescribedMedication ?? requestedValue?.DispensedMedication;

            if (command == null || foundMedication == null)
            {
                return;
            }

            var instruction = command.Instructions?.FirstOrDefault();
            // Only the first instruction is changed; without one, the prescription-level fields
            // below are still set.
            if (instruction != null)
            {
                short qty = 0;
                // The quantity must parse as a short: "30" sets it, while "1.5" or "40000" leaves
                // TotalQuantity unchanged.
                if (short.TryParse(foundMedication.QuantityValue, out qty))
                {
                    instruction.TotalQuantity = qty;
                }

                // The structured dosing fields (route, dosage unit and quantity, frequency,
                // as-needed) are cleared, and the pharmacy's SIG text, comment and duration are
                // written in their place.
                instruction.RouteId = null;
                instruction.PrescribeAsNeeded = false;
                instruction.PharmacyInstruction = foundMedication.Comment;
                instruction.SigComment = foundMedication.SIG;
                instruction.DosageUomId = null;
                instruction.DosageUomName = null;
                instruction.Days = foundMedication.Duration;
                instruction.DosageQuantity = string.Empty;
                instruction.FrequencyId = null;
                instruction.FrequencyName = null;
            }

            command.DispenseAsWritten = foundMedication.DAW;
            command.IsAdministered = false;

            // The unit of measure is looked up from the pharmacy's quantity qualifier code and
            // term.
            command.UnitOfMeasureId = _repository.GetQuantityUnitOfMeasure(foundMedication.QuantityQualifierCode,
                foundMedication.QuantityQualifierTerm);

            // The refill count is the message command's RefillQuantity, not a value from the
            // pharmacy.
            command.UpdateNumberOfRefills(refills);
        }
    }
}
