/*
 * Defines the recipient kinds, the send routes and the recipient contract used when sending
 * documents. A recipient exposes its kind, name, fax number, email and direct address. It lists
 * the SendType values it supports and names a default. It is updated through RecipientSelected and
 * SetDirectAddressTo.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    /// <summary>
    /// Kind of party receiving the documents; None means not yet chosen, NoRecipientRequired a send
    /// (such as print) that has no recipient.
    /// </summary>
    public enum RecipientTypes
    {
        None,
        Provider,
        MedicalServicesProvider,
        ServiceSite,
        Patient,
        OtherRecipient,
        /// <summary>
        /// Set explicitly to -1, so it lies outside the 0 to 5 range of the other kinds.
        /// </summary>
        NoRecipientRequired = -1,
    }

    public enum SendType
    {
        None,
        DirectCommunicationEmail,
        Fax,
        Print,
        SaveToFile,
        /// <summary>
        /// DefaultPreference and the two secure mail routes are numbered from 100, apart from the 0
        /// to 4 range of the other routes.
        /// </summary>
        DefaultPreference = 100,
        SecureMail = 101,
        SecureMailPdf = 102,
    }

    public interface IRecipient
    {
        RecipientTypes RecipientType { get; }

        string Name { get; set; }

        string Description { get; set; }

        string FaxNumber { get; }

        string Email { get; }

        Guid RecipientUid { get; }

        bool DisableRecipientSelectionIfSpecified { get; set; }

        DirectAddressToArguments DirectAddressTo { get; }

        void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid);

        IEnumerable<SendType> SupportedSendTypes();

        SendType DefaultSendType();

        void SetDirectAddressTo(ObjectContext objectContext, Guid directMailUserUid);
    }
}
