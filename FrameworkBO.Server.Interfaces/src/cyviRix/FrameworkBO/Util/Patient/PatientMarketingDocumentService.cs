/*
 * Both public methods call GetDocumentAsPdf, differing only in whether a text-compatible template
 * is required. It checks in turn that the detail belongs to the batch, that the batch names a
 * template and, for text, that the template is text compatible. Only then does it run the
 * interpreter. Every refusal or interpreter error comes back as an unsuccessful result instead of
 * an exception.
 */
using System;
using AppService.Core.Models.FENBENIA;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Util.Patient.Models.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.FormattingTemplates;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Patient
{
    /// <summary>
    /// A patient marketing batch's message for one of its patients (a batch detail) as a PDF to view: the batch's
    /// formatting template (a text message takes a text compatible one) interpreted for the patient into a PDF by the
    /// template interpreter. What can't be made is answered as not done, with the reason.
    /// </summary>
    public class PatientMarketingDocumentService : IPatientMarketingDocumentService
    {
        /// <summary>
        /// Supplies both the object context for the lookups and the DBContext the interpreter is
        /// given.
        /// </summary>
        private readonly IAppServerDbContext dbContextProvider;

        public PatientMarketingDocumentService(IAppServerDbContext dbContextProvider)
        {
            this.dbContextProvider = dbContextProvider;
        }

        public NotificationDocumentContent GetRtfDocumentAsPdfForViewing(Guid batchProcessUid, Guid batchProcessDetailUid)
        {
            return GetDocumentAsPdf(batchProcessUid, batchProcessDetailUid, false);
        }

        public NotificationDocumentContent GetTextDocumentAsPdfForViewing(Guid batchProcessUid, Guid batchProcessDetailUid)
        {
            return GetDocumentAsPdf(batchProcessUid, batchProcessDetailUid, true);
        }

        private NotificationDocumentContent GetDocumentAsPdf(Guid batchProcessUid, Guid batchProcessDetailUid, bool text)
        {
            using (ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext("PatientMarketingDocumentService.GetDocumentAsPdf"))
            {
                BatchProcessDetail detail = new BatchProcessDetailFactory(objectContext).FindObject(batchProcessDetailUid);
                // A detail of another batch is refused in the same way as a missing one.
                if (detail == null || detail.BatchProcessUid != batchProcessUid)
                    return Failure("The patient is not in the batch.", null);
                // The same lookup the send uses, so the viewed and the sent message come from one
                // template.
                ListFormattingTemplate template = PatientMarketingCommandController.FormattingTemplate(objectContext, detail.BatchProcess);
                if (template == null)
                    return Failure("The batch names no formatting template.", null);
                // The compatibility check applies only to the text view.
                if (text && !template.IsTextCompatible)
                    return Failure("The batch's formatting template " + template.Name + " is not a text template.", null);
                try
                {
                    // The detail's Uid is passed to the interpreter, and the PDF bytes are
                    // returned as a Base64 string.
                    byte[] pdf = new TemplateInterpreter().InterpretToPDF<PrmServerTextControl>(dbContextProvider.DBContext, Guid.Empty, template.FormattingTemplateUid, detail.Uid, null);
                    return new NotificationDocumentContent { IsSuccess = true, Summary = template.Name, ContentAsByteArray = Convert.ToBase64String(pdf) };
                }
                catch (Exception e)
                {
                    // The summary names the template, and the interpreter's message goes into
                    // Details.
                    return Failure("Unable to generate the document " + template.Name + ".", e.Message);
                }
            }
        }

        /// <summary>
        /// Builds the unsuccessful result every refusal and error in GetDocumentAsPdf returns.
        /// </summary>
        private static NotificationDocumentContent Failure(string summary, string details)
        {
            return new NotificationDocumentContent { IsSuccess = false, Summary = summary, Details = details };
        }
    }
}
