/*
 * Handles portal messages: read, create, update, reply, and a lookup of the routing type used for
 * patient portal messages. A read loads the message, marks it read and attaches a base-class lock
 * for clients without lock management. Writes and the routing type lookup run inside the base
 * HandleWithValidation wrapper and return the repository result directly. Update and reply first
 * copy the route id into their command. Every action requires the Message permission.
 */
using System;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.WebApi.Controllers.Messages;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers
{
    public class PortalMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly IPortalMessageRepository _portalMessageRepository;

        public PortalMessageController(
            IMessageService messageService, ICurrentUserContext currentUserContext, ILockService lockService,
            IPortalMessageRepository portalMessageRepository) : base(currentUserContext, lockService)
        {
            _messageService = messageService;
            _portalMessageRepository = portalMessageRepository;
        }

        [Route("api/v1/messages/portal/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        public PortalMessageDetailDto GetPortalMessage(Guid id)
        {
            // The read state is set before the lock is requested; clients with lock management
            // receive a null LockInfo.
            var result = _portalMessageRepository.GetPortalMessage(id);
            _messageService.MarkMessageAsRead(id);
            result.LockInfo = GetLockIfClientExpectsLock(id);
            return result;
        }


        /// <summary>
        /// The route ends in a slash and takes no parameters; the repository's plain string is
        /// returned as the body.
        /// </summary>
        [Route("api/v1/messages/patientportal/routingtype/")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        public string GetPatientPortalMessageRoutingType()
        {
            return HandleWithValidation(() =>
            {
                return _portalMessageRepository.GetPatientPortalMessageRoutingType();
            });
        }

        [Route("api/v1/messages/portal")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        public PortalMessageDetailDto PostPortalMessage(CreatePortalMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                return _portalMessageRepository.CreatePortalMessage(model);
            });
        }

        [Route("api/v1/messages/portal/{id:Guid}/reply")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        public ReplyPortalMessageResultDto ReplyToPortalMessage(Guid id, ReplyPortalMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                // Reply has its own command and result types; the route id overwrites the
                // command's id before the repository call.
                model.Id = id;
                return _portalMessageRepository.ReplyToPortalMessage(model);
            });
        }

        [Route("api/v1/messages/portal/{id:Guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Message })]
        public MessageDetailDto PutPortalMessage(Guid id, UpdatePortalMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                // As with reply, the route id takes precedence over any id in the body.
                model.Id = id;
                return _portalMessageRepository.UpdatePortalMessage(model);
            });
        }
    }
}
