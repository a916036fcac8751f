/*
 * For each template uid, in list order, this looks the template up in the caller's object context
 * and renders a PDF of the visit through the interpreter on the app server's database context. It
 * then creates an attachment group, a group relation to the patient and visit, and an attachment
 * holding the bytes, all in objectContext. A missing template or a failed render returns a failure
 * at once. Objects already created for earlier templates stay in objectContext.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FENBENIA;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.Server.Interfaces.Security;
using Neo.Core;

namespace FrameworkBO.Server.Security
{
    /// <summary>
    /// The medication consent forms of a visit: each formatting template interpreted over the visit into a PDF,
    /// kept as a patient attachment of the given type in the caller's context (the caller saves). A template that
    /// can't be interpreted fails the whole.
    /// </summary>
    public class FormGenerateFromTemplateService : IFormGenerateFromTemplateService
    {
        /// <summary>
        /// Used only to hand the interpreter its database context; the new attachment objects are
        /// created in the caller's objectContext instead.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public FormGenerateFromTemplateService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>The first form takes attachmentUid when one is given.</summary>
        public CommandResult GenerateRxConsentFromVisit(ObjectContext objectContext, List<Guid> templateUids, Guid visitUid, Guid attachmentTypeUid, Guid attachmentUid, Guid patientUid)
        {
            // An empty list creates nothing and returns success.
            foreach (Guid templateUid in templateUids)
            {
                // FindObject returns null for an unknown uid, which gives the failure below.
                ListFormattingTemplate template = new ListFormattingTemplateFactory(objectContext).FindObject(templateUid);
                if (template == null)
                    return CommandResult.Failure("Formatting template " + templateUid + " does not exist.");
                byte[] pdf;
                try
                {
                    pdf = new TemplateInterpreter().InterpretToPDF<PrmServerTextControl>(_dbContextProvider.DBContext, visitUid, templateUid, null, null);
                }
                catch (Exception e)
                {
                    // The failure text carries the template name and the exception's message; no
                    // attachment objects are made for this template.
                    return CommandResult.Failure("Unable to generate the form " + template.Name + ": " + e.Message);
                }

                // Each template gets its own group, named after the template.
                AttachmentGroup group = new AttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
                group.AttachmentTypeUid = attachmentTypeUid;
                group.Name = template.Name;
                // The relation ties the new group to both the patient and the visit.
                RelAttachmentGroup relGroup = new RelAttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
                relGroup.AttachmentGroupUid = group.AttachmentGroupUid;
                relGroup.PersonUid = patientUid;
                relGroup.VisitUid = visitUid;
                // Example: uids [A, B] with attachmentUid X gives A's attachment the uid X and B's
                // a new guid, because the next line clears X after its first use.
                Attachment attachment = new AttachmentFactory(objectContext).CreateObject(attachmentUid != Guid.Empty ? attachmentUid : Guid.NewGuid());
                attachmentUid = Guid.Empty;
                attachment.AttachmentGroupUid = group.AttachmentGroupUid;
                attachment.AttachmentTypeUid = attachmentTypeUid;
                attachment.FileName = template.Name;
                attachment.FileExtension = "pdf";
                attachment.AttachmentContentType = "pdf";
                attachment.FileDate = DateTime.Now;
                // The recorded size is the PDF's byte count.
                attachment.AttachmentContentSize = pdf.Length;
                attachment.DisplayOrder = 0;
                attachment.RawAttachment.AttachmentContent = pdf;
            }
            return CommandResult.Success();
        }
    }
}
