/*
 * Builds an AttachmentApprovalMessageDto for one message and passes update commands on to domain
 * services. GetAttachmentApprovalMessage starts from the entity service's mapped entity. It then
 * opens one database context and fills in notes, the reply-to recipient, attachments, the approval
 * flag, the document name, linked orders and care-management minutes, using MapAttachmentsToDto,
 * GetOrders, MapCareManagementLogToDto and CanLogBeDeleted. UpdateAttachmentApprovalMessage turns
 * the incoming DTO into a domain command for the entity service. UpdateMessageAA queues a
 * mark-form-reviewed item and then hands the DTO to the message service inside the same context.
 * The instance holds only the collaborators injected at construction, and each context opened here
 * is disposed before its method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Exceptions;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Messages;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Security;
using Neo.Core;

namespace AppService.DataAccessLayer.Messages.AttachmentApprovalMessages
{
    /// <summary>
    /// Message repository for attachment approval messages. It combines the entity service's view
    /// of a message with rows read directly through the ORM factories.
    /// </summary>
    public class AttachmentApprovalMessageRepository : MessageRepositoryBase,
        IAttachmentApprovalMessageRepository
    {
        private readonly IAttachmentApprovalMessageEntityRepository _aaMessageEntityRepository;
        private readonly IAttachmentApprovalMessageEntityService _attachmentApprovalMessageEntityService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAttachmentApprovalMesageService _attachmentApprovalMesageService;
        private readonly AppService.Core.Services.Users.ICurrentUserContext _currentUserContext;
        private readonly ISecurityService _securityService;
        private readonly IMarkFormReviewedQueue _markFormReviewedQueue;
        private readonly IProductParameterRepository _productParameterRepository;
        private readonly ILinkedOrdersService _linkedOrdersService;
        private readonly IPatientOrdersService _patientOrdersService;

        /// <summary>
        /// Stores the injected collaborators without checking them. Each method relies on the ones
        /// it uses being non-null.
        /// </summary>
        public AttachmentApprovalMessageRepository(
            IAttachmentApprovalMessageEntityService attachmentApprovalMessageEntityService, 
            IAttachmentApprovalMessageEntityRepository aaMessageEntityRepository,
            IAppServerDbContext dbContextProvider,
            IAttachmentApprovalMesageService attachmentApprovalMesageService,
            AppService.Core.Services.Users.ICurrentUserContext currentUserContext,
            ISecurityService securityService,
            IMarkFormReviewedQueue markFormReviewedQueue,
            IProductParameterRepository productParameterRepository,
            ILinkedOrdersService linkedOrdersService,
            IPatientOrdersService patientOrdersService)
        {
            _attachmentApprovalMessageEntityService = attachmentApprovalMessageEntityService;
            _aaMessageEntityRepository = aaMessageEntityRepository;
            _dbContextProvider = dbContextProvider;
            _attachmentApprovalMesageService = attachmentApprovalMesageService;
            _currentUserContext = currentUserContext;
            _securityService = securityService;
            _markFormReviewedQueue = markFormReviewedQueue;
            _productParameterRepository = productParameterRepository;
            _linkedOrdersService = linkedOrdersService;
            _patientOrdersService = patientOrdersService;
        }

        /// <summary>
        /// Assembles the full view of one message in several steps, each of which can overwrite
        /// what the mapped entity supplied. When allowNullAttachments is true, a message with no
        /// attachment group and no voice attachment returns with an empty attachment list instead
        /// of throwing.
        /// </summary>
        public AttachmentApprovalMessageDto GetAttachmentApprovalMessage(Guid messageUid, bool allowNullAttachments = false)
        {
            var attachmentApprovalMessageEntity = _attachmentApprovalMessageEntityService.Get(messageUid);

            var attachmentApprovalMessageDto = attachmentApprovalMessageEntity.Map<AttachmentApprovalMessageDto>();

            // CareManagementMinutes is replaced with a fresh object here, so the later
            // care-management steps start from its defaults rather than from anything the mapper
            // copied.
            attachmentApprovalMessageDto.CareManagementMinutes = new CareManagementMinutesDto();
            attachmentApprovalMessageDto.DueDate = attachmentApprovalMessageEntity.DueDate;

            // The context is disposed at the end of the block, so all lazy navigation, such as
            // msgAA.Message or cm.Provider.Person, has to be read inside it.
            using (var context = _dbContextProvider.GetDefaultObjectContext("AttachmentApprovalMessageRepository.GetAttachmentApprovalMessage"))
            {
                // msgAA is dereferenced straight away, so a MessageAA row must exist for
                // messageUid. relAttachmentGroup may be null when the message has no group.
                var msgAA = new MessageAAFactory(context).FindFirst("MessageUid = {0}", messageUid);
                var relAttachmentGroup = new RelAttachmentGroupFactory(context).FindFirst("RelAttachmentGroupUid ={0}", msgAA.RelAttachmentGroupUid);
                attachmentApprovalMessageDto.Notes = msgAA.RelAttachmentGroup?.AttachmentGroup.Notes;

                // The reply-to recipient is set only when a current recipient history exists.
                // Otherwise the mapped value is left as it is.
                var recipientHistory = msgAA.Message.GetCurrentMessageRecipientHistory();
                if (recipientHistory != null)
                {
                    attachmentApprovalMessageDto.MessageRecipientRespondToId = recipientHistory.MessageRecipientRespondToUid;
                }

                // Attachments are loaded here only when the mapper produced none and the message
                // is not rejected. The sources are tried in order: the related attachment group
                // first, then the voice attachment's group, and otherwise an exception unless
                // allowNullAttachments is true.
                if (attachmentApprovalMessageDto.AttachmentInfos.Count() == 0 && !msgAA.Rejected)
                {
                    var factoryAttachment = new AttachmentFactory(context);
                    if (relAttachmentGroup != null)
                    {
                        var attachments = factoryAttachment.Find("AttachmentGroupUid={0}",
                            relAttachmentGroup.AttachmentGroupUid);
                        attachmentApprovalMessageDto.AttachmentInfos = MapAttachmentsToDto(attachments);
                    }
                    else if (msgAA.VoiceAttachment != null)
                    {
                        var voiceAttachment = factoryAttachment.FindFirst("AttachmentUid={0}", msgAA.VoiceAttachmentUid);
                        // The voice attachment's own group is listed, leaving out attachments
                        // whose content type is "InNoteDictation". The voice record is looked up
                        // by VoiceAttachmentUid even though the branch is chosen by the
                        // VoiceAttachment navigation.
                        var attachments = factoryAttachment.Find("AttachmentGroupUid={0} and AttachmentContentType != {1}", voiceAttachment.AttachmentGroupUid, "InNoteDictation");
                        attachmentApprovalMessageDto.AttachmentInfos = MapAttachmentsToDto(attachments);
                    }
                    else if (!allowNullAttachments)
                    { 
                        throw new Exception("RelAttachmentGroup is null for MessageUid = " + msgAA.MessageUid);
                    }
                }

                // For a message that is neither approved nor rejected, IsApproved becomes true if
                // at least one attachment in the group is approved. For example, three attachments
                // with only the second approved still set it to true.
                if (msgAA.RelAttachmentGroupUid != Guid.Empty && relAttachmentGroup != null && !attachmentApprovalMessageDto.IsApproved && !attachmentApprovalMessageDto.IsRejected)
                {
                    foreach (var attachment in relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
                    {
                        if (attachment.Approved)
                        {
                            attachmentApprovalMessageDto.IsApproved = true;
                        }
                    }
                }

                if (relAttachmentGroup != null)
                {
                    // The attachment group row supplies the document name and a timestamp. Both
                    // stay null if the group row is not found.
                    var attachments = new AttachmentGroupFactory(context).FindFirst("AttachmentGroupUid ={0}",
                        relAttachmentGroup.AttachmentGroupUid);
                    
                    attachmentApprovalMessageDto.DocumentName = attachments?.Name;
                    if (attachmentApprovalMessageDto.AttachmentInfos.Any())
                    {
                        // Only the first attachment receives the group's LastModifiedDate,
                        // formatted with the "g" pattern, which is the current culture's short
                        // date plus short time.
                        attachmentApprovalMessageDto.AttachmentInfos.ToList()[0].LastModifiedDate = attachments?.LastModifiedDate.ToString("g");
                    }
                }
                
                if (relAttachmentGroup != null)
                {
                    // Linked orders are only looked up through an attachment group, so messages
                    // without one keep whatever order fields the mapper set.
                    GetOrders(context, relAttachmentGroup.AttachmentGroupUid, attachmentApprovalMessageDto);
                }
                if (attachmentApprovalMessageDto.AttachmentInfos.Any())
                {
                    // If the first attachment has an empty type and the message has no voice
                    // attachment, the type is taken from the attachment group's AttachmentTypeUid.
                    Guid? attachmentType = attachmentApprovalMessageDto.AttachmentInfos.ElementAt(0).AttachmentType;
                    if (attachmentType == Guid.Empty && msgAA.VoiceAttachment == null)
                    {
                        var attachment = new AttachmentGroupFactory(context).FindFirst("AttachmentGroupUid ={0}", relAttachmentGroup.AttachmentGroupUid);
                        attachmentApprovalMessageDto.AttachmentInfos.ElementAt(0).AttachmentType = attachment.AttachmentTypeUid;
                    }
                }

                // A single timestamp is used both to select cases already in effect and to test
                // expiry, so both checks refer to the same instant.
                var now = DateTime.Now;
                // FindUnique expects exactly one status named "Accepted". Its Uid decides
                // PatientHasActiveCCMCase below.
                var statusProviderAccepted = new ListPatientCareManagementStatusFactory(context).FindUnique("Name = {0}", "Accepted");
                var careManagementList = new PatientCareManagementFactory(context).Find("PatientUid = {0} and EffectiveDate <= {1}", 
                    attachmentApprovalMessageDto.Patient.Id, now);

                // Logs tied to this message are read, leaving out rows whose IsDelete flag is set.
                // A null flag counts as not deleted.
                var logList = new PatientCareManagementLogFactory(context).Find("LoggedFromMessageUid = {0} AND (IsDelete = null OR IsDelete = 0)", messageUid);
                logList.Sort("LastModifiedDate");
                // Cases are sorted by ascending EffectiveDate. Because the provider and
                // coordinator names below are set only while still empty, the earliest qualifying
                // case supplies them.
                careManagementList.Sort("EffectiveDate");

                if (careManagementList.Count > 0)
                {
                    foreach (var cm in careManagementList)
                    {
                        // A case counts as active when it has no expiration date or expires after
                        // now. Expired cases contribute nothing.
                        if (cm.ExpirationDate == NeoDate.Null || cm.ExpirationDate > now)
                        {
                            if (cm.StatusUid == statusProviderAccepted.PatientCareManagementStatusUid)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.PatientHasActiveCCMCase = true;
                            }

                            // Guid.ToString produces lowercase text, so ToUpper is needed for
                            // these comparisons against uppercase literals to match.
                            if (cm.CareTypeUid.ToString().ToUpper() == "14E95BCD-A9BC-41E4-9743-ECDBAD35FB6A")
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.IsCcm = true;
                            }

                            if(cm.CareTypeUid.ToString().ToUpper() == "928A4F18-FF1F-4BBA-90D9-66AEE2233C9A")
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.IsCpo = true;
                            }	

                            if (cm.CareTypeUid == SystemGuid.BehavioralHealthIntegrationType)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.IsBhi = true;
                            }

                            // The guide tier flag needs both the care type and an accepted status
                            // on the same case, unlike the CCM, CPO and BHI flags, which check the
                            // care type only.
                            if (cm.CareTypeUid == SystemGuid.CareManagementGUIDEType && cm.StatusUid == SystemGuid.CareManagementsStatusAccepted)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.IsGuideTier = true;
                            }
                            
                            // BillingProvider holds the provider's Uid as text, not a name. When
                            // logs exist, the log loop below overwrites it.
                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.BillingProvider) && cm.IsDBNullValue("ProviderUid") == false)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.BillingProvider = cm.ProviderUid.ToString();
                            }

                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.CareCoordinator) && cm.IsDBNullValue("CareCoordinatorUid") == false)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.CareCoordinator = cm.CareCoordinator.Person.FullNameFormal;
                            }

                            // The IsCcm, IsCpo, IsBhi and IsGuideTier flags stay true once set. A
                            // later active case of another type that has a provider can therefore
                            // fill CcmProvider and the similar fields if no earlier case filled
                            // them.
                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.CcmProvider) && cm.IsDBNullValue("ProviderUid") == false && attachmentApprovalMessageDto.CareManagementMinutes.IsCcm)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.CcmProvider = cm.Provider.Person.FullNameFormal;
                            }

                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.CpoProvider) && cm.IsDBNullValue("ProviderUid") == false  && attachmentApprovalMessageDto.CareManagementMinutes.IsCpo)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.CpoProvider = cm.Provider.Person.FullNameFormal;
                            }

                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.BhiProvider) && cm.IsDBNullValue("ProviderUid") == false && attachmentApprovalMessageDto.CareManagementMinutes.IsBhi)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.BhiProvider = cm.Provider.Person.FullNameFormal;
                            }

                            if (string.IsNullOrEmpty(attachmentApprovalMessageDto.CareManagementMinutes.GuideTierProvider) && cm.IsDBNullValue("ProviderUid") == false && attachmentApprovalMessageDto.CareManagementMinutes.IsGuideTier)
                            {
                                attachmentApprovalMessageDto.CareManagementMinutes.GuideTierProvider = cm.Provider.Person.FullNameFormal;
                            }
                        }
                    }
                }

                // This sort replaces the earlier LastModifiedDate order. The loop and the mapped
                // log list therefore follow LogDate order.
                logList.Sort("LogDate");
                if (logList.Count > 0)
                {
                    foreach (var careManagementLog in logList)
                    {
                        // Minutes add up across all logs. The other fields are overwritten on each
                        // pass, so the log with the latest LogDate decides ComplexDecisionMaking,
                        // MinutesApproved, BillingProvider and the BHI flags.
                        attachmentApprovalMessageDto.CareManagementMinutes.LoggedMinutes = attachmentApprovalMessageDto.CareManagementMinutes.LoggedMinutes + careManagementLog.LogMinutes;
                        attachmentApprovalMessageDto.CareManagementMinutes.ComplexDecisionMaking = careManagementLog.MedicalDecisionComplexityHighOrMedium;
                        attachmentApprovalMessageDto.CareManagementMinutes.MinutesApproved = careManagementLog.IsApproved;
                        attachmentApprovalMessageDto.CareManagementMinutes.BillingProvider = careManagementLog.ProviderUid.ToString();
                        attachmentApprovalMessageDto.CareManagementMinutes.IsBHIGeneral = careManagementLog.BHIGeneral;
                        attachmentApprovalMessageDto.CareManagementMinutes.IsBhiCocm = careManagementLog.BHICOCM;
                    }
                }
                else
                {
                    // With no logs, the proposed minutes come from a product parameter parsed to
                    // an int. They are null when the parameter is missing.
                    attachmentApprovalMessageDto.CareManagementMinutes.LoggedMinutes = _productParameterRepository.Read2(context, SystemGuid.ProductParameterDefualtCCM_CPOTime)?.StringValue.ParseToInt();
                    // MinutesApproved defaults to true only when the current user is a provider
                    // and the parameter's flag is explicitly true. A null flag counts as false.
                    attachmentApprovalMessageDto.CareManagementMinutes.MinutesApproved = UserPRM.IsProvider(context, _currentUserContext.CurrentUser.UserId) && _productParameterRepository.Read2(context, SystemGuid.ProductParameterDefaultMinutesApprovedChecked)?.BoolValueNull == true;
                }

                // This is null when there are no logs, because the mapper returns null for an
                // empty list rather than an empty sequence.
                attachmentApprovalMessageDto.CareManagementMinutes.CareManagementLogs = MapCareManagementLogToDto(logList);
                attachmentApprovalMessageDto.CareManagementMinutes.CanLogBeDeleted = CanLogBeDeleted();
            }

            return attachmentApprovalMessageDto;
        }

        /// <summary>
        /// Converts log rows into display DTOs with a short date, a short time and the last
        /// modifier's full name. It returns null, not an empty list, for null or empty input.
        /// </summary>
        public IEnumerable<CareManagementLogDto> MapCareManagementLogToDto(IEntityObjectList<PatientCareManagementLog> pcmLogList)
        {
            if (pcmLogList == null || pcmLogList.Count == 0)
            {
                return null;
            }
            var logDto = new List<CareManagementLogDto>();
            foreach (var log in pcmLogList)
            {
                // Each log triggers its own person lookup through the log's context. User is null
                // when that person is not found.
                var lastModifiedUser = new PersonFactory(log.Context).FindObject(log.LastModifiedByUid);
                var cLogDto = new CareManagementLogDto
                {
                    ActivityDate = log.LastModifiedDate.ToShortDateString(),
                    EnteredTime = log.LastModifiedDate.ToShortTimeString(),
                    IsDeleted = log.IsDeleted,
                    LoggedMinutes = log.LogMinutes,
                    User = lastModifiedUser == null ? (string) null : lastModifiedUser.FullName,
                    Id = log.PatientCareManagementLogUid.ToString()
                };

                logDto.Add(cLogDto);
            }

            return logDto;
        }

        /// <summary>
        /// Copies attachment rows into DTOs, one for each row. Approval date and approver Uid are
        /// null when an attachment has no approval record.
        /// </summary>
        public IEnumerable<AttachmentDto> MapAttachmentsToDto(IEntityObjectList<Attachment> attachments)
        {
            var attachmentDto = new List<AttachmentDto>();
            foreach (var attachment in attachments)
            {
                var attachDto = new AttachmentDto
                {
                    Notes = attachment.Notes,
                    AttachmentUid = attachment.AttachmentUid,
                    FileName = attachment.FileName,
                    Extension = attachment.FileExtension,
                    Name = attachment.Name,
                    ApprovedDate = attachment.AttachmentApprovalAttachment?.ApprovedDate,

                    ApprovedByUid = attachment.AttachmentApprovalAttachment?.ApprovedByUserPRMUid,
                    ApprovedBy = attachment.Approver,
                    AttachmentType = attachment.AttachmentTypeUid
                };

                attachmentDto.Add(attachDto);
            }

            return attachmentDto;
        }
        
        /// <summary>
        /// Translates the transport DTO into an UpdateAAMessageCommand and maps the service's
        /// result back to a DTO. A null commandDto throws before anything is read.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageDto> UpdateAttachmentApprovalMessage(UpdateAAMessageCommandDto commandDto)
        {
            Throw.IfNull(commandDto, "command");

            // Approver is resolved to a person only when a provider Uid is supplied. Null
            // AssignedUsers become an empty list, so the command never carries a null collection.
            var command = new UpdateAAMessageCommand
            {
                ApproveDate = commandDto.ApproveDate,
                Approved = commandDto.Approved,
                Approver = commandDto.ApproveProviderUid == null ? null : _aaMessageEntityRepository.GetPerson(commandDto.ApproveProviderUid.Value),
                AssignedUsers = (commandDto.AssignedUsers ?? new List<MessageUserDto>()).MapType<AssignedUserValue>(),
                Id = commandDto.Id,
                LockInstanceId = commandDto.LockInstanceId,
                NewNote = commandDto.NewNote,
                Rejected = commandDto.Rejected,
                Status = commandDto.Status.Map<MessageEntityBase.MessageStatus>()
            };

            return _attachmentApprovalMessageEntityService.UpdateAttachmentApprovalMessage(command)
                .Map<AttachmentApprovalMessageDto>();
        }

        /// <summary>
        /// Opens one context and uses it both for queuing the mark-form-reviewed item and for the
        /// update itself. The current user's login and Uid are passed along explicitly.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageDto> UpdateMessageAA(UpdateAAMessageCommandDto commandDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("AttachmentApprovalMessageRepository.UpdateMessageAA"))
            {
                Throw.IfNull(commandDto, "command");
                var userDto = new CurrentUserDto 
                { 
                    Login = _currentUserContext.CurrentUser.Username, 
                    UserUid = _currentUserContext.CurrentUser.UserId 
                };

                // The review queue entry is added before the update runs, inside the same context.
                _markFormReviewedQueue.Queue(context, commandDto);

                return _attachmentApprovalMesageService.UpdateMessageAA(context, commandDto, userDto);
            }
        }

        /// <summary>
        /// Checks whether the current user holds the DeleteCareManagementLogs permission. The
        /// result is copied into the DTO so the client can decide whether to offer log deletion.
        /// </summary>
        public bool CanLogBeDeleted()
        {
            var currentUserUid = _currentUserContext.CurrentUser.UserId;

            return _securityService.IsAllowed(currentUserUid, Permission.DeleteCareManagementLogs);
        }

        /// <summary>
        /// Fills the order description, the outstanding-order flag and the order Uid lists for an
        /// attachment group. dto.Patient.Id must have a value, because .Value throws on a null
        /// Guid?.
        /// </summary>
        public void GetOrders(ObjectContext objectContext, Guid agUid, AttachmentApprovalMessageDto dto)
        {
            var linkedOrders = _linkedOrdersService.GetLinkedOrders(objectContext, agUid);
            dto.OrderDescription = _linkedOrdersService.BuildDescription(linkedOrders);
            dto.PatientHasOutstandingOrder = _patientOrdersService.HasOutstandingOrders(objectContext, dto.Patient.Id.Value);
            
            SetOrdersInResponse(linkedOrders, dto);
        }
        
        /// <summary>
        /// Does nothing when either argument is null, which leaves the order Uid lists as they
        /// were.
        /// </summary>
        private void SetOrdersInResponse(IList<ViewLinkedIdsByRelAttachmentGroup> linkedOrders, AttachmentApprovalMessageDto dto)
        {
            if (linkedOrders == null || dto == null)
            {
                return;
            }

            dto.ObservationOrders = _linkedOrdersService.GetUids(linkedOrders, order => order.ObservationOrderUid);
            dto.PatientReferrals = _linkedOrdersService.GetUids(linkedOrders, order => order.PatientReferralUid);
            // Provider relationships are collected only from linked rows with no referral Uid.
            // Rows that carry a referral appear only in PatientReferrals.
            dto.PatientProviderRelationships = _linkedOrdersService.GetUids(linkedOrders, order => order.PatientProviderRelationshipUid, order => order.PatientReferralUid == Guid.Empty);
        }
    }
}
