/*
 * Contract for rendering one patient's message from a marketing batch as a PDF, from the batch's
 * template either unchecked or as text.
 */
using System;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;

namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public interface IPatientMarketingDocumentService
    {
        NotificationDocumentContent GetRtfDocumentAsPdfForViewing(Guid batchProcessUid, Guid batchProcessDetailUid);
        NotificationDocumentContent GetTextDocumentAsPdfForViewing(Guid batchProcessUid, Guid batchProcessDetailUid);
    }
}
