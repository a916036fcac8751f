/*
 * Serves visit data to the web API by mixing direct object-context queries with the domain visit
 * services. Most read methods open an audited object context in a using block, build a
 * DynamicQualifier or FetchSpecification, load Visit objects with related spans and map them to
 * DTOs before the context is disposed. Write methods find or create an entity, copy DTO fields
 * onto it and call SaveChanges inside the same block. Document methods check chart-access
 * restrictions through _cau before they pick a formatting template, and facility portal methods
 * add user-type, service-site, patient-program and restriction filters. Checkout runs
 * SaveVisitIsCompleted, UpdateCheckoutVisit and CompleteVisitNote on one shared context, so a
 * single SaveChanges at the end persists the visit, appointment, co-sign and message changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users;
using AppService.Core.Models.Visits;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.DataAccessLayer.Visits.Mappers;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Repositories;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server;
using FrameworkBO.Server.FND;
using FrameworkBO.Server.Interfaces.FacilityPortal;
using FrameworkBO.Server.Interfaces.UserSettings;
using FrameworkBO.Util.AttachmentOutput;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Util.ChartAccess;
using cyviRix.FrameworkBO.Interfaces.RealWorldTesting;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Database;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Visits
{
    /// <summary>
    /// Dispose only disposes the user settings repository, so whoever creates this repository must
    /// dispose it to release that dependency.
    /// </summary>
    public class VisitRepository : IVisitRepository, IDisposable
    {
        /// <summary>
        /// Taken from MobileLogger.Current when the instance is built. It logs checkout failures
        /// and the messages returned by user-settings initialisation.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;
        /// <summary>
        /// Passed unchanged to every GeneratePdfFromTemplateWithErrorLogging call in the facility
        /// portal PDF methods.
        /// </summary>
        private const string FacilityPortalErrorReportNoteToSave = "Facility portal error generating patient visit summary.";
        private readonly IAuditPatientRepository _auditPatientRepository;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ITemplateGenerator _templateGenerator;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IVisitEntityService _visitEntityService;
        private readonly IVisitPrescriptionEntityRepository _visitPrescriptionEntityRepository;
        /// <summary>
        /// Used only by GetFacilityPortalVisits to load the restricted patient and visit uids for
        /// the current user.
        /// </summary>
        private readonly ChartAccessUtilities _chartAccessUtilities;
        /// <summary>
        /// Used by the three visit-document methods to load restriction lists and test whether a
        /// visit is restricted.
        /// </summary>
        private readonly IChartAccessUtility _cau;
        private readonly IFacilityPortalUserSettingsRepository _facilityPortalUserSettingsRepository;
        private readonly IRWTGenericUsageMetricService _rwtGenericUsageMetricService;
        /// <summary>
        /// This and the next service are used only on the checkout path, for order actions and for
        /// merging plans into the plan tile.
        /// </summary>
        private IFndDpnService _fndDpnService;
        private IFndVisitCommentService _fndVisitCommentService;
        /// <summary>
        /// Passed into the checkout order actions from SaveVisitIsCompleted. It is a separate
        /// injected instance from _cau.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtility;

        /// <summary>
        /// Only stores the dependencies and does not null-check them, so a missing dependency fails
        /// only when a method that uses it runs.
        /// </summary>
        public VisitRepository(
            IAuditPatientRepository auditPatientRepository,
            IAppServerDbContext dbContextProvider,
            ITemplateGenerator templateGenerator,
            ICurrentUserContext currentUserContext,
            IPrmCurrentUserSettingsRepository userSettingsRepository,
            IVisitEntityRepository visitEntityRepository,
                IVisitEntityService visitEntityService,
            IVisitPrescriptionEntityRepository visitPrescriptionEntityRepository,
            ChartAccessUtilities chartAccessUtilites,
            IChartAccessUtility cau,
            IFacilityPortalUserSettingsRepository facilityPortalUserSettingsRepository,
            IRWTGenericUsageMetricService rwtGenericUsageMetricService,
            IFndDpnService fndDpnService,
            IFndVisitCommentService fndVisitCommentService,
            IChartAccessUtility chartAccessUtility
            )
        {
            _auditPatientRepository = auditPatientRepository;
            _dbContextProvider = dbContextProvider;
            _templateGenerator = templateGenerator;
            _currentUserContext = currentUserContext;
            _userSettingsRepository = userSettingsRepository;
            _visitEntityRepository = visitEntityRepository;
            _visitEntityService = visitEntityService;
            _visitPrescriptionEntityRepository = visitPrescriptionEntityRepository;
            _chartAccessUtilities = chartAccessUtilites;
            _cau = cau;
            _facilityPortalUserSettingsRepository = facilityPortalUserSettingsRepository;
            _rwtGenericUsageMetricService = rwtGenericUsageMetricService;
            _fndDpnService = fndDpnService;
            _fndVisitCommentService = fndVisitCommentService;
            _chartAccessUtility = chartAccessUtility;
        }

        /// <summary>
        /// Loads the visit through the "LoadVisit" named query on a context whose reads are audited
        /// against patientId. It returns null both when the visit does not exist and when it
        /// belongs to another patient, so callers cannot tell the two cases apart.
        /// </summary>
        public VisitDto GetVisit(Guid visitId, Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisit")
                                           .AuditPatientId(patientId)
                                           .AuditReads("Getting Patient Visit"))
            {
                var visit = objectContext.GetObject<Visit>("LoadVisit", "uid", visitId);

                // The patient check keeps a valid visit id from being read through a different
                // patient's id.
                if (visit != null && visit.PatientUid == patientId)
                {
                    return visit.Map<VisitDto>();
                }
            }
            return null;
        }


        /// <summary>
        /// Unlike GetVisit, this opens no audited context and checks no patient. Loading is left
        /// entirely to the entity service, and the result goes through the same Map extension.
        /// </summary>
        public VisitDetailDto GetVisitDetail(Guid visitId)
        {
            VisitEntity visitEntity = _visitEntityService.Get(visitId);
            return visitEntity.Map<VisitDetailDto>();
        }

        /// <summary>
        /// Looks the visit up by its appointment through the entity repository and maps it like
        /// GetVisitDetail.
        /// </summary>
        public VisitDetailDto GetVisitByAppointment(Guid appointmentUid)
        {
            VisitEntity visitEntity = _visitEntityRepository.GetFromAppointment(appointmentUid);
            return visitEntity.Map<VisitDetailDto>();
        }

        /// <summary>
        /// Every filter is optional. With a null search no condition is added, so the call returns
        /// the 50 most recent visits of any patient, completed ones included. With a non-null
        /// search whose IncludeCompleted is false, only incomplete visits match.
        /// </summary>
        public IEnumerable<VisitDetailDto> GetVisits(VisitSearchDto visitSearch)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisits")
                    .AuditReads("Getting Patient's Visits")
            )
            {
                var qualifier = new DynamicQualifier();
                if (visitSearch != null)
                {
                    if (visitSearch.VisitDate.HasValue)
                    {
                        // Only the date part is passed, so the condition compares against midnight
                        // of that day.
                        qualifier.AppendCondition("VisitDate", visitSearch.VisitDate.Value.Date);
                    }
                    if (visitSearch.PatientId.HasValue)
                    {
                        // The patient audit is attached to the context only when the search is
                        // scoped to one patient.
                        objectContext.AuditPatientId(visitSearch.PatientId.Value);
                        qualifier.AppendCondition("PatientUid", visitSearch.PatientId);
                    }
                    if (visitSearch.ProviderId.HasValue)
                    {
                        qualifier.AppendCondition("ProviderUid", visitSearch.ProviderId);
                    }
                    // IsCompleted = false is added unless the caller asks to include completed
                    // visits.
                    if (!visitSearch.IncludeCompleted)
                    {
                        qualifier.AppendCondition("IsCompleted", false);
                    }
                }

                // The 50-row limit works together with the sort order, so switching to ascending
                // below returns the 50 oldest matches rather than the newest. The spans load
                // patient, provider and lookup relations with each visit so the DTO mapping can
                // read them.
                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                {
                    Qualifier = qualifier.Qualifer,
                    FetchLimit = 50,
                    SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) },
                    Spans = new[] {
                        "Patient",
                        "Patient.Person",
                        "Provider",
                        "Provider.Person",
                        "RenderingProvider",
                        "RenderingProvider.Person",
                        "ReferredByProvider",
                        "ReferredByProvider.Person",
                        "ClinicalNoteType",
                        "VisitType",
                        "ServiceSite",
                        "FinancialCenter",
                        "Appointment",
                        "ProviderCareType",
                        "PatientCase",
                        "Account"
                    }
                };
                
                if (visitSearch != null)
                {
                    // Only an explicit false switches to ascending. A null sortDescending keeps
                    // the default descending order.
                    if (visitSearch.sortDescending.HasValue && visitSearch.sortDescending.Value == false)
                    {
                        fetchSpec.SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Ascending) };
                    }
                }

                // ToList materialises the mapped DTOs while the context is still open.
                return objectContext.GetObjects<Visit>(fetchSpec).MapType<VisitDetailDto>().ToList();
            }
        }

        /// <summary>
        /// Same spans and sort rules as GetVisits, but always scoped and audited to one patient,
        /// with no fetch limit and no completion filter.
        /// </summary>
        public IEnumerable<VisitForPatientDto> GetVisitsForPatient(Guid patientId, bool sortDescending)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisits")
                    .AuditPatientId(patientId)
                    .AuditReads("Getting Patient's Visits")
            )
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", patientId);

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                {
                    Qualifier = qualifier.Qualifer,
                    SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) },
                    Spans = new[]
                    {
                        "Patient",
                        "Patient.Person",
                        "Provider",
                        "Provider.Person",
                        "RenderingProvider",
                        "RenderingProvider.Person",
                        "ReferredByProvider",
                        "ReferredByProvider.Person",
                        "ClinicalNoteType",
                        "VisitType",
                        "ServiceSite",
                        "FinancialCenter",
                        "Appointment",
                        "ProviderCareType",
                        "PatientCase",
                        "Account"
                    }
                };

                // Ascending order is used only when the caller passes false.
                if (!sortDescending)
                {
                    fetchSpec.SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Ascending) };
                }

                return objectContext.GetObjects<Visit>(fetchSpec).MapType<VisitForPatientDto>().ToList();
            }
        }

        /// <summary>
        /// Renders the visit as HTML with a caller-chosen template. A restricted visit still
        /// returns a document, but rendered with the access-denied template instead of the
        /// requested one. It returns null when the visit is missing or belongs to another patient.
        /// </summary>
        public VisitDetailDocumentDto GetVisitDocumentByFormattingTemplate(Guid patientId, Guid visitId, Guid formattingTemplateId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisitDocumentByFormattingTemplate")
                                           .AuditPatientId(patientId)
                                           .AuditReads("Getting Patient Visit"))
            {
                // Both chart-access calls for the patient run before IsRestrictedVisitUid below,
                // so that check has the patient's restriction data loaded.
                _cau.LoadRestrictedUidLists(patientId);
                _cau.GetRestrictedPatient(patientId);

                var visit = objectContext.GetObject<Visit>("LoadVisit", "uid", visitId);
                if (visit != null && visit.PatientUid == patientId)
                {
                    if (_cau.IsRestrictedVisitUid(visitId))
                    {
                        formattingTemplateId = SystemGuid.AccessDeniedTemplate;
                    }
                    // Generation uses the provider's DBContext and the visit id, not the Visit
                    // object loaded above. The loaded visit only feeds the mapper.
                    var text = _templateGenerator.GenerateHtmlFromTemplate(_dbContextProvider.DBContext, visitId, formattingTemplateId);
                    return VisitMappers.MapPatientVisitDetailDocument(visit, text);
                }
            }
            return null;
        }

        /// <summary>
        /// Same flow as GetVisitDocumentByFormattingTemplate, except the template comes from the
        /// current user's "rpn" setting for the visit's clinical note type. It starts from the
        /// access-denied template and replaces it only for unrestricted visits.
        /// </summary>
        public VisitDetailDocumentDto GetVisitDocument(Guid patientId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisit")
                                           .AuditPatientId(patientId)
                                           .AuditReads("Getting Patient Visit"))
            {
                _cau.LoadRestrictedUidLists(patientId);
                _cau.GetRestrictedPatient(patientId);

                var visit = objectContext.GetObject<Visit>("LoadVisit", "uid", visitId);
                if (visit != null && visit.PatientUid == patientId)
                {
                    var formattingTemplateId = SystemGuid.AccessDeniedTemplate;
                    if (!_cau.IsRestrictedVisitUid(visitId))
                    {
                        // GetRpnTemplateForVisit falls back to DefaultRPNTemplate when the user
                        // has no template for this note type.
                        formattingTemplateId = GetRpnTemplateForVisit(visit);
                    }
                    var text = _templateGenerator.GenerateHtmlFromTemplate(_dbContextProvider.DBContext, visitId, formattingTemplateId);
                    return VisitMappers.MapPatientVisitDetailDocument(visit, text);
                }
            }
            return null;
        }

        /// <summary>
        /// Same flow as GetVisitDocument, but the template lookup uses the "visittext" setting key.
        /// The fallback is still DefaultRPNTemplate.
        /// </summary>
        public VisitDetailDocumentDto GetVisitDocumentForVisitText(Guid patientId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisit")
                                           .AuditPatientId(patientId)
                                           .AuditReads("Getting Patient Visit"))
            {
                _cau.LoadRestrictedUidLists(patientId);
                _cau.GetRestrictedPatient(patientId);

                var visit = objectContext.GetObject<Visit>("LoadVisit", "uid", visitId);
                if (visit != null && visit.PatientUid == patientId)
                {
                    var formattingTemplateId = SystemGuid.AccessDeniedTemplate;
                    if (!_cau.IsRestrictedVisitUid(visitId))
                    {
                        formattingTemplateId = GetVisitTextTemplateForVisit(visit);
                    }
                    var text = _templateGenerator.GenerateHtmlFromTemplate(_dbContextProvider.DBContext, visitId, formattingTemplateId);

                    return VisitMappers.MapPatientVisitDetailDocument(visit, text);
                }
            }
            return null;
        }

        /// <summary>
        /// The entity service decides from the DTO whether this is a create or an update. Any
        /// command that is not a CreateVisitCommand goes down the update path.
        /// </summary>
        public CommandResult<VisitDetailDto> SaveVisit(VisitDetailDto visit)
        {
            VisitCommand command = _visitEntityService.GetVisitCommand(visit);

            var result = command is CreateVisitCommand ?
                _visitEntityService.CreateVisit((CreateVisitCommand)command) :
                _visitEntityService.UpdateVisit((UpdateVisitCommand)command);

            // Convert maps the resulting entity to the DTO, carrying the command result's outcome
            // along.
            return result.Convert(e => e.Map<VisitDetailDto>());
        }
        
        /// <summary>
        /// Public entry point for checkout and completion. All the work happens in
        /// SaveVisitIsCompleted.
        /// </summary>
        public CommandResult<VisitIsCompletedDto> PutVisitIsCompleted(VisitIsCompletedDto visit)
        {
            return SaveVisitIsCompleted(visit);
        }
        
        /// <summary>
        /// Always creates the leaving-office order action first. Only when the DTO asks for
        /// completion and the stored visit is not yet completed does it also mark the visit
        /// completed, create the complete-note order action and run CompleteVisitNote. For example,
        /// DTO true with a stored false runs both actions and the note completion; DTO true with a
        /// stored true runs only the leaving-office action; DTO false never reopens a completed
        /// visit. Any failed order action is returned at once, and the caller then skips
        /// SaveChanges.
        /// </summary>
        private CommandResult<bool> UpdateCheckoutVisit(ObjectContext objectContext, ICurrentUserBase user, Visit visit, VisitIsCompletedDto visitDto, IChartAccessUtility cau) 
        {
            var loggedInUser = user.GetLoggedInUser();
            var createOrderActionResult = _fndDpnService.CreateOrderAction(objectContext, visit.VisitUid, RelDpnGroupOrderActionBase.OrderActionTimes.LeavingOfficeVisit, loggedInUser, cau);
            if (!createOrderActionResult.IsSuccess)
            {
                return createOrderActionResult;
            }

            if (visitDto.IsCompleted && !visit.IsCompleted)
            {
                // The flag is set on the in-memory visit before the second order action. If that
                // action fails, the method returns and the caller does not save, so the flag is
                // not persisted.
                visit.IsCompleted = true;
                var completeVisitActionItemResult = _fndDpnService.CreateOrderAction(objectContext, visit.VisitUid, RelDpnGroupOrderActionBase.OrderActionTimes.CompleteNote, loggedInUser, cau);
                if (!completeVisitActionItemResult.IsSuccess)
                {
                    return completeVisitActionItemResult;
                }
                // Receives the logged-in user's uid, which decides which co-sign rows get
                // approved.
                CompleteVisitNote(objectContext, visit, loggedInUser.UserUid);
            }

            return CommandResult.Success(true);
        }

        /// <summary>
        /// Finishes a completed visit in place on the shared context: completion date, plan merge,
        /// appointment status, the current user's pending co-signs and an immunization
        /// notification. Everything except the final stored procedure is persisted by the caller's
        /// SaveChanges.
        /// </summary>
        private void CompleteVisitNote(ObjectContext objectContext, Visit visit, Guid userId)
        {
            // An existing completion date is kept. Only a database-null date is set to the current
            // local time.
            if (visit.IsDBNullValue("CompletedDate"))
            {
                visit.CompletedDate = DateTime.Now;
            }
            _fndVisitCommentService.MergeDSTPlansToPlanTile(visit);

            // Moves the appointment to ready-to-discharge unless it is already discharged, so a
            // discharged appointment is never moved back.
            if (visit.Appointment != null && visit.Appointment.AppointmentStatusUid != SystemGuid.DischargedAppointmentStatusUid)
            {
                visit.Appointment.AppointmentStatusUid = SystemGuid.ReadyToDischageAppointmentStatusUid;
            }

            // Only co-sign rows assigned to the completing user and still waiting for approval
            // change. Other reviewers' rows, and rows in any other state, are left as they are.
            if (visit.VisitCoSignVisit.Count > 0)
            {
                foreach (VisitCoSign visitCoSign in visit.VisitCoSignVisit)
                {
                    if (visitCoSign.CosignUid.Equals(userId) && visitCoSign.IsApproved == VisitCoSignBase.IsApproveds.WaitingForApprove)
                    {
                        visitCoSign.IsApproved = VisitCoSignBase.IsApproveds.Approved;

                        // An approval message is created only for rows flagged IsMessage. It goes
                        // to the row's CompletedUid.
                        if (visitCoSign.IsMessage)
                        {
                            CreateApproveMessage(objectContext, visit, userId, visitCoSign.CompletedUid);
                        }

                        // Stamps the co-signer's most recently modified signature, or Guid.Empty
                        // when the provider has none.
                        visitCoSign.CosignSignatureUid = FindProviderSignature(objectContext, visitCoSign.CosignUid);
                    }
                }
            }

            // A null immunization collection makes the null-conditional comparison false, so no
            // notification is sent. The date test also blocks it when a completion date kept from
            // an earlier day is present. Example: a visit completed yesterday and finished again
            // today sends nothing.
            if ((visit.ImmunizationHistoryVisit?.Count > 0) && visit.IsCompleted &&
                visit.CompletedDate.Date == DateTime.Now.Date)
            {
                // Sent only after the partner lookup and the opt-out check in
                // SendCRXAdministeredConfirmation pass.
                SendCRXAdministeredConfirmation(visit);
            }

            // This stored procedure runs immediately through ExecuteNonQuery on every completion,
            // not when SaveChanges runs. It is called whether or not the visit has immunizations.
            var hl7Proc = new DbObjectContextCommand("hl7GetImmzAccessionNumber");
            hl7Proc.AddParameter("@VisitUid", visit.VisitUid);
            objectContext.ExecuteNonQuery(hl7Proc);
        }

        /// <summary>
        /// Sends the administered request only when an active integration partner row with the
        /// fixed partner uid exists and the visit's rendering provider is not listed in that
        /// partner's opt-out settings.
        /// </summary>
        private void SendCRXAdministeredConfirmation(Visit visit)
        {
            // Rows whose Inactive value is "1" are excluded, so a deactivated partner makes this
            // return null and nothing is sent.
            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(visit.Context).FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerConnectiveRxUid, "1");
            if (partner != null && !IsProviderOptedOutOfRecommendations(partner.AdditionalOutboundXML, ProviderRenderingUid(visit)))
            {
                ConnectiveRxService.SendPostAdministeredRequest(visit.Context, partner, visit, visit.Patient);
            }
        }

        /// <summary>
        /// Returns the rendering provider, falls back to the visit's provider when no rendering
        /// provider is set, and returns Guid.Empty for a null visit.
        /// </summary>
        private Guid ProviderRenderingUid(Visit visit)
        {
            if (visit == null)
            {
                return Guid.Empty;
            }
            if (visit.RenderingProviderUid == Guid.Empty)
            {
                return visit.ProviderUid;
            }
            return visit.RenderingProviderUid;
        }

        /// <summary>
        /// Parses the partner's outbound XML and reports an opt-out when any
        /// settings/ProviderOptOut/Provider element's Guid attribute contains the provider's uid.
        /// XDocument.Parse throws on null or malformed XML. On the checkout path that exception
        /// reaches the catch in SaveVisitIsCompleted and becomes a failure result.
        /// </summary>
        private bool IsProviderOptedOutOfRecommendations(string additionalOutboundXML, Guid provUid)
        {
            XDocument doc = XDocument.Parse(additionalOutboundXML);

            // The XPath is evaluated from the document node, so it matches only when the root
            // element is named settings.
            foreach (XElement providerElement in doc.XPathSelectElements("settings/ProviderOptOut/Provider"))
            {
                string guidString = providerElement.GetAttributeValue("Guid", string.Empty);
                // This is an ordinal substring test against Guid.ToString(), which is lowercase
                // and hyphenated. One attribute may therefore hold several uids, but an attribute
                // written in uppercase does not match.
                if (!string.IsNullOrEmpty(guidString) && guidString.Contains(provUid.ToString()))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns the uid of the provider's most recently modified ProviderSignature, or
        /// Guid.Empty when there is none. The query runs inside an ObjectContextUnloadType scope
        /// for ProviderSignature on the shared checkout context.
        /// </summary>
        private Guid FindProviderSignature(ObjectContext objectContext, Guid providerUid)
        {
            Guid providerSignatureUid = Guid.Empty;
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ProviderSignature) }))
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("ProviderUid", providerUid);
                var fetchSpec = new FetchSpecification<ProviderSignature>(objectContext);
                fetchSpec.Qualifier = qualifier.Qualifer;
                fetchSpec.SortOrderings = new[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };
                // Sorting by LastModifiedDate descending with a limit of one picks the latest
                // signature.
                fetchSpec.FetchLimit = 1;
                var providerSignatures = fetchSpec.GetObjects();
                if (providerSignatures.Count > 0)
                {
                    providerSignatureUid = providerSignatures[0].ProviderSignatureUid;
                }
            }
            return providerSignatureUid;
        }

        /// <summary>
        /// Builds an approval message on the shared context: a new Message tied to the patient,
        /// assigned to the receiver and created by the approving user, plus a MessageAN detail
        /// carrying the visit and a note. Nothing is saved here; the checkout's SaveChanges
        /// persists both objects.
        /// </summary>
        private Message CreateApproveMessage(ObjectContext objectContext, Visit visit, Guid userId, Guid RecieverUid)
        {

            Message message = null;
            message = (Message)objectContext.CreateObject(typeof(Message), Guid.NewGuid());
            message.PersonUid = visit.PatientUid;
            message.MessageTypeUid = SystemGuid.ANMessageType;

            // The receiver is the co-sign row's CompletedUid passed in by CompleteVisitNote.
            message.AddAssignedToUserOrGroup(RecieverUid, true);
            message.CreatedByUid = userId;

            // The MessageAN object is created with the message's uid, and the next line reaches it
            // through message.MessageANMessage.
            objectContext.CreateObject(typeof(MessageAN), message.MessageUid);
            message.MessageANMessage.VisitUid = visit.VisitUid;
            // The note embeds the visit date in short-date format and the approver's full name.
            // When no Person matches CreatedByUid the name part is empty.
            message.MessageANMessage.Note = "The visit note (" + visit.VisitDate.ToShortDateString() + ") for this patient has been approved by " + GetUserName(message.CreatedByUid, objectContext);

            return message;
        }

        /// <summary>
        /// Returns the matching person's FullName, or an empty string when no Person has that uid.
        /// The lookup runs inside an ObjectContextUnloadType scope for Person.
        /// </summary>
        private string GetUserName(Guid LastModifiedUid, ObjectContext oContext)
        {

            using (new ObjectContextUnloadType(oContext, new Type[] { typeof(Person) }))
            {
                var personFactory = new PersonFactory(oContext);
                var prs = personFactory.FindFirst("PersonUid", LastModifiedUid);
                if (prs != null)
                {
                    return prs.FullName;
                }
                return string.Empty;
            }

        }

        /// <summary>
        /// Checkout runs in this order: initialise user settings, load the visit, enforce the
        /// diagnosis rule, run the order actions and completion, sync superbills, then save once.
        /// Any step that fails returns before SaveChanges. Any exception is logged and turned into
        /// a failure whose message is the exception's full ToString text.
        /// </summary>
        private CommandResult<VisitIsCompletedDto> SaveVisitIsCompleted(VisitIsCompletedDto visitDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("SaveVisitIsCompleted"))
            {
                try
                {
                    // Must run before UpdateCheckoutVisit, because the settings repository is then
                    // passed in as the current user and its GetLoggedInUser supplies the acting
                    // user.
                    _userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

                    var visitFactory = new VisitFactory(objectContext);
                    var visit = visitFactory.FindObject(visitDto.Id);
                    if (visit == null)
                    {
                        return CommandResult.Failure<VisitIsCompletedDto>("Invalid VisitId.");
                    }

                    var practiceSettings = PracticeSettings.GetPracticeSettings(objectContext);
                    // The check runs only when the practice setting requires it. Example failure
                    // text: "The following procedures do not have a diagnosis: (X1): First, (X2):
                    // Second violated a diagnosis reimbursement rule".
                    if (practiceSettings.RequireDiagnosisBeforeOrdersCanBeSent && !IsPropertlyLinked(objectContext, visit, out var proceduresWithoutADiagnosis))
                    {
                        return CommandResult.Failure<VisitIsCompletedDto>(
                            "The following procedures do not have a diagnosis: " +
                            string.Join(", ", proceduresWithoutADiagnosis));
                    }

                    var updateVisitResult = UpdateCheckoutVisit(objectContext, _userSettingsRepository, visit, visitDto, _chartAccessUtility);
                    if (!updateVisitResult.IsSuccess)
                    {
                        // Failure is carried over with the incoming DTO as the value, and nothing
                        // has been saved yet.
                        return updateVisitResult.Convert(r => visitDto);
                    }

                    // Always true at this point, because failures have already returned.
                    if (updateVisitResult.IsSuccess)
                    {
                        // Superbill sync runs on the same context before the single save, so its
                        // changes are saved together with the checkout changes.
                        FndVisitCheckoutService.SyncSuperbills(objectContext, visitDto.Id);
                    }
                    objectContext.SaveChanges();
                }
                catch (Exception ex)
                {
                    _logger.Error("Error updating visit checkout", ex);
                    return CommandResult.Failure<VisitIsCompletedDto>(
                        ex.ToString());
                }
                return CommandResult.Success(visitDto);
            }
        }

        /// <summary>
        /// Collects every offending procedure instead of stopping at the first one. Deleted
        /// procedures are skipped. A procedure fails when it has no linked diagnosis, or when it
        /// has diagnoses but is flagged by a diagnosis reimbursement rule that is not overridden.
        /// </summary>
        private bool IsPropertlyLinked(ObjectContext context, Visit visit,
                                       out List<string> proceduresWithoutADiagnosis)
        {
            bool isLinked = true;
            proceduresWithoutADiagnosis = new List<string>();            
            foreach (VisitProcedure procedure in visit.VisitProcedureVisit)
            {
                if (procedure.IsDelete)
                {
                    continue;
                }
                var vpd = procedure.VisitProcedureDiagnosisVisitProcedure;
                if (vpd.Count == 0)
                {
                    proceduresWithoutADiagnosis.Add($"({procedure.Code}): {procedure.Name}");
                    isLinked = false;
                }
                else if (procedure.ReimbursementRuleDiagnosis && !procedure.ReimbursementRuleOverride)
                {
                    proceduresWithoutADiagnosis.Add($"({procedure.Code}): {procedure.Name} violated a diagnosis reimbursement rule");
                    isLinked = false;
                }
            }

            return isLinked;
        }

        /// <summary>
        /// Re-initialises the user settings for the current user on every call and logs the
        /// returned message. It uses the "visittext" template for the note type, or
        /// DefaultRPNTemplate when none is set.
        /// </summary>
        private Guid GetVisitTextTemplateForVisit(Visit visit)
        {
            _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId, out var message);
            _logger.Info(message);
            var templateId = _userSettingsRepository.GetFormattingTemplate(visit.ClinicalNoteTypeUid, "visittext");
            if (templateId == Guid.Empty)
            {
                templateId = SystemGuid.DefaultRPNTemplate;
            }
            return templateId;
        }
        /// <summary>
        /// Same as GetVisitTextTemplateForVisit but reads the "rpn" key. Both share the same
        /// default template.
        /// </summary>
        private Guid GetRpnTemplateForVisit(Visit visit)
        {
            _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId, out var message);
            _logger.Info(message);
            var templateId = _userSettingsRepository.GetFormattingTemplate(visit.ClinicalNoteTypeUid, "rpn");
            if (templateId == Guid.Empty)
            {
                templateId = SystemGuid.DefaultRPNTemplate;
            }
            return templateId;
        }

        /// <summary>
        /// Uses the client-supplied VisitCommentId as the new row's key and rejects it when a
        /// comment with that id already exists. The returned DTO is the input unchanged.
        /// </summary>
        public CommandResult<VisitCommentDto> CreateVisitComment(VisitCommentDto comment)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("CreateVisitComment"))
            {
                var existingCommentFactory = new VisitCommentFactory(objectContext);
                if(existingCommentFactory.FindObject(comment.VisitCommentId) != null)
                {
                    return CommandResult.Failure<VisitCommentDto>("VisitCommentId already exists.");
                }

                var factory = new VisitCommentFactory(objectContext);
                var newVisitComment = factory.CreateObject(comment.VisitCommentId);
                // Every field is copied from the DTO, including the last-modified values.
                UpdateVisitComment(newVisitComment, comment);
                objectContext.SaveChanges();
                return CommandResult.Success(comment);
            }
        }

        /// <summary>
        /// Looks the comment up by its own id first. Only if that finds nothing does it fall back
        /// to the visit's comment with the lowest DisplayOrder. When both ids are empty, or neither
        /// finds a row, it returns "VisitComment not found".
        /// </summary>
        public CommandResult<VisitCommentDto> GetVisitComment(Guid visitCommentId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("GetVisitComment"))
            {
                var factory = new VisitCommentFactory(objectContext);
                VisitComment visitComment = null;
                var fetchSpec = new FetchSpecification { SortOrderings = new[] { new PropertyComparer("DisplayOrder") } };
                if (visitCommentId != Guid.Empty)
                {
                    fetchSpec.Qualifier = Qualifier.Format("VisitCommentUid = {0}", visitCommentId);
                    visitComment = factory.FindFirst(fetchSpec);
                }

                // Example: an unknown comment id with a valid visit id returns the visit's first
                // comment, whose VisitCommentId differs from the one requested.
                if (visitComment == null && visitId != Guid.Empty)
                {
                    fetchSpec.Qualifier = Qualifier.Format("VisitUid = {0}", visitId);
                    visitComment = factory.FindFirst(fetchSpec);
                }
                
                if (visitComment == null)
                {
                    return CommandResult.Failure<VisitCommentDto>("VisitComment not found");
                }
                // The DTO is filled field by field here rather than through the Map extension used
                // elsewhere.
                var commentDto = new VisitCommentDto();
                commentDto.VisitCommentId = visitComment.VisitCommentUid;
                commentDto.VisitId = visitComment.VisitUid;
                commentDto.CCComment = visitComment.CCComment;
                commentDto.HpiComment = visitComment.HpiComment;
                commentDto.RosComment = visitComment.RosComment;
                commentDto.PEComment = visitComment.PEComment;
                commentDto.DXComment = visitComment.DXComment;
                commentDto.RXComment = visitComment.RXComment;
                commentDto.SPComment = visitComment.SPComment;
                commentDto.SOComment = visitComment.SOComment;
                commentDto.PhysicianComment = visitComment.PhysicianComment;
                commentDto.PlanComment = visitComment.PlanComment;
                commentDto.EduFormComment = visitComment.EduFormComment;
                commentDto.PatientInstruction = visitComment.PatientInstruction;
                commentDto.VitalComment = visitComment.VitalComment;
                commentDto.VisitComment = visitComment.VisitComment;
                commentDto.GeneralComment = visitComment.GeneralComment;
                commentDto.DisplayOrder = visitComment.DisplayOrder;
                commentDto.LastModifiedById = visitComment.LastModifiedByUid;
                commentDto.LastModifiedDate = visitComment.LastModifiedDate;
                commentDto.VisitTypeComment = visitComment.VisitTypeComment;
                objectContext.SaveChanges();
                return CommandResult.Success(commentDto);
            }
        }

        /// <summary>
        /// Public entry point for updating an existing comment.
        /// </summary>
        public CommandResult<VisitCommentDto> PutVisitComment(VisitCommentDto comment)
        {
            return SaveVisitComment(comment);
        }

        /// <summary>
        /// Updates only an existing comment. An unknown id fails with "Invalid VisitCommentId."
        /// instead of creating one.
        /// </summary>
        private CommandResult<VisitCommentDto> SaveVisitComment(VisitCommentDto comment)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("SaveVisitComments"))
            {
                var factory = new VisitCommentFactory(objectContext);
                VisitComment visitComment = factory.FindObject(comment.VisitCommentId);
                if (visitComment == null)
                {
                    return CommandResult.Failure<VisitCommentDto>("Invalid VisitCommentId.");
                }

                UpdateVisitComment(visitComment, comment);
                objectContext.SaveChanges();
                return CommandResult.Success(comment);
            }
        }

        /// <summary>
        /// Overwrites every field with the DTO value, so a null or default in the DTO clears the
        /// stored value. VisitUid and the last-modified user and date also come from the caller
        /// rather than being set here.
        /// </summary>
        private static void UpdateVisitComment(VisitComment comment, VisitCommentDto commentDto)
        {
            comment.VisitUid = commentDto.VisitId;
            comment.CCComment = commentDto.CCComment;
            comment.HpiComment = commentDto.HpiComment;
            comment.RosComment = commentDto.RosComment;
            comment.PEComment = commentDto.PEComment;
            comment.DXComment = commentDto.DXComment;
            comment.RXComment = commentDto.RXComment;
            comment.SPComment = commentDto.SPComment;
            comment.SOComment = commentDto.SOComment;
            comment.PhysicianComment = commentDto.PhysicianComment;
            comment.PlanComment = commentDto.PlanComment;
            comment.EduFormComment = commentDto.EduFormComment;
            comment.PatientInstruction = commentDto.PatientInstruction;
            comment.VitalComment = commentDto.VitalComment;
            comment.VisitComment = commentDto.VisitComment;
            comment.GeneralComment = commentDto.GeneralComment;
            comment.DisplayOrder = commentDto.DisplayOrder;
            comment.LastModifiedByUid = commentDto.LastModifiedById;
            comment.LastModifiedDate = commentDto.LastModifiedDate;
            comment.VisitTypeComment = commentDto.VisitTypeComment;
        }
        
        /// <summary>
        /// Releases only the user settings repository. The other injected dependencies are left to
        /// whoever owns them.
        /// </summary>
        public void Dispose()
        {
            _userSettingsRepository.Dispose();
        }

        /// <summary>
        /// Maps the prescription entities for the visit and materialises them into a list.
        /// </summary>
        public IEnumerable<VisitMedicationDto> GetMedications(Guid visitId)
        {
            return _visitPrescriptionEntityRepository.GetPrescriptionsForVisit(visitId).MapType<VisitMedicationDto>().ToList();
        }
        /// <summary>
        /// Which visits come back, and in what order, is decided by the "LoadEmVisits" stored
        /// procedure. This method only casts the results and maps them inside the context's
        /// lifetime.
        /// </summary>
        public IEnumerable<PatientVisitDto> GetEMVisitsForPatient(Guid patientId)
        {

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetEMVisitsForPatient")
                                           .AuditReads("Getting Patient's E/M Visits"))
            {
            var visitFactory = new VisitFactory(objectContext);
            return visitFactory.FindStoredProcedure("LoadEmVisits",  "@PatientUid", patientId).Cast<Visit>().MapType<PatientVisitDto>().ToList();
            }
        }

        /// <summary>
        /// Loads every matching co-sign row sorted by uid, then pages in memory. Example with 120
        /// rows and 50 per page: page 2 covers indexes 50–99, page 3 covers 100–119, and page 4
        /// starts at 150 and yields empty data while Meta still reports Total 120. When no rows
        /// match, a blank Paginable with no Meta is returned.
        /// </summary>
        public Paginable GetVisitCoSignPage(VisitCoSignDto visitCoSignDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo"))
            {
                var qualifier = new DynamicQualifier();
                if (visitCoSignDto != null)
                {
                    if (visitCoSignDto.IsApproved.HasValue)
                    {
                        qualifier.AppendCondition("IsApproved", visitCoSignDto.IsApproved.Value);
                    }
                    if (visitCoSignDto.CosignUid.HasValue)
                    {
                        qualifier.AppendCondition("CosignUid", visitCoSignDto.CosignUid.Value);
                    }
                    if (visitCoSignDto.VisitUid.HasValue)
                    {
                        qualifier.AppendCondition("VisitUid", visitCoSignDto.VisitUid.Value);
                    }                }

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(VisitCoSign)))
                {
                    Qualifier = qualifier.Qualifer,
                    SortOrderings = new[] { new PropertyComparer("VisitCoSignUid") }
                };

                var visitCoSigns = objectContext.GetObjects<VisitCoSign>(fetchSpec);

                int count = 0;
                if (visitCoSigns != null && visitCoSigns.Count > 0)
                {
                    count = visitCoSigns.Count;
                }
                else
                {
                    return new Paginable();
                }

                // Paging defaults to page 1 with 50 rows per page when the values are not
                // supplied.
                int currentPage = visitCoSignDto?.CurrentPage ?? 1;
                int perPage = visitCoSignDto?.PerPage ?? 50;
                Collection<IPaginable> datas = new Collection<IPaginable>();
                // The start index is (page − 1) × perPage, and the loop stops at the page end or
                // the row count, whichever comes first.
                for (int i = (currentPage * perPage) - perPage; i < (currentPage * perPage) && i < count; i++)
                {
                    // A null entry ends the page early; entries after it are not added.
                    if (visitCoSigns[i] == null)
                    {
                        break;
                    }
                    VisitCoSignDto data = visitCoSigns[i].Map<VisitCoSignDto>();
                    datas.Add(data);
                }
                Paginable paginable = new Paginable();
                paginable.Meta = new PageMeta { Total = count, CurrentPage = currentPage, PerPage = perPage };
                paginable.Data = datas;
                return paginable;
            }
        }

        /// <summary>
        /// Creates the row without a key; UpdateVisitCoSign then assigns the DTO's uid or a new
        /// Guid. The returned DTO is the input, so a generated uid is not reported back in it.
        /// </summary>
        public CommandResult<VisitCoSignDto> CreateVisitCoSign(VisitCoSignDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("CreateVisitCoSign"))
            {
                var factory = new VisitCoSignFactory(objectContext);
                var newObject = factory.CreateObject();
                UpdateVisitCoSign(newObject, dto);
                objectContext.SaveChanges();
            }
            return CommandResult.Success(dto);
        }

        /// <summary>
        /// Requires a VisitCoSignUid, then applies only the supplied DTO fields to the stored row
        /// and saves.
        /// </summary>
        public CommandResult<VisitCoSignDto> UpdateVisitCoSign(VisitCoSignDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo")
                                           .AuditDescription("UpdateVisitCoSign"))
            {
                if (dto.VisitCoSignUid == null)
                {
                    return CommandResult.Failure<VisitCoSignDto>("VisitCoSignUid undefined");
                }
                var factory = new VisitCoSignFactory(objectContext);
                var newObject = factory.FindObject(dto.VisitCoSignUid);
                UpdateVisitCoSign(newObject, dto);

                objectContext.SaveChanges();
            }
            return CommandResult.Success(dto);
        }

        /// <summary>
        /// Partial update: each nullable DTO field is copied only when it has a value, so omitted
        /// fields keep their stored values. The uid is the one exception and is always assigned.
        /// </summary>
        private static void UpdateVisitCoSign(VisitCoSign obj, VisitCoSignDto dto)
        {

            // For an existing row this writes back the uid it was found by. For a new row without
            // a uid it generates one.
            obj.VisitCoSignUid = dto.VisitCoSignUid ?? Guid.NewGuid();

            if (dto.VisitUid.HasValue)
                obj.VisitUid = dto.VisitUid.Value;

            if (dto.CosignUid.HasValue)
                obj.CosignUid = dto.CosignUid.Value;

            if (dto.CompletedUid.HasValue)
                obj.CompletedUid = dto.CompletedUid.Value;

            if (dto.CosignSignatureUid.HasValue)
                obj.CosignSignatureUid = dto.CosignSignatureUid.Value;

            if (dto.Inactive.HasValue)
                obj.Inactive = dto.Inactive.Value;

            if (dto.ForwardDate.HasValue)
                obj.ForwardDate = dto.ForwardDate.Value;

            if (dto.IsCompleted.HasValue)
                obj.IsCompleted = dto.IsCompleted.Value;

            if (dto.IsMessage.HasValue)
                obj.IsMessage = dto.IsMessage.Value;

            if (dto.LastModifiedByUid.HasValue)
                obj.LastModifiedByUid = dto.LastModifiedByUid.Value;

            if (dto.LastModifiedDate.HasValue)
                obj.LastModifiedDate = dto.LastModifiedDate.Value;

            // Maps 0, 1 and 2 to WaitingForApprove, Approved and WaitingForAttention. Any other
            // number leaves the state unchanged, for example 5.
            if (dto.IsApproved != null)
            {
                switch (dto.IsApproved)
                {
                    case 0:
                        obj.IsApproved = VisitCoSign.IsApproveds.WaitingForApprove;
                        break;
                    case 1:
                        obj.IsApproved = VisitCoSign.IsApproveds.Approved;
                        break;
                    case 2:
                        obj.IsApproved = VisitCoSign.IsApproveds.WaitingForAttention;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the patient's visits for the portal after several gates. PRM users see all
        /// visits, facility portal users see only completed ones, and any other user gets failure
        /// code 409. The patient must also be reachable through the user's service sites or patient
        /// programs and must not be restricted. Strike-out and private visit types are dropped, and
        /// so are visits that are restricted or fall outside the user's program date ranges.
        /// </summary>
        public CommandResult<IEnumerable<VisitDto>> GetFacilityPortalVisits(Guid patientId)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisits")
                .AuditReads("Getting Patient's Visits")
            )
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", patientId);
                    
                // The current user's Person record is needed later for the service-site and
                // patient-program checks.
                var authenticatedUser = new PersonFactory(objectContext).FindObject(_currentUserContext.CurrentUser.UserId);

                var currentUser = _currentUserContext.CurrentUser;

                // Rejected users get an empty message with code 409, the same result as the later
                // access and restriction denials.
                if (!currentUser.IsPRMUser)
                {
                    if (currentUser.IsFacilityPortalUser)
                    {
                        qualifier.AppendCondition("IsCompleted", true);
                    }
                    else
                    {
                        return CommandResult.Failure<IEnumerable<VisitDto>>("", 409);
                    }
                }

                // The group reads: VisitTypeUid is null, or it is neither strike-out nor private.
                // Visits with no type are therefore kept.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("VisitTypeUid", null);
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
                qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_Private);
                qualifier.EndGroupCondition();
                qualifier.EndGroupCondition();

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                                   {
                                       Qualifier = qualifier.Qualifer,
                                       SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) },
                                       Spans = new[]
                                               {
                                                   "Patient",
                                                   "Patient.Person",
                                                   "Provider",
                                                   "Provider.Person",
                                                   "RenderingProvider",
                                                   "RenderingProvider.Person",
                                                   "ReferredByProvider",
                                                   "ReferredByProvider.Person",
                                                   "ClinicalNoteType",
                                                   "VisitType",
                                                   "ServiceSite",
                                                   "FinancialCenter",
                                                   "Appointment",
                                                   "ProviderCareType",
                                                   "PatientCase",
                                                   "Account"
                                               }
                                   };

                var visits = objectContext.GetObjects<Visit>(fetchSpec);

                // The patient comes from the first visit's span. When there are no visits, it is
                // loaded directly so the access check still runs.
                var patient = visits.FirstOrDefault()?.Patient ?? new PatientFactory(objectContext).FindObject(patientId);

                // relPatientPrograms stays null when access comes from PRM status or a
                // service-site match. A null list means no date-range filtering below.
                if (!IsPatientAccessibleForFacilityPortal(patient, currentUser, authenticatedUser, out List<RelPatientProgram> relPatientPrograms))
                {
                    return CommandResult.Failure<IEnumerable<VisitDto>>("", 409);
                }

                // Restrictions are loaded for the current user and this single patient. A
                // restricted patient denies everything; restricted visits are only filtered out.
                var restrictedPatientList = _chartAccessUtilities.LoadOnlyRestrictedPatientAndVisitUids(_dbContextProvider.DBContext, _currentUserContext.CurrentUser.UserId, new List<Guid>() { patientId }, new List<Guid>(), new List<Guid>());
                if (restrictedPatientList.RestrictedPatientUids.Contains(patientId))
                {
                    return CommandResult.Failure<IEnumerable<VisitDto>>("", 409);
                }

                // A visit is kept only if it is not restricted and lies inside at least one
                // accessible program's effective range.
                return CommandResult.Success<IEnumerable<VisitDto>>(visits.Where((v) => !restrictedPatientList.RestrictedVisitUids.Contains(v.VisitUid) && IsVisitInPatientProgramRange(v, relPatientPrograms)).MapType<VisitDto>().ToList());
            }
        }

        /// <summary>
        /// Returns the patient's completed visits, optionally between inclusive start and end
        /// dates. Private visits are included only when the patient id equals the current user's
        /// id; otherwise private and strike-out types are both excluded. Visits with no type are
        /// kept in both cases.
        /// </summary>
        public IEnumerable<VisitDto> GetPatientVisitsWithRange(Guid patientId, DateTime? startDate, DateTime? endDate)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("PatientVisitSummaryRepository")
                .AuditReads("Viewing Patient Visits")
            )
            {
                var q = new DynamicQualifier();
                q.AppendCondition("PatientUid", patientId);
                // Completion is compared as 1 here rather than the boolean true used elsewhere.
                q.AppendCondition("IsCompleted", 1);

                q.BeginGroupCondition();
                if(startDate.HasValue)
                    q.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
                if(endDate.HasValue)
                    q.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.LessThanOrEqual, endDate);
                q.EndGroupCondition();

                q.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                q.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.Equal, null);
                q.BeginGroupCondition();

                // A user asking for their own record also sees private visits. Anyone else has
                // private visits filtered out.
                if (patientId == _currentUserContext.CurrentUser.UserId)
                {
                    q.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
                }
                else
                {
                    q.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
                    q.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_Private);
                }
                q.EndGroupCondition();
                q.EndGroupCondition();

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                {
                    // NoLock is set on this read, and the spans load the note type, visit type,
                    // service site and diagnoses needed for mapping.
                    Qualifier = q.Qualifer,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) },
                    Spans = new[] { "ClinicalNoteType", "VisitType", "ServiceSite", "VisitDiagnosisVisit" }
                };

                var visits = objectContext.GetObjects(fetchSpec).Cast<Visit>();
                return visits.MapType<VisitDto>().ToList();
            }
        }

        /// <summary>
        /// Checks in order: a missing patient is denied, a PRM user is allowed, a non-portal user
        /// is denied, a service-site match is allowed, and otherwise access depends on the patient
        /// being enrolled in at least one program the user can see. Only that last path fills
        /// relPatientPrograms with the matching enrolments.
        /// </summary>
        private bool IsPatientAccessibleForFacilityPortal(Patient patient, CurrentUser currentUser, Person currentUserPerson, out List<RelPatientProgram> relPatientPrograms)
        {
            relPatientPrograms = null;
            if (patient == null)
            {
                return false;
            }

            if (currentUser.IsPRMUser)
            {
                return true;
            }

            if (!currentUser.IsFacilityPortalUser)
            {
                return false;
            }

            // A match on the patient's service site grants access to all of the patient's visits,
            // with no program date limits.
            if (currentUserPerson.PersonWebPerson.RelServiceSitePersonWebPerson.Any(rsspw => rsspw.ServiceSiteUid == patient.ServiceSiteUid))
            {
                return true;
            }

            {
                // Keeps the patient's program enrolments whose program id is in the user's
                // accessible program list. An empty intersection denies access.
                var accessiblePatientProgramIds = currentUserPerson.PersonWebPerson.RelPatientProgramPersonWebPerson.Select(rpppwp => rpppwp.PatientProgramUid);
                relPatientPrograms = patient.RelPatientProgramPatient.Where(rppp => accessiblePatientProgramIds.Contains(rppp.PatientProgramUid)).ToList();
            }

            if (relPatientPrograms.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null list means no program limits, so every visit passes. Otherwise the visit must
        /// fall inside at least one enrolment, with inclusive bounds and missing dates treated as
        /// open ends. Example: effective on day 10 with no expiration keeps visits on day 10 and
        /// later.
        /// </summary>
        private bool IsVisitInPatientProgramRange(Visit v, List<RelPatientProgram> relPatientPrograms)
        {
            if (relPatientPrograms == null)
            {
                return true;
            }

            return relPatientPrograms.Any((rpp) => (!rpp.EffectiveDate.HasValue || v.VisitDate >= rpp.EffectiveDate) && (!rpp.ExpirationDate.HasValue || v.VisitDate <= rpp.ExpirationDate));
        }

        /// <summary>
        /// Renders one visit to PDF with the caller's template, after checking that the visit
        /// belongs to the patient. A mismatch or a missing visit gives "visitId or patientId is
        /// invalid". No chart-access or portal access check runs here.
        /// </summary>
        public CommandResult<VisitDetailDocumentDto> GetFacilityPortalVisitDocumentPDF(Guid patientId, Guid visitId, Guid templateId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetFacilityPortalVisitDocumentPDF"))
            {
                var qualifier = Qualifier.Format("VisitUid = {0}", visitId);

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new[] { "Patient", "Patient.Person" }
                };

                var visit = objectContext.GetObject<Visit>(fetchSpec);
                if (visit != null && visit.PatientUid == patientId)
                {
                    var personLoggedIn = objectContext.GetObjectFromTable<Person>(_currentUserContext.CurrentUser.UserId, ObjectContext.LoadRules.Preferred);
                    // Falls back to the login name when the logged-in user has no Person record.
                    var personLoggedInName = personLoggedIn?.FullName ?? _currentUserContext.CurrentUser.Username;

                    var networkParameters = AttachmentPrintParameters.CreateWithoutAttachment(visit.Patient, personLoggedInName, visit.VisitDate);

                    var saveSettings = new DocumentSaveSettings
                    {
                        Author = string.Empty,
                        CreationDateTime = DateTime.Now,
                        Keywords = null,
                        Subject = "Visit",
                        Title = $"{visit.Patient.Person.LastName}_Visit_{visit.VisitDate}"
                    };

                    var visitDocData = _templateGenerator.GeneratePdfFromTemplateWithErrorLogging(
                        _dbContextProvider.DBContext,
                        visitId,
                        templateId,
                        _currentUserContext.CurrentUser.Username,
                        FacilityPortalErrorReportNoteToSave,
                        saveSettings,
                        networkParameters);

                    // Wraps the mapped document through the explicit conversion into a command
                    // result.
                    return (CommandResult<VisitDetailDocumentDto>)VisitMappers.MapPatientVisitDetailDocumentPDF(visit, visitDocData);
                }
            }
            return CommandResult.Failure<VisitDetailDocumentDto>("visitId or patientId is invalid");
        }

        /// <summary>
        /// Combines several visit notes into one PDF, using the template the portal settings assign
        /// to each visit. Each request records one view/download/transmit metric, success or
        /// failure, whatever the number of visits. Errors after initialisation record a failure
        /// metric and are rethrown.
        /// </summary>
        public CommandResult<AttachmentContentsDto> GetFacilityPortalVisitPdfs(Guid patientId, IEnumerable<Guid> visitIds,
            RecordDisclosureAuditBase.DisclosureMethods disclosureMethod, RecordDisclosureAuditBase.IsPortals isPortal)
        {
            var facilityPortalVisits = visitIds.ToArray();
            // The metric counts requests, not documents, so three visits still add one.
            int viewDownloadTransmitIncrementCount = 1;
            if (!_facilityPortalUserSettingsRepository.Init(out var message))
            {
                UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType, viewDownloadTransmitIncrementCount);
                return CommandResult.Failure<AttachmentContentsDto>(message);
            }
            try
            {
                var tplIds = _facilityPortalUserSettingsRepository.GetTemplateIdsByVisits(facilityPortalVisits, patientId);
                // Every requested visit must resolve to a template entry. A missing or partial
                // result fails the whole request.
                if (tplIds == null || tplIds.Count() != facilityPortalVisits.Count())
                {
                    UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType, viewDownloadTransmitIncrementCount);
                    return CommandResult.Failure<AttachmentContentsDto>("visitId or patientId is invalid");
                }

                using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetFacilityPortalVisitPdfs"))
                {
                    var rootObjectUid = tplIds[0].RootObjectUid;
                    var personLoggedIn = objectContext.GetObjectFromTable<Person>(_currentUserContext.CurrentUser.UserId, ObjectContext.LoadRules.Preferred);
                    var personLoggedInName = personLoggedIn?.FullName ?? _currentUserContext.CurrentUser.Username;
                    var networkParameters = AttachmentPrintParameters.CreateWithoutAttachment(objectContext.GetObjectFromTable<Patient>(patientId, ObjectContext.LoadRules.Preferred),
                        personLoggedInName);

                    // All template entries are rendered into a single byte array, so the caller
                    // receives one combined PDF.
                    byte[] visitData = _templateGenerator.GeneratePdfFromTemplateWithErrorLogging(
                        _dbContextProvider.DBContext,
                        tplIds,
                        _currentUserContext.CurrentUser.Username,
                        FacilityPortalErrorReportNoteToSave,
                        networkParameters);

                    // One disclosure audit is written per rendered entry, using that entry's root
                    // object and template.
                    foreach (var tpl in tplIds)
                    {
                        _auditPatientRepository.AuditFormattingTemplateGeneration(patientId, tpl.RootObjectUid,
                            tpl.FormattingTemplateUid, disclosureMethod, isPortal);
                    }

                    var attachment = new AttachmentContentsDto { Data = visitData, Extension = ".pdf", FileName = "VisitNote" };

                    UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType, viewDownloadTransmitIncrementCount);

                    // The success metric is recorded before the attachment is returned.
                    return (CommandResult<AttachmentContentsDto>)attachment;
                }
            }
            catch (Exception ex)
            {
                // The failure metric is recorded before the exception propagates to the caller.
                UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType, viewDownloadTransmitIncrementCount);
                throw ex;
            }
        }

        /// <summary>
        /// Renders several visits with one caller-chosen template into a single PDF, and writes no
        /// usage metric. The count comparison requires every id to be an existing visit of this
        /// patient. Example: three ids where one belongs to another patient load only two visits
        /// and fail. Two copies of the same id load one visit and also fail.
        /// </summary>
        public CommandResult<AttachmentContentsDto> GetFacilityPortalVisitPdf(Guid patientId, Guid templateId, IEnumerable<Guid> visitIds,
            RecordDisclosureAuditBase.DisclosureMethods disclosureMethod, RecordDisclosureAuditBase.IsPortals isPortal)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetFacilityPortalVisitPdfs"))
            {
                Guid[] facilityPortalVisits = visitIds.ToArray();
                
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", patientId);
                qualifier.AppendInCondition("VisitUid", facilityPortalVisits);

                var fetchSpec = new FetchSpecification<Visit>(objectContext)
                {
                    Qualifier = qualifier.Qualifer
                };

                var visits = fetchSpec.GetObjects();

                if (visits.Count == facilityPortalVisits.Length)
                {
                    var visit = visits.First();

                    var personLoggedIn = objectContext.GetObjectFromTable<Person>(_currentUserContext.CurrentUser.UserId, ObjectContext.LoadRules.Preferred);
                    var personLoggedInName = personLoggedIn?.FullName ?? _currentUserContext.CurrentUser.Username;
                    var networkParameters = AttachmentPrintParameters.CreateWithoutAttachment(objectContext.GetObjectFromTable<Patient>(patientId, ObjectContext.LoadRules.Preferred),
                        personLoggedInName);
                    // The caller's id array, not the loaded visits, decides what is rendered; all
                    // ids have already been checked to belong to the patient.
                    byte[] visitData = _templateGenerator.GeneratePdfFromTemplateWithErrorLogging(
                        _dbContextProvider.DBContext,
                        facilityPortalVisits,
                        templateId,
                        _currentUserContext.CurrentUser.Username,
                        FacilityPortalErrorReportNoteToSave,
                        networkParameters);

                    // One disclosure audit is written per loaded visit, all with the same
                    // template.
                    foreach (var currentVisit in visits)
                    {
                        _auditPatientRepository.AuditFormattingTemplateGeneration(patientId, currentVisit.VisitUid,
                            templateId, disclosureMethod, isPortal);
                    }

                    return (CommandResult<AttachmentContentsDto>)new AttachmentContentsDto { Data = visitData, Extension = ".pdf", FileName = "VisitNote" };
                }
            }
            return CommandResult.Failure<AttachmentContentsDto>("visitId or patientId is invalid");
        }

        /// <summary>
        /// Returns the visit's action item, whether it can be edited (only while the visit is
        /// incomplete) and two earlier action items. One comes from the current user's most recent
        /// earlier untyped visit for this patient; the other comes from the patient's most recent
        /// earlier visit with the same clinical note type. Missing earlier visits give empty
        /// strings.
        /// </summary>
        public CommandResult<VisitActionItemDto> GetVisitActionItem(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisitComment"))
            {
                var factory = new VisitFactory(objectContext);
                Visit visit = factory.FindObject(visitId);
                if (visit == null)
                {
                    return CommandResult.Failure<VisitActionItemDto>("Invalid VisitId");
                }

                Visit previousVisit = GetPreviousVisitByUserId(objectContext, visit);
                string previousVisitActionItemWithSameNoteType = GetPreviousVisitActionItemWithSameNoteType(objectContext, visit);

                return (CommandResult<VisitActionItemDto>)new VisitActionItemDto
                {
                    VisitId = visitId,
                    VisitActionItem = visit.VisitActionItem,
                    IsEditable = !visit.IsCompleted,
                    PreviousVisitActionItem = previousVisit?.VisitActionItem ?? "",
                    PreviousVisitActionItemSameNoteType = previousVisitActionItemWithSameNoteType
                };
            }
        }

        /// <summary>
        /// Returns the stored rendering provider uid through implicit conversion. It may be
        /// Guid.Empty when none is set; ProviderRenderingUid's fallback to the visit provider is
        /// not applied here.
        /// </summary>
        public CommandResult<Guid> GetRenderingProvider(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetRenderingProvider"))
            {
                var factory = new VisitFactory(objectContext);
                Visit visit = factory.FindObject(visitId);
                if (visit == null)
                {
                    return CommandResult.Failure<Guid>("Invalid VisitId");
                }
                return visit.RenderingProviderUid;
            }
        }

        /// <summary>
        /// Only VisitActionItem is overwritten. The visit's completion state is not checked here.
        /// </summary>
        public CommandResult<VisitActionItemDto> UpdateVisitActionItem(VisitActionItemDto visitActionItemDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.UpdateVisitComment")
                       .AuditDescription("Update VisitComment"))
            {
                var visit = new VisitFactory(objectContext).FindObject(visitActionItemDto.VisitId);

                if (visit == null)
                {
                    return CommandResult.Failure<VisitActionItemDto>("Invalid VisitId.");
                }

                visit.VisitActionItem = visitActionItemDto.VisitActionItem;

                objectContext.SaveChanges();

                return CommandResult.Success(visitActionItemDto);
            }
        }

        /// <summary>
        /// Finds the patient's latest other visit dated on or before the current one, with no visit
        /// type and rendered by the current user. Ties on date go to the most recently modified
        /// visit. It returns null for a null visit or an empty current user id.
        /// </summary>
        private Visit GetPreviousVisitByUserId(ObjectContext objectContext, Visit currentVisit)
        {
            var currentUserId = _currentUserContext.CurrentUser.UserId;
            if (currentVisit == null || currentUserId == Guid.Empty)
            {
                return null;
            }

            // The specification is built without a context; FindFirst runs it on the factory's
            // context.
            var fetchSpec = new FetchSpecification<Visit>();
            fetchSpec.AddSortOrdering("VisitDate", SortDirection.Descending);
            fetchSpec.AddSortOrdering("LastModifiedDate", SortDirection.Descending);
            fetchSpec.Qualifier = Qualifier.Format(
                "VisitUid != {0} and VisitDate <= {1} and PatientUid = {2} and VisitTypeUid = {3} and RenderingProviderUid = {4}",
                currentVisit.VisitUid, currentVisit.VisitDate, currentVisit.PatientUid, null,
                currentUserId);
            return new VisitFactory(objectContext).FindFirst(fetchSpec);
        }

        /// <summary>
        /// Same ordering as GetPreviousVisitByUserId, but any provider and any visit type qualify
        /// as long as the clinical note type matches. The current user id only acts as a guard.
        /// </summary>
        private Visit GetPatientsPreviousVisitWithSameNoteType(ObjectContext objectContext, Visit currentVisit)
        {
            var currentUserId = _currentUserContext.CurrentUser.UserId;
            if (currentVisit == null || currentUserId == Guid.Empty)
            {
                return null;
            }

            var fetchSpec = new FetchSpecification<Visit>();
            fetchSpec.AddSortOrdering("VisitDate", SortDirection.Descending);
            fetchSpec.AddSortOrdering("LastModifiedDate", SortDirection.Descending);
            fetchSpec.Qualifier = Qualifier.Format(
                "VisitUid != {0} and VisitDate <= {1} and PatientUid = {2} and ClinicalNoteTypeUid = {3}",
                currentVisit.VisitUid, currentVisit.VisitDate, currentVisit.PatientUid, currentVisit.ClinicalNoteTypeUid);
            return new VisitFactory(objectContext).FindFirst(fetchSpec);
        }

        private string GetPreviousVisitActionItemWithSameNoteType(ObjectContext objectContext, Visit visit)
        {
            Visit previousVisit = GetPatientsPreviousVisitWithSameNoteType(objectContext, visit);

            // An empty note type gives an empty string even when the query matched, and so does a
            // mismatched one. A null action item also becomes an empty string.
            if (previousVisit == null || previousVisit.ClinicalNoteTypeUid == Guid.Empty || previousVisit.ClinicalNoteTypeUid != visit.ClinicalNoteTypeUid)
            {
                return "";
            }

            return previousVisit.VisitActionItem ?? "";
        }

        private void UpdateViewDownloadTransmitUsageMetric(string metricSubType, int incrementCount)
        {
            // A zero or negative count is raised to 1, so every call records at least one.
            int incCount = incrementCount > 0 ? incrementCount : 1;

            // Uses its own short-lived context, separate from the caller's, so the metric is
            // written even when the caller's work failed.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepository.GetVisit"))
            {
                _rwtGenericUsageMetricService.WriteRWTMetrics(objectContext, UsageMetricConstants.RWT_View_Download_Transmit_Type, metricSubType, incCount);
            }
        }
    }
}
