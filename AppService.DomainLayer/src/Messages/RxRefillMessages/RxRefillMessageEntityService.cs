/*
 * Creates and updates refill request messages and, for one command shape, also creates or updates
 * a visit carrying the accepted prescriptions. Every public entry point loads or creates the
 * entity and then runs an ApplyCommand overload inside RunCommandAsTransaction from the base
 * service. Commands whose medications are RxRefillMedicationCommand go through UpdateVisit first,
 * then ApplyCommandBase, then rebuild the medication items from the visit results. Commands whose
 * medications are RxRefillMedicationCommandV2 skip the visit, run ApplyCommandBase, and then
 * update existing V2 items in place by position. The command objects are mutated along the way, so
 * the order of these steps matters.
 */
namespace AppService.DomainLayer.Messages.RxRefillMessages
{
    using AppService.Core.Models.Medication;
    using AppService.Core.Models.Messages;
    using AppService.Core.Repositories.PatientPortal;
    using AppService.Core.Services.Users;
    using AppService.DomainLayer.Medications.Entities;
    using AppService.DomainLayer.Messages.Common.Entities;
    using AppService.DomainLayer.Messages.Common.Interfaces;
    using AppService.DomainLayer.Messages.Common.Values;
    using AppService.DomainLayer.Messages.RxRefillMessages.Commands;
    using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
    using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
    using AppService.DomainLayer.Messages.RxRefillMessages.Values;
    using AppService.DomainLayer.Patients.Entities;
    using AppService.DomainLayer.Patients.Interfaces;
    using AppService.DomainLayer.Visits.Commands;
    using AppService.DomainLayer.Visits.Entities;
    using AppService.DomainLayer.Visits.Interfaces;
    using AppService.DomainLayer.Visits.Values;
    using AppService.Frameworks.Core.Extensions;
    using AppService.Frameworks.DomainModels;
    using AppService.Frameworks.DomainModels.Events;
    using AppService.Frameworks.Validation;
    using AppService.WebApi.Core.Interfaces;
    using FluentValidation;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.Prm.BusinessObject;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Service for performing Rx refill message related commands.
    /// </summary>
    public class RxRefillMessageEntityService : DomainEntityService<RxRefillMessageEntity>, IRxRefillMessageEntityService
    {
        /// <summary>
        /// Same instance handed to the base class; ApplyCommandBase casts it to
        /// IMessageEntityRepository to resolve assigned users and groups.
        /// </summary>
        private readonly IRxRefillMessageEntityRepository _repository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IVisitEntityService _visitEntityService;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IRxRefillMessageEntityFactory _factory;
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;
        private readonly IPatientMedicationEntityRepository _patientMedicationEntityRepository;
        private readonly IRxRefillMedicationItemFactory _rxRefillMedicationItemFactory;
        /// <summary>
        /// Used only on the V2 path, to adjust refill quantity on sigwriter results for accepted
        /// medications.
        /// </summary>
        private readonly ISigwriterService _sigwriterService;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxRefillMessageEntityService"/> class.
        /// </summary>
        /// <param name="domainRepository">The domain repository.</param>
        /// <param name="validator">The validator.</param>
        /// <param name="currentUserContext">The current user context.</param>
        /// <param name="visitEntityService">The visit entity service.</param>
        /// <param name="visitEntityRepository">The visit entity repository.</param>
        /// <param name="transactionRunner">The transaction runner.</param>
        /// <param name="entityEventDispatcher">The entity event dispatcher.</param>
        /// <param name="factory">The factory.</param>
        public RxRefillMessageEntityService(
            IRxRefillMessageEntityRepository domainRepository,
            IValidator<RxRefillMessageEntity> validator,
            ICurrentUserContext currentUserContext,
            IVisitEntityService visitEntityService,
            IVisitEntityRepository visitEntityRepository,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher,
            IRxRefillMessageEntityFactory factory,
            IPatientPortalSettingRepository patientPortalSettingRepository,
            IPatientMedicationEntityRepository patientMedicationEntityRepository,
            IRxRefillMedicationItemFactory rxRefillMedicationItemFactory,
            ISigwriterService sigwriterService)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            // Every dependency is stored as given; domainRepository is both passed to the base and
            // kept here for lookups.
            this._repository = domainRepository;
            this._currentUserContext = currentUserContext;
            this._visitEntityService = visitEntityService;
            this._visitEntityRepository = visitEntityRepository;
            this._factory = factory;
            this._patientPortalSettingRepository = patientPortalSettingRepository;
            this._patientMedicationEntityRepository = patientMedicationEntityRepository;
            this._rxRefillMedicationItemFactory = rxRefillMedicationItemFactory;
            this._sigwriterService = sigwriterService;
        }



        /// <summary>
        /// Updates an existing rx refill message.
        /// </summary>
        /// <param name="command">The update command.</param>
        /// <returns>The result of the command.</returns>
        public CommandResult<RxRefillMessageEntity> UpdateRxRefillMessage(
            UpdateRxRefillMessageCommand command)
        {
            // A missing message fails immediately, before any transaction is started.
            var entity = _repository.Get(command.Id);

            if (entity == null)
            {
                return CommandResult.Failure<RxRefillMessageEntity>("Rx Refill Message cannot be updated because it does not exist.");
            }

            // The lambda's CommandResult decides the transaction outcome; the entity is also
            // handed to the base so it can validate and persist it.
            return this.RunCommandAsTransaction(
                entity,
                command,
                () =>
                {
                    return ApplyCommand(entity, command);
                });
        }

        /// <summary>
        /// Updates an existing rx refill message.
        /// </summary>
        /// <param name="command">The update command.</param>
        /// <returns>The result of the command.</returns>
        public CommandResult<RxRefillMessageEntity> UpdateRxRefillMessageV2(
            UpdateRxRefillMessageCommandV2 command)
        {
            // Same existence check as the V1 update, returning the same failure text.
            var entity = _repository.Get(command.Id);

            if (entity == null)
            {
                return CommandResult.Failure<RxRefillMessageEntity>("Rx Refill Message cannot be updated because it does not exist.");
            }

            // Pre-check before any transaction: fails if any non-null medication accepts the
            // refill, carries a drug whose FederalDeaClassCode is set and not "0", and is not
            // marked ready to ePrescribe. Example: AcceptRefillRequest true, code "2",
            // MarkReadyToePrescribe false makes the lambda return true, so Any is true and the
            // command fails; code "0" or null returns false.
            if (command.Medications.ExceptNulls().Any(
                rxRefillMedicationCommandV2 =>
                {
                    if (rxRefillMedicationCommandV2.AcceptRefillRequest)
                    {
                        // The null-conditional chain treats a missing Sig or Drug as having no DEA
                        // class, so such items never block the command.
                        if(rxRefillMedicationCommandV2.Sig?.Drug?.FederalDeaClassCode != null &&
                            rxRefillMedicationCommandV2.Sig.Drug.FederalDeaClassCode != "0" )
                        {
                            return !rxRefillMedicationCommandV2.MarkReadyToePrescribe;
                        }
                    }
                    return false;
                }))
            {
                return CommandResult.Failure<RxRefillMessageEntity>("Mark Ready to ePrescribe checkbox is required to prescribe epcs drug.");
            }

            return this.RunCommandAsTransaction(
                entity,
                command,
                () =>
                {
                    return ApplyCommand(entity, command);
                });
        }

        /// <summary>
        /// Creates a new rx refill message with the supplied arguments.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>The result of the command.</returns>
        public CommandResult<RxRefillMessageEntity> CreateRxRefillMessage(CreateRxRefillMessageCommand command)
        {
            // A fresh entity from the factory; CreatedBy is set only here, from the current user,
            // before the transaction runs.
            var entity = _factory.New();

            entity.CreatedBy = _currentUserContext.CurrentUser.Map<PersonValue>();

            return this.RunCommandAsTransaction(
                entity,
                command,
                () =>
                {
                    return ApplyCommand(entity, command);
                });
        }

        /// <summary>
        /// Validates the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void CustomValidation(RxRefillMessageEntity entity)
        {
            // Base checks run first, then the two entity-level evaluations, in that order.
            base.CustomValidation(entity);

            entity.EvaluatlanleRiationsValid();
            entity.EvaluateUserHasPermissionToRefill();
        }

        /// <summary>
        /// Creates or updates the message using the supplied arguments.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="command">The command.</param>
        /// <returns>The result of the command.</returns>
        private CommandResult ApplyCommand(
            RxRefillMessageEntity entity,
            RxRefillMessageCommand<RxRefillMedicationCommand> command)
        {
            // The visit is created or updated before any message fields are touched; a visit
            // failure returns early so ApplyCommandBase never runs in this call.
            var visitResult = UpdateVisit(command);
            if (!visitResult.IsSuccess)
            {
                return visitResult;
            }

            // Defaults for the no-visit case: an empty prescription list makes every
            // visit-medication lookup below yield null, and visitDate stays null.
            DateTime? visitDate = null;
            IEnumerable<VisitPrescriptionEntity> visitMedications = new List<VisitPrescriptionEntity>();
            if (visitResult.Result != null)
            {
                // UpdateVisit returns a null result when no medication accepts the refill, so the
                // message only gets a visit reference when at least one does.
                entity.Visit = visitResult.Result.Map<VisitValue>();
                visitMedications = visitResult.Result.Prescriptions;
                visitDate = visitResult.Result.Date;
            }

            var result = this.ApplyCommandBase(entity, command);
            if (!result.IsSuccess)
            {
                return result;
            }

            // Builds one new item per non-null medication; the sig comes from the matched visit
            // prescription when VisitMedication is set, otherwise from the stored patient
            // medication.
            var medications = command
                .Medications
                .ExceptNulls()
                .Select(x =>
                {
                    SigEntity sig = null;

                    if (x.VisitMedication != null)
                    {
                        // Matches by Id among the visit's prescriptions and replaces the command's
                        // VisitMedication with a value mapped from that prescription; the
                        // CopyPrescriptionToValue callback set in UpdateVisit is what fills
                        // VisitMedication if it has run.
                        var visitMedication = visitMedications.FirstOrDefault(y => y.Id == x.VisitMedication.Id);
                        x.VisitMedication = visitMedication.Map<VisitMedicationValue>();
                        sig = visitMedication?.Sig;
                    }
                    else if(x.PatientMedication != null)
                    {
                        // The patient medication is reloaded from its repository only to obtain
                        // its sig.
                        var patientMedication = _patientMedicationEntityRepository.Get(x.PatientMedication.Id);
                        sig = patientMedication?.Sig;
                    }

                    return MapMedication(x, visitDate, sig);
                })
                .ToList();

            // The rebuilt list is handed to Sync, so the entity's item collection follows the
            // command rather than being patched in place.
            entity.Medications.Sync(medications);

            return CommandResult.Success();
        }

        #region Medication Mapping

        /// <summary>
        /// Maps the medication.
        /// </summary>
        /// <param name="medCommand">The medication command.</param>
        /// <param name="visitDate">The visit date.</param>
        /// <param name="sig">The sig.</param>
        /// <returns>The medication.</returns>
        private RxRefillMedicationItem MapMedication(
            RxRefillMedicationCommand medCommand,
            DateTime? visitDate,
            SigEntity sig)
        {
            // The item is created with the command's Id so it carries the same identity as the
            // command entry.
            var item = _rxRefillMedicationItemFactory.New(medCommand.Id);

            item.AcceptRefillRequest = medCommand.AcceptRefillRequest;
            item.MedicationRequested = medCommand.MedicationRequested;
            item.RequestComment = medCommand.RequestComment;
            item.ResponseComment = medCommand.ResponseComment;
            item.PatientMedication = medCommand.PatientMedication;
            item.VisitMedication = medCommand.VisitMedication;
            item.Sig = sig;

            // When a patient medication is present the requested text is regenerated from it, the
            // sig and the visit date, overwriting the command's MedicationRequested set above.
            if (item.PatientMedication != null)
            {
                item.MedicationRequested = item.PatientMedication.GetMedicationString(sig, visitDate);
            }

            return item;
        }
        #endregion

        #region Visit Mapping

        /// <summary>
        /// Updates the visit.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>The result of the command.</returns>
        private CommandResult<VisitEntity> UpdateVisit(RxRefillMessageCommand<RxRefillMedicationCommand> command)
        {
            // ToList fixes the instances once; it is reassigned to command.Medications later so
            // later enumerations see the same objects the lazy prescription lambdas and callbacks
            // mutate.
            var medications = command.Medications.ToList();

            var nonNullMedications = medications
                .ExceptNulls()
                .Where(x => x.AcceptRefillRequest)
                .ToList();

            // With no accepted medication, the visit command is cleared and a null success is
            // returned, so no visit is created or changed.
            if (!nonNullMedications.Any())
            {
                command.Visit = null;

                return CommandResult.Success<VisitEntity>(null);
            }

            // Get the Pharmacy
            var pharmacyIsActive = command.Pharmacy != null && !command.Pharmacy.Inactive && command.Pharmacy.MasterPharmacy != null && !command.Pharmacy.MasterPharmacy.Inactive;

            // Ensure visit exists
            if (command.Visit == null)
            {
                // When the caller sent no visit, a create command dated today is made; the runtime
                // type of command.Visit later decides create versus update.
                command.Visit = new CreateVisitCommand(command.TransactionId)
                {
                    Date = DateTime.Today
                };
            }

            // Update prescription
            IEnumerable<ModifyPrescriptionCommand> prescriptions;

            if (command.Provider != null)
            {
                // Billing provider comes from the message's provider; the care type is looked up
                // only when that provider has a default care type.
                command.Visit.BillingProvider = _visitEntityRepository.GetProviderValue(command.Provider.Id);
                if (command.Provider.DefaultCareTypeId != null)
                {
                    command.Visit.ProviderCareType = _visitEntityRepository.GetProviderCareTypeValue((Guid)command.Provider.DefaultCareTypeId);
                }
            }

            if (command.ServiceSite != null)
            {
                // The service site is looked up by Id only when the message has one.
                command.Visit.ServiceSite = _visitEntityRepository.GetServiceSiteValue(command.ServiceSite.Id);
            }

            if (command.Visit.FinancialCenter == null)
            {
                // Derived only if the caller set none, from the billing provider and service site
                // ids, either of which may be null here.
                command.Visit.FinancialCenter = _visitEntityRepository.DeriveFinancialCenter(command.Visit.BillingProvider?.Id, command.Visit.ServiceSite?.Id);
            }

            if (command.Visit.VisitType == null)
            {
                // Visit type and clinical note type default to fixed system values only when the
                // caller left them unset.
                command.Visit.VisitType = _visitEntityRepository.GetVisitTypeValue(SystemGuid.VisitType_Refill);
            }

            if (command.Visit.ClinicalNoteType == null)
            {
                command.Visit.ClinicalNoteType = _visitEntityRepository.GetClinicalNoteTypeValue(SystemGuid.ClinicalNoteType_Order);
            }

            if (command.Patient != null && command.Visit.Patient == null)
            {
                // The visit's patient is filled from the message patient only if the visit has
                // none yet.
                command.Visit.Patient = _visitEntityRepository.GetPatientValue(command.Patient.Id);
            }

            // The prescribing provider is always the current user's provider value, overwriting
            // any value from the caller.
            command.Visit.PrescribingProvider = this._visitEntityRepository.GetProviderValue(_currentUserContext.CurrentUser.UserId);

            // A completed message includes every accepted medication with a sig, patient
            // medications included; otherwise patient medications are skipped.
            if (command.Status == MessageStatus.Completed)
            {
                // Select is lazy, so these lambda bodies run only when the visit service
                // enumerates Prescriptions, after the visit flags below are already set.
                prescriptions = nonNullMedications
                    .Where(x => x.Sig != null)
                    .Select(x =>
                    {
                        var sig = x.Sig;
                        sig.IsRefill = true;
                        // Example: no billing provider and the first sig names prescriber P, so
                        // the billing provider becomes P; later sigs then take the else branch and
                        // get P as prescriber when theirs is null.
                        if (command.Visit.BillingProvider == null)
                        {
                            if (sig.PrescribingProviderId != null)
                            {
                                command.Visit.BillingProvider = _visitEntityRepository.GetProviderValue((Guid)sig.PrescribingProviderId);
                            }
                        }
                        else
                        {
                            sig.PrescribingProviderId = sig.PrescribingProviderId == null
                                ? command.Visit.BillingProvider.Id
                                : sig.PrescribingProviderId;
                        }

                        // The pharmacy Id is written to the sig only when both the pharmacy and
                        // its master pharmacy exist and are active.
                        if (pharmacyIsActive)
                        {
                            sig.PharmacyId = command.Pharmacy.Id;
                        }

                        // Refill count follows TotalExtraRefills, and the callback copies the
                        // created prescription back onto this medication command.
                        sig.UpdateNumberOfRefills(x.TotalExtraRefills);
                        sig.VisitPrescriptionCreated = (prescriptionEntity) =>
                            CopyPrescriptionToValue(prescriptionEntity, x);

                        return sig;
                    });

                // Completion marks the visit completed and ready to prescribe, keeps any existing
                // completed date, and carries the EPCS signature.
                command.Visit.IsCompleted = true;
                if (command.Visit.CompletedDate == null)
                {
                    command.Visit.CompletedDate = DateTime.Now;
                }
                command.Visit.MarkReadyToPrescribe = true;
                command.Visit.EpcsSignature = command.EpcsSignature;
            }
            else
            {
                prescriptions = nonNullMedications
                    .Where(x => x.Sig != null)
                    .Where(x => !x.IsPatientMedication)
                    .Select(x =>
                    {
                        // Same refill update and callback as the completed branch, but without
                        // touching the refill flag, prescriber, or pharmacy.
                        x.Sig.UpdateNumberOfRefills(x.TotalExtraRefills);
                        x.Sig.VisitPrescriptionCreated = (prescriptionEntity) =>
                            CopyPrescriptionToValue(prescriptionEntity, x);

                        return x.Sig;
                    });
            }

            // The lazy sequence is assigned as is; its side effects occur whenever the visit
            // service enumerates it.
            command.Visit.Prescriptions = prescriptions;

            // Puts the materialized list back so ApplyCommand iterates the same instances the
            // callbacks update.
            command.Medications = medications;

            // Dispatches on the command's runtime type; any other visit command type fails with
            // "Invalid visit".
            if (command.Visit is CreateVisitCommand)
            {
                return _visitEntityService.CreateVisit(command.Visit as CreateVisitCommand);
            }
            else if (command.Visit is UpdateVisitCommand)
            {
                return _visitEntityService.UpdateVisit(command.Visit as UpdateVisitCommand);
            }
            else
            {
                return CommandResult.Failure<VisitEntity>("Invalid visit");
            }
        }

        /// <summary>
        /// Copy Prescription to Value
        /// </summary>
        /// <param name="prescription">Visit Prescription Entity</param>
        /// <param name="medicationCommand">Medication Command</param>
        private static void CopyPrescriptionToValue(VisitPrescriptionEntity prescription, RxRefillMedicationCommand medicationCommand)
        {
            // Called back with each created prescription so the medication command points at its
            // new visit prescription value.
            medicationCommand.VisitMedication = prescription.Map<VisitMedicationValue>();
        }
        #endregion

        #region Command Implementation

        /// <summary>
        /// Creates or updates the message using the supplied arguments.
        /// </summary>
        /// <param name="entity">The update model.</param>
        /// <param name="command">The command.</param>
        /// <returns>The result of the command.</returns>
        private CommandResult ApplyCommand(
            RxRefillMessageEntity entity,
            RxRefillMessageCommand<RxRefillMedicationCommandV2> command)
        {
            // Update base
            var result = this.ApplyCommandBase(entity, command);

            // Base fields, notes, assignees and status are applied first; a failure stops before
            // any medication item is touched.
            if (!result.IsSuccess)
            {
                return result;
            }
            
            // On this path the EPCS signature is stored on the message itself rather than on a
            // visit.
            entity.EpcsSignature = command.EpcsSignature;

            // Only V2 items are considered; each non-null command is matched to the item whose
            // Index equals its position after nulls are dropped. Example: commands [A, null, B]
            // update items with Index 0 and 1. No items are created or removed.
            var medicationItems = entity.Medications.OfType<RxRefillMedicationItemV2>().ToList();
            var medicationCommands = command.Medications.ExceptNulls().ToList();

            for (var index = 0; index < medicationCommands.Count; index++)
            {
                var medCommand = medicationCommands[index];
                var medicationItem = medicationItems.FirstOrDefault(x => x.Index == index);

                // Update medication
                UpdatlanleRiation(medCommand, medicationItem);     
            }
            
            return CommandResult.Success();
        }

        /// <summary>
        /// Copies one medication command onto its existing item; when no item matched that position
        /// the command is ignored.
        /// </summary>
        private void UpdatlanleRiation(
            RxRefillMedicationCommandV2 medCommand,
            RxRefillMedicationItemV2 medicationItem)
        {
            if (medicationItem == null)
            {
                return;
            }

            SigwriterResultsDto sigwriterResultsDto = medCommand.Sig;

            int? acceptRefillRequestValue;

            if (medCommand.AcceptRefillRequest)
            {
                // Accepted and for the same patient medication as the item gives 1, any other
                // accepted case gives 2; a rejected request gives 0 below.
                acceptRefillRequestValue = medCommand.IsPatientMedication && (medCommand.PatientMedication?.Id == medicationItem.PatientMedication?.Id)
                    ? 1
                    : 2;

                if (sigwriterResultsDto != null)
                {
                    // Refill quantity is adjusted through the sigwriter service only for accepted
                    // medications that carry sigwriter results.
                    _sigwriterService.UpdateRefillQuantity(sigwriterResultsDto, medCommand.TotalExtraRefills);
                }
            }
            else
            {
                acceptRefillRequestValue = 0;
            }

            // Every field is overwritten from the command, so null values in the command clear the
            // item's values.
            medicationItem.AcceptRefillRequestValue = acceptRefillRequestValue;
            medicationItem.MedicationRequested = medCommand.MedicationRequested;
            medicationItem.RequestComment = medCommand.RequestComment;
            medicationItem.ResponseComment = medCommand.ResponseComment;
            medicationItem.PatientMedication = medCommand.PatientMedication;
            medicationItem.VisitMedication = medCommand.VisitMedication;
            medicationItem.SigwriterResults = sigwriterResultsDto;
            medicationItem.DenyReason = medCommand.DenyReason;
        }

        /// <summary>
        /// Creates or updates the message using the supplied arguments.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="command">The command.</param>
        /// <returns>The result of the command.</returns>
        private CommandResult ApplyCommandBase<T>(
            RxRefillMessageEntity entity,
            RxRefillMessageCommand<T> command)
        {
            // The current user is used as both people on any new note and as the actor for the
            // status change.
            var user = _currentUserContext.CurrentUser.Map<PersonValue>();

            // Picks the newest note text by CreatedDate; a note is added only when the command's
            // note is non-blank and differs from it. Example: newest "Call patient" and command
            // "Call patient" adds nothing.
            var previousState = entity.Notes
                .OrderByDescending(e => e.CreatedDate)
                .Select(e => e.Note)
                .FirstOrDefault();

            if (!string.IsNullOrWhiteSpace(command.Note) && previousState != command.Note)
            {
                entity.AddNote(new MessageNoteValue(
                    DateTime.Now,
                    user,
                    user,
                    command.Note,
                    null,
                    DateTime.Now,
                    default(Guid)));
            }

            // If assignee resolution fails the method returns that failure, after a note may
            // already have been added but before any field below changes.
            var usersResult = ((IMessageEntityRepository<RxRefillMessageEntity>)_repository).GetUsersAndGroups(command.AssignedUsers);

            if (usersResult.IsSuccess)
            {
                entity.ReassignUsers(usersResult.Result);
            }
            else
            {
                return usersResult;
            }

            // Fields are copied wholesale from the command, so nulls in the command overwrite
            // existing values.
            entity.LockInstanceId = command.LockInstanceId;
            entity.Header = command.Header;
            entity.Body = command.Body;
            entity.Provider = command.Provider;
            entity.Pharmacy = command.Pharmacy;
            entity.ServiceSite = command.ServiceSite;
            entity.RefillQuantity = command.RefillQuantity;
            entity.DispenseAsWritten = command.DispenseAsWritten;
            entity.Urgency = command.Urgency;
            entity.DueDate = command.DueDate;
            entity.MessageType = command.MessageType;
            entity.MessageSubType = command.MessageSubType;
            entity.Patient = command.Patient;
            entity.CompletionResponseReceiver = command.CompletionResponseReceiver;

            // Status is applied last, mapped to the entity's status enum and tagged with the user
            // and the command's transaction id.
            entity.ChangeStatus(
                command.Status.Map<MessageEntityBase.MessageStatus>(),
                user,
                command.TransactionId);

            return CommandResult.Success();
        }

        #endregion
    }
}
