/*
 * Asks for a portal directory listing, choosing its return type by enum.
 */
using cyviRix.FrameworkBO.TransactionPortal;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestDirectoryListRequest
    {
        public TransactionPortalReturnTypeEnum TransactionPortalReturnType { get; set; }
    }
}
