/*
 * Sends document-management items through a short-lived attachment send service. Each entry point
 * converts the items into sendable attachments and creates the service from a factory that a using
 * block disposes. It attaches the caller's error handler only for the duration of the call, asks
 * for send options and, if they are confirmed, sends. SendDocument uses the general options call,
 * with audit data naming the current provider as discloser and the given patient.
 * SendReportDocument uses the reports variant with a blank sendable and an empty patient Uid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service
{
    public static class SendDocumentManagementDocuments
    {
        /// <summary>
        /// Sends the Document
        /// </summary>
        /// <param name="documents"></param>
        public static void SendDocument(
            IEnumerable<IViewDocumentManagement> documents,
            PrmForm parentForm,
            Guid patientUid,
            SendAttachmentDocumentsServiceErrorHandler errorCallback)
        {
            // Conversion runs before the service exists, so a null sequence fails before any
            // options are requested.
            IList<SendableAttachment> sendableAttachments = ConvertSelectedItems(documents);

            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService service = factory.CreateService(parentForm, true, null, false);
                // The handler is removed in the finally block, so it stays attached only while
                // this call runs, even if getting options or sending throws.
                service.ErrorIssued += errorCallback;

                try
                {
                    PRMRecordDisclosureAuditCreationData recordDisclosureAuditCreationData = new PRMRecordDisclosureAuditCreationData();
                    // Only the discloser is filled in. The recipient and sending provider stay
                    // Guid.Empty and the recipient type stays None.
                    recordDisclosureAuditCreationData.DisclosedByUid = PrmApplication.RuntimeContext.CurrentProviderGuid;

                    // With these arguments the overload without coverSheetUid is chosen, so the
                    // cover sheet is Guid.Empty as well.
                    var docMgrSendable = service.CreateSendable(
                        Guid.Empty,
                        recordDisclosureAuditCreationData,
                        Guid.Empty,
                        Domain.RecipientTypes.None,
                        true,
                        "",
                        "",
                        null);

                    // If the options call returns false, nothing is sent. The result of
                    // SendDocuments is discarded, so send problems reach the caller only through
                    // errorCallback.
                    bool ok = service.GetSendOptions(docMgrSendable, "Document Management", false);
                    if (ok)
                    {
                        service.SendDocuments(docMgrSendable, patientUid, sendableAttachments);
                    }
                }
                finally
                {
                    service.ErrorIssued -= errorCallback;
                }
            }
        }

        /// <summary>
        /// Sends the Report Document
        /// </summary>
        /// <param name="documents"></param>
        public static bool SendReportDocument(
            IEnumerable<IViewDocumentManagement> documents,
            PrmForm parentForm,
            SendAttachmentDocumentsServiceErrorHandler errorCallback)
        {
            IList<SendableAttachment> sendableAttachments = ConvertSelectedItems(documents);

            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService service = factory.CreateService(parentForm, false, null, false);
                service.ErrorIssued += errorCallback;

                try
                {
                    // Uses the parameterless overload, which supplies a fresh audit data object
                    // but sets no discloser, unlike SendDocument.
                    var docMgrSendable = service.CreateSendable();

                    bool ok = service.GetSendOptionsForReports(docMgrSendable, "Report", false);
                    if (ok)
                    {
                        // Print returns false before SendDocuments runs, so printed reports are
                        // not sent through the service. Every other confirmed choice returns true,
                        // and so does a cancelled options call.
                        if (docMgrSendable.SendType == Domain.SendType.Print)
                        {
                            return false;
                        }
                        // Guid.Empty is passed as the patient Uid, although each converted
                        // attachment carries its own PatientUid.
                        service.SendDocuments(docMgrSendable, Guid.Empty, sendableAttachments);
                    }
                }
                finally
                {
                    service.ErrorIssued -= errorCallback;
                }
                // Reached for a cancelled options call and after any non-print send, whatever
                // SendDocuments returned.
                return true;
            }
        }
        /// <summary>
        /// Converts to IList of SendableAttachments
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <returns></returns>
        static IList<SendableAttachment> ConvertSelectedItems(IEnumerable<IViewDocumentManagement> selectedItems)
        {
            // Each item is copied field by field into a new SendableAttachment. ToList runs the
            // projection once, so later use of the list does not enumerate the documents again.
            return selectedItems
                .Select(vdm => new SendableAttachment
                {
                    AttachmentGroup = vdm.AttachmentGroup,
                    AttachmentGroupUid = vdm.AttachmentGroupUid,
                    AttachmentUid = vdm.AttachmentUid,
                    FileExtension = vdm.FileExtension,
                    FileName = vdm.FileName,
                    IsLinked = vdm.IsLinked,
                    PatientUid = vdm.PatientUid
                })
                .ToList();
        }
    }
}
