/*
 * Stores an uploaded document as an attachment in the PRM database, driven by an XML metadata
 * string that names the user, file, target record and group. ImportAttachments parses the XML and
 * passes it to AttachDocument. AttachDocument resolves the acting user and looks up the target
 * patient, visit or observation order. It then obtains the attachment group, adds the attachment
 * with a thumbnail, prepares an approval message and writes an audit entry. The work runs in one
 * object context committed by a single SaveChanges, and the caller receives the group's
 * identifier.
 */
using System;
using System.Xml;
using AppService.Core.Models.External;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using FrameworkBO.MobileLogging;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.PrmUtilities
{
    /// <summary>
    /// Class
    /// </summary>
	public class InterfaceImportUtilities : InterfaceImport, IInterfaceImportUtilities
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IWebApiAuditService _auditService;
        /// <summary>
        /// Taken from MobileLogger.Current when the instance is created, not supplied through the
        /// constructor.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceImportUtilities"/> class.
        /// </summary>
        /// <param name="dbContextProvider">The database context provider.</param>
        /// <param name="currentUserContext">The current user context.</param>
        /// <param name="auditService">The audit service.</param>
        public InterfaceImportUtilities(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IWebApiAuditService auditService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _auditService = auditService;
        }

        /// <summary>
        /// Imports the attachments.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="imageMetaData">The image meta data.</param>
        /// <returns></returns>
        public AttachmentExternalDto ImportAttachments(byte[] image, string imageMetaData)
        {
            AttachmentExternalDto importResult;
            try
            {
                var metaData = new XmlDocument();
                // LoadXml throws on malformed metadata, and that exception lands in the catch
                // below.
                metaData.LoadXml(imageMetaData);
                // The result carries the attachment group's uid, not the new attachment's own uid.
                importResult = new AttachmentExternalDto
                {
                    GroupUid = AttachDocument(image, metaData)
                };
            }
            catch (Exception e)
            {
                // Logs and then rethrows with a bare throw, so the caller still sees the original
                // exception and stack trace.
                _logger.Error("Failed to save document to database", e);
                throw;
            }

            return importResult;
        }
        
        /// <summary>
        /// Attaches the document.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="metaDataXml">The meta data XML.</param>
        /// <returns></returns>
        protected Guid AttachDocument(byte[] image, XmlDocument metaDataXml)
        {
            // Objects created below are persisted only by the SaveChanges at the end; an exception
            // before that point leaves this context's changes unsaved.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InterfaceImport.AttachDocument"))
            {
                // A CurrentUserUid in the metadata takes precedence; when it is missing or not a
                // valid GUID, TryParse fails and the logged-in user's id is used instead.
                var userId = GetMetaData(metaDataXml, "CurrentUserUid");
                if (!Guid.TryParse(userId, out var currentUserUid))
                {
                    currentUserUid = _currentUserContext.CurrentUser.UserId;
                }

                // Whichever id was chosen must name a user in the PRM database, else the import
                // stops before any attachment is created.
                var currentUser = new UserPRMFactory(objectContext).FindObject(currentUserUid);
                if (currentUser == null)
                {
                    throw new Exception("Logged-in user is not a valid user of the PRM database.");
                }

                var filename = GetMetaData(metaDataXml, "Filename");
                var filetype = GetMetaData(metaDataXml, "Filetype");
                // Ensures the extension starts with a dot: "pdf" becomes ".pdf", ".pdf" is kept,
                // and an empty value stays empty; the same string serves as both content type and
                // extension below.
                if (!string.IsNullOrEmpty(filetype) && filetype[0] != '.')
                {
                    filetype = "." + filetype;
                }

                // Without a TargetUid the target stays Guid.Empty; a value that is not a GUID
                // makes the Guid constructor throw a FormatException.
                var targetUid = Guid.Empty;
                var targetUidString = GetMetaData(metaDataXml, "TargetUid");
                if (!string.IsNullOrEmpty(targetUidString))
                {
                    targetUid = new Guid(targetUidString);
                }

                var targetType = GetAttachmentTargetType(metaDataXml);
                // The group id is passed on as the raw metadata string, unparsed.
                var groupUid = GetMetaData(metaDataXml, "GroupUid");
                Patient patient = null;
                Visit visit = null;
                ObservationOrder observationOrder = null;

                // Fills patient, visit and observation order from the target type and uid; patient
                // is dereferenced later for the approval message and the audit text.
                FindAttachmentObjects(objectContext, targetType, targetUid, out patient, out visit, out observationOrder);

                var attachmentType = GetAttachmentType(objectContext, metaDataXml);

                AttachmentGroup attachmentGroup;
                RelAttachmentGroup relAttachmentGroup;
                // Yields the group the attachment joins and the relation object that
                // GenerateApprovalMessage receives later.
                GetAttachmentGroup(objectContext, groupUid, patient, attachmentType, filename, targetType, visit, observationOrder,
                    out attachmentGroup, out relAttachmentGroup);

                var attachment = new AttachmentFactory(objectContext).CreateObject();
                attachment.AttachmentGroup = attachmentGroup;
                attachment.AttachmentContentType = filetype;
                attachment.FileName = filename;
                attachment.FileExtension = filetype;
                attachment.AttachmentContentSize = image.Length;
                attachment.Name = filename;
                attachment.RawAttachment.AttachmentContent = image;
                attachment.AttachmentType = attachmentType;
                // Depends on the group obtained above, so the group lookup must run first.
                attachment.DisplayOrder = GetNextDisplayOrder(attachmentGroup);
                
                UpdateObservationOrder(observationOrder, attachmentGroup);

                // The thumbnail is built from the same raw bytes stored in RawAttachment.
                MakeThumbnail(attachment, image);

                GenerateApprovalMessage(objectContext, metaDataXml, patient.Person, attachmentType, relAttachmentGroup,
                    currentUser);
                // For a 2048-byte file the comment ends in "2048 bytes."; the full metadata XML
                // and the attachment object are recorded with it.
                var comment = $"Document imported for patient {patient.Person.Name}({patient.ExternalID}) by {currentUser.Person.Name}. {image.Length} bytes.";
                _auditService.WriteAudit(comment, "scanning", patient.PersonUid, metaDataXml.OuterXml, attachment);

                // Commits everything created or changed through objectContext in one call.
                objectContext.SaveChanges(true);
                // Read after saving, so callers get the uid of the group the attachment was added
                // to.
                return attachmentGroup.AttachmentGroupUid;
            }
        }

    }
}
