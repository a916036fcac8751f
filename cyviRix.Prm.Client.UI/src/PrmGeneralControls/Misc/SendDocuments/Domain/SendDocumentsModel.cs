/*
 * Holds the choices made for one send. The constructor starts at SendType.None and gives each
 * channel a non-null argument object. Recipient, audit data and printer settings stay null until
 * they are set.
 */
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments;
using System.Drawing.Printing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class SendDocumentsModel : ISendDocumentsModel
    {
        public SendDocumentsModel()
        {
            SendType = Domain.SendType.None;
            Message = new MessageArguments();
            Fax = new FaxArguments();
            SaveToFile = new SaveToFileArguments();
            DirectAddressTo = new DirectAddressToArguments();
            DirectAddressFrom = new DirectAddressFromArguments();
        }

        public IRecipient Recipient { get; set; }
        public RecordDisclosureAuditCreationData RecordDisclosureAuditCreationData { get; set; }
        public SendType SendType { get; set; }
        public MessageArguments Message { get; set; }
        public FaxArguments Fax { get; set; }
        public SaveToFileArguments SaveToFile { get; set; }
        public DirectAddressToArguments DirectAddressTo { get; set; }
        public DirectAddressFromArguments DirectAddressFrom { get; set; }
        public PrinterSettings PrinterSettings { get; set; }

        public string PrinterName
        {
            get
            {
                // An empty string rather than null is returned when no printer settings have been
                // chosen.
                if (PrinterSettings == null) { return ""; }
                return PrinterSettings.PrinterName;
            }
        }
    }
}
