/*
 * Creates a task message about an email opt-out and saves it through the task message repository.
 * The recipient is the user group that the opt-out repository reads from practice settings, or
 * DefaultRecipient when that read gives Guid.Empty.
 */
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.OptOut;
using AppService.Frameworks.Validation;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using CommandResult = AppService.Frameworks.Validation.CommandResult;


namespace AppService.DataAccessLayer.OptOut
{
    public class OptOutTaskMessageCreator : IOptOutTaskMessageCreator
    {
        private readonly IOptOutRepository optOutRepository;
        private readonly ITaskMessageRepository taskMessageRepository;

        /// <summary>
        /// Static, so every instance shares the same fallback group.
        /// </summary>
        public static Guid DefaultRecipient = SystemGuid.USERGROUP_FINANCIALADMINISTRATORS;

        public OptOutTaskMessageCreator(ITaskMessageRepository taskMessageRepository, IOptOutRepository optOutRepository)
        {
            this.taskMessageRepository = taskMessageRepository;
            this.optOutRepository = optOutRepository;
        }
        /// <summary>
        /// Create message
        /// </summary>
        /// <param name="messageText">Message text</param>
        /// <returns>Command Result{MessageDetailDto}</returns>
        public CommandResult<MessageDetailDto> CreateOptOutEmailTaskMessage(string messageText)
        {
            var recipients = CreateRecipients();
            // With no recipients, nothing is stored and a success holding an empty
            // MessageDetailDto is returned.
            if (recipients == null || !recipients.Any())
                return CommandResult.Success(new MessageDetailDto());
            var taskMessage = CreateTaskMessageCommand(recipients, messageText);
            return taskMessageRepository.CreateTaskMessage(taskMessage);
        }

        private CreateTaskMessageCommandDto CreateTaskMessageCommand(List<MessageUserDto> recipients, string messageText)
        {
            // The message has no due date or patient, starts as NotStarted with routine urgency
            // under the opt-out email subtype, and the caller's text becomes the task.
            return new CreateTaskMessageCommandDto
            {
                AssignedUsers = recipients,
                DueDate = null,
                PatientId = null,
                Status = MessageStatus.NotStarted,
                SubTypeId = SystemGuid.TaskMessageOptOutEmailSubType,
                Task = messageText,
                UrgencyId = SystemGuid.MessageUrgency_Routine
            };
        }

        private List<MessageUserDto> CreateRecipients()
        {

            var optOutStatementEmailUserGroupUid = optOutRepository.GetOptOutStatementEmailUserGroupUid();

            if (optOutStatementEmailUserGroupUid == Guid.Empty)
            {
                //Use the default recipient if no user group is configured
                optOutStatementEmailUserGroupUid = DefaultRecipient;
            }

            // The group uid goes in as a single assigned-user entry, so the list always has
            // exactly one element.
            return new List<MessageUserDto>
            {
                new MessageUserDto {UserId = optOutStatementEmailUserGroupUid}
            };
        }

    }
}
