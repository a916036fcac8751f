/*
 * Declares patient portal messaging: listing a user's messages by criteria, reading one message
 * thread, and creating a message, which reports a bool in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.PatientPortalMessages
{
    public interface IPatientPortalMessageService
    {
        IEnumerable<PatientPortalMessageDto> GetMessages(Guid userId, PatientPortalMessageCriteriaDto messageCriteria);
        IEnumerable<PatientPortalMessageDto> GetMessageThreadMessages(Guid userId, Guid messageId);
        CommandResult<bool> CreatePortalMessage(CreatePatientPortalMessageCommandDto model);
    }
}
