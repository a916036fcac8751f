/*
 * Declares creation of a practice-form attachment approval message from a command, returning the
 * entity wrapped in a CommandResult.
 */
using AppService.Core.Models.Messages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.PracticeForms
{
    public interface IPracticeFormService
    {
        CommandResult<AttachmentApprovalMessageEntity> CreatePracticeFormApprovalMessage(
            CreatePracticeFormApprovalMessageCommandDto command);
    }
}
