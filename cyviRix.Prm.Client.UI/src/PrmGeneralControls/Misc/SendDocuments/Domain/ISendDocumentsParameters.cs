/*
 * Send parameters holding the recipient as a string rather than an IRecipient, an audit creator in
 * place of audit data, the SendType and the route arguments.
 */
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal interface ISendDocumentsParameters
    {
        string Recipient { get; set; }

        IRecordDisclosureAuditCreator RecordDisclosureAuditCreator { get; set; }

        SendType SendType { get; set; }

        FaxArguments Fax { get; set; }

        SaveToFileArguments SaveToFile { get; set; }

        DirectAddressFromArguments DirectAddressFrom { get; set; }
    }
}
