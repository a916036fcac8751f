/*
 * Reads a patient's prescription history and creates renewal-request messages for patient
 * medications. GetRxHistory checks that the patient exists and that the visit exists unless
 * visitId is empty, then loads the current user's settings to get an info-button URL and passes
 * everything to the history service. CreateRefillRequestMessage builds a new refill-request
 * message, assigns it to the explicit recipient or otherwise to the visit's rendering provider or
 * visit provider, and adds one refill item for each distinct patient medication. The work is
 * committed with a single SaveChanges, which happens only if every refill detail resolves to a
 * medication.
 */
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using StructureMap;
using System;

namespace AppService.DataAccessLayer.FND
{
    public class MedicationRepository : CyviRixtionRepository
    {
        private readonly IContainer _container;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IHistoryRxService _historyRxService;
        private readonly IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;

        public MedicationRepository
            (
            IContainer container,
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IHistoryRxService historyRxService,
            IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository
            )
        {
            _container = container;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _historyRxService = historyRxService;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
        }

        /// <summary>
        /// A Guid.Empty visitId means no visit: the lookup returns null, no failure is raised, and
        /// the history is requested with a null visit.
        /// </summary>
        public CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid visitId, Guid filterId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MedicationRepository.GetRxHistory"))
            {
                var patientFactory = new PatientFactory(objectContext);
                var patient = patientFactory.FindObject(patientId);
                if (patient == null) return CommandResult.Failure<RxHistoryDto>("patientId is invalid");

                var visitFactory = new VisitFactory(objectContext);
                var visit = visitFactory.FindObject(visitId);
                if (visit == null && visitId != Guid.Empty) return CommandResult.Failure<RxHistoryDto>("visitId is invalid");
                // The settings repository must be initialised for the current user before
                // GetOtherSettings is read on the next line.
                _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                string infoButtonURL = _prmCurrentUserSettingsRepository.GetOtherSettings<string>("InfoButtonURL");
                return _historyRxService.GetRxHistory(objectContext, patientId, visit, filterId, infoButtonURL);
            }
        }

        /// <summary>
        /// Returns a failure if the patient is unknown, if no recipient can be determined, or if
        /// any refill detail lacks a patient medication. Each of these returns before SaveChanges.
        /// </summary>
        public CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessage(Guid patientId, RxRefillRequestDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MedicationRepository.CreateRefillRequestMessage"))
            {
                var refillResult = new RxRefillMessageResultDto();

                var toPerson = new PersonFactory(objectContext).FindObject(dto.RecipientId);
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<RxRefillMessageResultDto>("patientId is invalid");

                var message = objectContext.CreateObject<Message_Rx_Refill_Request>();
                
                // The message is recorded as created by the current user and filed under the
                // patient.
                message.CreatedByUid = _currentUserContext.CurrentUser.UserId;
                message.PersonUid = patientId;

                // Assignee precedence: explicit RecipientId first; otherwise the visit's rendering
                // provider, falling back to the visit's provider when there is no rendering
                // provider.
                if (dto.RecipientId != null) message.AddAssignedToUserOrGroup(dto.RecipientId.Value);
                else if (dto.VisitId != null)
                {
                    var visit = new VisitFactory(objectContext).FindObject(dto.VisitId);
                    if (visit != null)
                    {
                        if (visit.RenderingProvider != null)
                            message.AddAssignedToUserOrGroup(visit.RenderingProviderUid);
                        else
                            message.AddAssignedToUserOrGroup(visit.ProviderUid);
                    }

                }
                else return CommandResult.Failure<RxRefillMessageResultDto>("refill message recipient is undetermined");


                // The header uses the patient's full name, which is why the patient must be found
                // first.
                message.Header = "Prescription Renewal Request for " + patient.Person.FullName;


                // The id is captured as soon as the message exists, before any items are added or
                // the changes are saved.
                refillResult.MessageId = message.MessageUid;

                foreach (var refillDetailDto in dto.RefillDetails)
                {
                    // Resolves the patient-medication id: RelPatientMedicationsId wins when given;
                    // otherwise a visit medication id is mapped through the first
                    // RelPatientMedication that links to it.
                    var prescriptionId = Guid.Empty;
                    if (refillDetailDto.RelVisitMedicationsId != null && refillDetailDto.RelPatientMedicationsId == null)
                    {
                        var relPatientMedication = new RelPatientMedicationFactory(objectContext).FindFirst("RelVisitMedicationUid={0}", refillDetailDto.RelVisitMedicationsId);

                        if (relPatientMedication != null) prescriptionId = relPatientMedication.RelPatientMedicationUid;
                    }
                    if (refillDetailDto.RelPatientMedicationsId != null)
                        prescriptionId = refillDetailDto.RelPatientMedicationsId.Value;
                    // One unresolved detail aborts the whole request, and items added for earlier
                    // details are never saved.
                    if (prescriptionId == Guid.Empty)
                        return CommandResult.Failure<RxRefillMessageResultDto>("refill message patient medication is required");

                    // Skips details whose medication is already on the message; for example, two
                    // details that both resolve to the same id produce one item, taken from the
                    // first.
                    var found = false;
                    foreach (var item in message.MessageDataXML.RxRefillItems)
                    {
                        if (item.RelPatientMedicationUid == prescriptionId)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        // Missing optional ids (site, supervising provider, pharmacy) are stored
                        // as Guid.Empty, and the manual comment always starts empty.
                        message.MessageDataXML.RxRefillItems.Add(new MessageRxRefillData.RxRefillItem
                        {
                            RefillRequestSource = MessageRxRefillData.RequestSource.Tablet,
                            IsInitialized = false,
                            ServiceSiteUid = refillDetailDto.ServiceSiteId ?? Guid.Empty,
                            SupervisingProviderUid = refillDetailDto.SupervisingProviderId ?? Guid.Empty,
                            ProviderUid = refillDetailDto.ProviderId,
                            PharmacyUid = refillDetailDto.PharmacyId ?? Guid.Empty,
                            RelPatientMedicationUid = prescriptionId,
                            ManualMedicationRequested = refillDetailDto.ManualMedicationRequested,
                            ManualRequestComment = string.Empty,
                        });
                    }
                }
                // Called after every item has been added and before the save.
                message.MessageDataXML.SetChanged(true);

                // The audit string is built from dto.VisitId, which may be null when the recipient
                // was given directly.
                objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, dto.VisitId));

                return CommandResult.Success<RxRefillMessageResultDto>(refillResult);
            }
        }
    }
}
