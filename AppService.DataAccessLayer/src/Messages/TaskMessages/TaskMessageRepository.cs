/*
 * Reads and writes task messages. A single read loads the entity through the task message entity
 * service and maps it with the task mapper. GetAllTaskMessages queries a Neo object context for
 * Message rows whose ParentMessageUid matches and loads each one through GetTaskMessage. Create
 * and update map the command to an entity with MessageDetailMapper, pass it to the entity service,
 * and convert the result with the shared message mapper. CreateChildTaskMessage first flags each
 * assigned user as a user or a group. After a successful create, it links the new message to its
 * parent and saves the context.
 */
namespace AppService.DataAccessLayer.Messages.TaskMessages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AppService.Core.Models.Messages;
    using AppService.Core.Models.Messages.Commands;
    using AppService.Core.Repositories.Messages;
    using AppService.DataAccessLayer.Messages.Mappers;
    using AppService.DomainLayer.Messages.Messages.Interfaces;
    using AppService.DomainLayer.Messages.TaskMessages.Entities;
    using AppService.DomainLayer.Messages.TaskMessages.Interfaces;
    using AppService.Frameworks.Validation;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;

    public class TaskMessageRepository : MessageRepositoryBase, ITaskMessageRepository
    {
        private readonly IMessageMapperService _messageMapperService;
        private readonly ITaskMessageEntityService _taskMessageEntityService;
        private readonly ITaskMessageMapperService _taskMessageMapperService;
        /// <summary>
        /// Source of Neo object contexts; each method that queries opens its own context in a using
        /// block, so the context is disposed when that method returns.
        /// </summary>
        private readonly IAppServerDbContext _dbContextMessage;

        public TaskMessageRepository(IAppServerDbContext dbContextMessage, IMessageMapperService messageMapperService, ITaskMessageEntityService taskMessageEntityService, ITaskMessageMapperService taskMessageMapperService)
        {
            _dbContextMessage = dbContextMessage;
            _messageMapperService = messageMapperService;
            _taskMessageEntityService = taskMessageEntityService;
            _taskMessageMapperService = taskMessageMapperService;
        }

        public TaskMessageDetailDto GetTaskMessage(Guid messageId)
        {
            // The entity service loads the message; the task mapper then fills urgency, latest
            // note and the shared base fields.
            var message = _taskMessageEntityService.Get(messageId);
            return _taskMessageMapperService.MapTaskMessage(message);
        }
        /// <summary>
        /// Get All TaskMessage by ParentMessage 
        /// </summary>
        /// <param name="parentMessageId">Id of the parent message whose task messages are returned.</param>
        /// <returns></returns>
        public ParentTaskMessageDto GetAllTaskMessages(Guid parentMessageId)
        {
            // All querying and the per-child loads happen inside this block, before the context is
            // disposed.
            using (var context = _dbContextMessage.GetDefaultObjectContext("ParentMessage.TaskMessages"))
            {
                var parentTask = _taskMessageEntityService.Get(parentMessageId);
                var q = new Neo.Core.Qualifiers.DynamicQualifier();
                // The condition is on ParentMessageUid, so only direct children of the given
                // message are returned, not the parent itself.
                q.AppendCondition("ParentMessageUid", parentMessageId);
                var filter = new Neo.Core.FetchSpecification<Message>(context)
                {
                    Qualifier = q.Qualifer
                };

                var messages = filter.GetObjects();
                var taskMessages = new List<TaskMessageDetailDto>();
                // Each child is loaded again by id through GetTaskMessage, one entity service
                // lookup per child; with no children, TaskMessages is an empty list.
                foreach (var mess in (IEnumerable<Message>)messages)
                {
                    taskMessages.Add(GetTaskMessage(mess.MessageUid));
                }
                var parentMessage = new ParentTaskMessageDto
                {
                    TaskMessages = taskMessages
                };
                  return parentMessage;
            }
        }

        /// <summary>
        /// Updated the task message with the given command.
        /// </summary>
        /// <param name="command">Details of the message to be updated.</param>
        public CommandResult<MessageDetailDto> UpdateTaskMessage(UpdateTaskMessageCommandDto command)
        {
            var message = MessageDetailMapper.Map(command);
            var result = _taskMessageEntityService.UpdateTaskMessage(message);
            // A successful entity result is converted into the shared MessageDetailDto, not the
            // task detail DTO.
            return result.Convert(e => _messageMapperService.MapToMessageDetailDto(e));
        }

        /// <summary>
        /// Creates a task message with the given command and returns a command result.
        /// </summary>
        /// <param name="command">Command details for creating a message.</param>
        /// <returns>A command result with details about the created message.</returns>
        public CommandResult<MessageDetailDto> CreateTaskMessage(CreateTaskMessageCommandDto command)
        {
            var message = MessageDetailMapper.Map(command);
            var result = _taskMessageEntityService.CreateTaskMessage(message);
            return result.Convert(e => _messageMapperService.MapToMessageDetailDto(e));
        }
        /// <summary>
        /// Create a Child Task Message for the given ParentMessageId (In the case of ReAssign)
        /// </summary>
        /// <param name="parentMessageID">Details of Parent Message, Child Message should be associated with. </param>
        /// <param name="command">Command to CreateNewTask.</param>
        public CommandResult<MessageDetailDto> CreateChildTaskMessage(Guid parentMessageID, CreateTaskMessageCommandDto command)
        {
            using (var context = _dbContextMessage.GetDefaultObjectContext("Create TaskMessage"))
            {
                // A null AssignedUsers fails before anything is created; an empty list passes this
                // check.
                if (command.AssignedUsers == null)
                {
                    return CommandResult.Failure<MessageDetailDto>("Message User is required");
                }
                // The IsUser flags are set on the command before it is mapped, so the mapped
                // message sees them.
                command.AssignedUsers = getAssignedUsers(context, command);
                var message = MessageDetailMapper.Map(command);
                var result = _taskMessageEntityService.CreateTaskMessage(message);
                var dtoResult = result.Convert(e => _messageMapperService.MapToMessageDetailDto(e));
                try
                {
                    // If creation failed, nothing is linked and the converted failure is returned
                    // at the end.
                    if (result.IsSuccess)
                    {
                        var dtoResultView = dtoResult.Result;
                        // The parent is looked up by id. If no such message exists, the new task
                        // is kept without a parent and success is still returned.
                        var MessageResult = new MessageFactory(context).FindUnique("MessageUid = {0}", parentMessageID);
                        if (MessageResult != null) {
                            // Reloads the new message's row by the created DTO's Id, sets its
                            // parent, and saves through the same context that did the lookup.
                            var dto = new MessageFactory(context).FindUnique("MessageUid= {0}", dtoResultView.Id); dto.ParentMessageUid = MessageResult.MessageUid;
                            context.SaveChanges(); } }
                }
                catch
                {
                    // Any exception while linking turns the result into a failure, although the
                    // task itself was already created by this point.
                    return CommandResult.Failure<MessageDetailDto>("Unable to associate Task Message");
                }
                return dtoResult;
            }
        }
        /// <summary>
        /// Looks up each assigned user's id in the combined user and user group view. IsUser
        /// becomes false only when the type is exactly "Group". The same user objects are changed
        /// in place and returned in a new list. The caller checks AssignedUsers for null before
        /// calling.
        /// </summary>
        public static IEnumerable<MessageUserDto> getAssignedUsers(Neo.Core.ObjectContext objectcontext,  CreateTaskMessageCommandDto commandDto)
        {            
            var assignedUsers = new List<MessageUserDto>();
            foreach (var user in commandDto.AssignedUsers.ToList())
            {
                var userDetails = new ViewFindUserAndUserGroupFactory(objectcontext).FindFirst("UId = {0}", user.UserId);
                // UserId(Guid) & VUserGroup (UserGroup+User Table). TYPE
                user.IsUser = userDetails.UserGroupType != "Group";
                assignedUsers.Add(user);
            }
            return assignedUsers;
        }

    }
}
