/*
 * Bundles four collaborators used by document sending: the attachment make-ready service,
 * auditing, document management and attachments. They are injected through the constructor and
 * exposed through read-only properties.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class SendDocumentsRepositories : ISendDocumentsRepositories
    {
        private readonly IAttachmentOutputMakeReadyService _amrSerivce;
        private readonly IAuditRepository _auditRepository;
        private readonly IDocumentManagementRepository _documentManagementRepository;
        private readonly IAttachmentRepository _attachmentRepository;

        /// <summary>
        /// The references are stored without null checks. A null argument shows up only when a
        /// consumer calls a member on the matching property.
        /// </summary>
        public SendDocumentsRepositories(IAttachmentOutputMakeReadyService amrSerivce, IAuditRepository auditRepository, IDocumentManagementRepository documentManagementRepository, IAttachmentRepository attachmentRepository)
        {
            _amrSerivce = amrSerivce;
            _auditRepository = auditRepository;
            _documentManagementRepository = documentManagementRepository;
            _attachmentRepository = attachmentRepository;
        }

        /// <summary>
        /// The service is exposed under the name AmrService, while the constructor parameter and
        /// field are named amrSerivce.
        /// </summary>
        public IAttachmentOutputMakeReadyService AmrService
        {
            get { return _amrSerivce; }
        }

        public IAuditRepository Audit
        {
            get { return _auditRepository; }
        }

        public IDocumentManagementRepository DocumentManagement
        {
            get { return _documentManagementRepository; }
        }

        public IAttachmentRepository AttachmentRepository
        {
            get { return _attachmentRepository; }
        }
    }
}
