/*
 * Passes chart printing and disclosure requests straight through to the injected ICustomChartPrint
 * and returns its results unchanged. Two methods do more than forward. The header and footer call
 * blocks on the service's task. The zip call runs on a dedicated thread and returns a new
 * attachment Guid, which the chunk and delete methods then take.
 */
using System;
using System.Collections.Specialized;
using System.Threading;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
using FrameworkBO.Server.Interfaces.DocumentGeneration;
using TXTextControl;
using static cyviRix.Prm.BusinessObject.ListCustomNotePrint;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class CustomChartPrintClientEndpoint : ICustomChartPrintClientEndpoint
    {
        private ICustomChartPrint _customChartPrint;

        public CustomChartPrintClientEndpoint(ICustomChartPrint customChartPrint)
        {
            _customChartPrint = customChartPrint;
        }

        #region public contract

        public byte[] PrintPatientChartFromPortal(CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure)
        {
            return _customChartPrint.PrintPatientChartFromPortal(parms, patientUid, visitUid, disclosure);
        }
        
        public byte[] PrintOneChart(CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure = null)
        {
            return _customChartPrint.PrintOneChart(parms, patientUid, visitUid, disclosure);
        }

        public ReturnData PrintChart(Guid patientUid, Guid visitUid, CustomNoteParameters parms, DiscloseAuditData dad, AuditData auditData, BinaryStreamType binaryStreamType)
        {
            return _customChartPrint.PrintChart(patientUid, visitUid, parms, dad, auditData, binaryStreamType);
        }
        
        public ReturnData PrintChartWithRecordDisclosure(Guid patientUid, Guid visitUid, CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, BinaryStreamType binaryStreamType)
        {
            // Calls the PrintChart overload that takes record disclosure audit data in place of
            // DiscloseAuditData, so both public print methods go through one service method name.
            return _customChartPrint.PrintChart(patientUid, visitUid, parms, rdacd, auditData, binaryStreamType);
        }

        public DocumentData AddDisclosureHeaderAndFooter(DocumentData documentData, NameValueCollection disclosureParameters, BinaryType returnType)
        {
            // Reading Result blocks the calling thread until the service's task completes, and a
            // failure is rethrown as an AggregateException.
            return _customChartPrint.AddDisclosureHeaderAndFooter(documentData, disclosureParameters, returnType).Result;
        }

        public Guid PrintChartWithRecordDisclosureAsync(Guid patientUid, Guid visitUid, CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, string zipFilePassword, NameValueCollection disclosureHeaderFooterParameters)
        {
            // The Guid is created here, before any work starts, and is the key that callers later
            // pass to GetAttachmentChunk and DeleteCompleteChartAttachment.
            Guid attachmentUid = Guid.NewGuid();
            // The endpoint passes itself to the service along with the Guid. Join below makes this
            // method wait until the thread's delegate returns before the Guid is handed back.
            Thread thread = new Thread(() =>  _customChartPrint.ZipAndSaveChartAsync(patientUid, visitUid, parms, rdacd, auditData, attachmentUid, this, zipFilePassword, disclosureHeaderFooterParameters) );

            thread.Start();
            thread.Join();

            return attachmentUid;
        }

        public bool DeleteCompleteChartAttachment(Guid attachmentUid)
        {
            return _customChartPrint.DeleteCompleteChartAttachment(attachmentUid);
        }

        public byte[] GetAttachmentChunk(Guid attachmentUid, int startIndex, int chunkSize)
        {
            return _customChartPrint.GetAttachmentChunk(attachmentUid, startIndex, chunkSize);
        }


        #endregion 
    }
}
