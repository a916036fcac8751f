/*
 * Decides whether a send-documents request has everything its chosen send method needs, and picks
 * a default send method when none is set. AllRequiredDataPresent runs a fixed chain of checks that
 * stops at the first failure. Each method-specific check passes unless the model's SendType
 * matches its method, so in practice only the recipient, disclosure and selected-type checks plus
 * one method's checks apply. SetDefaultSendTypeFromDataGiven writes SendType on the model in
 * place, trying direct messaging before fax. Each step leaves a type that is already set alone, so
 * the first step that succeeds wins.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    using Neo.Core;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using Model;

    internal class SendDocumentsModelValidator : ISendDocumentsModelValidator
    {
        #region Initialization

        /// <summary>
        /// Used only to ask whether direct messaging can be used before direct mail is picked as
        /// the default.
        /// </summary>
        private readonly ICurrentUserCanSendAs currentUserCanSendAs;
        /// <summary>
        /// Reports whether a fax server exists; it is asked both when fax is the default and when
        /// the user prefers fax over direct mail.
        /// </summary>
        private readonly IInterfaceLocator interfaceLocator;

        /// <summary>
        /// Checks direct-address syntax, both when choosing a default and when validating sender
        /// and recipient addresses.
        /// </summary>
        private readonly IPrmEmailUtility prmEmailUtility;

        public SendDocumentsModelValidator(ICurrentUserCanSendAs currentUserCanSendAs, IInterfaceLocator interfaceLocator, IPrmEmailUtility prmEmailUtility)
        {
            this.currentUserCanSendAs = currentUserCanSendAs;
            this.interfaceLocator = interfaceLocator;
            this.prmEmailUtility = prmEmailUtility;
        }

        #endregion

        #region Operations

        /// <summary>
        /// When requiresDisclosure is false the disclosure reason is not checked. Because
        /// &amp;&amp; short-circuits, a missing recipient returns false before any later check
        /// runs. A model with SendType None passes every method check and fails only at
        /// ValidateSendTypeSelected.
        /// </summary>
        public bool AllRequiredDataPresent(ISendDocumentsModel sendDocumentsModel, bool requiresDisclosure)
        {
            return
                ValidateRecipient(sendDocumentsModel) &&
                ValidateDisclosure(sendDocumentsModel, requiresDisclosure) &&
                ValidatePrintParameters(sendDocumentsModel) &&
                ValidateSendTypeSelected(sendDocumentsModel) &&
                ValidateFaxParameters(sendDocumentsModel) &&
                ValidateSaveToFileParameters(sendDocumentsModel) &&
                ValidateSendDirectMailParameters(sendDocumentsModel);
        }

        public void SetDefaultSendTypeFromDataGiven(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel)
        {
            // Without a model or a recipient no default is chosen, and SendType stays as it was.
            if (sendDocumentsModel == null) return;
            if (sendDocumentsModel.Recipient == null) return;

            // Order matters: direct mail is tried first, and CanSendAsFax acts only if SendType is
            // still None afterwards. Example: with valid direct addresses, a fax number and no fax
            // preference, the result is DirectCommunicationEmail, and the fax call then returns at
            // once.
            CanSendAsDirectMail(objectContext, sendDocumentsModel);
            CanSendAsFax(objectContext, sendDocumentsModel);
        }

        #endregion

        #region Implementation

        private void CanSendAsDirectMail(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel)
        {
            //if a type is already selected, don't change it.
            if (sendDocumentsModel.SendType != SendType.None) return;

            // If user cannot send direct messages, must be not configured, then it should fallback to fax or print.
            if (!this.currentUserCanSendAs.IsDirectMessageSendingAvalilable(objectContext)) return;

            // Both the sender and the recipient address must exist and pass the syntax check.
            // Otherwise SendType stays None, which leaves the later fax step free to pick fax.
            if (sendDocumentsModel.DirectAddressTo == null || sendDocumentsModel.DirectAddressFrom == null) return;

            if (string.IsNullOrEmpty(sendDocumentsModel.DirectAddressTo.DirectAddress) || !this.prmEmailUtility.ValidateDirectAddressSyntax(sendDocumentsModel.DirectAddressTo.DirectAddress)) return;

            if (string.IsNullOrEmpty(sendDocumentsModel.DirectAddressFrom.DirectAddress) || !this.prmEmailUtility.ValidateDirectAddressSyntax(sendDocumentsModel.DirectAddressFrom.DirectAddress)) return;

            // Reads the current user's send-type preference stored under
            // SendDocumentSendTypePreference, passing DirectMessage along with the key.
            var sendDocumentSentTypePreferencesField = CurrentUser.SendDocumentSentTypePreferences.DirectMessage;
            var sendDocumentSentTypePreferences = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<CurrentUser.SendDocumentSentTypePreferences>(
                "SendDocumentSendTypePreference", sendDocumentSentTypePreferencesField);

            // With this preference, fax takes priority over valid direct addresses. If a fax
            // server exists and the model has a fax number, CanSendAsFax sets Fax and the method
            // returns. With no fax number, SendType is still None and the method falls through to
            // direct mail.
            if (sendDocumentSentTypePreferences == CurrentUser.SendDocumentSentTypePreferences.DirectEmailDefaultOtherwiseFax)
            {
                if (this.interfaceLocator.FaxAvailable())
                {
                    CanSendAsFax(objectContext, sendDocumentsModel);

                    // keep fax when it could be selected.
                    if (sendDocumentsModel.SendType == SendType.Fax) return;
                }
            }

            // otherwise, it's ok to send:
            sendDocumentsModel.SendType = SendType.DirectCommunicationEmail;
        }

        /// <summary>
        /// Picks fax only when nothing is chosen yet, a fax server is available and the fax number
        /// is non-empty. It is called from both default steps, and the SendType guard keeps it from
        /// overwriting direct mail.
        /// </summary>
        private void CanSendAsFax(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType != SendType.None) return;

            if (!this.interfaceLocator.FaxAvailable()) return;

            if (string.IsNullOrEmpty(sendDocumentsModel.Fax.FaxNumber)) return;

            sendDocumentsModel.SendType = SendType.Fax;
        }

        #region Is All Data Present Functions

        /// <summary>
        /// A disclosure is complete only when creation data exists and carries a non-empty
        /// DisclosureReason. AuditRepository later fills the rest of this same object when
        /// documents are sent.
        /// </summary>
        private bool ValidateDisclosure(ISendDocumentsModel sendDocumentsModel, bool requiresDisclosure)
        {
            if (!requiresDisclosure)
            {
                return true;
            }

            if (sendDocumentsModel.RecordDisclosureAuditCreationData == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.RecordDisclosureAuditCreationData.DisclosureReason))
            {
                return false;
            }

            return true;
        }

        private bool ValidateFaxParameters(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType != SendType.Fax)
            {
                return true;
            }

            if (sendDocumentsModel.Fax == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.Fax.FaxNumber))
            {
                return false;
            }

            return true;
        }

        private bool ValidatePrintParameters(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType != SendType.Print)
            {
                return true;
            }

            //Validate that printer name is good
            if (sendDocumentsModel.PrinterSettings == null || string.IsNullOrEmpty(sendDocumentsModel.PrinterSettings.PrinterName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// OtherRecipient entries are identified by their Description and every other recipient
        /// type by its Name. For direct mail, the recipient's own DirectAddressTo must also hold a
        /// syntactically valid address, in addition to the model-level addresses checked in
        /// ValidateSendDirectMailParameters.
        /// </summary>
        private bool ValidateRecipient(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.Recipient == null)
            {
                return false;
            }

            if (sendDocumentsModel.Recipient.RecipientType == RecipientTypes.OtherRecipient)
            {
                if (string.IsNullOrEmpty(sendDocumentsModel.Recipient.Description))
                {
                    return false;    
                }
            }
            else
            {
                if (string.IsNullOrEmpty(sendDocumentsModel.Recipient.Name))
                {
                    return false;
                }
            }

            if (sendDocumentsModel.SendType == SendType.DirectCommunicationEmail)
            {
                string recipientDirectAddress = sendDocumentsModel.Recipient.DirectAddressTo.DirectAddress;
                if (string.IsNullOrEmpty(recipientDirectAddress) || !this.prmEmailUtility.ValidateDirectAddressSyntax(recipientDirectAddress))
                {
                    return false;
                }
            }

            return true;
        }

        private bool ValidateSaveToFileParameters(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType != SendType.SaveToFile)
            {
                return true;
            }

            if (sendDocumentsModel.SaveToFile == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.SaveToFile.FileName))
            {
                return false;
            }

            var password = sendDocumentsModel.SaveToFile.Password;

            // Saving to a file needs a password of at least 8 characters, so "abc12345" passes and
            // "abc1234" fails. A null or empty password fails before Length is read.
            if (string.IsNullOrEmpty(password) || password.Length < 8) return false;

            return true;
        }

        /// <summary>
        /// Direct mail needs valid sender and recipient addresses plus a non-empty message subject
        /// and body.
        /// </summary>
        private bool ValidateSendDirectMailParameters(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType != SendType.DirectCommunicationEmail)
            {
                return true;
            }

            if (sendDocumentsModel.DirectAddressTo == null || sendDocumentsModel.DirectAddressFrom == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.DirectAddressTo.DirectAddress) || !this.prmEmailUtility.ValidateDirectAddressSyntax(sendDocumentsModel.DirectAddressTo.DirectAddress))
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.DirectAddressFrom.DirectAddress) || !this.prmEmailUtility.ValidateDirectAddressSyntax(sendDocumentsModel.DirectAddressFrom.DirectAddress))
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.Message.Subject))
            {
                return false;
            }

            if (string.IsNullOrEmpty(sendDocumentsModel.Message.Message))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This is the only check that rejects SendType None, since every method-specific check
        /// returns true for None.
        /// </summary>
        private bool ValidateSendTypeSelected(ISendDocumentsModel sendDocumentsModel)
        {
            if (sendDocumentsModel.SendType == SendType.None)
            {
                return false;
            }

            return true;
        }

        #endregion

        #endregion
    }
}
