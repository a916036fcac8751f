/*
 * Serves refill request messages in two shapes, an original DTO and a V2 DTO, each with its own
 * routes. Reads load the message from the rx refill repository and then mark it read through the
 * message service. Writes pass the request model to the repository inside the base validation
 * wrapper, which supplies the HTTP result. The original shape supports create by POST and update
 * by PUT with an id, while the V2 shape has only a PUT whose route carries no id. Every action
 * requires the Message permission, and none requests a lock.
 */
using System;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Repositories.Messages;
using AppService.Core.Security;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using CustomAttributes = AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.Messages
{
    public class RxRefillMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly IRxRefillMessageRepository _rxRefillMessageRepository;

        public RxRefillMessageController(
            IMessageService messageService, ICurrentUserContext currentUserContext, ILockService lockService,
            IRxRefillMessageRepository rxRefillMessageRepository) : base(currentUserContext, lockService)
        {
            _messageService = messageService;
            _rxRefillMessageRepository = rxRefillMessageRepository;
        }

        [Route("api/v1/messages/rx-refill/{id:Guid}")]
        [HttpGet]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message })]
        public IHttpActionResult GetRxRefillMessage(Guid id)
        {
            // Marking read follows the fetch, so if the repository throws, the message stays
            // unread.
            var result = _rxRefillMessageRepository.GetRxRefillMessage(id);
            _messageService.MarkMessageAsRead(id);
            return Ok(result);
        }

        [Route("api/v1/messages/rx-refill")]
        [HttpPost]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message })]
        public IHttpActionResult PostRxRefillMessage(RxRefillMessageDto model)
        {
            // Create has no route id; the new message is described entirely by the posted model.
            return HandleWithValidationActionResult(() =>
            {
                return _rxRefillMessageRepository.CreateRxRefillMessage(model);
            });
        }

        [Route("api/v1/messages/rx-refill/{id:Guid}")]
        [HttpPut]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message })]
        public IHttpActionResult PutRxRefillMessage(Guid id, RxRefillMessageDto model)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _rxRefillMessageRepository.UpdateRxRefillMessage(model);
            });
        }

        [Route("api/v1/messages/rx-refill-v2/{id:Guid}")]
        [HttpGet]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message })]
        public IHttpActionResult GetRxRefillMessageV2(Guid id)
        {
            // The V2 read uses its own repository method and DTO, and it also marks the message
            // read after loading.
            var result = _rxRefillMessageRepository.GetRxRefillMessageV2(id);
            _messageService.MarkMessageAsRead(id);
            return Ok(result);
        }

        [Route("api/v1/messages/rx-refill-v2")]
        [HttpPut]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { Permission.Message })]
        public IHttpActionResult PutRxRefillMessagev2(RxRefillMessageDtoV2 model)
        {
            // The V2 update route has no id segment, so the message is identified only by the
            // model.
            return HandleWithValidationActionResult(() =>
            {
                return _rxRefillMessageRepository.UpdateRxRefillMessageV2(model);
            });
        }
    }
}
