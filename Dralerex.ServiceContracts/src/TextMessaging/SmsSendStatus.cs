/*
 * Lists the outcomes of sending a text message; the values run 0 to 7 in order, and
 * OtherProviderError is fixed at 99.
 */
namespace Dralerex.ServiceContracts.TextMessaging
{
    public enum SmsSendStatus
    {
        Successful,
        CommunicationError,
        MessageThrottled,
        TargetNumberBlocked,
        InsufficientFunds,
        InvalidParameters,
        MissingParameters,
        BadCredentials,
        OtherProviderError = 99
    }
}
