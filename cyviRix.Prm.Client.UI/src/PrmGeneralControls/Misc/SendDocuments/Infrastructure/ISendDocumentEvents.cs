/*
 * Events for sending: an event aggregator plus two error reports, one for a chart summary
 * recipient and one for an attachment, each with its SendType.
 */
using FrameworkBO.FNC;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    public interface ISendDocumentEvents
    {
        IEventAggregator EventAggregator { get; }

        void SendChartSummaryError(string errorText, SummaryRecipientProvider srp, SendType sendType);

        void SendAttachmentError(string errorText, SendableAttachment sendableAttachment, SendType sendType);
    }
}
