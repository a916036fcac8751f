/*
 * Outcomes of a failure-order step: no send document, send success or failure, and action success
 * or failure.
 */
namespace cyviRix.Prm.Client.UI.Kdb
{
    public enum FailureOrderActionType
    {
        NoSendDocumentExists,
        SendDocumentSuccessful,
        SendDocumentUnsuccessful,
        FailureOrderActionSuccessful,
        FailureOrderActionUnsuccessful
    }
}
