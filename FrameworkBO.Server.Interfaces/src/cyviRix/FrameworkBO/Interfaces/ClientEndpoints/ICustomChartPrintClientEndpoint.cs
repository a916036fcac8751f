/*
 * Declares chart printing for a patient and visit: as raw bytes, or as return data of a chosen
 * binary stream type carrying disclosure or record-disclosure audit data; it also covers adding a
 * disclosure header and footer to a document and reading or deleting a complete-chart attachment.
 */
using System;
using System.Collections.Specialized;
using TXTextControl;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface ICustomChartPrintClientEndpoint
    {
        byte[] PrintPatientChartFromPortal(ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure);
        /// <summary>
        /// The disclosure argument defaults to null, so callers may leave it out.
        /// </summary>
        byte[] PrintOneChart(ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure = null);
        ReturnData PrintChart(Guid patientUid, Guid visitUid, ListCustomNotePrint.CustomNoteParameters parms, DiscloseAuditData dad, AuditData auditData, BinaryStreamType binaryStreamType);
        ReturnData PrintChartWithRecordDisclosure(Guid patientUid, Guid visitUid, ListCustomNotePrint.CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, BinaryStreamType binaryStreamType);
        DocumentData AddDisclosureHeaderAndFooter(DocumentData documentData, NameValueCollection disclosureParameters, BinaryType returnType);
        /// <summary>
        /// Unlike PrintChartWithRecordDisclosure, this returns a Guid instead of the printed data,
        /// and it also takes a zip file password and the header and footer parameters.
        /// </summary>
        Guid PrintChartWithRecordDisclosureAsync(Guid patientUid, Guid visitUid, ListCustomNotePrint.CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, string zipFilePassword, NameValueCollection disclosureHeaderFooterParameters);
        bool DeleteCompleteChartAttachment(Guid attachmentUid);
        /// <summary>
        /// Returns one piece of an attachment, of size chunkSize starting at startIndex, so a
        /// caller can fetch the content over several calls.
        /// </summary>
        byte[] GetAttachmentChunk(Guid attachmentUid, int startIndex, int chunkSize);
    }
}
