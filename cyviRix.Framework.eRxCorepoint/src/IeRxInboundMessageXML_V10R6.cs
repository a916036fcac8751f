/*
 * Declares extra inbound handlers for cancel responses, change requests and fill messages.
 */
namespace cyviRix.Framework.eRxCorepoint
{
    public interface IeRxInboundMessageXML_V10R6
    {
        #region Methods

        void ProcessInboundMessage_CancelRxResponse();

        void ProcessInboundMessage_RxChangeRequest();

        void ProcessInboundMessage_RxFill();

        #endregion Methods
    }
}
