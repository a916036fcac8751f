using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.DocumentLinking
{
    /// <summary>
    /// Files a received attachment as an unlinked document in a document linking folder, where a
    /// user links it to its patient. The caller saves the context.
    /// </summary>
    public class SendAttachmentToDocumentLinking
    {
        public Guid SendAttachment(ObjectContext objectContext, Attachment attachment, Guid documentLinkingFolderTypeUid)
        {
            UnlinkedDocument unlinkedDocument = new UnlinkedDocumentFactory(objectContext).CreateObject();
            unlinkedDocument.AttachmentUid = attachment.AttachmentUid;
            unlinkedDocument.DocumentLinkingFolderTypeUid = documentLinkingFolderTypeUid;
            unlinkedDocument.MessageUid = Guid.Empty;
            return unlinkedDocument.UnlinkedDocumentUid;
        }
    }
}
