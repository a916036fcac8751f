/*
 * Adds an AssignedUsers list to five command DTOs and a Status to two, with
 * UpdateServiceOrderApprovalMessgeCommandDto getting both. Each class is partial, so the compiler
 * joins these members with those declared in the commands Models file, and a property name
 * declared in both places fails to build.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.Messages.Commands
{
    // The users a message is assigned to and its status, as the update/create commands carry them.
    public partial class CreatePhoneMessageCommandDto
    {
        public List<MessageUserDto> AssignedUsers { get; set; }
    }

    public partial class UpdatePhoneMessageCommandDto
    {
        public List<MessageUserDto> AssignedUsers { get; set; }
    }

    public partial class UpdatePortalMessageCommandDto
    {
        public List<MessageUserDto> AssignedUsers { get; set; }
    }

    public partial class UpdateTaskMessageCommandDto
    {
        public List<MessageUserDto> AssignedUsers { get; set; }
    }

    public partial class UpdateServiceOrderApprovalMessgeCommandDto
    {
        public List<MessageUserDto> AssignedUsers { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class UpdateAAMessageCommandDto
    {
        public MessageStatus Status { get; set; }
    }
}
