using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using FrameworkBO.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    /// <summary>
    /// Publishes send document errors through the event aggregator
    /// </summary>
    internal class SendDocumentEvents : ISendDocumentEvents
    {
        readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventAggregator"></param>
        public SendDocumentEvents(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
        }

        /// <summary>
        /// Event Aggregator
        /// </summary>
        public IEventAggregator EventAggregator
        {
            get
            {
                return _eventAggregator;
            }
        }

        /// <summary>
        /// Sends a Chart Summary Error
        /// </summary>
        /// <param name="errorText"></param>
        /// <param name="srp"></param>
        /// <param name="sendType"></param>
        public void SendChartSummaryError(string errorText, SummaryRecipientProvider srp, SendType sendType)
        {
            SendChartSummaryErrorMessage chartSummaryErrorMessage = SendChartSummaryErrorMessage.Create(srp, errorText, sendType);
            EventAggregator.Publish(chartSummaryErrorMessage);
        }
        /// <summary>
        /// Sends an Attachment Error
        /// </summary>
        /// <param name="errorText"></param>
        /// <param name="sendableAttachment"></param>
        /// <param name="sendType"></param>
        public void SendAttachmentError(string errorText, SendableAttachment sendableAttachment, SendType sendType)
        {
            // Create has no sendType parameter, so the send type is set afterwards.
            SendAttachmentErrorMessage sendAttachmentErrorMessage = SendAttachmentErrorMessage.Create(sendableAttachment,errorText);
            sendAttachmentErrorMessage.SendType = sendType;
            EventAggregator.Publish(sendAttachmentErrorMessage);
        }
    }
}
