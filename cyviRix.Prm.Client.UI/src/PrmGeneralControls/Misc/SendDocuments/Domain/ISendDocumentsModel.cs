/*
 * State for one send: the recipient, disclosure audit data, the chosen SendType, and per-route
 * arguments for the message, fax, save to file, the direct addresses and the printer.
 */
using System.Drawing.Printing;
using cyviRix.FrameworkBO.Util.DisclosureReason;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public interface ISendDocumentsModel
    {
        IRecipient Recipient { get; set; }

        RecordDisclosureAuditCreationData RecordDisclosureAuditCreationData { get; set; }

        SendType SendType { get; set; }

        MessageArguments Message { get; set; }

        FaxArguments Fax { get; set; }

        SaveToFileArguments SaveToFile { get; set; }

        DirectAddressToArguments DirectAddressTo { get; set; }

        DirectAddressFromArguments DirectAddressFrom { get; set; }

        PrinterSettings PrinterSettings { get; set; }

        /// <summary>
        /// Read-only, unlike the settable PrinterSettings.
        /// </summary>
        string PrinterName { get; }
    }
}
