using System;
using System.Text;
using AppService.Core.Models.Attachments;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Attachment;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Attachments
{
    /// <summary>
    /// The attachment handler options and attachment edits of the attachment routes (AttachmentRepository, which the
    /// patient routes take).
    /// </summary>
    public class AttachmentService : IAttachmentService
    {
        private readonly ICurrentUserContext _currentUserContext;

        public AttachmentService(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// The handler that opens the attachment (the one its file name matches, or the graphic note handler), with
        /// the classes that view and print it.
        /// </summary>
        public CommandResult<AttachmentHandlerOptionsDto> GetAttachmentHandlerAQN(ObjectContext objectContext, Guid id)
        {
            var attachment = new AttachmentFactory(objectContext).FindObject(id);
            if (attachment == null) return CommandResult.Failure<AttachmentHandlerOptionsDto>("id is invalid");
            var handler = attachment.AttachmentHandler;
            if (handler == null) return CommandResult.Failure<AttachmentHandlerOptionsDto>("No attachment handler opens " + attachment.FileNameWithExtension + ".");

            return new AttachmentHandlerOptionsDto
            {
                AttachmentHandlerId = handler.AttachmentHandlerUid,
                Name = handler.Name,
                ViewerAQN = handler.ViewerAQN,
                PrinterAQN = handler.PrinterAQN,
                AutoOpen = handler.AutoOpen
            };
        }

        /// <summary>
        /// Replaces the attachment's content with the edited text, in the encoding its raw content is read with.
        /// </summary>
        public CommandResult<EditAttachmentDto> SaveAttachment(ObjectContext objectContext, EditAttachmentDto editAttachmentDto)
        {
            var attachment = new AttachmentFactory(objectContext).FindObject(editAttachmentDto.AttachmentId);
            if (attachment == null) return CommandResult.Failure<EditAttachmentDto>("id is invalid");

            attachment.AttachmentData = Encoding.Default.GetBytes(editAttachmentDto.Content ?? string.Empty);
            attachment.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            attachment.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges(true, 30);

            return new EditAttachmentDto { AttachmentId = attachment.AttachmentUid, Content = Encoding.Default.GetString(attachment.AttachmentData) };
        }
    }
}
