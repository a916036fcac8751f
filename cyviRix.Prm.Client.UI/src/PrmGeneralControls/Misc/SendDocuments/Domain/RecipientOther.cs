/*
 * Represents a free-form recipient that has no lookup behind it. Selecting a recipient only clears
 * the state, and the send types depend on fax availability alone.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class RecipientOther : IRecipient
    {
        private string _name = string.Empty;
        private string _description = string.Empty;
        private string _faxNumber = string.Empty;
        private string _email = string.Empty;
        private readonly bool _faxAvailable;
        private DirectAddressToArguments directAddressToArguments;
        private Guid _recipientUid;

        public RecipientOther(bool faxAvailable)
        {
            _faxAvailable = faxAvailable;
        }

        public RecipientTypes RecipientType
        {
            get { return RecipientTypes.OtherRecipient; }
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

        /// <summary>
        /// Both recipient arguments are ignored. Name, fax and description are cleared and the uid
        /// becomes Guid.Empty, whatever was passed in. Email is not touched here.
        /// </summary>
        public void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid)
        {
            _recipientUid = Guid.Empty;
            _name = "";
            _faxNumber = "";
            _description = "";
            directAddressToArguments = new DirectAddressToArguments();
        }

        /// <summary>
        /// Unlike the other recipients, the list starts with Print and SaveToFile. Fax is added
        /// when it is available, without needing a fax number, and SecureMail comes last.
        /// </summary>
        public IEnumerable<SendType> SupportedSendTypes()
        {
            var sendTypes = new List<SendType> {SendType.Print, SendType.SaveToFile};
            if (_faxAvailable)
            {
                sendTypes.Add(SendType.Fax);
            }
            sendTypes.Add(SendType.SecureMail);
            return sendTypes;
        }

        /// <summary>
        /// In this class _faxNumber is only ever assigned empty strings, so this method returns
        /// Print.
        /// </summary>
        public SendType DefaultSendType()
        {
            if (!string.IsNullOrEmpty(_faxNumber) && _faxAvailable)
            {
                return SendType.Fax;
            }
            return SendType.Print;
        }

        /// <summary>
        /// The directMailUserUid argument is ignored, and the direct address is reset to an empty
        /// instance.
        /// </summary>
        public void SetDirectAddressTo(ObjectContext objectContext, Guid directMailUserUid)
        {
            directAddressToArguments = new DirectAddressToArguments();
        }

        public bool DisableRecipientSelectionIfSpecified { get; set; }
    }
}
