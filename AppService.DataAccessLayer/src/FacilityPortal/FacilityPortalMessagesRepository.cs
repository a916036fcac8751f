/*
 * Serves facility portal messaging for the signed-in user. Each call opens its own database
 * context, hands it to the message service together with the current user or user id, and disposes
 * it when the call ends. Write operations call SaveChanges only when the service reports success.
 * Read operations turn a null service result into an empty list. The subtype and urgency lookups
 * go straight to the list repository and open no context. No state is kept between calls apart
 * from the injected dependencies.
 */
using AppService.Core.Repositories;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Common;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Lists;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using System;
using System.Linq;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.FacilityPortal
{
    public class FacilityPortalMessagesRepository : IFacilityPortalMessagesRepository
    {
        /// <summary>
        /// Injected collaborators. Every operation reads the current user from _currentUserContext
        /// at call time, so the user is never cached in this repository.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IListRepository _listRepository;
        private readonly IFacilityPortalMessageService _facilityPortalMessageService;
        private readonly ICurrentUserContext _currentUserContext;

        public FacilityPortalMessagesRepository(
            IAppServerDbContext dbContextProvider,
            IListRepository listRepository,
            IFacilityPortalMessageService facilityPortalMessageService,
            ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _listRepository = listRepository;
            _facilityPortalMessageService = facilityPortalMessageService;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<IEnumerable<MessageSubTypeDto>> GetMessageSubTypesForMessageType(
            FpMessageTypeAndSuTypeParamsDto[] messageTypeAndSubTypeParams)
        {
            // A null params array leaves paramList and msgTypeIds null, so the list repository is
            // called with null and its result comes back unfiltered. new Guid throws
            // FormatException for any MessageTypeId string that is not a GUID.
            var paramList = messageTypeAndSubTypeParams?.ToList();
            var msgTypeIds = paramList?.Select(x => new Guid(x.MessageTypeId)).ToArray();
            var msgSubTypes = _listRepository.GetMessageSubTypes(msgTypeIds);
            // Filtering runs only when both the params and the fetched subtypes are non-empty.
            if (paramList?.Count > 0 && msgSubTypes != null && msgSubTypes.Count() > 0)
            {
                // A subtype is kept when some entry has the same type id and that entry either
                // lists no subtype ids (null or empty means every subtype of the type) or lists
                // this subtype's id. For example, {TypeA, [S1]} keeps only S1 of TypeA, while
                // {TypeB, null} keeps every TypeB subtype. Ids are compared as strings against
                // Guid.ToString(), which is lowercase with hyphens, so ids written in another case
                // or format do not match.
                msgSubTypes = msgSubTypes.Where(x => paramList.Any(y => y.MessageTypeId == x.MessageTypeId.ToString() &&
                    (!(y.MessageSubTypeIds?.Any() ?? false) || y.MessageSubTypeIds.Contains(x.Id.ToString())))).ToList();
            }

            // A null repository result becomes an empty list instead of a null payload.
            return msgSubTypes?.ToList() ?? new List<MessageSubTypeDto>();
        }

        public CommandResult<IEnumerable<FpMessagesCountsResultDto>> GetMessageCounts(
            Guid messageTypeId, int urgencyLimit)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // The list repository is passed through so the service can resolve list data
                // inside this same context.
                var counts = _facilityPortalMessageService.GetMessageCounts(
                    context, _currentUserContext.CurrentUser.UserId, _listRepository, messageTypeId, urgencyLimit);
                return counts?.ToList() ?? new List<FpMessagesCountsResultDto>();
            }
        }

        public CommandResult<IEnumerable<UrgencyDto>> GetMessageUrgencies(int urgencyLimit)
        {
            // usePriority is fixed to true here; urgencyLimit is forwarded as the limit.
            var msgUrgencies = _listRepository.GetMessageUrgencies(usePriority: true, limit: urgencyLimit);
            return msgUrgencies?.ToList() ?? new List<UrgencyDto>();
        }

        public CommandResult<Guid> GetDefaultMessageUrgency()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                return _facilityPortalMessageService.GetDefaultMessageUrgency(context);
            }
        }

        public CommandResult<Guid> CreateMessage(
            CreateFacilityPortalMessageDto createFacilityPortalMessageDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                var result =
                    _facilityPortalMessageService.CreateMessage(
                        context, _currentUserContext.CurrentUser.UserId, createFacilityPortalMessageDto);
                // Changes are committed only on a successful result; a failed result is returned
                // without SaveChanges being called on this context.
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        public CommandResult<Guid> ReplyToMessage(
            FacilityPortalReplyMessageDto facilityPortalReplyMessageDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // Follows the same save-on-success rule as CreateMessage.
                var result = _facilityPortalMessageService.ReplyToMessage(
                    context, _currentUserContext.CurrentUser.UserId, facilityPortalReplyMessageDto);
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        public CommandResult<Guid> CompleteMessage(
            FacilityPortalReplyMessageDto completedFacilityPortalMessageDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // Follows the same save-on-success rule as CreateMessage.
                var result = _facilityPortalMessageService.CompleteMessage(
                    context, _currentUserContext.CurrentUser.UserId, completedFacilityPortalMessageDto);
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        public CommandResult<IEnumerable<FpMessagesReceivedDto>> GetReceivedMessages(
            FpReceivedMessageParamsDto rcvMsgParamsDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // Unlike the write methods, this passes the whole current user object rather than
                // only its id.
                var rcvdMsgs = _facilityPortalMessageService.GetReceivedMessages(
                        context, _currentUserContext.CurrentUser, rcvMsgParamsDto);
                return rcvdMsgs?.ToList() ?? new List<FpMessagesReceivedDto>();
            }
        }

        public CommandResult<int> GetReadOrUnreadMessageCount(bool read)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // The read flag selects which count the service returns, read messages or unread
                // ones. Nothing is saved.
                return _facilityPortalMessageService.GetReadOrUnreadMessageCount(
                    context, _currentUserContext.CurrentUser, read);
            }
        }

        public CommandResult<Guid> SetMessageRead(Guid messageId, int? msgThreadListLength)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // Marking a message read changes data, so it follows the save-on-success rule.
                // msgThreadListLength may be null and is passed on unchanged.
                var result = _facilityPortalMessageService.SetMessageRead(
                        context, _currentUserContext.CurrentUser, messageId, msgThreadListLength);
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        public CommandResult<IEnumerable<FpThreadMessageDto>> GetMessageThread(Guid messageUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(
                "FacilityPortalMessagesRepository"))
            {
                // Read only: the service result is returned directly and no SaveChanges is called.
                return _facilityPortalMessageService.GetMessageThread(
                    context, _currentUserContext.CurrentUser,  messageUid);
            }
        }
    }
}
