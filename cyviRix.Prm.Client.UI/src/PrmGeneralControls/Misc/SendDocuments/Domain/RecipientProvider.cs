/*
 * Holds a practice provider picked as a document recipient and works out which send channels to
 * offer for it. RecipientSelected clears the old state and fills name, description, fax and email
 * from RecipientInformationLookup.Provider. When direct sending is on, it also fetches the
 * provider's direct address. SupportedSendTypes and DefaultSendType then read those fields
 * together with the two flags fixed in the constructor. SetDirectAddressTo may replace the address
 * afterwards, and the next RecipientSelected call discards that replacement.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.SendDocuments;
using cyviRix.FrameworkBO.Services.SendDocuments.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    /// <summary>
    /// Practice provider recipient. It uses the direct address looked up for the provider, which
    /// the user can replace through SetDirectAddressTo.
    /// </summary>
    internal class RecipientProvider : IRecipient
    {
        private string _name = string.Empty;
        private string _description = string.Empty;
        private string _faxNumber = string.Empty;
        private string _email = string.Empty;
        private readonly bool _faxAvailable;
        /// <summary>
        /// Checked before the direct address lookup and again when offering send types, so an
        /// address set through SetDirectAddressTo is still neither offered nor the default while
        /// this is false.
        /// </summary>
        private readonly bool _directEmailAvailable;
        /// <summary>
        /// Null until RecipientSelected or SetDirectAddressTo assigns it, and the DirectAddressTo
        /// property exposes that null; the null-conditional checks below treat it as no address.
        /// </summary>
        private DirectAddressToArguments directAddressToArguments;
        private Guid _recipientUid;

        public RecipientProvider(bool faxAvailable, bool directEmailAvailable)
        {
            _faxAvailable = faxAvailable;
            _directEmailAvailable = directEmailAvailable;
        }

        public RecipientTypes RecipientType
        {
            get { return RecipientTypes.Provider; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string FaxNumber
        {
            get { return _faxNumber; }
        }

        public string Email
        {
            get { return _email; }
        }

        public DirectAddressToArguments DirectAddressTo
        {
            get { return directAddressToArguments; }
        }

        public Guid RecipientUid
        {
            get { return _recipientUid; }
        }

        public bool DisableRecipientSelectionIfSpecified { get; set; }

        /// <summary>
        /// Same order as the other recipients: reset, look up, then fill in. The direct address is
        /// looked up only when direct sending is available.
        /// </summary>
        public void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid)
        {
            _recipientUid = recipientUid;
            _name = recipient;
            _faxNumber = "";
            _email = "";
            _description = "";
            // A new instance here drops any address the user chose for the previous recipient
            // through SetDirectAddressTo.
            directAddressToArguments = new DirectAddressToArguments();
            var util = new RecipientInformationLookup();
            RecipientInformation recipientInformation = util.Provider(objectContext, _recipientUid);

            // A provider who is not found leaves the direct address empty, so direct mail is
            // neither offered nor the default.
            if (recipientInformation.Type == null)
            {
                return;
            }
            _email = recipientInformation.Email;
            if (String.IsNullOrEmpty(_name))
            {
                _name = recipientInformation.Name;
            }
            if (!String.IsNullOrEmpty(recipientInformation.FullAddress))
            {
                // The description uses the looked-up name even when the caller's name was kept: a
                // caller name "Dr B" with looked-up name "B, Ann" and address "2 Oak Rd" gives "B,
                // Ann Address: 2 Oak Rd".
                _description = recipientInformation.Name + " Address: " + recipientInformation.FullAddress;
            }
            else
            {
                _description = recipientInformation.Name;
            }
            // The looked-up fax may be null or empty; every later check uses IsNullOrEmpty, so
            // both mean no fax.
            _faxNumber = recipientInformation.FaxNumber;
            if (_directEmailAvailable)
            {
                FindDirectAddressForRecipient(objectContext);
            }
        }

        public IEnumerable<SendType> SupportedSendTypes()
        {
            var sendTypes = new List<SendType>();
            // Example: an address found, a fax number and both flags true gives
            // DirectCommunicationEmail, Fax, SecureMail, Print, SaveToFile; with neither channel
            // usable, only the last three.
            if (!string.IsNullOrEmpty(directAddressToArguments?.DirectAddress) && _directEmailAvailable)
            {
                sendTypes.Add(SendType.DirectCommunicationEmail);
            }
            if (!string.IsNullOrEmpty(_faxNumber) && _faxAvailable)
            {
                sendTypes.Add(SendType.Fax);
            }
            sendTypes.Add(SendType.SecureMail);
            sendTypes.Add(SendType.Print);
            sendTypes.Add(SendType.SaveToFile);
            return sendTypes;
        }

        /// <summary>
        /// The saved preference can only switch the default to Fax. If fax is unusable, direct mail
        /// remains the default.
        /// </summary>
        public SendType DefaultSendType()
        {
            if (!string.IsNullOrEmpty(directAddressToArguments?.DirectAddress) && _directEmailAvailable)
            {
                // Read only when direct mail is possible, with DirectMessage passed as the default
                // value for the setting.
                var preference = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<CurrentUser.SendDocumentSentTypePreferences>(
                    "SendDocumentSendTypePreference",
                    CurrentUser.SendDocumentSentTypePreferences.DirectMessage);
                if (preference == CurrentUser.SendDocumentSentTypePreferences.Fax && !String.IsNullOrEmpty(_faxNumber) && _faxAvailable)
                {
                    return SendType.Fax;
                }
                return SendType.DirectCommunicationEmail;
            }
            // Reached when direct mail is impossible, either because no address was found or
            // because the flag is off.
            if (!string.IsNullOrEmpty(_faxNumber) && _faxAvailable)
            {
                return SendType.Fax;
            }
            return SendType.Print;
        }

        public void SetDirectAddressTo(ObjectContext objectContext, Guid directMailUserUid)
        {
            // Not gated by the direct flag here; the replacement takes effect in
            // SupportedSendTypes and DefaultSendType only while that flag is true.
            directAddressToArguments = DirectAddressToArguments.CreateFromDirectMailUser(objectContext,
                                                                                          directMailUserUid);
        }

        /// <summary>
        /// Unlike the outside provider, this looks up the provider's own address with
        /// CreateForProvider.
        /// </summary>
        private void FindDirectAddressForRecipient(ObjectContext objectContext)
        {
            // Reads _recipientUid, so it must run after RecipientSelected has stored the new id.
            directAddressToArguments = DirectAddressToArguments.CreateForProvider(objectContext, _recipientUid);
        }
    }
}
