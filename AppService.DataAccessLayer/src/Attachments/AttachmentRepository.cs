/*
 * Reads attachment records and their contents, and passes handler lookups and saves to the
 * attachment service. Each public method opens its own object context from the injected provider
 * in a using block and disposes it before returning, so entities are fetched and mapped to DTOs
 * while the context is live. Both group lookups run through a private overload that uses the
 * caller's context for the attachment fetch and the approver-name lookup. XML attachments that
 * belong to an education form are rendered as HTML before they are returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.Attachments;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Utilities;
using AppService.Core.Repositories;
using Neo.Core;
using System.Data;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Attachment;
using static FrameworkBO.Util.PatientPortal.PatientPortalUtilities;

namespace AppService.DataAccessLayer.Attachments
{
    public class AttachmentRepository : IAttachmentRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAttachmentService _attachmentService;

        public AttachmentRepository(IAppServerDbContext dbContextProvider, IAttachmentService attachmentService)
        {
            _dbContextProvider = dbContextProvider;
            _attachmentService = attachmentService;
        }

        /// <summary>
        /// Finds the relation row, then lists the attachments of the group it points to. An unknown
        /// id gives an empty list, not null.
        /// </summary>
        public IEnumerable<DbAttachmentDto> GetAttachmentInfoByRelGroupId(Guid relAttachmentGroupUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository)))
            {
                var factory = new RelAttachmentGroupFactory(objectContext);
                var entity = factory.FindObject(relAttachmentGroupUid);
                if (entity != null)
                {
                    // Passes the open context along so the group fetch runs inside this using
                    // block.
                    return this.GetAttachmentInfoByGroupId(objectContext, entity.AttachmentGroupUid);
                }

                return new List<DbAttachmentDto>();
            }
        }

        public IEnumerable<DbAttachmentDto> GetAttachmentInfoByGroupId(Guid attachmentGroupUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository)))
            {
                return this.GetAttachmentInfoByGroupId(objectContext, attachmentGroupUid);
            }
        }

        /// <summary>
        /// Used by both public group lookups. The caller owns the context and disposes it after
        /// this returns.
        /// </summary>
        private IEnumerable<DbAttachmentDto> GetAttachmentInfoByGroupId(ObjectContext objectContext, Guid attachmentGroupUid)
        {
            // Spans requests the AttachmentApproval relation together with each attachment, so the
            // approval check below reads from the same fetch.
            var spec = new FetchSpecification<Attachment>(objectContext)
            {
                Qualifier = Qualifier.Format("AttachmentGroupUid={0}", attachmentGroupUid),
                Spans = new[] { "AttachmentApproval" },
            };

            List<DbAttachmentDto> retVal = new List<DbAttachmentDto>();

            foreach (var attachment in spec.GetObjects(false))
            {
                var tmp = AttachmentMapper.MapToAttachmentInfo(attachment);

                // Only attachments that have an approval get the approver id, dates and name.
                // Others keep whatever the mapper set.
                if (attachment.AttachmentApprovalAttachment != null)
                {
                    tmp.ApprovedByUid = attachment.AttachmentApprovalAttachment.ApprovedByUserPRMUid;
                    tmp.ApprovedDate = attachment.AttachmentApprovalAttachment.ApprovedDate;
                    tmp.ApprovalLastModificationDate = attachment.AttachmentApprovalAttachment.LastModifiedDate;
                    // Looks up the approver's display name in the same context. If no provider row
                    // matches, ApprovedBy stays null.
                    tmp.ApprovedBy = GetFormattedInternalName(attachment.AttachmentApprovalAttachment.ApprovedByUserPRMUid, objectContext);
                }

                retVal.Add(tmp);
            }

            return retVal;
        }

        private string GetFormattedInternalName(Guid userid, ObjectContext objectContext)
        {
            var viewProvider = new ViewProviderFactory(objectContext).FindObject(userid);
            if (viewProvider != null)
            {
                return viewProvider.FormattedInternalName;
            }

            return null;
        }
        /// <summary>
        /// Returns the mapped attachment. The exception is an XML attachment linked to an education
        /// form, which comes back rendered as HTML.
        /// </summary>
        public AttachmentContentsDto GetAttachmentById(Guid attachmentUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository)))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                AttachmentContentsDto dto = AttachmentMapper.MapToAttachment(attachment);
                // The null-conditional chain makes a null DTO or a null extension fail the test,
                // so those results pass straight through. ToLower lets "XML" and "Xml" match as
                // well.
                if (dto?.Extension?.ToLower() == "xml")
                {
                    // Patient Portal eduforms may contain a structured signature in a special Document Patient Education form.
                    ListEduForm eduForm = GetListEduForm(objectContext, attachmentUid);
                    if (eduForm != null)
                    {
                        string html = FrameworkBO.Util.PatientPortal.PatientPortalUtilities.GetMcKessonEduForm(eduForm, attachment);
                        // Data and Extension are replaced together so callers treat the bytes as
                        // HTML and not as the original XML.
                        dto.Data = ConvertStringToByteArray(html);
                        dto.Extension = "html";
                    }
                }

                return dto;
            }
        }

        /// <summary>
        /// Returns the plain mapped contents, without the education-form conversion that
        /// GetAttachmentById does.
        /// </summary>
        public AttachmentContentsDto GetAttachmentContents(Guid attachmentUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository)))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                return AttachmentMapper.MapToAttachment(attachment);
            }
        }

        public AttachmentContentsDto GetAttachmentThumbnailById(Guid attachmentUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository)))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                return AttachmentMapper.MapToAttachmentThumbnail(attachment);
            }
        }

        /// <summary>
        /// Takes a context from the caller so GetAttachmentById can run it inside its own context.
        /// GetAttachmentById treats a null result as "no form".
        /// </summary>
        public ListEduForm GetListEduForm(ObjectContext objectContext, Guid attachmentId)
        {
            FetchSpecification fs;
            IEntityMap ptnMetMap = ObjectContext.EntityMapFactory.GetMap(typeof(ListEduForm), true);

            // Filters on AttachmentUid, sets NoLock on the fetch and spans in the Attachment
            // relation.
            fs = new FetchSpecification(ptnMetMap)
            {
                Qualifier = Qualifier.Format("AttachmentUid={0}", attachmentId),
                NoLock = true,
                Spans = new[] { "Attachment" }
            };
            return objectContext.GetObject<ListEduForm>(fs);
        }

        public CommandResult<AttachmentHandlerOptionsDto> GetAttachmentHandlerAQN(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository) + ".GetAttachmentHandlerAQN"))
            {
                return _attachmentService.GetAttachmentHandlerAQN(objectContext, id);
            }
        }

        public CommandResult<EditAttachmentDto> SaveAttachment(Guid id, EditAttachmentDto editAttachmentDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository) + ".SaveAttachment"))
            {
                // The id argument overwrites any AttachmentId already on the DTO, so the service
                // saves the attachment named by id.
                editAttachmentDto.AttachmentId = id;
                return _attachmentService.SaveAttachment(objectContext, editAttachmentDto);
            }
        }

        public CommandResult<string> GetAttachmentContentRaw(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentRepository) + ".GetAttachmentContentRaw"))
            {
                var fetchRawAttachmentSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RawAttachment), true))
                {
                    Qualifier = Qualifier.Format("AttachmentUid={0}", id)
                };

                RawAttachment rawAttachment = objectContext.GetObject<RawAttachment>(fetchRawAttachmentSpec);
                // A missing raw row is reported as a failed result, not as an exception.
                if (rawAttachment == null) return CommandResult.Failure<string>("id is invalid");
                // Decodes the bytes with Encoding.Default, whose code page depends on the runtime
                // and the machine. The result is then converted to CommandResult<string> through
                // that type's conversion from string.
                return (CommandResult<string>)Encoding.Default.GetString(rawAttachment.AttachmentContent);
            }
        }
    }
}
