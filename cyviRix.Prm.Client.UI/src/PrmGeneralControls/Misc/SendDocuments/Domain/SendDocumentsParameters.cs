/*
 * A plain property bag for send parameters. Every property is null, or the default SendType, until
 * the caller sets it.
 */
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class SendDocumentsParameters : ISendDocumentsParameters
    {
        public string Recipient { get; set; }
        public IRecordDisclosureAuditCreator RecordDisclosureAuditCreator { get; set; }
        public SendType SendType { get; set; }
        public FaxArguments Fax { get; set; }
        public SaveToFileArguments SaveToFile { get; set; }
        public DirectAddressFromArguments DirectAddressFrom { get; set; }
    }
}
