/*
 * Bundles the data services used for sending: attachment output preparation, audits, document
 * management conversion and attachment access.
 */
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public interface ISendDocumentsRepositories
    {
        IAttachmentOutputMakeReadyService AmrService { get; }

        IAuditRepository Audit { get; }

        IDocumentManagementRepository DocumentManagement { get; }

        IAttachmentRepository AttachmentRepository { get; }
    }
}
