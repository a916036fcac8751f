/*
 * Declares one asynchronous call that sends a file request and returns its response.
 */
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace FrameworkBO.Server.Financials.Clearinghouse.eMedix
{
    public interface IEmedixPortalProxy
    {
        Task<SendFileResponse> SendFileAsync(SendFileRequest request);
    }
}
