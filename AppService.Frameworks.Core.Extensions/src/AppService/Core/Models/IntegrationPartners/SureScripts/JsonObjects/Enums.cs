/*
 * States an HIE document can be in; Approve, the first member, is the zero value and so the
 * default.
 */
namespace AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects
{
    public enum HIEDocumentStatus
    {
        Approve,
        Approved,
        ApprovedAccepted,
        Ignored,
        New,
        Save,
        SendForApproval,
        Sent
    }
}
