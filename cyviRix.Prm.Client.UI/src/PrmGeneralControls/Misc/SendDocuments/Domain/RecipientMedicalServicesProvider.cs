/*
 * Represents a medical services provider as a document recipient. RecipientSelected resets the
 * fields, looks up the provider's name, address, fax and email, and then, if direct messaging is
 * available, looks up the provider's direct address. SupportedSendTypes and DefaultSendType then
 * derive the send options from the fax number, the direct address and the two availability flags
 * set at construction. SetDirectAddressTo can replace the direct address afterwards.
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
    internal class RecipientMedicalServicesProvider : IRecipient
    {
        private string _name = string.Empty;
        private string _description = string.Empty;
        private string _faxNumber = string.Empty;
        private string _email = string.Empty;
        private readonly bool _faxAvailable;
        private readonly bool _directEmailAvailable;
        /// <summary>
        /// This stays null until RecipientSelected or SetDirectAddressTo assigns it. The
        /// null-conditional checks below cover that case.
        /// </summary>
        private DirectAddressToArguments directAddressToArguments;
        private Guid _recipientUid;

        public RecipientMedicalServicesProvider(bool faxAvailable, bool directEmailAvailable)
        {
            _faxAvailable = faxAvailable;
            _directEmailAvailable = directEmailAvailable;
        }

        public RecipientTypes RecipientType
        {
            get { return RecipientTypes.MedicalServicesProvider; }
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
        /// Clears the previous selection first, so a failed lookup leaves an empty fax, email,
        /// description and direct address instead of stale values.
        /// </summary>
        public void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid)
        {
            _recipientUid = recipientUid;
            _name = recipient;
            _faxNumber = "";
            _email = "";
            _description = "";
            directAddressToArguments = new DirectAddressToArguments();
            var mspProvider = new ViewMedicalServicesProviderFactory(objectContext);
            var util = new RecipientInformationLookup();
            RecipientInformation recipientInformation = util.MedicalServicesProvider(objectContext, _recipientUid);

            // A null Type means the recipient was not found. Email then stays empty and no
            // direct address lookup is made.
            if (recipientInformation.Type == null)
            {
                return;
            }

            // A name the caller passed in is kept, and the looked-up name is used only when none
            // was given.
            if (String.IsNullOrEmpty(_name))
            {
                _name = recipientInformation.Name;
            }

            // For example, Name "A" with FullAddress "B" gives "A Address: B". With no address the
            // description is just the name.
            if (!String.IsNullOrEmpty(recipientInformation.FullAddress))
            {
                _description = recipientInformation.Name + " Address: " + recipientInformation.FullAddress;
            }
            else
            {
                _description = recipientInformation.Name;
            }
            _faxNumber = recipientInformation.FaxNumber;
            _email = recipientInformation.Email;
            // The direct address lookup is skipped when direct messaging is unavailable, so
            // DirectAddressTo then keeps the empty instance from above.
            if (_directEmailAvailable)
            {
                FindDirectAddressForRecipient(objectContext);
            }
        }

        /// <summary>
        /// Direct email comes first and needs both a direct address and availability. Fax follows
        /// and needs a number and availability. SecureMail, Print and SaveToFile are always added,
        /// in that order.
        /// </summary>
        public IEnumerable<SendType> SupportedSendTypes()
        {
            var sendTypes = new List<SendType>();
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
        /// Direct email is the default when usable, unless the user's saved preference is Fax and
        /// fax is also usable. For example, with a preference of Fax, a direct address and no fax
        /// number, the result is still DirectCommunicationEmail. When neither channel is usable,
        /// the result is Print.
        /// </summary>
        public SendType DefaultSendType()
        {
            if (!string.IsNullOrEmpty(directAddressToArguments?.DirectAddress) && _directEmailAvailable)
            {
                // If the user has no saved value for this setting, DirectMessage is used.
                var preference = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<CurrentUser.SendDocumentSentTypePreferences>("SendDocumentSendTypePreference", CurrentUser.SendDocumentSentTypePreferences.DirectMessage);
                if (preference == CurrentUser.SendDocumentSentTypePreferences.Fax && !String.IsNullOrEmpty(_faxNumber) && _faxAvailable)
                {
                    return SendType.Fax;
                }
                return SendType.DirectCommunicationEmail;
            }
            if (!string.IsNullOrEmpty(_faxNumber) && _faxAvailable)
            {
                return SendType.Fax;
            }
            return SendType.Print;
        }

        /// <summary>
        /// This replaces whatever direct address RecipientSelected found. A later RecipientSelected
        /// call overwrites it again.
        /// </summary>
        public void SetDirectAddressTo(ObjectContext objectContext, Guid directMailUserUid)
        {
            directAddressToArguments = DirectAddressToArguments.CreateFromDirectMailUser(objectContext, directMailUserUid);
        }

        private void FindDirectAddressForRecipient(ObjectContext objectContext)
        {
            directAddressToArguments = DirectAddressToArguments.CreateForExternalProvider(objectContext,
                                                                                                 _recipientUid);
        }
    }
}
