/*
 * CreateAttachments loads each listed detail and deserializes its DetailXml into a generated
 * document. Documents that still hold bytes and have no AttachmentUid go to CreateAttachment,
 * which adds a group, a patient relation and an attachment to the context and writes their ids
 * back onto the document. The document is then cleared and serialized back into the detail. No
 * save happens here.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess
{
    /// <summary>
    /// Turns the generated documents of a patient-document batch into patient attachments: each detail whose
    /// record still holds its document gets an attachment (in its own group, linked to the patient), and the
    /// record keeps the attachment's ids instead of the document. The caller saves the context.
    /// </summary>
    public class PatientDocumentActions
    {
        public ActionResult CreateAttachments(ObjectContext objectContext, IList<Guid> batchProcessDetailUids)
        {
            int created = 0;
            foreach (Guid batchProcessDetailUid in batchProcessDetailUids)
            {
                BatchProcessDetail detail = PatientDocumentBatchRepository.FindBatchProcessDetail(objectContext, batchProcessDetailUid);
                // A missing detail gives a null document, so content is null and the uid is
                // skipped.
                PatientDocumentBatchGeneratedDocument doc = detail == null ? null : PatientDocumentBatchRepository.XmlToPatientDocumentBatchGeneratedDocument(detail.DetailXml);
                byte[] content = doc?.DocumentAsBase64();
                // Skipping documents that already have an AttachmentUid means a rerun neither
                // duplicates attachments nor counts them again.
                if (content == null || doc.AttachmentUid != Guid.Empty)
                    continue;

                // CreateAttachment must run before the document is cleared, because it reads the
                // document's name, patient, file fields and creation time. The serialization that
                // follows then carries the new ids.
                CreateAttachment(objectContext, doc, content);
                doc.ClearDocumentOnAttachmentCreation();
                doc.DocumentStatus = DocumentStatuss.AttachmentCreated.ToString();
                detail.DetailXml = XElementObjectSerializer.ToXElement(doc).ToString();
                created++;
            }

            // Example: of five uids, two already attached and one missing, two are converted,
            // giving "2 attachment(s) created"; when none qualify, the result is a failure.
            return created == 0
                ? new ActionResult { IsSuccess = false, ResultMessage = "No Patient Documents to Process" }
                : new ActionResult { IsSuccess = true, ResultMessage = created + " attachment(s) created" };
        }

        private static void CreateAttachment(ObjectContext objectContext, PatientDocumentBatchGeneratedDocument doc, byte[] content)
        {
            var group = new AttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
            group.AttachmentTypeUid = SystemGuid.AttachmentTypeGeneratedDocument;
            group.Name = doc.DocumentName;

            // The relation row ties the new group to the patient, and each of the three rows gets
            // a fresh Guid.
            var relGroup = new RelAttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
            relGroup.AttachmentGroupUid = group.AttachmentGroupUid;
            relGroup.PersonUid = doc.PatientUid;

            var attachment = new AttachmentFactory(objectContext).CreateObject(Guid.NewGuid());
            attachment.AttachmentGroupUid = group.AttachmentGroupUid;
            attachment.AttachmentTypeUid = SystemGuid.AttachmentTypeGeneratedDocument;
            attachment.FileName = doc.FullFileName;
            attachment.FileExtension = doc.FileNameExtension;
            attachment.AttachmentContentType = doc.FileNameExtension;
            attachment.FileDate = doc.CreationTime;
            attachment.AttachmentContentSize = content.Length;
            attachment.DisplayOrder = 0;
            // The bytes are stored on the RawAttachment, and the size is taken from the same
            // array.
            attachment.RawAttachment.AttachmentContent = content;

            doc.AttachmentUid = attachment.AttachmentUid;
            doc.AttachmentGroup = group.Name;
            doc.AttachmentGroupUid = group.AttachmentGroupUid;
        }
    }
}
