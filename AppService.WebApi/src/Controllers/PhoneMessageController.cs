/*
 * Reads, creates and updates phone messages, each behind the Message permission. A read loads the
 * message, marks it read and, for clients without lock management, attaches a lock from the base
 * class. Creates and updates run through the base HandleWithValidation wrapper and return the
 * repository's DTO directly rather than an action result. On update, the route id is copied into
 * the command before the repository sees it.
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
    public class PhoneMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly IPhoneMessageRepository _phoneMessageRepository;

        public PhoneMessageController(
            IMessageService messageService, IPhoneMessageRepository phoneMessageRepository,
            ICurrentUserContext currentUserContext, 
            ILockService lockService) : base(currentUserContext, lockService)
        {
            _messageService = messageService;
            _phoneMessageRepository = phoneMessageRepository;
        }

        [Route("api/v1/messages/phone/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] {Permission.Message})]
        public PhoneMessageDetailDto GetPhoneMessage(Guid id)
        {
            var result = _phoneMessageRepository.GetPhoneMessage(id);
            // The message is marked read before a lock is requested, so if the lock request
            // throws, the message is already marked read.
            _messageService.MarkMessageAsRead(id);
            result.LockInfo = GetLockIfClientExpectsLock(id);
            return result;
        }

        [Route("api/v1/messages/phone")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] {Permission.Message})]
        public PhoneMessageDetailDto PostPhoneMessage(CreatePhoneMessageCommandDto model)
        {
            // The create result is a phone message detail, while the update below returns the more
            // general message detail type.
            return HandleWithValidation(() =>
            {
                return _phoneMessageRepository.CreatePhoneMessage(model);
            });
        }

        [Route("api/v1/messages/phone/{id:Guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] {Permission.Message})]
        public MessageDetailDto PutPhoneMessage(Guid id, UpdatePhoneMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                // The id from the route overwrites any id sent in the body.
                model.Id = id;
                return _phoneMessageRepository.UpdatePhoneMessage(model);
            });
        }
    }
}
