using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    /// <summary>
    /// Loads the generated document of a patient-document batch detail: from the detail's record while it holds
    /// the document, else from the attachment it was turned into.
    /// </summary>
    public class PatientDocumentBatchContentLoader
    {
        /// <summary>
        /// An empty content when the detail has no record. viewerName is the provider the viewing copy is for;
        /// the document is returned as generated.
        /// </summary>
        public PatientDocumentBatchContent GetPatientDocumentForViewing(ObjectContext objectContext, Guid batchProcessDetailUid, string viewerName)
        {
            var content = new PatientDocumentBatchContent { BatchProcessDetailUid = batchProcessDetailUid };
            BatchProcessDetail detail = PatientDocumentBatchRepository.FindBatchProcessDetail(objectContext, batchProcessDetailUid);
            PatientDocumentBatchGeneratedDocument doc = detail == null ? null : PatientDocumentBatchRepository.XmlToPatientDocumentBatchGeneratedDocument(detail.DetailXml);
            if (doc == null)
                return content;

            content.ContentType = doc.ContentType;
            content.FullFileName = doc.FullFileName;
            content.FileNameExtension = doc.FileNameExtension;
            content.PatientName = doc.PatientName;
            content.PatientUid = doc.PatientUid;
            content.VisitUid = doc.VisitUid ?? Guid.Empty;
            content.VisitDate = doc.VisitDate;
            content.CreationTime = doc.CreationTime;
            content.IsClinicalDocument = doc.IsClinicalDocument;
            content.QualifiesAsClinicalSummary = doc.QualifiesAsClinicalSummary;
            content.AttachmentUid = doc.AttachmentUid;
            content.AttachmentGroup = doc.AttachmentGroup;
            content.AttachmentGroupUid = doc.AttachmentGroupUid;

            content.Content = doc.DocumentAsBase64();
            if (content.Content == null && doc.AttachmentUid != Guid.Empty)
            {
                var attachment = new AttachmentFactory(objectContext).FindObject(doc.AttachmentUid);
                content.Content = attachment?.RawAttachment?.AttachmentContent;
            }

            return content;
        }
    }
}
