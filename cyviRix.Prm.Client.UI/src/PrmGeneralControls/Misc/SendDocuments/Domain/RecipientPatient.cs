/*
 * Represents a patient as a document recipient. RecipientSelected resets the fields and fills the
 * email, name, address description and fax number from a patient lookup. Patients never get a
 * direct address, so the send options are chosen from the fax number and fax availability only.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.SendDocuments;
using cyviRix.FrameworkBO.Services.SendDocuments.Models;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class RecipientPatient : IRecipient
    {
        private string _name = string.Empty;
        private string _description = string.Empty;
        private string _faxNumber = string.Empty;
        private string _email = string.Empty;
        private readonly bool _faxAvailable;
        /// <summary>
        /// This stays null until RecipientSelected or SetDirectAddressTo assigns it, and both
        /// assign only an empty instance.
        /// </summary>
        private DirectAddressToArguments directAddressToArguments;
        private Guid _recipientUid;

        public RecipientPatient(bool faxAvailable)
        {
            _faxAvailable = faxAvailable;
        }

        public RecipientTypes RecipientType
        {
            get { return RecipientTypes.Patient; }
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
        /// Resets the fields before the lookup so that a recipient who is not found leaves no stale
        /// fax, email or description.
        /// </summary>
        public void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid)
        {
            _recipientUid = recipientUid;
            _name = recipient;
            _faxNumber = "";
            _email = "";
            _description = "";
            directAddressToArguments = new DirectAddressToArguments();
            var util = new RecipientInformationLookup();
            RecipientInformation recipientInformation = util.Patient(objectContext, _recipientUid);

            // When the patient is not found, Email stays empty.
            if (recipientInformation.Type == null)
            {
                return;
            }
            _email = recipientInformation.Email;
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
        }

        /// <summary>
        /// No direct email option is offered for patients. Fax is offered only when there is a
        /// number and fax is available. SecureMail, Print and SaveToFile are always added.
        /// </summary>
        public IEnumerable<SendType> SupportedSendTypes()
        {
            var sendTypes = new List<SendType>();
            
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
        /// Fax is the default when there is a number and fax is available, and Print otherwise.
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
    }
}
