/*
 * Prints one attachment by looking up its patient and attachment record, handing both to
 * PrintAttachment with the parent form as owner, and recording the outcome on the
 * SendableAttachment. Each failure is reported through the cross-cutting error sink, and the
 * method returns false.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public class PrintAttachmentAction : IPrintAttachmentAction
    {
        private SendType _sendType = SendType.Print;
         private readonly ICrossCutting _crossCutting;
        private readonly ISendDocumentsRepositories _repositories;

        public PrintAttachmentAction(ICrossCutting crossCutting, ISendDocumentsRepositories repositories)
        {
           _crossCutting = crossCutting;
            this._repositories = repositories;
        }

        public virtual bool Print(ObjectContext context, SendableAttachment sendableAttachment, bool printPreview, PrinterSettings printerSettings)
        {
           // This initial true is always replaced by the out value from PrintAttachment.Print
           // before it is read.
           bool wasPrinted = true;
            string printMessage;
            var patient = FindPatient(context, sendableAttachment.PatientUid);
            var attachment = _repositories.AttachmentRepository.FindAttachment(context, sendableAttachment.AttachmentUid);

            // The patient is not checked for absence. A missing attachment, however, ends the call
            // before WasSent is touched, so WasSent keeps its earlier value.
            if (attachment == null)
            {
                _crossCutting.GenerateError(sendableAttachment, _sendType, "Attachment Not Found.");
                return false;
            }

           var pa = new PrintAttachment();
            pa.Print(context, (Control)_crossCutting.ParentForm, attachment, patient, printPreview, false, printerSettings, out wasPrinted, out printMessage);

            // WasSent mirrors the print result, so a failed print sets it to false even if it was
            // true before.
            sendableAttachment.WasSent = wasPrinted;
            if (wasPrinted) return true;
            
            // The message from the printer is appended to the error so the user sees why printing
            // stopped.
            _crossCutting.GenerateError(sendableAttachment, _sendType, "Unable to print: " + printMessage);
            return false;
        }

        Patient FindPatient(ObjectContext context, System.Guid patientUid)
        {
            var patientFactory = new PatientFactory(context);
            return patientFactory.FindObject(patientUid);
        }
    }
}
