/*
 * Reads and updates service order approval messages; the obsolete observation order routes name
 * this controller as their replacement. A read returns 404 when the repository finds nothing;
 * otherwise it marks the message read and attaches a lock for old clients. An update copies the
 * route id into the command and runs the repository update inside the validation wrapper. Both
 * routes need the Message permission.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.WebApi.Controllers.Messages;
using CustomAttributes = AppService.WebApi.CustomAttributes;
using AppService.Core.Locking;

namespace AppService.WebApi.Controllers
{
    public class ServiceOrderApprovalMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly IServiceOrderApprovalMessageRepository _serviceOrderApprovalMessageRepository;

        /// <summary>
        /// Only the repository and message service are kept here; the user context and lock service
        /// go to the base, which uses them for locking.
        /// </summary>
        public ServiceOrderApprovalMessageController(
            ICurrentUserContext currentUserContext,
            IServiceOrderApprovalMessageRepository serviceOrderApprovalMessageRepository,
            ILockService lockService, IMessageService messageService) : base(currentUserContext, lockService)
        {
            _serviceOrderApprovalMessageRepository = serviceOrderApprovalMessageRepository;
            _messageService = messageService;
        }

        [Route("api/v1/messages/serviceorderapprovalmessage/{id:Guid}")]
        [HttpGet]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message})]
        public IHttpActionResult GetMessage(Guid id)
        {
            var message = _serviceOrderApprovalMessageRepository.Get(id);
            // Because the null check comes first, a missing id is neither marked read nor locked.
            if (message == null)
            {
                return NotFound();
            }

            _messageService.MarkMessageAsRead(id);
            message.LockInfo = GetLockIfClientExpectsLock(id);
            return Ok(message);
        }

        [Route("api/v1/messages/serviceorderapprovalmessage/{id:Guid}")]
        [HttpPut]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message})]
        public IHttpActionResult UpdateMessage(Guid id, UpdateServiceOrderApprovalMessgeCommandDto command)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The route id overwrites any id the command carried.
                command.Id = id;
                return _serviceOrderApprovalMessageRepository.Update(command);
            });
        }
    }
}
