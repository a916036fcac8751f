using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using FrameworkBO.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{

    /// <summary>
    /// This is the message object containing the data that will be published
    /// when the an error occurs sending documents.
    /// </summary>
    public class SendChartSummaryErrorMessage : IEventMessage
    {
        private string _fileName;
        private string _errorText;
        private SendType _sendType;
        private Guid _recipientProviderUid;
        private SummaryRecipientProvider _summaryRecipientProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="errorText"></param>
        public SendChartSummaryErrorMessage(string errorText)
        {
            _errorText = errorText;
            // The constructor always sets a provider, so SummaryRecipientProvider is non-null
            // unless it is set to null later.
            _summaryRecipientProvider = new SummaryRecipientProvider();
        }
        /// <summary>
        /// Chart Summary that was involved in the error
        /// </summary>
        public SummaryRecipientProvider SummaryRecipientProvider
        {
            get { return _summaryRecipientProvider; }
            set { _summaryRecipientProvider = value; }
        }
        /// <summary>
        /// Filename of the document attachment
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// Type of send attempted that caused the error
        /// </summary>
        public SendType SendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }
        /// <summary>
        /// Recipient Provider Uid (associated with error, sending fax...)
        /// </summary>
        public Guid RecipientProviderUid
        {
            get { return _recipientProviderUid; }
            set { _recipientProviderUid = value; }
        }

        /// <summary>
        /// Static factory method
        /// </summary>
        /// <param name="summaryRecipientProvider"></param>
        /// <param name="errorText"></param>
        /// <param name="sendType"></param>
        /// <returns></returns>
        public static SendChartSummaryErrorMessage Create(SummaryRecipientProvider summaryRecipientProvider, string errorText, SendType sendType)
        {
            SendChartSummaryErrorMessage result = new SendChartSummaryErrorMessage(errorText) { SendType = sendType };

            // A null argument keeps the empty provider made in the constructor, not null.
            if (summaryRecipientProvider != null)
            {
                result.SummaryRecipientProvider = summaryRecipientProvider;
            }

            return result;
        }
    }
}
