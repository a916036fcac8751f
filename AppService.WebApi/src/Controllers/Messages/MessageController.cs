/*
 * Serves the message endpoints for users: filtered and default message lists, message counts,
 * single-message reads, obsolete lock and unlock calls, and creating, updating and deleting
 * message notes. Most actions delegate to IMessageService inside the base class's
 * HandleWithValidationActionResult, while counts go to IMessageCountsRepository, the detail read
 * to IMessageRepository and the message-center search to IMessageCenterService. The current user
 * context and lock service are shared with MessageControllerBase through the constructor and also
 * kept locally, so lock descriptors can be built from the signed-in user's id and device id.
 * Reading a single message loads it, marks it read, then attaches lock information.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Models.Messages;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Messages;

namespace AppService.WebApi.Controllers.Messages
{
    /// <summary>
    /// No RoutePrefix is set; each action carries its full route, since the paths mix
    /// api/v1/users/{userId}/..., api/v1/messages/... and api/v1/message/... forms.
    /// </summary>
    public class MessageController : MessageControllerBase
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ILockService _lockService;
        private readonly IMessageRepository _messageRepository;
        private readonly IMessageCountsRepository _messageCountsRepository;
        private readonly IMessageService _messageService;
        private readonly IMessageCenterService _messageCenterService;

        /// <summary>
        /// Create a new instance of <see cref="MessageController"/>
        /// </summary>
        /// <param name="messageService">Message service to use</param>
        /// <param name="messageRepository">Repository of patient messages</param>
        /// <param name="messageCountsRepository"></param>
        /// <param name="currentUserContext">Context for the current user</param>
        /// <param name="lockService"></param>
        /// <param name="messageCenterService"></param>
        public MessageController(IMessageService messageService,
            IMessageRepository messageRepository,
            IMessageCountsRepository messageCountsRepository,
            ICurrentUserContext currentUserContext,
            ILockService lockService,
            IMessageCenterService messageCenterService)
            : base(currentUserContext, lockService)
        {
            // currentUserContext and lockService go to the base constructor as well as into these
            // fields; the obsolete lock actions use the local copies.
            _messageService = messageService;
            _messageRepository = messageRepository;
            _messageCountsRepository = messageCountsRepository;
            _currentUserContext = currentUserContext;
            _lockService = lockService;
            _messageCenterService = messageCenterService;
        }

        /// <summary>
        /// The {userId:Guid} and {filterId:Guid} constraints keep non-GUID segments from matching
        /// this route.
        /// </summary>
        [Route("api/v1/users/{userId:Guid}/messages/filtered/{filterId:Guid}/attachment-approval")]
        [HttpGet]
        public IHttpActionResult GetAttacmentApprovalMessagesWithFilter(Guid userId, Guid filterId)
        {
            Guid currentUserId = _currentUserContext.CurrentUser.UserId;

            return HandleWithValidationActionResult(() =>
            {
                return _messageService.GetAttachmentApprovalMessages(userId, filterId);
            });
        }

        [Route("api/v1/users/{userId:Guid}/messages/{messageId:Guid}/permissions/attachment-approval")]
        [HttpGet]
        public IHttpActionResult GetUserMessagePermissions(Guid userId, Guid messageId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _messageService.GetMessagePermissions(userId, messageId);
            });
        }

        /// <summary>
        /// filterId is optional and not in the route template, so it binds from the query string; a
        /// request without it calls the single-argument GetMessages overload.
        /// </summary>
        [Route("api/v1/users/{userId:Guid}/messages")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult GetDefaultMessages(Guid userId, Guid? filterId = null)
        {
            var result = filterId.HasValue ? _messageService.GetMessages(userId, filterId.Value) : _messageService.GetMessages(userId);
            // Unlike most actions here, this one calls the service directly, outside
            // HandleWithValidationActionResult, and returns Ok with a 10-minute max age applied by
            // WithMaxAgeMinutes.
            return Ok(result).WithMaxAgeMinutes(10, false);
        }


        /// <summary>
        /// Uses PUT so the HdSortOrderings can travel in the request body; the service's
        /// three-argument overload receives the user, filter and sortings.
        /// </summary>
        [Route("api/v1/users/{userId:Guid}/messages/filter/{filterId:Guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult GetMessagesByFilterWithSorOrderings(Guid userId, Guid filterId, [FromBody] HdSortOrderings hdSortOrderings)
        {
            return HandleWithValidationActionResult(() =>
            {
                var result = _messageService.GetMessages(userId, filterId, hdSortOrderings);
                return result;
            });
        }

        /// <summary>
        /// Shares its method name with the PUT action above; the two differ by parameter list,
        /// route and verb, and this one passes the whole EDDMessageRequestDto body to the service.
        /// </summary>
        [Route("api/v1/messages/edd-messages")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult GetMessagesByFilterWithSorOrderings([FromBody] EDDMessageRequestDto requestDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                var result = _messageService.GetMessages(requestDto);
                return result;
            });
        }

        [Route("api/v1/users/{userId:Guid}/message-counts")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult GetMessageCounts(Guid userId, [FromUri] IEnumerable<Guid> FilterIds)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The cast requires the bound sequence to be a List<Guid> at runtime; any other
                // IEnumerable<Guid> type would throw InvalidCastException.
                var result = _messageCountsRepository.GetMessageCounts(userId, (List<Guid>)FilterIds);
                return result;
            });
        }


        /// <summary>
        /// Returns the DTO itself instead of an IHttpActionResult, so it bypasses
        /// HandleWithValidationActionResult and any failure falls to Web API's normal exception
        /// handling.
        /// </summary>
        [Route("api/v1/messages/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public MessageDetailDto GetDefaultMessage(Guid id)
        {
            // If the repository returns null, the LockInfo assignment below throws
            // NullReferenceException after the message has already been marked read.
            MessageDetailDto message = _messageRepository.GetMessage(id);

            // Marking as read happens after the fetch and before lock information is attached, on
            // every fetch that returns a message.
            _messageService.MarkMessageAsRead(id);

            //To handle those calls which don't expect a lock object anymore.
            message.LockInfo = GetLockIfClientExpectsLock(id);

            return message;
        }

        [Route("api/v1/message/{messageId:Guid}/lock")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        [Obsolete]
        public IHttpActionResult GetLock(LockInfoDto lockInfo)
        {
            // Only ObjectId is taken from the posted LockInfoDto; owner and instance are filled
            // from the current user, so a client cannot lock on behalf of another user or device.
            _logger.Warn("Client is locking a message with obsolete endpoint.");
            // Guid.Parse throws if the device id is null or not a GUID string, so in that case the
            // lock call is never made; LockType is stored as the enum member's name.
            LockRequestResultDto lockResult = _lockService.Lock(new LockInfoDto
            {
                ObjectId = lockInfo.ObjectId,
                LockedById = _currentUserContext.CurrentUser.UserId,
                InstanceId = Guid.Parse(_currentUserContext.CurrentUser.DeviceId),
                LockType = LockType.Message.ToString(),
            });

            return Ok(lockResult);
        }

        [Route("api/v1/message/{messageId:Guid}/lock")]
        [HttpDelete]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        [Obsolete]
        public IHttpActionResult UnLock(Guid messageId)
        {
            _logger.Warn("Client is unlocking a message with obsolete endpoint.");
            _logger.Info("Unlock messageId= {0}", messageId);
            // InstanceId, LockedById and LockType are rebuilt the same way as in GetLock, so the
            // unlock descriptor matches the one a lock taken through that endpoint would carry.
            Guid instanceId = Guid.Parse(_currentUserContext.CurrentUser.DeviceId);
            Guid userId = _currentUserContext.CurrentUser.UserId;
            string errorMessage;
            _lockService.Unlock(new LockInfoDto
                                        {
                                            ObjectId = messageId,
                                            InstanceId = instanceId,
                                            LockedById = userId,
                                            LockType = LockType.Message.ToString()
                                        }, out errorMessage);

            return Ok();

        }

        /// <summary>
        /// Both route templates reach this action; messageId has no :Guid constraint, so any
        /// segment matches the route and is then bound to the Guid parameter.
        /// </summary>
        [Route("api/v1/message/messagenote/{messageId}/save")]
        [Route("api/v1/message/message-note/{messageId}")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult PostMessageNote(Guid messageId, [FromBody] MessageNoteDto messageNoteDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _messageService.CreateMessageNote(messageId, messageNoteDto);
            });
        }

        [HttpPut]
        [Route("api/v1/message/message-note/{messageId}")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult UpdateMessageNote(Guid messageId, [FromBody] MessageNoteDto messageNoteDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _messageService.UpdateMessageNote(messageNoteDto);
            });
        }

        /// <summary>
        /// Here the trailing segment is a note id, whereas the POST and PUT on the same path shape
        /// take a message id.
        /// </summary>
        [HttpDelete]
        [Route("api/v1/message/message-note/{messageNoteId}")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult DeleteMessageNote(Guid messageNoteId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _messageService.DeleteMessageNote(messageNoteId);
            });
        }

        [HttpGet]
        [Route("api/v1/message/message-center")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewMessages })]
        public IHttpActionResult MessageCenterSearch()
        {
            return HandleWithValidationActionResult(() =>
            {
                // The user id comes from the request's user context rather than from the route, so
                // the search is always made for the caller.
                return _messageCenterService.GetMessages(_currentUserContext.CurrentUser.UserId);
            });
        }
    }
}
