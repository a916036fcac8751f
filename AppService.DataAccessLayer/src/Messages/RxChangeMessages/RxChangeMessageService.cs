/*
 * Builds prescription refill request messages for two entry points and computes the defaults a
 * staff refill form starts with. The staff path first writes pharmacy, provider, service site,
 * supervising provider and completion recipient into every refill detail of the request, then
 * creates a new Message_Rx_Refill_Request with one item per detail plus its assigned users and
 * groups. The portal path chooses one provider for the whole request, routes the message through
 * patient portal routing rules, and adds items to a matching pending message when one exists. Each
 * public method opens its own ObjectContext, and several private lookups open separate contexts of
 * their own.
 */
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Common;
using AppService.DataAccessLayer.Messages.RxRefillMessages;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Commands;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using FluentValidation;
using FluentValidation.Results;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Messages.RxChangeMessages
{
    public class RxChangeMessageService : IRxChangeMessageService
    {
        /// <summary>
        /// Cast to IObjectContextCreator wherever a context is needed; every ObjectContext obtained
        /// from it is disposed by a using block in the same method.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IDelegateSecurityService _delegateSecurityService;
        private readonly IPatientEntityRepository _patientEntityRepository;
        private readonly IPatientPortalMessageRoutingService _patientPortalMessageRoutingService;
        private readonly IRxMessageService _rxMessageService;
        private readonly IRxRefillMessageEntityRepository _rxRefillMessageEntityRepository;
        /// <summary>
        /// Taken from the process-wide MobileLogger in the constructor, so every instance logs
        /// through the same logger.
        /// </summary>
        private readonly FrameworkBO.MobileLogging.IMobileLog _logger;

        public RxChangeMessageService(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IDelegateSecurityService delegateSecurityService,
            IPatientEntityRepository patientEntityRepository,
            IPatientPortalMessageRoutingService patientPortalMessageRoutingService,
            IRxMessageService rxMessageService,
            IRxRefillMessageEntityRepository rxRefillMessageEntityRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _delegateSecurityService = delegateSecurityService;
            _patientEntityRepository = patientEntityRepository;
            _patientPortalMessageRoutingService = patientPortalMessageRoutingService;
            _rxMessageService = rxMessageService;
            _rxRefillMessageEntityRepository = rxRefillMessageEntityRepository;
            // The first instance to run while no global logger is set installs a Log4Net logger
            // for the whole process; later instances reuse whatever logger is already current.
            if (!FrameworkBO.MobileLogging.MobileLogger.IsLogSet)
            {
                FrameworkBO.MobileLogging.IMobileLog newLogger = new FrameworkBO.MobileLogging.Log4NetLogger();
                FrameworkBO.MobileLogging.MobileLogger.Current = newLogger;
            }
            this._logger = FrameworkBO.MobileLogging.MobileLogger.Current;
        }

        /// <summary>
        /// Creates a refill request message.
        /// </summary>
        /// <param name="patientId">The patientId.</param>
        /// <param name="refillMessageRequestDto">The refill message request (<see cref="RxChangeMessageRefillRequestDto"/>) to create.</param>
        /// <returns>
        /// The created refill request message (<see cref="RxRefillMessageResultDto"/>) or validation error when create refill message failed.
        /// </returns>
        public CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessage(Guid patientId, RxChangeMessageRefillRequestDto refillMessageRequestDto)
        {
            // Checked before any database work, so a request without a provider fails without
            // opening a context.
            if (refillMessageRequestDto.ProviderId == Guid.Empty)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("Provider Id is not defined");
            }

            // The whole staff flow shares this one context: defaults lookup, message creation and
            // the final save. Lookups that open their own contexts (provider validation, service
            // site) are separate from it.
            using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.CreateRefillRequestMessage", (ICompositionRoot)null))
            {
                try
                {
                    // Default recipients are looked up for the signed-in user and the refill
                    // request message type, then added as extra assignees beside the explicit
                    // recipient.
                    var defaultRecipientsView = UserMessageDefault.GetDefaultRecipients(objContext, _currentUserContext.CurrentUser.UserId, SystemGuid.RxRefillRequestMessageType, Guid.Empty);
                    // Must run before CreateManualRefillMessage, because it rewrites each entry of
                    // RefillDetails in place and the message items are built from those rewritten
                    // values.
                    GetRefillMessageDefaults(objContext, patientId, refillMessageRequestDto);
                    return CreateManualRefillMessage(defaultRecipientsView, objContext, patientId, refillMessageRequestDto);
                }
                catch (Exception ex)
                {
                    // Any exception in the flow is logged and turned into a failure result
                    // carrying the message and stack trace, so callers receive a result rather
                    // than the exception.
                    _logger.Error(ex.Message + ": " + ex.StackTrace);
                    return CommandResult.Failure<RxRefillMessageResultDto>(ex.Message+ ": " + ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Creates a refill request message from the patient portal.
        /// </summary>
        /// <param name="rxRefillRequest">The Rx refill request (<see cref="PatientRxRefillRequestDto"/>) to create.</param>
        /// <returns>
        /// The created refill request message (<see cref="RxRefillMessageResultDto"/>) or validation error when create refill message failed.
        /// </returns>
        public CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessageFromPatientPortal(PatientRxRefillRequestDto rxRefillRequest)
        {
            // Without a patient there is nothing to route or attach items to, so the request fails
            // before any other work.
            var patientEntity = _patientEntityRepository.GetPatientEntityForPortal(rxRefillRequest.PatientId);
            if (patientEntity is null)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("Falied to load patient.");
            }
            // Checked here because BuildCreateCommand reads the first medication, and First() on
            // an empty sequence throws.
            if (rxRefillRequest.Medications == null || rxRefillRequest.Medications.Any() == false)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("No Medications in Request.");
            }
            var patientRxRefillRequestCommand = BuildCreateCommand(rxRefillRequest, patientEntity);

            // BuildCreateCommand may end with no resolvable provider; the message is not created
            // in that case.
            if (patientRxRefillRequestCommand.Provider?.Id is null)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("providerId is invalid");
            }
            using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.CreateRefillRequestMessageFromPatientPortal", (ICompositionRoot)null))
            {
                // Routing users and groups are chosen for this patient, the portal refill sub-type
                // and the chosen provider; each is reduced to its id and an IsUser flag that later
                // decides whether it is assigned as a user or as a group.
                List<MessageCommandUser> defaultRecipientsView = _patientPortalMessageRoutingService
                .GetPatientPortalMessageRoutingUsersAndGroups(
                    objContext,
                    patientRxRefillRequestCommand.Patient.Id,
                    SystemGuid.PatientRxRefillRequestSubMessageType,
                    patientRxRefillRequestCommand.Provider?.Id
                ).UsersAndGroups
                .Select(item => new MessageCommandUser
                {
                    IsUser = item.IsUser,   
                    UserId = item.UserId
                })
                .ToList();
                return CreateManualRefillMessageFromPatientPortal(defaultRecipientsView, objContext, patientRxRefillRequestCommand);
            }
        }

        /// <summary>
        /// Resolves one set of defaults and copies it onto every refill detail, so all items of the
        /// resulting message share pharmacy, provider, service site, supervising provider and
        /// completion recipient. It changes the dto in place and returns nothing.
        /// </summary>
        private void GetRefillMessageDefaults(ObjectContext oc, Guid patientId, RxChangeMessageRefillRequestDto dto)
        {
            // Only the first detail carrying a non-empty pharmacy counts. For details with
            // pharmacies [none, P1, P2], P1 is kept if the patient has it on file, otherwise the
            // patient's pharmacy with the lowest DisplayOrder is used, and all three details get
            // that one value.
            Guid? pharmacyId = dto.RefillDetails.FirstOrDefault(x => x.PharmacyId.HasValue && x.PharmacyId.Value != Guid.Empty)?.PharmacyId;
            pharmacyId = pharmacyId.HasValue && IsPatientPharmacy(patientId, pharmacyId.Value, oc) ? pharmacyId.Value : GetPatientPharmacyIdByDisplayOrder(patientId, oc, SortDirection.Ascending);
            foreach (var x in dto.RefillDetails)
            {
                x.PharmacyId = pharmacyId;
            }

            // The medication is likewise taken from the first detail with a non-empty id; its
            // prescription SIG can override the provider below.
            Guid? relPatientMedicationsId = dto.RefillDetails.FirstOrDefault(x => x.RelPatientMedicationsId.HasValue && x.RelPatientMedicationsId.Value != Guid.Empty)?.RelPatientMedicationsId;
            RelPatientMedication rPM = GetRelPatientMedication(relPatientMedicationsId, oc);
            // When the caller is not acting as the current provider and the medication was
            // prescribed by a different provider whom the delegate may prescribe for, the request
            // switches to that prescribing provider for the dto and every detail.
            if (!dto.IsCurrentProvider && rPM != null && rPM.MedicationSIG.ProviderUid != Guid.Empty && rPM.MedicationSIG.ProviderUid != dto.ProviderId && _delegateSecurityService.CanCreatePrescriptionAsEmrProvider(rPM.MedicationSIG.Provider))
            {
                dto.ProviderId = rPM.MedicationSIG.ProviderUid;
                dto.IsCurrentProvider = false;
                foreach (var x in dto.RefillDetails)
                {
                    x.ProviderId = rPM.MedicationSIG.ProviderUid;
                }
            }

            // Computed after the provider override so that, when no medication was found, the
            // default service site comes from the provider actually chosen.
            Guid? serviceSiteId = GetDefaultServiceSiteId(rPM, dto.ProviderId);
            foreach (var x in dto.RefillDetails)
            {
                x.ServiceSiteId = serviceSiteId;
            }

            // Uses the possibly overridden provider; returns Guid.Empty when no auto-linked
            // supervisor exists.
            var supervisingProviderId = GetDefaultSupervisingProviderId(_currentUserContext.CurrentUser.UserId, patientId, dto.ProviderId, oc);
            foreach (var x in dto.RefillDetails)
            {
                x.SupervisingProviderId = supervisingProviderId;
            }

            // When the signed-in user is the provider, no completion notice is needed
            // (Guid.Empty); when the user acts for another provider, the user's own id is set so
            // completion is reported back to them.
            Guid? sendCompletionToUserGuid = dto.ProviderId == _currentUserContext.CurrentUser.UserId ? Guid.Empty : _currentUserContext.CurrentUser.UserId;
            foreach (var x in dto.RefillDetails)
            {
                x.SendCompletionToUserGuid = sendCompletionToUserGuid;
            }
        }

        /// <summary>
        /// Builds and saves one refill request message from the prepared dto. The message object is
        /// created before the recipient and medication checks, and every refill detail becomes one
        /// item in MessageDataXML.
        /// </summary>
        private CommandResult<RxRefillMessageResultDto> CreateManualRefillMessage(List<ViewFindUserAndUserGroup> defaultRecipientsView, ObjectContext oc, Guid patientId, RxChangeMessageRefillRequestDto refillMessageRequestDto)
        {
            RxRefillMessageResultDto resultDto = new RxRefillMessageResultDto();

            PersonFactory personFactory = new PersonFactory(oc);
            Person sender = personFactory.FindObject(refillMessageRequestDto.RecipientId);

            PatientFactory patientFactory = new PatientFactory(oc);
            var patient = patientFactory.FindObject(patientId);
            if (patient == null)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("patientId is invalid");
            }

            // MessageUid is read straight after creation so the result carries the new message's
            // id.
            var msg = oc.CreateObject<Message_Rx_Refill_Request>();
            resultDto.MessageId = msg.MessageUid;

            msg.CreatedByUid = _currentUserContext.CurrentUser.UserId;
            msg.PersonUid = patientId;
            // Recipient precedence: explicit RecipientId, else the visit's rendering provider's
            // person, else the visit's provider, else Guid.Empty, which fails below.
            var recipientId = Guid.Empty;
            if (refillMessageRequestDto.RecipientId.HasValue)
            {
                recipientId = refillMessageRequestDto.RecipientId.Value;
            }
            else if (refillMessageRequestDto.VisitId.HasValue)
            {
                VisitFactory visitFactory = new VisitFactory(oc);
                var visit = visitFactory.FindObject(refillMessageRequestDto.VisitId);
                recipientId = visit?.RenderingProvider?.PersonUid ?? visit?.ProviderUid ?? Guid.Empty;
            }

            if (recipientId == Guid.Empty)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("refill message recipient is undetermined");
            }

            // The explicit recipient is assigned first; default recipients with the same id are
            // skipped so that one id is not assigned twice.
            msg.AddAssignedToUserOrGroup(recipientId);
            defaultRecipientsView.ForEach(x =>
            {
                if (x.UId != recipientId)
                {
                    msg.AddAssignedToUserOrGroup(x);
                };
            });
                
            RelPatientMedicationFactory relPatientMedicationFactory = new RelPatientMedicationFactory(oc);
            foreach (var item in refillMessageRequestDto.RefillDetails)
            {
                var relPatientMedicationId = Guid.Empty;
                // The visit medication lookup is used only when no patient medication id was
                // given; an explicit RelPatientMedicationsId always wins because it is applied
                // after.
                if (item.RelVisitMedicationsId.HasValue && !item.RelPatientMedicationsId.HasValue)
                {
                    var relPatientMedication = relPatientMedicationFactory.FindFirst(
                        "RelVisitMedicationUid={0}",
                        item.RelVisitMedicationsId);
                    if (relPatientMedication != null)
                    {
                        relPatientMedicationId = relPatientMedication.RelPatientMedicationUid;
                    }
                }

                if (item.RelPatientMedicationsId.HasValue)
                {
                    relPatientMedicationId = item.RelPatientMedicationsId.Value;
                }

                // The first detail without a resolvable patient medication fails the whole call
                // and SaveChanges is not reached.
                if (relPatientMedicationId == Guid.Empty)
                {
                    return CommandResult.Failure<RxRefillMessageResultDto>("refill message patient medication is required");
                }

                var rxRefillItems = msg.MessageDataXML.RxRefillItems;
                // Nullable defaults collapse to Guid.Empty in the stored item; ProviderUid is
                // copied as is.
                rxRefillItems.Add(new MessageRxRefillData.RxRefillItem
                {
                    RefillRequestSource = MessageRxRefillData.RequestSource.Manual,
                    IsInitialized = false,
                    ManualMedicationRequested = item.ManualMedicationRequested,
                    ManualRequestComment = string.Empty,
                    ServiceSiteUid = item.ServiceSiteId ?? Guid.Empty,
                    SupervisingProviderUid = item.SupervisingProviderId ?? Guid.Empty,
                    ProviderUid = item.ProviderId,
                    PharmacyUid = item.PharmacyId ?? Guid.Empty,
                    RelPatientMedicationUid = relPatientMedicationId,
                    SendCompletionToUserGuid = item.SendCompletionToUserGuid ?? Guid.Empty
                });
            }

            // The count is taken after all items were added; for two details the header reads "2
            // Prescription Renewal Request(s) for " plus the patient's full name, with the DOB
            // suffix only when a birthdate is stored.
            msg.Header = string.Format(
                "{0} Prescription Renewal Request(s) for {1}{2}",
                msg.MessageDataXML.RxRefillItems.Count(),
                patient.Person.FullName,
                patient.Person.Birthdate.HasValue
                    ? $" (DOB: {patient.Person.Birthdate})"
                    : "");
            // Items were added to MessageDataXML in place, so the data is flagged as changed
            // before the save.
            msg.MessageDataXML.SetChanged(true);
            oc.SaveChanges(true, 30, null, null);

            return CommandResult.Success(resultDto);
        }

        /// <summary>
        /// Gets the Rx Manual Refill Message defaults.
        /// </summary>
        /// <param name="messageId">The messageId.</param>
        /// <param name="dto">The defaults request.</param>
        /// <returns>
        /// The Rx Manual Refill Message defaults.
        /// </returns>
        public CommandResult<RxManualRefillMessageDefaultsResultDto> GetRxManualRefillMessageDefaults(Guid messageId, RxManualRefillMessageDefaultsRequestDto dto)
        {
            // Every id starts as Guid.Empty, so any default that cannot be resolved is returned as
            // empty rather than null.
            RxManualRefillMessageDefaultsResultDto results = new RxManualRefillMessageDefaultsResultDto
            {
                ProviderId = Guid.Empty,
                PharmacyId = Guid.Empty,
                ServiceSiteId = Guid.Empty,
                SupervisingProviderId = Guid.Empty,
                SendCompletionToUserGuid = Guid.Empty
            };

            using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.GetRxManualRefillMessageDefaults", (ICompositionRoot)null))
            {
                // Same pharmacy rule as the staff create path: the requested pharmacy only if it
                // is linked to the patient, otherwise the patient's pharmacy with the lowest
                // DisplayOrder.
                results.PharmacyId = dto.PharmacyId.HasValue && IsPatientPharmacy(dto.PatientId, dto.PharmacyId.Value, objContext)
                    ? dto.PharmacyId.Value
                    : GetPatientPharmacyIdByDisplayOrder(dto.PatientId, objContext, SortDirection.Ascending);

                RelPatientMedication rPM = GetRelPatientMedication(dto.RelPatientMedicationId, objContext);
                // Provider precedence: the medication's prescribing provider when the caller is
                // not the current provider, it differs from the requested one and the delegate may
                // prescribe for it; otherwise the requested provider if it is active; otherwise
                // the patient's own provider.
                if (!dto.IsCurrentProvider && rPM != null && rPM.MedicationSIG.ProviderUid != Guid.Empty)
                {
                    var providerId = rPM.MedicationSIG.ProviderUid;
                    if (providerId != dto.ProviderId && _delegateSecurityService.CanCreatePrescriptionAsEmrProvider(rPM.MedicationSIG.Provider))
                        results.ProviderId = rPM.MedicationSIG.ProviderUid;
                    else if (dto.ProviderId == null || dto.ProviderId == Guid.Empty || ValidateProvider(dto.ProviderId) == Guid.Empty)
                        results.ProviderId = GetPatientProviderId(dto.PatientId);
                    else
                        results.ProviderId = dto.ProviderId;
                }
                else if (dto.ProviderId == null || dto.ProviderId == Guid.Empty || ValidateProvider(dto.ProviderId) == Guid.Empty)
                    results.ProviderId = GetPatientProviderId(dto.PatientId);
                else
                    results.ProviderId = dto.ProviderId;

                // Whatever was chosen is checked again, so an inactive provider, including the
                // patient's provider fallback, ends as Guid.Empty.
                results.ProviderId = ValidateProvider(results.ProviderId);

                // With a medication found, the service site comes from the medication's visit or
                // the patient's provider; without one it is the chosen provider's default site.
                results.ServiceSiteId = GetDefaultServiceSiteId(rPM, results.ProviderId);
                results.ProviderId = ValidateProvider(results.ProviderId);

                // Looked up with the final provider id, so an empty provider yields no supervisor.
                results.SupervisingProviderId = GetDefaultSupervisingProviderId(_currentUserContext.CurrentUser.UserId, dto.PatientId, results.ProviderId, objContext);

                // Same rule as the create path: empty when the signed-in user is the provider,
                // otherwise the user's own id.
                results.SendCompletionToUserGuid = results.ProviderId == _currentUserContext.CurrentUser.UserId ? Guid.Empty : _currentUserContext.CurrentUser.UserId;
            }

            return results;
        }

        /// <summary>
        /// True only when a PatientPharmacy row links exactly this patient and this pharmacy; an
        /// empty id on either side returns false without querying.
        /// </summary>
        private bool IsPatientPharmacy(Guid patientId, Guid pharmacyId, ObjectContext oc)
        {
            if (patientId == Guid.Empty || pharmacyId == Guid.Empty) return false;

            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientId);
            dynamicQualifier.AppendCondition("PharmacyUid", DynamicQualifier.ComparisonType.Equal, pharmacyId);
            IEntityObjectList<PatientPharmacy> entityObjectList = new FetchSpecification<PatientPharmacy>(oc) { Qualifier = dynamicQualifier.Qualifer }.GetObjects();

            if (entityObjectList == null || entityObjectList.Count <= 0) return false;

            return true;
        }

        /// <summary>
        /// Returns the first pharmacy in DisplayOrder sorted in the given direction; with Ascending
        /// that is the lowest DisplayOrder. A patient with no pharmacies, or an empty patient id,
        /// yields Guid.Empty rather than null.
        /// </summary>
        private Guid? GetPatientPharmacyIdByDisplayOrder(Guid patientId, ObjectContext oc, SortDirection direction)
        {
            if (patientId == Guid.Empty) return Guid.Empty;

            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientId);
            IEntityObjectList<PatientPharmacy> entityObjectList = new FetchSpecification<PatientPharmacy>(oc)
            {
                Qualifier = dynamicQualifier.Qualifer,
                SortOrderings = [
                    new PropertyComparer("DisplayOrder", direction)
                ]
            }.GetObjects();

            return entityObjectList.Any() ? entityObjectList[0].PharmacyUid : Guid.Empty;
        }

        /// <summary>
        /// Returns null for a missing or empty id. The spans load the SIG provider, the visit
        /// medication's visit and the patient's provider, which the provider override and
        /// GetDefaultServiceSiteId read from the returned object.
        /// </summary>
        private RelPatientMedication GetRelPatientMedication(Guid? relPatientMedicationsId, ObjectContext oc)
        {
            if (!relPatientMedicationsId.HasValue || relPatientMedicationsId.Value == Guid.Empty) return null;

            FetchSpecification<RelPatientMedication> fetchSpecification = new FetchSpecification<RelPatientMedication>(oc);
            fetchSpecification.Qualifier = Qualifier.Format($"RelPatientMedicationUid = {{0}}", relPatientMedicationsId.Value);
            fetchSpecification.Spans = new string[]
            {
                "Patient",
                "Patient.Provider",
                "RelVisitMedication",
                "MedicationSIG",
                "RelVisitMedication.MedicationSIG",
                "RelVisitMedication.Visit",
                "MedicationSIG.SIGDetailMedicationSIG",
                "RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG",
                "MedicationSIG.Provider"
            };
            return fetchSpecification.GetObject();
        }

        /// <summary>
        /// Opens its own context; returns the patient's ProviderUid, or Guid.Empty when the id is
        /// empty or no patient matches.
        /// </summary>
        private Guid GetPatientProviderId(Guid patientId)
        {
            if (patientId == Guid.Empty) return Guid.Empty;

            using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.GetPatientProviderId", (ICompositionRoot)null))
            {
                FetchSpecification<Patient> fetchspec = new FetchSpecification<Patient>(objContext);
                fetchspec.Qualifier = Qualifier.Format($"PersonUid={{0}}", patientId);
                return fetchspec.GetObject()?.ProviderUid ?? Guid.Empty;
            }
        }

        // make sure provider is not null and it is active provider in the person-table
        // returns provider guid id or empty guid.
        private Guid ValidateProvider(Guid? providerId)
        {
            if (providerId == Guid.Empty) return Guid.Empty;

            using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.ValidateProvider", (ICompositionRoot)null))
            {
                FetchSpecification<Provider> fetchspec = new FetchSpecification<Provider>(objContext);
                fetchspec.Qualifier = Qualifier.Format($"PersonUid={{0}}", providerId);
                fetchspec.Spans = ["Person", "Person.UserPRM"];
                Provider provObj = fetchspec.GetObject();
                // Both the provider record and the user record of its person must be active;
                // otherwise the id is replaced by Guid.Empty.
                if (provObj != null && !provObj.Inactive && !provObj.Person.UserPRMPerson.Inactive) return provObj.PersonUid;

                return Guid.Empty;
            }
        }

        /// <summary>
        /// With no medication, the provider's own default service site is used. With a medication,
        /// the provider argument is ignored: the visit's service site wins, then the default site
        /// of the patient's provider, then Guid.Empty.
        /// </summary>
        private Guid? GetDefaultServiceSiteId(RelPatientMedication rpm, Guid? providerId)
        {
            if (rpm == null)
            {
                if (!providerId.HasValue || providerId.Value == Guid.Empty) return Guid.Empty;

                using (ObjectContext objContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RxChangeMessageService.GetDefaultServiceSiteId", (ICompositionRoot)null))
                {
                    DynamicQualifier dq = new DynamicQualifier();
                    dq.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, providerId.Value);
                    FetchSpecification<Provider> fetchspec = new FetchSpecification<Provider>(objContext) { Qualifier = dq.Qualifer };
                    return fetchspec.GetObject()?.DefaultServiceSiteUid ?? Guid.Empty;
                }
            }

            return rpm.RelVisitMedication?.Visit?.ServiceSiteUid ??
                   rpm.Patient?.Provider?.DefaultServiceSiteUid ??
                   Guid.Empty;
        }

        /// <summary>
        /// Returns the auto-linked supervisor for this user, patient and provider, or Guid.Empty
        /// when there is no provider or no link.
        /// </summary>
        private Guid GetDefaultSupervisingProviderId(Guid userId, Guid patientUid, Guid? providerUid, ObjectContext oc)
        {
            if (!providerUid.HasValue) return Guid.Empty;
            var provider = providerUid.AsNonNullable();
            var supervisor = cyviRix.Prm.BusinessObject.RelProviderSupervisor.GetAutoLinkSupervisor(oc, userId, patientUid, provider);
            if (!supervisor.HasValue) return Guid.Empty;
            return supervisor.AsNonNullable();
        }

        /// <summary>
        /// Collects the portal request into a command with resolved patient, creator, provider,
        /// pharmacy and mapped medications; the portal create path rejects a null provider
        /// afterwards.
        /// </summary>
        private PatientRxRefillRequestCommand BuildCreateCommand(
            PatientRxRefillRequestDto rxRefillRequest,
            PatientEntity patientEntity)
        {
            var requestedPharmacyId = Guid.Empty;

            // The requested pharmacy is used only when it is non-empty and the patient's
            // Pharmacies lazy value has not been created yet; otherwise Guid.Empty is passed to
            // GetPharmacy.
            if ((rxRefillRequest.RequestedPharmacyId != Guid.Empty) && !patientEntity.Pharmacies.IsValueCreated)
            {
                requestedPharmacyId = rxRefillRequest.RequestedPharmacyId;
            }
            if (rxRefillRequest.Medications == null || rxRefillRequest.Medications.Any() == false)
            {
                CommandResult.Failure<PatientRxRefillDto>("No Medications in Request.");
            }

            // Provider fallbacks, in order: the one provider shared by all medications, the
            // patient's provider, the provider of the patient's most recent visit, then the first
            // medication's provider. For medications by providers A and B the first step yields
            // empty and the patient's provider is tried next.
            var requestedRxProviderId = DetermineRxProviders(rxRefillRequest.Medications);

            if (requestedRxProviderId == Guid.Empty && patientEntity.Provider != null)
            {
                requestedRxProviderId = patientEntity.Provider.Id;
            }
            
            if (requestedRxProviderId == Guid.Empty)
            {
                var mostRecentRxChangeProviderFromVisit = _rxRefillMessageEntityRepository.GetMostRecentVisit(patientEntity.Id);
                requestedRxProviderId = mostRecentRxChangeProviderFromVisit?.ProviderId ?? Guid.Empty;
            }

            if (requestedRxProviderId == Guid.Empty)
            {
                requestedRxProviderId = rxRefillRequest.Medications.First().ProviderId.AsNonNullable();
            }

            return new PatientRxRefillRequestCommand
            {
                Patient = _rxRefillMessageEntityRepository.GetPatient(rxRefillRequest.PatientId),
                CreatedBy = _rxRefillMessageEntityRepository.GetPerson(rxRefillRequest.CreatedById),
                Provider = _rxRefillMessageEntityRepository.GetProvider(requestedRxProviderId),
                Reason = rxRefillRequest.Reason,
                Pharmacy = _rxRefillMessageEntityRepository.GetPharmacy(requestedPharmacyId),
                Medications = rxRefillRequest.Medications.MapType<PatientRxRefillMedicationCommand>().ToList()
            };
        }

        /// <summary>
        /// Compares every medication's ProviderId with the first one's. For [A, A] it returns A;
        /// for [A, B] or [A, none] it returns Guid.Empty.
        /// </summary>
        private Guid DetermineRxProviders(IEnumerable<PatientRxRefillMedicationDto> rxRefillRequestMedicationValues)
        {
            var isOneProvider = rxRefillRequestMedicationValues.All(x =>
            x.ProviderId == rxRefillRequestMedicationValues.FirstOrDefault().ProviderId);

            if(isOneProvider)
            {
                return rxRefillRequestMedicationValues.FirstOrDefault().ProviderId.AsNonNullable();
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Adds the portal request to an existing pending refill message for the same patient,
        /// pharmacy and provider when there is one, otherwise to a new message, so repeated
        /// requests merge into one message.
        /// </summary>
        private CommandResult<RxRefillMessageResultDto> CreateManualRefillMessageFromPatientPortal(List<MessageCommandUser> defaultRecipientsView, ObjectContext oc, PatientRxRefillRequestCommand command)
        {
            RxRefillMessageResultDto resultDto = new RxRefillMessageResultDto();

            PatientFactory patientFactory = new PatientFactory(oc);
            var patient = patientFactory.FindObject(command.Patient.Id);
            if (patient == null)
            {
                return CommandResult.Failure<RxRefillMessageResultDto>("patientId is invalid");
            }

            var msg = _rxMessageService.GetPendingRxRefillMessage(oc,
                            patientId: command.Patient.Id,
                            pharmacyId: command.Pharmacy?.Id ?? Guid.Empty,
                            providerId: command.Provider?.Id ?? Guid.Empty) ??
                            oc.CreateObject<Message_Rx_Refill_Request>();

            // The patient is recorded as creator and the sub-type marks the message as portal
            // originated; both are set even when an existing message is reused.
            msg.CreatedByUid = command.Patient.Id;
            msg.MessageSubTypeUid = SystemGuid.PatientPortalRxRefillMessageSubType;

            resultDto.MessageId = msg.MessageUid;

            msg.PersonUid = command.Patient.Id;
            // The header is rewritten on every request, so a reused message shows the latest
            // reason only.
            msg.Header = string.Format("Rx Refill Request from {0}\n{1}", command.Patient.Name, command.Reason?.Trim());

            defaultRecipientsView.ForEach(x =>
            {
                // A routing id is assigned only if no existing assignee has it as either user id
                // or group id, which keeps reused messages free of duplicate assignees.
                if (msg.MessageUserMessage.All(messageUser =>
                    messageUser.UserUid != x.UserId && messageUser.UserGroupUid != x.UserId))
                {
                    msg.AddAssignedToUserOrGroup(x.UserId, x.IsUser);
                }

            });

            foreach (var command_medication in command.Medications)
            {
                // Any medication with an empty patient medication id fails the call before saving,
                // even if earlier medications were valid.
                var relPatientMedicationId = command_medication.RelPatientMedicationId;
                if(relPatientMedicationId == Guid.Empty)
                {
                    return CommandResult.Failure<RxRefillMessageResultDto>("refill message patient medication is required");
                }
                var rxFillItemExists = false;
                // A medication already present in the message is skipped, so resubmitting the same
                // medication does not add a second item.
                foreach (var existingRxItem in msg.MessageDataXML.RxRefillItems)
                {
                    if(existingRxItem.RelPatientMedicationUid == relPatientMedicationId)
                    {
                        rxFillItemExists = true;
                        break;
                    }
                }

                if(!rxFillItemExists)
                {
                    // Service site and supervising provider come from the patient record, not from
                    // the provider chosen for the request.
                    var rxRefillItem = new MessageRxRefillData.RxRefillItem
                    {
                        RefillRequestSource = MessageRxRefillData.RequestSource.Patient,
                        IsInitialized = false,
                        ManualMedicationRequested = command_medication.MedicationRequested,
                        ManualRequestComment = string.Empty,
                        ServiceSiteUid = patient.ServiceSiteUid,
                        SupervisingProviderUid = patient.SupervisingProviderUid,
                        RelPatientMedicationUid = relPatientMedicationId
                    };
                    if (command.Provider?.Id is not null)
                    {
                        rxRefillItem.ProviderUid = command.Provider.Id;
                    }
                    if (command.Pharmacy?.Id is not null)
                    {
                        rxRefillItem.PharmacyUid = command.Pharmacy.Id;
                    }
                    msg.MessageDataXML.RxRefillItems.Add(rxRefillItem);
                }
            }

            // Items may have been added to MessageDataXML in place, so the data is flagged as
            // changed before the save, for both new and reused messages.
            msg.MessageDataXML.SetChanged(true);
            oc.SaveChanges(true, 30, null, null);

            return CommandResult.Success(resultDto);
        }
    }
}
