/*
 * Declares the Emedix transaction portal calls a client makes. Most members take an
 * EmedixTransactionPortalConnectionMode plus a request object and return a matching response
 * object, so each call names the connection it goes through. The members from ProcessClaimStatus
 * onward take no connection mode. Only RequestDirectoryListTestWcf returns a Task; every other
 * member is synchronous.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IEmedixClientEndpoint
    {
        RequestDirectoryListResponse RequestDirectoryList(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        RequestDirectoryListResponse RequestDirectoryStatementList(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        /// <summary>
        /// This is the only asynchronous member, so callers must await the Task to get the listing,
        /// unlike RequestDirectoryList with the same parameters.
        /// </summary>
        Task<RequestDirectoryListResponse> RequestDirectoryListTestWcf(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request);
        RequestResponseResponse RequestResponses(EmedixTransactionPortalConnectionMode connectionMode, RequestResponseRequest request);
        EmedixArchiveResponseResponse ArchiveResponse(EmedixTransactionPortalConnectionMode connectionMode, EmedixArchiveResponseRequest request);
        IsConnectedResponse IsConnected(EmedixTransactionPortalConnectionMode connectionMode);
        SendFileResponse SendFile(EmedixTransactionPortalConnectionMode connectionMode, SendFileRequest request);
        EmedixSendClaimStatusResponse SendClaimStatusRequestANSI(EmedixTransactionPortalConnectionMode connectionMode, EmedixSendClaimStatusRequest request);
        EmedixGetCsiReportResponse GetCsiReportANSI(EmedixTransactionPortalConnectionMode connectionMode, EmedixGetCsiReportRequest request);
        /// <summary>
        /// This is the only void member, and it takes a whole settings value with no connection
        /// mode. GetSettings is the per-mode reader.
        /// </summary>
        void SetOverrideSetings(EmedixTransactionPortalSettings overrideValue);
        ArchiveFileResponse ArchiveFile(EmedixTransactionPortalConnectionMode connectionMode, ArchiveFileRequest request);
        RequestFileResponse RequestFile(EmedixTransactionPortalConnectionMode connectionMode, RequestFileRequest request);
        EmedixTransactionPortalSettings GetSettings(EmedixTransactionPortalConnectionMode connectionMode);
        ProcessClaimStatusResponse ProcessClaimStatus(ProcessClaimStatusRequest request);
        ProcessClaimStatusResponse ProcessFormattedClaimStatus(ProcessClaimStatusRequest request);
        /// <summary>
        /// It takes a ProcessClaimStatusResponse plus string content and returns the same response
        /// type, so it can follow ProcessClaimStatus or ProcessFormattedClaimStatus.
        /// </summary>
        ProcessClaimStatusResponse ProcessClaimStatusSendResponseContent(ProcessClaimStatusResponse response, string sendResponseContent);
        CallCodeValidationReturn CallCodeValidation(Guid visitUid);
        bool IsClaimStatusPayerDefinedOnAnyActiveInsurancePayer();
        /// <summary>
        /// Takes a sequence of superbill uids and yields a sequence of details; nothing in the
        /// signature bounds either count.
        /// </summary>
        IEnumerable<ClaimStatusCheckDetails> GetClaimStatusCheckDetailsForSuperbillList(IEnumerable<Guid> superbillUidList);
    }
}
