/*
 * Declares the operations of the clearinghouse transaction portal: listing its directory for
 * claims or statements, fetching and archiving responses and files, sending files and claim status
 * requests, reading the CSI report and checking the connection. Every async operation takes an
 * EmedixTransactionPortalConnectionMode as its first argument, as GetSettings and
 * GetSubmissionMode do. Settings and submission mode, test or production, are therefore read per
 * mode.
 */
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IEmedixTransactionPortalService
    {
        /// <summary>
        /// The request's only field is its return type, and the response's directory list starts
        /// empty rather than null.
        /// </summary>
        Task<RequestDirectoryListResponse> RequestDirectoryListAsync(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        Task<RequestDirectoryListResponse> RequestDirectoryListStatementAsync(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        Task<RequestResponseResponse> RequestResponsesAsync(EmedixTransactionPortalConnectionMode connectionMode, RequestResponseRequest request);
        Task<EmedixArchiveResponseResponse> ArchiveResponseAsync(EmedixTransactionPortalConnectionMode connectionMode, EmedixArchiveResponseRequest request);
        Task<IsConnectedResponse> IsConnectedAsync(EmedixTransactionPortalConnectionMode connectionMode);
        Task<SendFileResponse> SendFileAsync(EmedixTransactionPortalConnectionMode connectionMode, SendFileRequest request);
        Task<EmedixSendClaimStatusResponse> SendClaimStatusRequestANSIAsync(EmedixTransactionPortalConnectionMode connectionMode, EmedixSendClaimStatusRequest request);
        Task<EmedixGetCsiReportResponse> GetCsiReportANSIAsync(EmedixTransactionPortalConnectionMode connectionMode, EmedixGetCsiReportRequest request);
        Task<ArchiveFileResponse> ArchiveFileAsync(EmedixTransactionPortalConnectionMode connectionMode, ArchiveFileRequest request);
        Task<RequestFileResponse> RequestFileAsync(EmedixTransactionPortalConnectionMode connectionMode, RequestFileRequest request);

        /// <summary>
        /// Settings of the connection mode; a non-null overrideValue stands in for the stored ones.
        /// </summary>
        EmedixTransactionPortalSettings GetSettings(EmedixTransactionPortalConnectionMode connectionMode, EmedixTransactionPortalSettings overrideValue);
        /// <summary>
        /// Takes the same settings type that GetSettings accepts as its override value.
        /// </summary>
        void SetOverrideSetings(EmedixTransactionPortalSettings overrideValue);
        SubmissionModeEnum GetSubmissionMode(EmedixTransactionPortalConnectionMode connectionMode);
    }
}
