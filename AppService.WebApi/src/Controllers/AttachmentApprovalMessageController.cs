/*
 * Serves attachment approval messages over HTTP: a read by id, two update routes and a
 * mark-as-read route. Reads go straight to the attachment approval repository and, for clients
 * without lock management, attach a lock created by the shared base class. Updates stamp the
 * command with the route id, the current user as approver and the server's local time, then hand
 * it to the repository inside the base validation wrapper. The mark-as-read route forwards only
 * the id to the message service.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.WebApi.Controllers.Messages;
using AppService.Core.Locking;

namespace AppService.WebApi.Controllers
{
    public class AttachmentApprovalMessageController : MessageControllerBase
    {
        private readonly IAttachmentApprovalMessageRepository _attachmentApprovalMessageRepository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IMessageService _messageService;

        /// <summary>
        /// The user context is kept here for stamping approvers and is also passed to the base,
        /// which uses it to decide whether to create a lock and for whom.
        /// </summary>
        public AttachmentApprovalMessageController(
            ICurrentUserContext currentUserContext,
            IAttachmentApprovalMessageRepository attachmentApprovalMessageRepository,
            IMessageService messageService, ILockService lockService) : base(currentUserContext, lockService)
        {
            _currentUserContext = currentUserContext;
            _attachmentApprovalMessageRepository = attachmentApprovalMessageRepository;
            _messageService = messageService;
        }

        /// <summary>
        /// The trailing segment is optional and defaults to false, so a request to
        /// .../aamessage/{guid} with no flag calls the repository with allowNullAttachments set to
        /// false.
        /// </summary>
        [Route("api/v1/messages/aamessage/{id:Guid}/{allowNullAttachments:bool=false}")]
        [HttpGet]
        public IHttpActionResult GetMessage(Guid id, bool allowNullAttachments)
        {
            var message = _attachmentApprovalMessageRepository.GetAttachmentApprovalMessage(id, allowNullAttachments);
            if (message == null)
            {
                return NotFound();
            }

            // Reached only after a message was found, so an unknown id returns 404 without any
            // lock being requested.
            message.LockInfo = GetLockIfClientExpectsLock(id);
            return Ok(message);
        }

        [Route("api/v1/messages/aamessage/{id:Guid}")]
        [HttpPut]
        public IHttpActionResult UpdateAttachmentApprovalMessage(Guid id, UpdateAAMessageCommandDto command)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The route id and both approver fields are set on the server, overwriting
                // whatever the request body carried for them.
                command.Id = id;
                command.ApproveProviderUid = _currentUserContext.CurrentUser.UserId;
                command.ApproveDate = DateTime.Now;
                return _attachmentApprovalMessageRepository.UpdateAttachmentApprovalMessage(command);
            });
        }

        [Route("api/v1/messages/messageAA/{id:Guid}")]
        [HttpPut]
        public IHttpActionResult UpdateMessageAA(Guid id, UpdateAAMessageCommandDto command)
        {
            return HandleWithValidationActionResult(() =>
            {
                command.Id = id;
                command.ApproveProviderUid = _currentUserContext.CurrentUser.UserId;
                command.ApproveDate = DateTime.Now;
                return _attachmentApprovalMessageRepository.UpdateMessageAA(command);
            });
        }

        [Route("api/v1/messages/markMessage/{id:Guid}")]
        [HttpPut]
        public IHttpActionResult MarkMessageAsRead(Guid id, UpdateAAMessageCommandDto command)
        {
            _messageService.MarkMessageAsRead(id);
            return Ok(id);
        }
    }
}
