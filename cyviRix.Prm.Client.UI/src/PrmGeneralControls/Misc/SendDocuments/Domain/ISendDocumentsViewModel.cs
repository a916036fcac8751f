/*
 * View model contract for sending documents. It repeats the ISendDocumentsModel properties and
 * also holds the whole model as SendDocumentModel. It adds recipient creation and selection, plus
 * the Guid of a requested sender direct address.
 */
using System;
using FrameworkBO.FNC;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal interface ISendDocumentsViewModel
    {
        /// <summary>
        /// Both recipient methods take an ObjectContext, like the matching IRecipientFactory and
        /// IRecipient members.
        /// </summary>
        void CreateRecipient(ObjectContext objectContext, RecipientTypes recipientTypes);

        void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid);

        /// <summary>
        /// Clone hands back an ISendDocumentsModel, not a view model.
        /// </summary>
        ISendDocumentsModel Clone();

        ISendDocumentsModel SendDocumentModel { get; set; }

        IRecipient Recipient { get; set; }

        RecordDisclosureAuditCreationData RecordDisclosureAuditCreationData { get; set; }

        SendType SendType { get; set; }

        MessageArguments Message { get; set; }

        FaxArguments Fax { get; set; }

        SaveToFileArguments SaveToFile { get; set; }

        System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }

        cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.DirectAddressToArguments DirectAddressTo { get; set; }

        DirectAddressFromArguments DirectAddressFrom { get; set; }

        Guid RequestedOfProviderRelSenderDirectAddressUid { get; set; }
    }
}
