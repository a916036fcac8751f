/*
 * Declares the update of an attachment approval message from a command, made in the given object
 * context as the given current user, and returns the message in a CommandResult.
 */
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages.Commands;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.Interfaces.Messages
{
    public interface IAttachmentApprovalMesageService
    {
        CommandResult<AttachmentApprovalMessageDto> UpdateMessageAA(ObjectContext context, UpdateAAMessageCommandDto commandDto, CurrentUserDto userDto);
    }
}
