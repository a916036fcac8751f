/*
 * Creates and updates visit entities from visit commands, and builds those commands from visit
 * detail DTOs or from stored visits. CreateVisit and UpdateVisit pass ApplyCommand to the base
 * class's RunCommandAsTransaction as a delegate. ApplyCommand copies the visit fields and merges
 * each prescription through the prescription factory and service. When a signature is supplied, it
 * also signs the controlled-substance prescriptions in a separate transactional context.
 * GetVisitCommand runs BuildCommand, which reloads each DTO reference by id through the
 * repository, and then FillInDefaults, which fills the remaining gaps from the current user's
 * provider record. Prescription errors are gathered into one ValidationResults object, which
 * becomes the command result.
 */
using FluentValidation;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Visits;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.EPCS;
using FrameworkBO.MobileLogging;
using AppService.Frameworks.DomainModels;
using Neo.Extensions;

namespace AppService.DomainLayer.Visits
{
    /// <summary>
    /// Combines the repository, validator, transaction runner and event dispatcher held by the base
    /// class with the visit and prescription factories, the prescription service and the current
    /// user context.
    /// </summary>
    public class VisitEntityService : DomainEntityService<VisitEntity>,IVisitEntityService
    {
        private readonly IVisitEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IVisitPrescriptionEntityFactory _visitPrescriptionEntityFactory;
        private readonly IVisitPrescriptionEntityService _visitPrescriptionEntityService;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IDBContextProvider _dbContextProvider;

        public VisitEntityService(IVisitEntityRepository domainRepository, IValidator<VisitEntity> validator, IVisitEntityFactory factory, 
            ICurrentUserContext currentUserContext, IVisitPrescriptionEntityFactory visitPrescriptionEntityFactory, 
            IVisitPrescriptionEntityService visitPrescriptionEntityService, ITransactionRunner transactionRunner, IEntityEventDispatcher eventDispatcher, IDBContextProvider dbContextProvider) : base(domainRepository, validator, transactionRunner, eventDispatcher)
        {
            // The same repository object is kept under its visit-specific interface so that
            // lookups such as GetProviderValue, GetServiceSiteValue and DeriveFinancialCenter can
            // be called on it.
            _visitEntityRepository = (IVisitEntityRepository)domainRepository;
            _factory = factory;
            _currentUserContext = currentUserContext;
            _visitPrescriptionEntityFactory = visitPrescriptionEntityFactory;
            _visitPrescriptionEntityService = visitPrescriptionEntityService;
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult<VisitEntity> CreateVisit(CreateVisitCommand command)
        {
            // The new entity is built before the transaction starts, and the command is applied to
            // it inside the transaction through the delegate.
            var entity = _factory.New();
            return RunCommandAsTransaction(entity, command, () => ApplyCommand(entity, command));
        }
        
        public CommandResult<VisitEntity> UpdateVisit(UpdateVisitCommand command)
        {
            // An unknown id returns a failure result without starting a transaction.
            var entity = Get(command.Id);
            if (entity == null)
            {
                return CommandResult.Failure<VisitEntity>("Visit cannot be updated because it does not exist.");
            }

            return RunCommandAsTransaction(entity, command, () => ApplyCommand(entity, command));
        }
        
        /// <param name="newRx">Prescription Values.</param>
        /// <param name="patient">Patient.</param>
        /// <param name="rxs">Rx's in Visit.</param>
        /// <param name="validationResults">Validation Results.</param>
        private VisitPrescriptionEntity AddPrescription(ModifyPrescriptionCommand newRx, PatientValue patient,
            DomainEntityCollection<VisitPrescriptionEntity> rxs, ValidationResults validationResults)
        {
            // The target is chosen in this order: the prescription already in the visit with the
            // given id, else a new entity carrying that id, else a new entity with no preset id.
            VisitPrescriptionEntity entity;

            // GetValueOrDefault turns a null id into Guid.Empty, so both a null id and an empty id
            // take the else branch.
            if (newRx.RelVisitMedicationId.GetValueOrDefault() != Guid.Empty)
            {
                entity = rxs.FirstOrDefault(x => x.Id == newRx.RelVisitMedicationId.Value);
                
                if (entity == null)
                {
                    entity = _visitPrescriptionEntityFactory.New(newRx.RelVisitMedicationId.Value);
                }
            }
            else
            {
                entity = _visitPrescriptionEntityFactory.New();
            }

            // The prescription service validates the command and applies it to the chosen entity.
            var rxResult = _visitPrescriptionEntityService.ApplyCommand(entity, patient, newRx);

            if (rxResult.IsSuccess)
            {
                // Contains keeps an existing prescription from being added a second time.
                if (!rxs.Contains(entity))
                {
                    rxs.Add(entity);
                }
            }
            else
            {
                // Errors are appended to the shared results instead of stopping, so every
                // prescription in the command is still tried.
                validationResults.Errors.AddRange(rxResult.ValidationResult.Errors);
            }

            return entity;
        }
        
        /// <summary>
        /// Casts to VisitCommand so that create commands go through the same shared steps.
        /// </summary>
        private CommandResult ApplyCommand(VisitEntity entity, CreateVisitCommand command)
        {
            return ApplyCommand(entity, (VisitCommand)command);
        }

        private CommandResult ApplyCommand(VisitEntity entity, VisitCommand command)
        {
            // Stays empty, and so valid, unless AddPrescription appends errors to it.
            var validationResults = new ValidationResults(new List<ValidationResult>());

            entity.Patient = command.Patient;
            entity.Appointment = command.Appointment;

            // The visit date only moves forward: a later command date replaces the stored one,
            // while an equal or earlier date is ignored. For example, an entity dated day 10 keeps
            // that date when the command says day 8.
            if (DateTime.Compare(entity.Date, command.Date) < 0)
            {
                entity.Date = command.Date;
            }

            // True only when a rendering provider is given and its id equals the signed-in user's
            // id; the billing flag below follows the same rule.
            entity.SavedByRenderingProvider = command.RenderingProvider != null &&
                                              _currentUserContext.CurrentUser.UserId == command.RenderingProvider.Id;

            entity.SavedByBillingProvider =
                command.BillingProvider != null && _currentUserContext.CurrentUser.UserId == command.BillingProvider.Id;
            
            // These fields are overwritten even when the command value is null, unlike
            // ClinicalNoteType, which keeps its stored value when the command carries none.
            entity.FinancialCenter = command.FinancialCenter;
            entity.ServiceSite = command.ServiceSite;
            entity.ReferringDate = command.ReferringDate;
            entity.ReferredByProvider = command.ReferredByProvider;
            entity.ProviderCareType = command.ProviderCareType;
            entity.BillingProvider = command.BillingProvider;
            entity.RenderingProvider = command.RenderingProvider;
            entity.Account = command.Account;
            entity.PatientCase = command.PatientCase;

            if (command.ClinicalNoteType != null)
            {
                entity.ClinicalNoteType = command.ClinicalNoteType;
            }

            entity.VisitType = command.VisitType;
            
            // A null or empty prescription list skips both merging and signing.
            if (command.Prescriptions != null && command.Prescriptions.Any())
            {
                foreach (var rx in command.Prescriptions)
                {
                    AddPrescription(rx, command.Patient, entity.Prescriptions, validationResults);
                }

                // Any prescription error ends the method here, before signing, ready marking or
                // completion, and returns the collected errors as a failed result.
                if (!validationResults.IsValid)
                {
                    return new CommandResult(validationResults.IsValid, validationResults);
                }

                if (command.EpcsSignature != null)
                {
                    // Signing uses its own transactional context with an audit description; the
                    // using block disposes it, including on the early returns below.
                    var neoCtx = _dbContextProvider.GetTransactionalObjectContext("VisitService").AuditDescription("EPCS Signing");
                    using (neoCtx)
                    {
                        // Only controlled-substance prescriptions are handed to the signer,
                        // together with the current user's client and user ids, the logon and
                        // workstation details from the signature, and a fresh Guid string.
                        var epcsNetMedication = new EPCSNetPrescription(
                            neoCtx,
                            _dbContextProvider.PrmServerContext,
                            _currentUserContext.CurrentUser.ClientId,
                            Guid.NewGuid().ToString(),
                            command.EpcsSignature.PinType,
                            command.EpcsSignature.LoggedOnUserName,
                            command.EpcsSignature.LoggedOnUserDomain,
                            command.EpcsSignature.LoggedOnUserWorkstation,
                            _currentUserContext.CurrentUser.UserId,
                            entity,
                            entity.Prescriptions.Where(x => x.IsControlledSubstance).ToList()
                        );

                        // The signer is driven in a fixed order: mark reviewed, tick each
                        // controlled prescription by id, enter the PIN and then the password,
                        // sign, and finally Finish.
                        epcsNetMedication.MarkReviewed();

                        // Mark each to be signed
                        entity.Prescriptions.Where(x => x.IsControlledSubstance).ToList().ForEach(x =>
                            epcsNetMedication.ClickCheckBoxMarkReadyEPCS(x.Id.ToString(), true)
                        );

                        epcsNetMedication.EnterAuthenticationPin(command.EpcsSignature.OtpPinCode);
                        epcsNetMedication.EnterAuthenticationPassword(command.EpcsSignature.OtpPassword);

                        try
                        {
                            epcsNetMedication.Sign();
                        }
                        catch (EPCSNetSignatureException e)
                        {
                            // Signer failures are told apart by message prefix. OTP and HID
                            // failures get fixed user messages and are not logged, while any other
                            // signer message is logged and passed through as the failure text.
                            if (e.Message.StartsWith("OTP Exception"))
                            {
                                return CommandResult.Failure<VisitEntity>("OTP Authentication failed. Please enter the correct OTP password and PIN code.");
                            }
                            if (e.Message.StartsWith("HID Exception"))
                            {
                                return CommandResult.Failure<VisitEntity>("HID Authentication failed.");
                            }
                            MobileLogger.Current.Error("Non-OTP EPCS Net Signature Exception", e);
                            return CommandResult.Failure<VisitEntity>(e.Message);
                        }
                        catch (Exception e)
                        {
                            // Any other exception is logged and replaced by a generic message.
                            MobileLogger.Current.Error("An unexpected error has occurred while attempting to sign the medication.", e);
                            return CommandResult.Failure<VisitEntity>("An unexpected error has occurred while attempting to sign the medication.");
                        }

                        // Reached only after Sign returns without throwing.
                        epcsNetMedication.Finish();
                    }
                }
            }

            // Ready marking and completion run only after the prescriptions have been merged and,
            // when requested, signed.
            if (command.MarkReadyToPrescribe)
            {
                entity.MarkReadyToPrescribe(command.PrescribingProvider);
            }

            // A visit is completed once: an already completed visit is not completed again, and a
            // command with IsCompleted false leaves a completed visit as it is.
            if (!entity.IsCompleted && command.IsCompleted)
            {
                entity.CompleteVisit(command.TransactionId);
            }

            return new CommandResult(validationResults.IsValid, validationResults);
        }

        /// <summary>
        /// Returns null for an unknown visit. Otherwise it returns a command that copies the
        /// visit's current fields, with an empty prescription list, ready marking off and the
        /// current user as prescribing provider, so callers can add prescriptions to it.
        /// </summary>
        public UpdateVisitCommand GetCommandToUpdatePrescriptions(Guid visitId, Guid? transactionId = null)
        {
            var visit = Get(visitId);
            if (visit == null)
            {
                return null;
            }

            // A given transaction id is passed to the constructor; without one, the parameterless
            // constructor is used.
            UpdateVisitCommand command = transactionId.HasValue
                ? new UpdateVisitCommand(transactionId.Value)
                : new UpdateVisitCommand();

            command.Account = visit.Account;
            command.Appointment = visit.Appointment;
            command.BillingProvider = visit.BillingProvider;
            command.ClinicalNoteType = visit.ClinicalNoteType;
            command.CompletedDate            = visit.CompletedDate;
            command.Date = visit.Date;
            command.FinancialCenter = visit.FinancialCenter;
            command.Id                       = visit.Id;
            command.IsCompleted              = visit.IsCompleted;
            command.VisitType                = visit.VisitType;
            command.Patient = visit.Patient;
            command.ServiceSite = visit.ServiceSite;
             command.MarkReadyToPrescribe     = false;
            command.PatientCase              = visit.PatientCase;
             command.PrescribingProvider      = _visitEntityRepository.GetProviderValue(_currentUserContext.CurrentUser.UserId);
            command.Prescriptions = new List<ModifyPrescriptionCommand>();
            command.ProviderCareType         = visit.ProviderCareType;
            command.ReferredByProvider       = visit.ReferredByProvider;
            command.ReferringDate            = visit.ReferringDate;
            command.RenderingProvider        = visit.RenderingProvider;
            return command;
        }

        /// <summary>
        /// A non-empty VisitId yields an update command for that visit, and Guid.Empty yields a
        /// create command. In both cases BuildCommand runs before FillInDefaults, so the defaults
        /// only fill what the DTO left null.
        /// </summary>
        public VisitCommand GetVisitCommand(VisitDetailDto visit, Guid? transactionId = null)
        {
            VisitCommand createCommand;

            if (visit.VisitId != Guid.Empty)
            {
                UpdateVisitCommand cmmand;
                if (!transactionId.HasValue)
                {
                    cmmand = new UpdateVisitCommand();
                    cmmand.Id = visit.VisitId;
                    
                }
                else
                {
                    cmmand = new UpdateVisitCommand(transactionId.Value);
                    cmmand.Id = visit.VisitId;
                }
                createCommand = cmmand;
            }
            else
            {
                createCommand = transactionId.HasValue
                    ? new CreateVisitCommand(transactionId.Value)
                    : new CreateVisitCommand();
            }

            BuildCommand(createCommand, visit);
            FillInDefaults(createCommand);
            return createCommand;
        }
        
        /// <summary>
        /// Values already set are never replaced. When the current user has no provider record,
        /// only the account default applies.
        /// </summary>
        private void FillInDefaults(VisitCommand createCommand)
        {
            var prescribingProvider = _visitEntityRepository.GetProviderValue(_currentUserContext.CurrentUser.UserId);

            if (prescribingProvider != null)
            {
                createCommand.BillingProvider   = createCommand.BillingProvider ?? prescribingProvider;
                createCommand.RenderingProvider = createCommand.RenderingProvider ?? prescribingProvider;
                // The service site falls back to the provider's default site, and stays null when
                // the provider has none.
                createCommand.ServiceSite       = createCommand.ServiceSite ??
                                                  (prescribingProvider.DefaultServiceSiteId.HasValue
                                                      ? _visitEntityRepository.GetServiceSiteValue(prescribingProvider
                                                          .DefaultServiceSiteId
                                                          .Value)
                                                      : null);

                // Runs after the service site default so that the derivation sees the resolved
                // site id, or null when no site was found.
                createCommand.FinancialCenter = createCommand.FinancialCenter ??
                                                _visitEntityRepository.DeriveFinancialCenter(prescribingProvider.Id,
                                                    createCommand.ServiceSite?.Id);
            }

            //3) Default Account
            if (createCommand.Patient != null)
            {
                // The account falls back to the patient's main account.
                createCommand.Account = createCommand.Account ?? createCommand.Patient.MainAccountValue;
            }
        }

        /// <summary>
        /// Each DTO reference is reduced to its id and reloaded through the repository; a null
        /// reference stays null in the command.
        /// </summary>
        private void BuildCommand(VisitCommand command, VisitDetailDto visit)
        {
            // Set first because the prescription mapping at the end of this method reads its Id.
            command.PrescribingProvider = _visitEntityRepository.GetProviderValue(_currentUserContext.CurrentUser.UserId);
            command.BillingProvider     = visit.BillingProvider != null ? _visitEntityRepository.GetProviderValue(visit.BillingProvider.Id) : null;
            command.RenderingProvider   = visit.RenderingProvider != null ? _visitEntityRepository.GetProviderValue(visit.RenderingProvider.Id) : null;
            command.Date                = visit.Date;
            command.IsCompleted         = visit.IsCompleted;
            command.MarkReadyToPrescribe = visit.MarkReadyToPrescribe;
            command.ClinicalNoteType = visit.ClinicalNoteType != null
                ? _visitEntityRepository.GetClinicalNoteTypeValue(visit.ClinicalNoteType.Id)
                : null;
            command.ServiceSite = visit.ServiceSite != null
                ? _visitEntityRepository.GetServiceSiteValue(visit.ServiceSite.Id)
                : null;
            command.FinancialCenter = visit.FinancialCenter != null
                ? _visitEntityRepository.GetFinancialCenterValue(visit.FinancialCenter.Id)
                : null;
            command.Appointment = visit.Appointment != null
                ? _visitEntityRepository.GetAppointmentValue(visit.Appointment.Id)
                : null;
            command.ProviderCareType = visit.ProviderCareType != null
                ? _visitEntityRepository.GetProviderCareTypeValue(visit.ProviderCareType.Id)
                : null;
            command.ReferredByProvider = visit.ReferredByProvider != null
                ? _visitEntityRepository.GetProviderValue(visit.ReferredByProvider.Id)
                : null;
            command.ReferringDate   = visit.ReferringDate;
            command.Account         = visit.Account != null ? _visitEntityRepository.GetAccountValue(visit.Account.Id) : null;
            command.Patient         = visit.Patient != null ? _visitEntityRepository.GetPatientValue(visit.Patient.Id) : null;
            command.VisitType = visit.VisitType != null
                ? _visitEntityRepository.GetVisitTypeValue(visit.VisitType.Id)
                : null;
            command.PatientCase = visit.PatientCase != null
                ? _visitEntityRepository.GetPatientCaseValue(visit.PatientCase.Id)
                : null;
            command.CompletedDate = visit.CompletedDate;
            // Select is deferred, so the mapping runs each time Prescriptions is enumerated; a
            // null DTO list leaves the command's list null.
            command.Prescriptions = visit.Prescriptions?
                .Select(x => x.Map<ModifyPrescriptionCommand>(new[]
                    {command.PrescribingProvider.Id.Param()}));
            command.EpcsSignature = visit.EpcsSignature;
        }
    }
}
