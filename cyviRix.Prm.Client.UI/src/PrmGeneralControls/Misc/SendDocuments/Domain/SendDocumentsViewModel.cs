/*
 * Adapts a send-documents model for the UI: each data property reads and writes the current model,
 * and an injected factory builds the recipient. Callers first run CreateRecipient for a recipient
 * type, then RecipientSelected with the chosen id; a selection made before any recipient exists is
 * dropped. Clone copies the current values into a new SendDocumentsModel.
 * RequestedOfProviderRelSenderDirectAddressUid lives on the view model itself, so it is neither
 * cloned nor affected when the model is swapped.
 */
using System;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using System.Drawing.Printing;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    /// <summary>
    /// Every property forwards to the current model, so replacing SendDocumentModel changes what
    /// all of them return.
    /// </summary>
    internal class SendDocumentsViewModel : ISendDocumentsViewModel
    {
        private readonly IRecipientFactory recipientFactory;
        /// <summary>
        /// Starts as a new SendDocumentsModel; if the setter stores null, every forwarding property
        /// and Clone throw NullReferenceException.
        /// </summary>
        private ISendDocumentsModel sendDocumentModel;

        public SendDocumentsViewModel(IRecipientFactory recipientFactory)
        {
            this.recipientFactory = recipientFactory;
            sendDocumentModel = new SendDocumentsModel();
        }

        public ISendDocumentsModel SendDocumentModel
        {
            get { return sendDocumentModel; }
            set { sendDocumentModel = value; }
        }

        public IRecipient Recipient
        {
            get { return sendDocumentModel.Recipient; }
            set { sendDocumentModel.Recipient = value; }
        }

        public RecordDisclosureAuditCreationData RecordDisclosureAuditCreationData
        {
            get { return sendDocumentModel.RecordDisclosureAuditCreationData; }
            set { sendDocumentModel.RecordDisclosureAuditCreationData = value; }
        }

        public SendType SendType
        {
            get { return sendDocumentModel.SendType; }
            // SendType is stored on the model as given; it is not checked here against the
            // recipient's SupportedSendTypes.
            set { sendDocumentModel.SendType = value; }
        }

        public MessageArguments Message
        {
            get { return sendDocumentModel.Message; }
            set { sendDocumentModel.Message = value; }
        }

        public FaxArguments Fax
        {
            get { return sendDocumentModel.Fax; }
            set { sendDocumentModel.Fax = value; }
        }

        public SaveToFileArguments SaveToFile
        {
            get { return sendDocumentModel.SaveToFile; }
            set { sendDocumentModel.SaveToFile = value; }
        }

        public PrinterSettings PrinterSettings
        {
            get { return sendDocumentModel.PrinterSettings; }
            set { sendDocumentModel.PrinterSettings = value; }
        }

        public DirectAddressToArguments DirectAddressTo
        {
            get { return sendDocumentModel.DirectAddressTo; }
            set { sendDocumentModel.DirectAddressTo = value; }
        }

        public DirectAddressFromArguments DirectAddressFrom
        {
            get { return sendDocumentModel.DirectAddressFrom; }
            set { sendDocumentModel.DirectAddressFrom = value; }
        }

        /// <summary>
        /// The copy is shallow, so recipient and argument objects are shared.
        /// </summary>
        public ISendDocumentsModel Clone()
        {
            // Values are read through the forwarding properties, so they come from whatever model
            // is current; later reassignments on either object do not affect the other.
            return new SendDocumentsModel
                {
                    Recipient = Recipient,
                    RecordDisclosureAuditCreationData = RecordDisclosureAuditCreationData,
                    SendType = SendType,
                    Message = Message,
                    Fax = Fax,
                    SaveToFile = SaveToFile,
                    PrinterSettings = PrinterSettings,
                    DirectAddressTo = DirectAddressTo,
                    DirectAddressFrom = DirectAddressFrom
                };
        }

        /// <summary>
        /// Replaces the recipient and any selection it held.
        /// </summary>
        public void CreateRecipient(ObjectContext objectContext, RecipientTypes recipientType)
        {
            // The factory's result is stored in the current model, so a model set later through
            // SendDocumentModel brings its own recipient.
            Recipient = recipientFactory.CreateRecipient(objectContext, recipientType);
        }

        /// <summary>
        /// Does nothing until CreateRecipient has set a recipient.
        /// </summary>
        public void RecipientSelected(ObjectContext objectContext, string recipient, Guid recipientUid)
        {
            // Without this check a selection made before CreateRecipient would dereference null.
            if (Recipient != null)
            {
                Recipient.RecipientSelected(objectContext, recipient, recipientUid);
            }
        }

        public Guid RequestedOfProviderRelSenderDirectAddressUid { get; set; }
    }
}
