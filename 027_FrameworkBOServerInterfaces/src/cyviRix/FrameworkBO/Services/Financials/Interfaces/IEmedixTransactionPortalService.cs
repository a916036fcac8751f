using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IEmedixTransactionPortalService
    {
        Task<RequestDirectoryListResponse> RequestDirectoryListAsync(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        void SetOverrideSetings(EmedixTransactionPortalSettings overrideValue);
    }
}
