/*
 * Manages task messages, including tasks created under another message and a lookup that returns a
 * parent together with all its tasks. A read of one task loads it, marks it read and attaches a
 * base-class lock for clients without lock management; the all-tasks lookup does neither. Creates
 * and updates run inside the base HandleWithValidation wrapper and return the repository's DTO
 * directly, and update copies the route id into the command first. Every action requires the
 * Message permission.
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
    public class TaskMessageController : MessageControllerBase
    {
        private readonly IMessageService _messageService;
        private readonly ITaskMessageRepository _taskMessageRepository;

        public TaskMessageController(
            IMessageService messageService, ITaskMessageRepository taskMessageRepository,
            ICurrentUserContext currentUserContext, 
            ILockService lockService) : base(currentUserContext, lockService)
        {
            _messageService = messageService;
            _taskMessageRepository = taskMessageRepository;
        }

        [Route("api/v1/messages/task/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Message})]
        public TaskMessageDetailDto GetTaskMessage(Guid id)
        {
            var result = _taskMessageRepository.GetTaskMessage(id);
            _messageService.MarkMessageAsRead(id);
            // Assigned after marking read, so the lock request happens on a message that is
            // already marked read; clients with lock management get null.
            result.LockInfo = GetLockIfClientExpectsLock(id);
            return result;
        }

        [Route("api/v1/messages/task/{id:Guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.Message})]
        public MessageDetailDto PutTaskMessage(Guid id, UpdateTaskMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                // The route id overrides whatever id the body carried.
                model.Id = id;
                return _taskMessageRepository.UpdateTaskMessage( model);
            });
        }

        [Route("api/v1/messages/task")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.Message})]
        public MessageDetailDto PostTaskMessage(CreateTaskMessageCommandDto model)
        {
            return HandleWithValidation(() =>
            {
                return _taskMessageRepository.CreateTaskMessage(model);
            });
        }

        [Route("api/v1/messages/task/Alltasks/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.Message})]
        public ParentTaskMessageDto GetAllTaskMessage(Guid id)
        {
            // Unlike GetTaskMessage, this read neither marks anything read nor requests a lock,
            // and it runs outside the validation wrapper.
            var result = _taskMessageRepository.GetAllTaskMessages(id);           
            return result;
        }

        [Route("api/v1/messages/{id:Guid}/task")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.Message})]
        public MessageDetailDto PostChildTaskMessage(Guid id, CreateTaskMessageCommandDto model)
        {
            // The route id is the parent message. It is passed beside the model rather than copied
            // into it, and the repository's child-task method receives both.
            return HandleWithValidation(() =>
            {
                return _taskMessageRepository.CreateChildTaskMessage(id, model);
            });
        }
    }
}
