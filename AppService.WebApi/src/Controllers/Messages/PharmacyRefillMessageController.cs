/*
 * Reads and updates pharmacy refill messages, both guarded by the Message permission. A read
 * fetches the message from the pharmacy refill repository and then marks it read through the
 * message service, without requesting a lock for old clients. An update hands the body DTO to the
 * repository inside the base validation wrapper, which produces the HTTP result.
 */
using System;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using CustomAttributes = AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.Messages
{
    public class PharmacyRefillMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly IPharmacyRefillMessageRepository _pharmacyRefillMessageRepository;

        public PharmacyRefillMessageController(
            IPharmacyRefillMessageRepository pharmacyRefillMessageRepository,
            IMessageService messageService, ICurrentUserContext currentUserContext, ILockService lockService) : base(currentUserContext, lockService)
        {
            _messageService = messageService;
            _pharmacyRefillMessageRepository = pharmacyRefillMessageRepository;
        }

        [Route("api/v1/messages/pharmacy-refill/{id:Guid}")]
        [HttpGet]
        [CustomAttributes.PrmAuthorize(Permissions = new[] {Permission.Message})]
        public IHttpActionResult GetPharmacyRefillMessage(Guid id)
        {
            // The message is marked read only after the fetch, so if the repository throws, the
            // read state is left unchanged.
            var result = _pharmacyRefillMessageRepository.GetPharmacyRefillMessage(id);
            _messageService.MarkMessageAsRead(id);
            return Ok(result);
        }

        [Route("api/v1/messages/pharmacy-refill/{id:Guid}")]
        [HttpPut]
        [CustomAttributes.PrmAuthorize(Permissions = new[] {Permission.Message})]
        public IHttpActionResult PutPharmacyRefillMessage(PharmacyRefillMessageDto dto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _pharmacyRefillMessageRepository.UpdatePharmacyRefillMessage(dto);
            });
        }
    }
}
