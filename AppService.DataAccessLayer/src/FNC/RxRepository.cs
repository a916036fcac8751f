/*
 * Stores and changes prescriptions on patient visits by checking ids against the database, handing
 * the clinical work to injected visit, sigwriter, prescribing and refill services, and mapping the
 * outcome to result DTOs. Each public method opens its own object context, checks that the
 * patient, visit and medication rows exist and belong together, calls a service, and calls
 * SaveChanges only after that service reports success. The Start methods build sigwriter results
 * for a refill, change or care-plan medication and may also add the prescription, while
 * RefillPrescription and ChangePrescription add the prescription and then link it back to the
 * patient medication it came from. UpdateRxRefill reloads a prescription, recalculates days and
 * quantity, and sends it back through EditPrescription, which opens a second context of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.Medication;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using IVisitContext = AppService.Core.Models.FNC.IVisitContext;
using FrameworkBO.Server.Interfaces.FNC;
using FrameworkBO.Server.Interfaces.UserSettings;
using AppService.Core;

namespace AppService.DataAccessLayer.FNC
{
    public class RxRepository : IRxRepository
    {
        /// <summary>
        /// Injected collaborators; the class keeps no state of its own between calls, so every
        /// operation depends only on these services and the object context it opens itself.
        /// </summary>
        private readonly IAutoTypeMapper<List<Provider>, List<ProviderDto>> _providersMapper;
        private readonly ICppRxService _cppRxService;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Source of a fresh object context for each method, plus the PRM server context that the
        /// add, edit and change calls pass along.
        /// </summary>
        private readonly IDBContextProvider _dbContextProvider;
        private readonly IDrugRepository _drugRepository;
        private readonly IDrugScreeningRepository _drugScreeningRepository;
        private readonly IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;
        /// <summary>
        /// Assigned in the constructor but no method here reads it.
        /// </summary>
        private readonly IRxDrugService _rxDrugService;
        private readonly IRxRefillFacade _rxRefillFacade;
        private readonly ISettingRepository _settingRepository;
        private readonly ISigwriterService _sigwriterService;
        private readonly IVisitContextRepository _visitContextRepository;
        /// <summary>
        /// Does the prescription work: adding, editing, refilling, changing and turning visit
        /// medications into display items.
        /// </summary>
        private readonly IVisitRxService _visitRxService;
        private readonly IFncService _fncService;
        private readonly IPrescribeClientService _prescribeClientService;
        private readonly IPrescribeService _prescribeService;



        public RxRepository(
            IAutoTypeMapper<List<Provider>, List<ProviderDto>> providersMapper,
            ICppRxService cppRxService,
            ICurrentUserContext currentUserContext,
            IDBContextProvider dbContextProvider,
            IDrugRepository drugRepository,
            IDrugScreeningRepository drugScreeningRepository,
            IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository,
            IRxDrugService rxDrugService,
            IRxRefillFacade rxRefillFacade,
            ISettingRepository settingRepository,
            ISigwriterService sigwriterService,
            IVisitContextRepository visitContextRepository,
            IVisitRxService visitRxService,
            IFncService fncService,
            IPrescribeClientService prescribeClientService,
            IPrescribeService prescribeService
            )
        {
            _providersMapper = providersMapper;
            _cppRxService = cppRxService;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _drugRepository = drugRepository;
            _drugScreeningRepository = drugScreeningRepository;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _rxDrugService = rxDrugService;
            _rxRefillFacade = rxRefillFacade;
            _settingRepository = settingRepository;
            _sigwriterService = sigwriterService;
            _visitContextRepository = visitContextRepository;
            _visitRxService = visitRxService;
            _fncService = fncService;
            _prescribeClientService = prescribeClientService;
            _prescribeService = prescribeService;
        }

        /// <summary>
        /// Replaces the diagnosis links on an existing visit prescription, after first checking
        /// that the visit belongs to the patient and the medication belongs to that visit.
        /// </summary>
        public CommandResult<VisitRxResultDto> EditPrescriptionDiagnosis(
            Guid patientId,
            Guid visitId,
            Guid relVisitMedicationId,
            List<AppService.Core.Models.Patients.PatientProblemDiagnosisDto> problems)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository:EditPrescriptionDiagnosis"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);

                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                var relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(relVisitMedicationId);

                // The null-conditional on Visit means a medication with no visit fails the
                // comparison and is rejected the same way as one from another visit.
                if (relVisitMedication == null || relVisitMedication.Visit?.VisitUid != visitId)
                {
                    return CommandResult.Failure<VisitRxResultDto>("relVisitMedicationId is invalid");
                }

                // The diagnoses are stored on the medication's SIG record, so that record is what
                // the service edits.
                var sigwriter = relVisitMedication.MedicationSIG;

                // ConvertIfFailure retypes a failed service result as this method's result type,
                // so the caller gets the service's own errors and nothing is saved.
                if (_visitRxService.EditPrescriptionDiagnosis(SigWriterType.FullSigwriter, sigwriter, problems).ConvertIfFailure(out CommandResult<VisitRxResultDto> taggingResponse))
                {
                    return taggingResponse;
                }

                // Saved only after tagging succeeded; the early returns above leave the context
                // unsaved when it is disposed.
                objectContext.SaveChanges();

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = relVisitMedicationId
                };
            }
        }

        /// <summary>
        /// Replaces an existing visit prescription with new sigwriter results. It checks ownership
        /// like EditPrescriptionDiagnosis but, unlike AddPrescription, does not reject completed
        /// visits. UpdateRxRefill also calls it.
        /// </summary>
        public CommandResult<VisitRxResultDto> EditPrescription(Guid patientId, Guid visitId, SigwriterResultsDto prescription)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                // The medication id comes from the prescription payload itself, not from a
                // separate argument.
                var relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(prescription.RelVisitMedicationId);
                if (relVisitMedication == null || relVisitMedication.Visit?.VisitUid != visitId)
                {
                    return CommandResult.Failure<VisitRxResultDto>("relVisitMedicationId is invalid");
                }

                // The service receives the current user and client, consent parameters for drug
                // data, the PRM server context and a new drug-facts client, and it changes the
                // loaded medication in place.
                var editResult = _visitRxService.EditPrescription(
                    objectContext,
                    _currentUserContext.CurrentUser.UserId,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil(),
                    relVisitMedication,
                    SigWriterType.FullSigwriter,
                    prescription
                );

                if (editResult.ConvertIfFailure(out CommandResult<VisitRxResultDto> failedResult))
                {
                    return failedResult;
                }

                // All changes made by the service are saved together here, after the failure
                // check.
                objectContext.SaveChanges();

                // The returned id comes from the service result, so it can differ from the id that
                // was sent in.
                return new VisitRxResultDto
                {
                    RelVisitMedicationId = editResult.Result.RelVisitMedicationUid
                };
            }
        }

        /// <summary>
        /// Adds a new prescription to an open visit. Completed visits are refused before the
        /// service is called.
        /// </summary>
        public CommandResult<VisitRxResultDto> AddPrescription(Guid patientId, Guid visitId, SigwriterResultsDto prescription)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<VisitRxResultDto>("Cannot add a prescription to a completed visit");
                }

                // The same service call is used by the refill, care-plan and Start paths below;
                // only the source of the sigwriter results differs.
                var addResult = _visitRxService.AddPrescription(
                    objectContext,
                    _currentUserContext.CurrentUser.UserId,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil(),
                    visitContext.Visit,
                    prescription
                );

                if (addResult.ConvertIfFailure(out CommandResult<VisitRxResultDto> failedResult))
                {
                    return failedResult;
                }

                // Saved only after the add succeeded, so a rejected prescription leaves no rows
                // behind.
                objectContext.SaveChanges();

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = addResult.Result.RelVisitMedicationUid
                };
            }
        }     

        /// <summary>
        /// Passes straight through to the FNC service, which builds the queue of prescriptions to
        /// send; the optional filters are forwarded unchanged.
        /// </summary>
        public CommandResult<IEnumerable<PrescriptionQueueDto>> LoadPrescribe(
          SendRxFrom sendRxFrom,
          Guid? visitId = null,
          IList<Guid> relvisitMedicationIdList = null,
          IList<PrescribeMessageDto> prescribeMessageList = null)
        {
            return _fncService.LoadPrescribe(
                  sendRxFrom,
                  visitId,
                  relvisitMedicationIdList,
                  prescribeMessageList
              );
        }

        /// <summary>
        /// Passes straight through to the FNC service, which sends the prescriptions.
        /// </summary>
        public CommandResult<SendPrescriptionsResultDto> Prescribe(SendPrescriptionsRequestDto request)
        {
            return _fncService.Prescribe(request);
        }

        /// <summary>
        /// Passes straight through to the FNC service, which builds the EPCS signing form for the
        /// request.
        /// </summary>
        public CommandResult<SignEpcsGoldResultDto> GetEpcsGoldSignSigningForm(SendPrescriptionsRequestDto request)
        {

            return _fncService.GetEpcsGoldSignSigningForm(request);
        }

        /// <summary>
        /// Passes straight through to the FNC service; nothing is returned, so failures surface
        /// only as exceptions from that service.
        /// </summary>
        public void UpdateEpcsGoldMedStatus(UpdateEpcsGoldStatusRequestDto request)
        {

          _fncService.UpdateEpcsGoldStatus(request);
        }

        /// <summary>
        /// Passes straight through to the FNC service, which checks the phone number given for Rx
        /// notifications.
        /// </summary>
        public CommandResult<ValidateRxNotificationPhoneNumberResultDto> ValidateSmsPhoneNumber(ValidateRxNotificationPhoneNumberDto request)
        {
          return _fncService.ValidateSmsPhoneNumber(request);
        }

      /// <summary>
      /// Creates a provider default SIG when no id is given, or updates the existing one when an id
      /// is given, then fills its medication SIG from the supplied sigwriter results. The same code
      /// below runs for both paths once the two objects are in hand.
      /// </summary>
      public CommandResult<DefaultSigDto> CreateModifyDefaultSig(CreateModifyDefaultSigDto createModifyDefaultSigDto, Guid? providerDefaultSigId = null)
      {
        // AuditDescription labels the changes saved through this context.
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository").AuditDescription("CreateModifyDefaultSig"))
        {
          var localProviderDefaultSigFactory = new ProviderDefaultSIGFactory(objectContext);
          ProviderDefaultSIG providerDefaultSig;
          MedicationSIG medicationSig;
          // Edit path: reuse the SIG already attached to the default and stamp only the last
          // modifier, leaving the creation fields alone.
          if (providerDefaultSigId != null)
          {
            providerDefaultSig = localProviderDefaultSigFactory.FindObject(providerDefaultSigId);
            if (providerDefaultSig == null)
            {
              return CommandResult.Failure<DefaultSigDto>("providerDefaultSigId is invalid");
            }
            medicationSig = providerDefaultSig.MedicationSIG;
            medicationSig.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;


          }
          else
          {
            // Create path: a new default and a new SIG are created in the context, and the creator
            // and creation time are stamped on the SIG.
            providerDefaultSig = localProviderDefaultSigFactory.CreateObject();
            var localMedicationSigFactory = new MedicationSIGFactory(objectContext);
            medicationSig = localMedicationSigFactory.CreateObject();
            medicationSig.CreatedBy = _currentUserContext.CurrentUser.UserId;
            medicationSig.CreatedDateTime = DateTime.Now;
            var prmCurrentUserSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false, false);
            // A new default must carry a KDB configuration id from the current user's settings;
            // without one the method returns a failure before SaveChanges, so the objects just
            // created are not saved.
            if (prmCurrentUserSettings.KdbConfigurationId != null)
            {
              providerDefaultSig.KdbConfigurationUid = (Guid)prmCurrentUserSettings.KdbConfigurationId;
            }
            else
            {
              return CommandResult.Failure<DefaultSigDto>("");
            }
          }
          // The drug from the request is written onto the SIG first, and the service then fills
          // the rest of the SIG from the sigwriter results in medication-queue edit mode.
          var drugItem = new DrugItem(createModifyDefaultSigDto.SigwriterResults.Drug);
          drugItem.AssignToMedicationSIG(medicationSig);
          // The provider on the SIG is cleared before the service runs.
          medicationSig.Provider = null;
          _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.MedicationQueueEdit,
            createModifyDefaultSigDto.SigwriterResults, medicationSig, _currentUserContext.CurrentUser.UserId);
          providerDefaultSig.MedicationSIG = medicationSig;
          providerDefaultSig.Notes = createModifyDefaultSigDto.Notes;
          providerDefaultSig.Name = createModifyDefaultSigDto.Name;
          providerDefaultSig.ExternalID = createModifyDefaultSigDto.ExternalId;
          providerDefaultSig.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
          // The FDB ids are copied only when the SIG has at least one detail row, and each one
          // only when the SIG column is not DB null; otherwise the default keeps whatever it had
          // before.
          if (medicationSig.SIGDetailMedicationSIG.Count > 0)
          {
            // nameof yields the bare property name, which is then used as the column name to check
            // on medicationSig.
            if (!medicationSig.IsDBNullValue(nameof(providerDefaultSig.FDB_HIC_SEQN)))
            {
              providerDefaultSig.FDB_HIC_SEQN = medicationSig.FDB_HIC_SEQN;
            }

            if (!medicationSig.IsDBNullValue(nameof(providerDefaultSig.FDB_MEDID)))
            {
              providerDefaultSig.FDB_MEDID = medicationSig.FDB_MEDID;
            }
          }
          objectContext.SaveChanges();
          // The saved default is mapped to the DTO after SaveChanges, so the mapped values are the
          // ones just written.
          return CommandResult.Success(providerDefaultSig.Map<DefaultSigDto>());
        }

      }
       

        /// <summary>
        /// Removes a visit prescription. On a completed visit it is marked deleted through the
        /// visit. On an open visit the row is deleted and, when the ConnectiveRx partner is active,
        /// a cancel disposition is sent. The returned id tells the paths apart: the original id for
        /// already deleted or completed-visit rows, Guid.Empty after a hard delete.
        /// </summary>
        public CommandResult<VisitRxResultDto> DeleteRx(Guid relVisitMedicationId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.DeleteRx"))
            {
                var relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(relVisitMedicationId);
                if (relVisitMedication == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("relVisitMedicationId is invalid");
                }

                // The disposition is sent only when an active (Inactive = '0') ConnectiveRx
                // integration partner row exists.
                var ncpdpWorkflow = new ListIntegrationPartnerFactory(objectContext)
                    .FindFirst("IntegrationPartnerUid={0} and Inactive='0'", SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid);

                string connectiveRxId = null;
                if (ncpdpWorkflow != null)
                {
                    // The transaction id is read here, before Delete and SaveChanges, so it is
                    // still in hand when the disposition is sent afterwards.
                    connectiveRxId = relVisitMedication.FormularyXML?.ConnectiveRxTransactionID != null ? relVisitMedication.FormularyXML?.ConnectiveRxTransactionID : null;
                }

                // MapToVisitRx is used here for its IsDeleted and CanDelete flags; the empty
                // patient id goes into the mapping unchanged.
                var visitRxData = MapToVisitRx(relVisitMedication, Guid.Empty);

                var result = new VisitRxResultDto
                {
                    RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid
                };

                // A row that is already deleted counts as success and changes nothing.
                if (visitRxData.IsDeleted)
                {
                    return result;
                }

                if (!visitRxData.CanDelete)
                {
                    return CommandResult.Failure<VisitRxResultDto>($"relVisitMedication ('{relVisitMedicationId}') can not be deleted");
                }

                // Finds the diagnosis link for this SIG so the completed-visit path can mark it
                // deleted together with the item.
                var rmdFilterResult = relVisitMedication.MedicationSIG.RelMedicationDiagnosisMedicationSIG.FindFirst("MedicationSIGUid = {0}", relVisitMedication.MedicationSIG.MedicationSIGUid);
                var visit = relVisitMedication.Visit;

                // Completed visits keep the row and record the deletion through VisitItemDelete
                // with the current user, and no disposition is sent on this path.
                if (relVisitMedication.Visit.IsCompleted)
                {
                    relVisitMedication.Visit.VisitItemDelete(relVisitMedication, _currentUserContext.CurrentUser.Username, _currentUserContext.CurrentUser.UserId);
                    if (rmdFilterResult != null)
                    {
                        rmdFilterResult.IsDelete = true;
                    }
                    // The audit string comes from the visit, which was read before any change, for
                    // both save paths.
                    objectContext.SaveChanges(auditString: cyviRix.FrameworkBO.FndAuditHelper.CreateAuditString(visit));
                    return result;
                }

                // Open visits lose the row outright.
                relVisitMedication.Delete();

                objectContext.SaveChanges(auditString: cyviRix.FrameworkBO.FndAuditHelper.CreateAuditString(visit));

                // Sent only after SaveChanges has returned, so an exception during the save means
                // no cancel goes out.
                if (ncpdpWorkflow != null && connectiveRxId != null)
                {
                    RxDispositionService.SendRxDisposition(ncpdpWorkflow, connectiveRxId, AppService.Core.Models.RXDisposition.RxDispositionStatus.Canceled);
                }

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = Guid.Empty
                };
            }
        }

        /// <summary>
        /// Rebuilds the sigwriter results for one visit prescription in the requested sigwriter
        /// mode, using the current drug consent parameters. Nothing is saved.
        /// </summary>
        public CommandResult<SigwriterResultsDto> GetRx(SigWriterType sigType, Guid relVisitMedicationId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.GetRx"))
            {
                var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindFirst("RelVisitMedicationUid = {0}", relVisitMedicationId);

                if (relVisitMedication == null)
                {
                    return CommandResult.Failure<SigwriterResultsDto>("Invalid relVisitMedicationId");
                }

                var consentParameters = _drugRepository.GetConsentParameters();

                var sigwriterResult = _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, sigType, relVisitMedication);
                return CommandResult.Success(sigwriterResult);
            }
        }

        /// <summary>
        /// Loads the providers the sigwriter service allows to prescribe in the given mode and maps
        /// them to DTOs while the context is still open.
        /// </summary>
        public List<ProviderDto> GetAuthorizedPrescriberList(SigWriterType sigType)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.GetAuthorizedPrescriberList"))
            {
                var providerList = _sigwriterService.GetAuthorizedPrescriberList(objectContext, sigType);
                return _providersMapper.Map(providerList);
            }
        }

        /// <summary>
        /// Combines the prescriber list for the undefined sigwriter mode with the refill and write
        /// permissions from the refill facade. No object context is opened here apart from the one
        /// inside GetAuthorizedPrescriberList.
        /// </summary>
        public PrescriberRightsDto GetPrescriberRights()
        {
            return new PrescriberRightsDto
            {
                AuthorizedPrescribers = GetAuthorizedPrescriberList(SigWriterType.Undefined),
                IsAllowedRxRefill = _rxRefillFacade.IsAllowedRxRefill(),
                IsAllowedRxWrite = _rxRefillFacade.IsAllowedRxWrite()
            };
        }

        /// <summary>
        /// Lists the prescriptions on a visit. The visit is loaded together with the user's
        /// settings, and the medications are processed with the info button URL setting so that
        /// each item carries its info button data.
        /// </summary>
        public CommandResult<List<VisitRxDto>> GetPrescriptions(Guid patientId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContextWithSettings(objectContext, patientId, visitId, _prmCurrentUserSettingsRepository);
                if (visitContext == null)
                {
                    return CommandResult.Failure<List<VisitRxDto>>("visitId or patientId is invalid");
                }

                // NOTE: #TICKET - 15724 - Show Info Button Icon to User in Rx Module.
                var InfoButtonURLSetting = _prmCurrentUserSettingsRepository.GetOtherSettings<string>("InfoButtonURL");
                // The service returns the visit's medications; processing and mapping keep the
                // order it returns.
                var sortedRelVisitMedicationList = _visitRxService.GetRelVisitMedications(visitContext.Visit);

                // Processing is done once for the whole list, and the VisitMedicationItem overload
                // of MapToVisitRx is used so the items are not processed a second time.
                return _visitRxService
                    .ProcessRelVisitMedications(InfoButtonURLSetting, false, sortedRelVisitMedicationList)
                    .Select(visitMedicationItem => MapToVisitRx(visitMedicationItem, patientId)).ToList();
            }
        }

        /// <summary>
        /// Turns a single medication row into a display item with no info button URL and passes it
        /// to the main mapper; null input gives null.
        /// </summary>
        private VisitRxDto MapToVisitRx(RelVisitMedication relVisitMedication, Guid patientId)
        {
            if (relVisitMedication == null)
            {
                return null;
            }

            var visitMedication = _visitRxService.ProcessRelVisitMedication(null, false, relVisitMedication);

            return MapToVisitRx(visitMedication, patientId, false);
        }

        /// <summary>
        /// Uses IVisitMedicationItem when it is available so we do not process and retrieve data 2 times.
        /// </summary>
        private VisitRxDto MapToVisitRx(VisitMedicationItem visitMedication, Guid patientId, bool displayAsMedicationHistory = false)
        {
            if (visitMedication == null)
            {
                return null;
            }


            // NOTE: #TICKET - 15724 - Show Info Button Icon to User in Rx Module.
            var infoButtonData = visitMedication.InfoButtonData;
            // SIG and workflow status are read straight from the row, and either may be null; each
            // null gives a null sub-DTO below instead of an exception.
            var medicationsSig = visitMedication.RelVisitMedication.MedicationSIG;
            var rxWorkflowStatus = visitMedication.RelVisitMedication.RxWorkflowStatus;

            InfoButtonDto infoButtonDto = null;
            if (infoButtonData != null)
            {
                infoButtonDto = new InfoButtonDto()
                {
                    ErrorMessage = infoButtonData.ErrorMessage,
                    IsUrlValid = infoButtonData.IsUrlValid,
                    Url = infoButtonData.Url
                };
            }

            RxWorkflowStatusDto rxWorkflowStatusDto = null;
            if(rxWorkflowStatus != null)
            {
                rxWorkflowStatusDto = new RxWorkflowStatusDto()
                {
                    Name = rxWorkflowStatus.Name,
                    RxWorkflowStatusId = rxWorkflowStatus.RxWorkflowStatusUid
                };
            }

            // The prescribing service is asked for the default workflow status each time,
            // separately from the status already on the row.
            var defaultRxWorkflow = _prescribeService.GetDefaultRxWorkflowStatus(visitMedication.RelVisitMedication);
            RxWorkflowStatusDto defaultRxWorkflowDto = null;

            if (defaultRxWorkflow != null)
            {
                defaultRxWorkflowDto = new RxWorkflowStatusDto()
                {
                    Name = defaultRxWorkflow.Name,
                    RxWorkflowStatusId = defaultRxWorkflow.RxWorkflowStatusUid
                };
            }

            // Pharmacy details are copied only when the item reports HasPharmacy.
            VisitRxDto.PharmacyItemDto pharmacyItemDto = visitMedication.HasPharmacy
                ? new VisitRxDto.PharmacyItemDto
                {
                    Address = visitMedication.Pharmacy.Address,
                    Name = visitMedication.Pharmacy.Name,
                    PharmacyId = visitMedication.Pharmacy.PharmacyUid
                }
                : null;

            VisitRxDto.MedicationSig medicationSigDto = medicationsSig != null ?
              new VisitRxDto.MedicationSig()
              {
                  DrugName = medicationsSig.DrugName,
                  MedId = medicationsSig.FDB_MEDID,
                  NDC = medicationsSig.NDC,
                  RXNORMCode = medicationsSig.RXNORMCode
              }
              : null;
            var result = new VisitRxDto
            {
                CanChangePharmacy = visitMedication.CanChangePharmacy,
                CanDelete = visitMedication.CanDelete,
                CanEdit = visitMedication.CanEdit,
                Description = visitMedication.Description,
                HasPharmacy = visitMedication.HasPharmacy,
                InfoButtonData = infoButtonDto,
                IsDeleted = visitMedication.IsDeleted,
                Pharmacy = pharmacyItemDto,
                RelVisitMedicationId = visitMedication.RelVisitMedication.RelVisitMedicationUid,
                Sig = medicationSigDto,
                IsHighRisk = visitMedication.RelVisitMedication?.MedicationSIG?.IsHighRiskDrug,
                IsHazardousDrug = visitMedication.RelVisitMedication?.MedicationSIG?.IsHazardousDrug,
                Prescriber = displayAsMedicationHistory
                    ? visitMedication.RelVisitMedication?.MedicationSIG?.Provider?.Person?.Name                  
                    : visitMedication.RelVisitMedication?.MedicationSIG?.Provider?.Person?.FullName,
                StopDate = GetStopDateText(),
                Status = visitMedication.RelVisitMedication?.Status ?? 0,
                RxWorkflowStatus = rxWorkflowStatusDto,
                DefaultRxWorkflowStatus = defaultRxWorkflowDto,
                RefillQty = visitMedication.RefillQuantity,
                MedicationDays = visitMedication.MedicationDays,
                Problems = _sigwriterService.GetProblemsFromMedication(visitMedication.RelVisitMedication.MedicationSIG, SigWriterType.Undefined)
            };

            // calculate StopDate
            string GetStopDateText()
            {
                // OverallStopDate.DateTime is read through null-conditionals, so stopDate is a
                // nullable DateTime and is null when there is no SIG.
                var stopDate = visitMedication.RelVisitMedication?.MedicationSIG?.OverallStopDate.DateTime;

                // DateTime.MinValue and DateTime.MaxValue mean no real stop date and give an empty
                // text.
                if ((stopDate == DateTime.MinValue) || (stopDate == DateTime.MaxValue))
                {
                    return string.Empty;
                }

                // History display uses the culture's short date; otherwise the fixed MM/dd/yyyy
                // pattern is used whatever the culture. A null stopDate passes the check above and
                // gives null.
                return displayAsMedicationHistory ? stopDate?.ToShortDateString() : stopDate?.ToString("MM/dd/yyyy");
            }

            return result;
        }

        /// <summary>
        /// Returns the patient's queued medications.
        /// </summary>
        public List<VisitRxDto> GetQueuedMedicationList(Guid patientId)
        {
            // The third argument to the service is true, and every item is mapped in
            // medication-history mode, which changes the prescriber name and the stop date format.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.GetQueuedMedicationList"))
            {
                return _visitRxService.GetQueuedMedications(objectContext, patientId, true)
                    .Select(visitMedicationItem => MapToVisitRx(visitMedicationItem, patientId, true))
                    .ToList();
            }
        }

        /// <summary>
        /// Takes a queued medication out of the Rx workflow as the current user, then saves. An
        /// unknown id gives a failure before any change is made.
        /// </summary>
        public CommandResult DeleteQueuedMedication(Guid relVisitMedicationId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.DeleteQueuedMedication"))
            {
                var relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(relVisitMedicationId);

                if(relVisitMedication == null)
                {
                    return CommandResult.Failure<VisitRxDto>("relVisitMedicationId is invalid");
                }

                var currentUserId = _currentUserContext.CurrentUser.UserId;
                var currentUserName = _currentUserContext.CurrentUser.Username;
                // The prescribing client service makes the changes in this context; SaveChanges on
                // the next line stores them.
                _prescribeClientService.RemoveRxWorkflow(relVisitMedication, currentUserName, currentUserId);
                objectContext.SaveChanges();
            }
            return CommandResult.Success();
        }

        /// <summary>
        /// Adds a refill prescription to an open visit from a patient medication in the history
        /// list, then links the new visit medication back to that history record.
        /// </summary>
        public CommandResult<VisitRxResultDto> RefillPrescription(Guid patientId, Guid visitId, RefillPrescriptionFromHxDto refillPrescriptionFromHxDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.RefillPrescription"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<VisitRxResultDto>("Cannot add a prescription to a completed visit");
                }

                var patientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(refillPrescriptionFromHxDto.RelPatientMedicationId);

                // The history record must belong to the same patient as the visit.
                if (patientMedication == null || patientMedication.PatientUid != patientId)
                {
                    return CommandResult.Failure<VisitRxResultDto>("relPatientMedicationId is invalid");
                }

                var sigWriterResults = refillPrescriptionFromHxDto.Prescription;

                // The prescription is checked after the ids, so a missing prescription with a bad
                // id reports the id error.
                if (sigWriterResults == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("prescription is required");
                }

                // The new prescription is added first; FinishRefill needs the visit medication
                // that this call returns.
                var addResult = _visitRxService.AddPrescription(
                    objectContext,
                    _currentUserContext.CurrentUser.UserId,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil(),
                    visitContext.Visit,
                    sigWriterResults
                );

                if (addResult.ConvertIfFailure(out CommandResult<VisitRxResultDto> failedResult))
                {
                    return failedResult;
                }

                var relVisitMedication = addResult.Result;

                // FinishRefill ties the history record to the new prescription, and both are saved
                // in one SaveChanges; a failed add returns above before this runs.
                _visitRxService.FinishRefill(patientMedication, relVisitMedication);
                objectContext.SaveChanges();

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid
                };
            }
        }

        /// <summary>
        /// Like RefillPrescription, but the source is a medication from an earlier visit of the
        /// same patient; its linked patient medication is found after the add.
        /// </summary>
        public CommandResult<VisitRxResultDto> RefillPrescriptionFromPreviousVisit(Guid patientId, Guid visitId, RefillPrescriptionFromPreviousVisitDto refillPrescriptionDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.RefillPrescriptionFromPreviousVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<VisitRxResultDto>("Cannot add a prescription to a completed visit");
                }

                // A null request gives a null lookup and so the same invalid-id failure.
                var prevRelVisitMedication = (refillPrescriptionDto == null) ? null : objectContext.GetObjectFromTable<RelVisitMedication>(refillPrescriptionDto.SelectedRelVisitMedicationId);
                // Ownership is checked through the earlier visit's patient, since the row has no
                // patient id of its own.
                if (prevRelVisitMedication == null || prevRelVisitMedication.Visit.PatientUid != patientId)
                {
                    return CommandResult.Failure<VisitRxResultDto>("SelectedRelVisitMedicationId is invalid");
                }

                var sigWriterResults = refillPrescriptionDto.Prescription;

                if (sigWriterResults == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("prescription is required");
                }

                var addResult = _visitRxService.AddPrescription(
                    objectContext,
                    _currentUserContext.CurrentUser.UserId,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil(),
                    visitContext.Visit,
                    sigWriterResults
                );

                if (addResult.ConvertIfFailure(out CommandResult<VisitRxResultDto> failedResult))
                {
                    return failedResult;
                }

                // The patient medication linked to the earlier prescription is looked up using the
                // current visit's date; the cast expects VisitDate to have a value.
                var patientMedication = prevRelVisitMedication.GetAssociatedPatientMedication(patientId, (DateTime)visitContext.Visit.VisitDate);
                var relVisitMedication = addResult.Result;

                _visitRxService.FinishRefill(patientMedication, relVisitMedication);
                objectContext.SaveChanges();

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid
                };
            }
        }

        /// <summary>
        /// Starts a prescription from a care-plan medication: the care-plan service builds
        /// sigwriter results, and an add is then tried with them. The add's success is returned as
        /// CanSkipSigwriter.
        /// </summary>
        public CommandResult<StartCppMedicationResponseDto> StartCppMedication(Guid patientId, Guid visitId, StartCppMedicationRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartCppMedication"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<StartCppMedicationResponseDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<StartCppMedicationResponseDto>("Cannot add a prescription to a completed visit");
                }

                var cppMedication = objectContext.GetObjectFromTable<CppMedication>(request.CppMedicationId);
                if (cppMedication == null)
                {
                    return CommandResult.Failure<StartCppMedicationResponseDto>("cppMedicationId is invalid");
                }

                // An empty SIG id means the care-plan medication has no prescription data to start
                // from.
                if (cppMedication.MedicationSIGUid == Guid.Empty)
                {
                    return CommandResult.Failure<StartCppMedicationResponseDto>("cppMedication needs to be reassociated");
                }

                var visit = visitContext.Visit;
                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;
                var sigwriterResults = _cppRxService.StartPrescriptionFromCpp(consentParameters, request.SigType, currentUserId, cppMedication, visit);
                bool canSkipSigwriter = false;

                if (sigwriterResults != null)
                {
                    // Only IsSuccess is kept from the add result; on failure the caller still gets
                    // the built prescription and a false CanSkipSigwriter.
                    canSkipSigwriter = _visitRxService.AddPrescription(objectContext, currentUserId,
                                          consentParameters, _dbContextProvider.PrmServerContext,
                                          _currentUserContext.CurrentUser.ClientId, new CorepointDirectClientUtil(),
                                          visit, sigwriterResults).IsSuccess;
                }
                else
                {
                    // Null results from the care-plan service are reported as needing a new drug
                    // link; this is the only Start method that fails on null results.
                    return CommandResult.Failure<StartCppMedicationResponseDto>("cppMedication needs to be reassociated to a drug");
                }

                // The visit is mapped last so the response also carries the visit details.
                var visitInfo = visit.Map<MedicationVisitInfoDto>();
                return new StartCppMedicationResponseDto { CanSkipSigwriter = canSkipSigwriter, Prescription = sigwriterResults, VisitInfo = visitInfo };
            }
        }
        /// <summary>
        /// Builds refill sigwriter results for a patient medication when there is no visit: the
        /// service receives a null visit, no add is tried, CanSkipSigwriter is always false, and
        /// VisitInfo is null.
        /// </summary>
        public CommandResult<StartRefillResponseDto> StartRefillWithoutVisit(Guid patientId, StartRefillRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartRefillWithoutVisit"))
            {
                RelPatientMedication relPatientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(request.RelPatientMedicationId);
                if (relPatientMedication == null || relPatientMedication.PatientUid != patientId)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("relPatientMedicationId is invalid");
                }

                // An empty SIG id marks a history record with no prescription data to refill.
                if (relPatientMedication.MedicationSIGUid == Guid.Empty)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("relPatientMedication is not refillable");
                }

                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;
                var result = _visitRxService.StartRefill(consentParameters, request.SigType, currentUserId, relPatientMedication, null);
                var visitInfo = (MedicationVisitInfoDto) null;

                return new StartRefillResponseDto { CanSkipSigwriter = false, Prescription = result, VisitInfo = visitInfo };
            }
        }

        /// <summary>
        /// Builds refill results for a history medication on an open visit and tries to add them
        /// straight away; CanSkipSigwriter reports whether the add succeeded.
        /// </summary>
        public CommandResult<StartRefillResponseDto> StartRefill(Guid patientId, Guid visitId, StartRefillRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartRefill"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("Cannot add a prescription to a completed visit");
                }

                var relPatientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(request.RelPatientMedicationId);
                if (relPatientMedication == null || relPatientMedication.PatientUid != patientId)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("relPatientMedicationId is invalid");
                }

                if (relPatientMedication.MedicationSIGUid == Guid.Empty)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("relPatientMedication is not refillable");
                }

                var visit = visitContext.Visit;
                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;
                var result = _visitRxService.StartRefill(consentParameters, request.SigType, currentUserId, relPatientMedication, visit);
                bool canSkipSigwriter = false;

                // Null results are not an error here: no add is tried, CanSkipSigwriter stays
                // false, and Prescription is null in the response.
                if (result != null)
                {
                    canSkipSigwriter = _visitRxService.AddPrescription(objectContext, currentUserId,
                                        consentParameters, _dbContextProvider.PrmServerContext,
                                        _currentUserContext.CurrentUser.ClientId, new CorepointDirectClientUtil(),
                                        visit, result).IsSuccess;
                }
                var visitInfo = visit.Map<MedicationVisitInfoDto>();
                return new StartRefillResponseDto { CanSkipSigwriter = canSkipSigwriter, Prescription = result, VisitInfo = visitInfo };
            }
        }


        /// <summary>
        /// The same as StartRefill, but the source is a prescription from an earlier visit of the
        /// patient, which must have a SIG.
        /// </summary>
        public CommandResult<StartRefillResponseDto> StartRefillFromPreviousVisit(Guid patientId, Guid visitId, StartVisitRefillRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartRefillFromPreviousVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("Cannot add a prescription to a completed visit");
                }

                // A null request gives the invalid-id failure here, but the request is read again
                // below only after that check.
                var prevRelVisitMedication = (request == null) ? null : objectContext.GetObjectFromTable<RelVisitMedication>(request.RelVisitMedicationId);
                if (prevRelVisitMedication == null || prevRelVisitMedication.Visit.PatientUid != patientId)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("RelVisitMedicationId is invalid");
                }

                if (prevRelVisitMedication.MedicationSIGUid == Guid.Empty)
                {
                    return CommandResult.Failure<StartRefillResponseDto>("RelVisitMedication is not refillable");
                }

                var visit = visitContext.Visit;
                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;
                // The previous-visit service method builds the results; null results skip the add,
                // as in StartRefill.
                var sigwriterResults = _visitRxService.StartRefillFromPreviousVisit(consentParameters, request.SigType, currentUserId, prevRelVisitMedication, visit);
                bool canSkipSigwriter = false;

                if (sigwriterResults != null)
                {
                    canSkipSigwriter = _visitRxService.AddPrescription(objectContext, currentUserId,
                                        consentParameters, _dbContextProvider.PrmServerContext,
                                        _currentUserContext.CurrentUser.ClientId, new CorepointDirectClientUtil(),
                                        visit, sigwriterResults).IsSuccess;
                }
                var visitInfo = visit.Map<MedicationVisitInfoDto>();
                return new StartRefillResponseDto { CanSkipSigwriter = canSkipSigwriter, Prescription = sigwriterResults, VisitInfo = visitInfo };
            }
        }

        /// <summary>
        /// Starts refills for several history medications at once. Every id is checked in one
        /// query, an add is tried for each, and drug screening runs once over the drugs of the adds
        /// that succeeded.
        /// </summary>
        public CommandResult<StartRefillsResponseDto> StartRefills(Guid patientId, Guid visitId, StartRefillsRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartRefill"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<StartRefillsResponseDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<StartRefillsResponseDto>("Cannot add a prescription to a completed visit");
                }

                // Validate all in the list are eligible for the refill.
                if (request.RelPatientMedicationIds == null || request.RelPatientMedicationIds.Count == 0)
                {
                    return CommandResult.Failure<StartRefillsResponseDto>("relPatientMedicationIds is invalid");
                }
                // The spans load each medication's SIG and its detail rows in the same fetch, for
                // the refill work in the loop.
                var fetchSpecification = new FetchSpecification<RelPatientMedication>(objectContext)
                {
                    Spans = new[] { "MedicationSIG", "MedicationSIG.SIGDetail" }
                };
                var qualifier = new DynamicQualifier();
                // The IN condition plus the non-empty SIG and same-patient conditions make one
                // query do all the eligibility checks.
                qualifier.AppendInCondition(nameof(RelPatientMedication.RelPatientMedicationUid), (IList)request.RelPatientMedicationIds);
                qualifier.AppendCondition(nameof(RelPatientMedication.MedicationSIGUid), DynamicQualifier.ComparisonType.NotEqual, Guid.Empty);
                qualifier.AppendCondition(nameof(RelPatientMedication.PatientUid), patientId);
                fetchSpecification.Qualifier = qualifier.Qualifer;
                var medications = fetchSpecification.GetObjects();

                // Return a generic message.
                if (medications == null || medications.Count != request.RelPatientMedicationIds.Count)
                {
                    return CommandResult.Failure<StartRefillsResponseDto>("At least one relPatientMedicationId is invalid or not refillable");
                }

                var visit = visitContext.Visit;
                // One drug-facts client is shared by every add in the loop.
                var drugFactsDbUtil = new CorepointDirectClientUtil();
                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;

                var visitInfo = visit.Map<MedicationVisitInfoDto>();
                NddDrugScreeningResultDto drugScreening = null;
                var refills = new List<StartRefillsResponseDto.RefillDto>();
                var rxDrugs = new List<DrugDto>();
                // Refills are tried in the order the fetch returns them, and one failed add does
                // not stop the others; it only leaves that refill's CanSkipSigwriter false.
                foreach (var medication in medications)
                {
                    var sigwriterResults = _visitRxService.StartRefill(consentParameters, request.SigType, currentUserId, medication, visit);
                    bool canSkipSigwriter = false;

                    if (sigwriterResults != null)
                    {
                        canSkipSigwriter = _visitRxService.AddPrescription(
                            objectContext,
                            currentUserId,
                            consentParameters,
                            _dbContextProvider.PrmServerContext,
                            _currentUserContext.CurrentUser.ClientId,
                            drugFactsDbUtil,
                            visit,
                            sigwriterResults
                        ).IsSuccess;
                    }

                    var medicationInfo = new StartRefillsResponseDto.RefillDto
                    {
                        CanSkipSigwriter = canSkipSigwriter,
                        Prescription = sigwriterResults,
                        RelPatientMedicationId = medication.RelPatientMedicationUid
                    };

                    refills.Add(medicationInfo);

                    // Only refills that were added go into screening; a refill with null results
                    // never reaches this line with true.
                    if (canSkipSigwriter)
                    {
                        rxDrugs.Add(medicationInfo.Prescription.Drug);
                    }
                }

                // No screening is run, and DrugScreening stays null, when no refill was added.
                if (rxDrugs.Count > 0)
                {
                    // Screening is checked against the visit's patient and visit date with no
                    // extra medication id.
                    drugScreening = _drugScreeningRepository.GetNddDrugScreeningResults(objectContext, null, rxDrugs, visit.Patient, visit, (DateTime)visit.VisitDate, Guid.Empty);
                }

                return new StartRefillsResponseDto { DrugScreening = drugScreening, Refills = refills, VisitInfo = visitInfo };
            }
        }

        /// <summary>
        /// Adds a changed prescription to an open visit for a history medication, then calls
        /// FinishChange with the history record and the new visit medication before one save.
        /// </summary>
        public CommandResult<VisitRxResultDto> ChangePrescription(Guid patientId, Guid visitId, ChangePrescriptionFromHxDto changePrescriptionFromHxDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.ChangePrescription"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<VisitRxResultDto>("Cannot add a prescription to a completed visit");
                }

                var patientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(changePrescriptionFromHxDto.RelPatientMedicationId);
                
                if (patientMedication == null || patientMedication.PatientUid != patientId)
                {
                    return CommandResult.Failure<VisitRxResultDto>("relPatientMedicationId is invalid");
                }

                var sigWriterResults = changePrescriptionFromHxDto.Prescription;

                if (sigWriterResults == null)
                {
                    return CommandResult.Failure<VisitRxResultDto>("prescription is required");
                }

                // ChangePrescription takes the same arguments as AddPrescription, but the change
                // service is called and it returns the new visit medication.
                var addResult = _visitRxService.ChangePrescription(
                    objectContext,
                    _currentUserContext.CurrentUser.UserId,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil(),
                    visitContext.Visit,
                    sigWriterResults
                );

                if (addResult.ConvertIfFailure(out CommandResult<VisitRxResultDto> failedResult))
                {
                    return failedResult;
                }

                var relVisitMedication = addResult.Result;

                // FinishChange is called only after the change succeeded, and SaveChanges stores
                // its changes together with the change's.
                _visitRxService.FinishChange(patientMedication, relVisitMedication);
                objectContext.SaveChanges();

                return new VisitRxResultDto
                {
                    RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid
                };
            }
        }

        /// <summary>
        /// Builds sigwriter results for changing a history medication on an open visit. The change
        /// is refused when the same medication already has a staged change on this visit, and
        /// nothing is added or saved.
        /// </summary>
        public CommandResult<StartChangeResponseDto> StartChange(Guid patientId, Guid visitId, StartChangeRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartChange"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<StartChangeResponseDto>("visitId or patientId is invalid");
                }

                if (visitContext.Visit.IsCompleted)
                {
                    return CommandResult.Failure<StartChangeResponseDto>("Cannot add a prescription to a completed visit");
                }

                var relPatientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(request.RelPatientMedicationId);
                if (relPatientMedication == null || relPatientMedication.PatientUid != patientId)
                {
                    return CommandResult.Failure<StartChangeResponseDto>("relPatientMedicationId is invalid");
                }

                if (relPatientMedication.MedicationSIGUid == Guid.Empty)
                {
                    return CommandResult.Failure<StartChangeResponseDto>("relPatientMedication cannot be changed");
                }

                var visit = visitContext.Visit;

                // ONLY one change per medication per visit.
                var medications = new RelVisitMedicationFactory(objectContext).Find("VisitUid = {0} and MedicationSIG.IsRevised = {1} and MedicationSIG.FDB_MEDID = {2}", visit.VisitUid, 1, relPatientMedication.MedicationSIG.FDB_MEDID);
                foreach (var medication in medications)
                {
                    // A staged change is matched through PreviousData's patient medication id;
                    // rows without previous data are skipped.
                    if (medication.PreviousData != null && medication.PreviousData.RelPatientMedicationUid == relPatientMedication.RelPatientMedicationUid)
                    {
                        return CommandResult.Failure<StartChangeResponseDto>("Medication is already staged to be changed in this visit");
                    }
                }
                

                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserId = _currentUserContext.CurrentUser.UserId;
                var sigwriterResults = _visitRxService.StartChange(consentParameters, request.SigType, currentUserId, relPatientMedication, visit);
                var visitInfo = visit.Map<MedicationVisitInfoDto>();

                return new StartChangeResponseDto { Prescription = sigwriterResults, VisitInfo = visitInfo };
            }
        }

        /// <summary>
        /// Changes a history medication without an open visit. The patient must exist and be
        /// neither deleted nor inactive, then the prescribing client service does the change and
        /// its result is returned after one save.
        /// </summary>
        public CommandResult<ChangePrescriptionFromHistoryOnlyResponseDto> ChangePrescriptionFromHistoryOnly(Guid patientId, Guid changeRxVisitId,
          ChangePrescriptionFromHistoryOnlyDto changePrescriptionFromHistoryOnlyDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.ChangePrescriptionFromHistoryOnly"))
            {
                var patient = objectContext.GetObjectFromTable<Patient>(patientId);
                if (patient == null)
                {
                    return CommandResult.Failure<ChangePrescriptionFromHistoryOnlyResponseDto>("patientId is invalid");
                }

                // A deleted or inactive patient gets the same message as an unknown id.
                if (patient.IsDeleted || patient.Inactive)
                {
                    return CommandResult.Failure<ChangePrescriptionFromHistoryOnlyResponseDto>("patientId is invalid");
                }

                // The null-conditional covers both a missing DTO and a missing prescription.
                if (changePrescriptionFromHistoryOnlyDto?.Prescription == null)
                {
                    return CommandResult.Failure<ChangePrescriptionFromHistoryOnlyResponseDto>("prescription is required");
                }

                var sigWriterResults = changePrescriptionFromHistoryOnlyDto.Prescription;

                var finishChangeResult = _prescribeClientService.ChangePrescriptionFromHistoryOnly(
                    objectContext,
                    patientId,
                    changeRxVisitId,
                    changePrescriptionFromHistoryOnlyDto.RelPatientMedicationId,
                    _currentUserContext.CurrentUser.UserId,
                    sigWriterResults,
                    _drugRepository.GetConsentParameters(),
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    new CorepointDirectClientUtil()
                );

                // The service result already has this method's type, so a failure is returned as
                // it is and nothing is saved.
                if (!finishChangeResult.IsSuccess)
                {
                    return finishChangeResult;
                }

                objectContext.SaveChanges();
                return finishChangeResult.Result;
            }
        }

        /// <summary>
        /// Checks the patient the same way as ChangePrescriptionFromHistoryOnly, then returns the
        /// prescribing client service's start result unchanged; this method itself calls no
        /// SaveChanges.
        /// </summary>
        public CommandResult<StartChangeFromHistoryOnlyResponseDto> StartChangeFromHistoryOnly(Guid patientId, Guid visitId, StartChangeFromHistoryOnlyRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.StartChangeFromHistoryOnly"))
            {
                var patient = objectContext.GetObjectFromTable<Patient>(patientId);
                if (patient == null)
                {
                    return CommandResult.Failure<StartChangeFromHistoryOnlyResponseDto>("patientId is invalid");
                }

                if (patient.IsDeleted || patient.Inactive)
                {
                    return CommandResult.Failure<StartChangeFromHistoryOnlyResponseDto>("patientId is invalid");
                }

                return _prescribeClientService.StartChangePrescriptionFromHistoryOnly(objectContext,
                    patientId,
                    visitId,
                    request.RelPatientMedicationId,
                    _currentUserContext.CurrentUser.UserId,
                   _drugRepository.GetConsentParameters());
            }
        }

    /// <summary>
    /// Sets one pharmacy on a set of visit prescriptions and, when the pharmacy is found, also adds
    /// it to the patient. The success result echoes every requested id, including ones that were
    /// skipped.
    /// </summary>
    public CommandResult<List<Guid>> UpdateRxPharmacies(List<Guid> relVisitMedicationIds,Guid patientId,Guid? pharmacyId)
    {
      using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.GetRx"))
      {
        // The pharmacy is looked up before the id list is checked, so the patient's pharmacy is
        // added before the list is known to be valid.
        var pharmacy = new ListPharmacyFactory(objectContext).FindObject(pharmacyId);
        //Add pharmacy to patient
        if (pharmacy != null)
        {
          var patient = new PatientFactory(objectContext).FindObject(patientId);
          // An unknown patient id means the pharmacy is not added, without an error.
          patient?.AddPharmacy(pharmacy);
        }

        if (relVisitMedicationIds == null)
        {
          return CommandResult.Failure<List<Guid>>("Invalid Medications");
        }
        foreach (var relVisitMedicationId in relVisitMedicationIds)
        {
          var relVisitPharmacy = new RelVisitMedicationFactory(objectContext).FindObject(relVisitMedicationId);

          // Rows that are missing, have no SIG, or belong to another patient's visit are skipped
          // without an error.
          if (relVisitPharmacy?.MedicationSIG != null && relVisitPharmacy.Visit?.PatientUid == patientId)
          {
            //Assign the selected pharmacy to the prescription
            relVisitPharmacy.MedicationSIG.Pharmacy = pharmacy;
          }
        }

        objectContext.SaveChanges();
        return CommandResult.Success(relVisitMedicationIds);
      }
    }

    /// <summary>
    /// Sets the refill count and days on a visit prescription, recalculates the total quantity, and
    /// saves through EditPrescription. The outer context is used only to read the current results;
    /// EditPrescription opens and saves its own.
    /// </summary>
    public CommandResult<string> UpdateRxRefill(Guid patientId, Guid visitId, Guid relVisitMedicationId, int refillQty, short days)
    {
      SigWriterType sigType = SigWriterType.FullSigwriter;
      using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.GetRx"))
      {
        var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindFirst("RelVisitMedicationUid = {0}", relVisitMedicationId);
        if (relVisitMedication == null)
        {
          return CommandResult.Failure<string>("Invalid relVisitMedicationId");
        }
        var consentParameters = _drugRepository.GetConsentParameters();
        var sigwriterResult = _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, sigType, relVisitMedication);


        // Convert.ToInt16 throws OverflowException for a refill count outside the short range.
        var newRefillQty = Convert.ToInt16(refillQty);
        // The old days are kept before being replaced, so the fallback below can scale the old
        // total.
        var oldDays = sigwriterResult.Instruction.Days;

        sigwriterResult.Instruction.Days = days;

        // Frequencies named "Unit(s)" or "Drop(s)", or no frequency at all, skip the service's
        // calculation and use only the proportional fallback.
        if (sigwriterResult.Instruction.Frequency != null && (sigwriterResult.Instruction.Frequency.Name != "Unit(s)" &&
                                                              sigwriterResult.Instruction.Frequency.Name != "Drop(s)"))
        {
          // Doses per day are recalculated from the frequency before the total is asked for, so
          // the new total uses them.
          sigwriterResult.Instruction.Frequency.DosesPerDay =
            _sigwriterService.GetFrequencyTimesPerDay(sigwriterResult.Instruction.Frequency);

          // A total of zero or less from the service means it could not work one out, so the
          // proportional fallback is used instead.
          if (_sigwriterService.GetTotalQuantity(sigwriterResult) > 0)
          {
            sigwriterResult.Instruction.TotalQuantity = _sigwriterService.GetTotalQuantity(sigwriterResult).ToString();
          }
          else
          {
            sigwriterResult.Instruction.TotalQuantity = GetTotalQuantity(sigwriterResult.Instruction.TotalQuantity, oldDays, days);
          }
        }
        else
        {
          sigwriterResult.Instruction.TotalQuantity = GetTotalQuantity(sigwriterResult.Instruction.TotalQuantity, oldDays, days);
        }

        // The refill count is applied last, after the quantity fields are set.
        _sigwriterService.UpdateRefillQuantity(sigwriterResult, newRefillQty);
        // The whole changed result goes through EditPrescription, which checks the patient, visit
        // and medication ids again.
        var response = EditPrescription(patientId, visitId, sigwriterResult);

        if (response.IsSuccess)
        {
          return CommandResult.Success("success");
        }
        else
        {
          // The validation errors are joined, each one after a space, into one failure message;
          // any other data on the edit result is dropped.
          var errors = "";
          foreach (var validationResult in response.ValidationResult.Errors)
          {
            errors += " " + validationResult;
          }
          return CommandResult.Failure<string>("Error saving prescription " + errors);
        }
      }

    }

    /// <summary>
    /// Returns totalQuantity based on old days and old totalQuantity
    /// </summary>
    private string GetTotalQuantity(string oldTotalQuantity, short? oldDays, short? newDays)
    {
      //current totalQuantity / oldDays * newDays
      if (oldDays != null && !string.IsNullOrEmpty(oldTotalQuantity))
      {
        // The days go through ToString and int.TryParse; zero days are excluded here to prevent
        // division by zero.
        if (int.TryParse(oldDays.ToString(),out int oldDaysValue) 
          && int.TryParse(oldTotalQuantity,out int currentTotalQuantity)
          && oldDaysValue != 0)
        {
          // Example: old total "30" over 10 days gives remainder 0 and 3 per day, so 14 new days
          // give "42". Old total "25" over 10 days leaves remainder 5, and "25" is returned.
          int currentTotalQuantityRemainder = currentTotalQuantity % oldDaysValue;
          int currentTotalQuantityPerDay = currentTotalQuantity / oldDaysValue;
          // A total smaller than the days (such as 5 over 10) gives 0 per day and also keeps the
          // old total.
          if (currentTotalQuantityRemainder == 0 && currentTotalQuantityPerDay > 0)
          {

            return (currentTotalQuantityPerDay * (int?)newDays).ToString();
          }
          else
          {
            return oldTotalQuantity;
          }
        }
      }

      // A missing days value or a non-integer total such as a decimal string is returned as it
      // was.
      return oldTotalQuantity;
    }

    /// <summary>
    /// Maps one visit medication's status straight from GetObject, with no null check before the
    /// mapping.
    /// </summary>
    public VisitMedicationStatusDto GetMedStatus(Guid relVisitMedicationId)
    {
      using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
      {
        var result = objectContext.GetObject<RelVisitMedication>(relVisitMedicationId).Map<VisitMedicationStatusDto>();
        return result;
      }
    }

    public VisitMedicationStatusResultDto GetMedStatuses(params Guid[] relVisitMedicationIds)
    {
      // A null or empty id list returns an empty result without opening a context.
      if (relVisitMedicationIds == null || !relVisitMedicationIds.Any())
      {
        return new VisitMedicationStatusResultDto(null, null);
      }

      using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
      {
        // All requested rows are loaded in one call and mapped to status DTOs.
        var result = VisitMedicationStatusResultDto.Create(
          objectContext.GetAllById<RelVisitMedication>(relVisitMedicationIds).MapType<VisitMedicationStatusDto>());
        // DeriveFailures receives the full list of requested ids together with the loaded
        // statuses.
        result.DeriveFailures(relVisitMedicationIds);
        return result;
      }
    }
  }
}
