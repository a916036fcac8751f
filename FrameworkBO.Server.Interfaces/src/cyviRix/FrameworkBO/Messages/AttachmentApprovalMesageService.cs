/*
 * Applies an update command to a stored attachment approval message and its rows within one object
 * context, then saves and returns a view of the result. Every change is made on objects obtained
 * through the context and its factories, so the single SaveChanges at the end writes them all
 * together. An unknown message id returns a failure before anything is touched.
 */
using System;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.Messages;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Messages
{
    /// <summary>
    /// Updates an attachment approval message on its rows, as the desktop's message does: approving approves it as
    /// the command's approver (else the user), which approves its group's attachments and linked orders
    /// (MessageAA.SetApproved); rejecting marks it rejected; a list of assigned users replaces the
    /// message's users and groups; the status completes or reopens it; a note is added as the user's. Saves the
    /// context (with what the caller queued on it).
    /// </summary>
    public class AttachmentApprovalMesageService : IAttachmentApprovalMesageService
    {
        public CommandResult<AttachmentApprovalMessageDto> UpdateMessageAA(ObjectContext context, UpdateAAMessageCommandDto commandDto, CurrentUserDto userDto)
        {
            // A null result is the only failure case; because nothing has been changed yet, there
            // is nothing to undo.
            MessageAA messageAA = new MessageAAFactory(context).FindObject(commandDto.Id);
            if (messageAA == null)
                return CommandResult.Failure<AttachmentApprovalMessageDto>("Attachment Approval Message cannot be updated because it does not exist.");
            Message message = messageAA.Message;
            // Without ApproveProviderUid the current user becomes the approver; for example, a
            // null approver id with user U gives approver U.
            Guid approver = commandDto.ApproveProviderUid ?? userDto.UserUid;

            // Both flags only move one way: a false Approved or Rejected in the command never
            // clears a stored approval or rejection, and an already approved message is not
            // approved again.
            if (commandDto.Approved && !messageAA.Approved)
                messageAA.SetApproved(true, approver);
            if (commandDto.Rejected && !messageAA.Rejected)
                messageAA.Rejected = true;

            // A null AssignedUsers leaves the assignments untouched, while an empty list deletes
            // every assignment and adds none back.
            if (commandDto.AssignedUsers != null)
            {
                // The existing rows are gathered into a list first and then each is deleted before
                // the new rows are created.
                foreach (MessageUser assigned in new MessageUserFactory(context).Find("MessageUid = {0}", message.MessageUid).ToList())
                    assigned.Delete();
                foreach (MessageUserDto user in commandDto.AssignedUsers)
                {
                    MessageUser assigned = new MessageUserFactory(context).CreateObject(Guid.NewGuid());
                    assigned.MessageUid = message.MessageUid;
                    // A single id field serves both kinds: IsUser puts it in UserUid, and
                    // otherwise it goes in UserGroupUid.
                    if (user.IsUser)
                        assigned.UserUid = user.UserId;
                    else
                        assigned.UserGroupUid = user.UserId;
                    assigned.LastModifiedDate = DateTime.Now;
                    assigned.LastModifiedByUid = userDto.UserUid;
                }
            }

            // Complete, Completed and Closed all count as done; any other status reopens a
            // completed message.
            bool complete = commandDto.Status == MessageStatus.Complete || commandDto.Status == MessageStatus.Completed || commandDto.Status == MessageStatus.Closed;
            // Completion changes only when the stored state differs, so a message that is already
            // complete is not completed again.
            if (complete && !message.IsMessageCompleted)
                message.Complete(userDto.UserUid);
            else if (!complete && message.IsMessageCompleted)
                message.Uncomplete();

            // A blank or whitespace-only note is skipped; otherwise a new note row stores the
            // text, with the user as both creator and modifier.
            if (!string.IsNullOrWhiteSpace(commandDto.NewNote))
            {
                MessageNote note = context.CreateObject<MessageNote>();
                note.MessageUid = message.MessageUid;
                note.Note = commandDto.NewNote;
                note.CreatedByUid = userDto.UserUid;
                note.CreatedDateTime = DateTime.Now;
                note.LastModifiedDate = DateTime.Now;
                note.LastModifiedByUid = userDto.UserUid;
            }
            // The message's modified stamp is updated on every call that finds the message, even
            // when nothing else changed.
            message.LastModifiedDate = DateTime.Now;
            message.LastModifiedByUid = userDto.UserUid;
            // This one save commits every change above, together with anything else already
            // pending in the context.
            context.SaveChanges();

            // The result is built after the save: status collapses to Complete or Pending, the due
            // date is null when DateToBeCompleted is a database null, notes come from the
            // attachment group only when both links exist, and assigned users are queried again so
            // they reflect the replaced list.
            return CommandResult.Success(new AttachmentApprovalMessageDto
            {
                Id = message.MessageUid,
                Header = message.Header,
                DueDate = message.IsDBNullValue("DateToBeCompleted") ? (DateTime?)null : message.DateToBeCompleted.DateTime,
                Status = message.IsMessageCompleted ? MessageStatus.Complete : MessageStatus.Pending,
                IsApproved = messageAA.Approved,
                IsRejected = messageAA.Rejected,
                Notes = messageAA.RelAttachmentGroup?.AttachmentGroup?.Notes,
                AssignedUsers = new MessageUserFactory(context).Find("MessageUid = {0}", message.MessageUid).Cast<MessageUser>()
                    .Select(u => new MessageUserDto { IsUser = u.isUser, UserId = u.CoalesceUserUidUserGroupUid }).ToList()
            });
        }
    }
}
