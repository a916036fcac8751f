/*
 * Contract for auditing sent attachments: creating audits from the send model and patient summary,
 * and writing an audit trail entry whose type defaults to printrpt.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public interface IAuditRepository
    {
        void CreateAudits(ObjectContext context, SendableAttachment sendableAttachment,
                          ISendDocumentsModel sendDocumentesModel, SendableAttachmentPatientSummary saps);

        /// <summary>
        /// A call that omits multiDocuments binds to the four-parameter overload, because C#
        /// prefers the candidate that needs no default arguments.
        /// </summary>
        void CreateAudits(ObjectContext context, SendableAttachment sendableAttachment,
                          ISendDocumentsModel sendDocumentesModel, SendableAttachmentPatientSummary saps, bool multiDocuments = false);

        void WriteAuditTrail(SendableAttachment sendableAttachment, string auditType = "printrpt");
    }
}
