/*
 * Presents transaction portal, claim status and code validation services to callers through one
 * endpoint, mostly as blocking methods. Portal operations take a connection mode, call the async
 * portal service and block on it through WaitTask. Claim status and code validation calls are
 * forwarded as they are, since those service methods return plain values. The services are
 * injected once and held read-only, so every call on an instance reaches the same service objects.
 * RequestDirectoryListTestWcf is the one method that stays asynchronous, awaiting the portal call
 * instead of blocking.
 */
using System;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using cyviRix.FrameworkBO.Services.Financials.Models;
using System.Collections.Generic;
using AppService.Core;

namespace cyviRix.Framework.ClientEndpoints
{
    public class EmedixClientEndpoint : IEmedixClientEndpoint
    {
        /// <summary>
        /// Every portal call below uses this service, including the settings, override and
        /// submission mode lookups.
        /// </summary>
        private readonly IEmedixTransactionPortalService _emedixTransactionPortalService;
        private readonly IClaimClearingHouseService _claimClearingHouseService;
        private readonly IEmedixClaimStatusService _emedixClaimStatusService;
        private readonly IEmedixCodeValidationService _emedixCodeValidationService;

        public EmedixClientEndpoint
        (
            IEmedixTransactionPortalService emedixTransactionPortalService,
            IClaimClearingHouseService claimClearingHouseService,
            IEmedixClaimStatusService emedixClaimStatusService,
            IEmedixCodeValidationService emedixCodeValidationService
        )
        {
            _emedixTransactionPortalService = emedixTransactionPortalService;
            _claimClearingHouseService = claimClearingHouseService;
            _emedixClaimStatusService = emedixClaimStatusService;
            _emedixCodeValidationService = emedixCodeValidationService;
        }

        /// <summary>
        /// Bridges async service calls to the synchronous endpoint methods. Wait blocks until the
        /// task completes, and a faulted task throws an AggregateException there rather than at
        /// Result. Because it is public and static, it can be used without an endpoint instance.
        /// </summary>
        public static T WaitTask<T>(Task<T> task)
        {
            task.Wait();
            return task.Result;
        }

        public RequestDirectoryListResponse RequestDirectoryList(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.RequestDirectoryListAsync(connectionMode, request));
        }

        /// <summary>
        /// Differs from RequestDirectoryList only in calling the statement variant on the portal
        /// service; both take the same request type and return the same response type.
        /// </summary>
        public RequestDirectoryListResponse RequestDirectoryStatementList(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.RequestDirectoryListStatementAsync(connectionMode, request));
        }

        /// <summary>
        /// Gets the portal result through await, so the caller's thread is not blocked and an error
        /// surfaces from the awaited task unwrapped, unlike in WaitTask.
        /// </summary>
        public async Task<RequestDirectoryListResponse> RequestDirectoryListTestWcf(EmedixTransactionPortalConnectionMode connectionMode, RequestDirectoryListRequest request)
        {
            RequestDirectoryListResponse response = await _emedixTransactionPortalService.RequestDirectoryListAsync(connectionMode, request);
            return response;
        }

        public RequestResponseResponse RequestResponses(EmedixTransactionPortalConnectionMode connectionMode, RequestResponseRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.RequestResponsesAsync(connectionMode, request));
        }

        public EmedixArchiveResponseResponse ArchiveResponse(EmedixTransactionPortalConnectionMode connectionMode, EmedixArchiveResponseRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.ArchiveResponseAsync(connectionMode, request));
        }

        public IsConnectedResponse IsConnected(EmedixTransactionPortalConnectionMode connectionMode)
        {
            return WaitTask(_emedixTransactionPortalService.IsConnectedAsync(connectionMode));
        }

        public SendFileResponse SendFile(EmedixTransactionPortalConnectionMode connectionMode, SendFileRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.SendFileAsync(connectionMode, request));
        }

        public EmedixSendClaimStatusResponse SendClaimStatusRequestANSI
        (
            EmedixTransactionPortalConnectionMode connectionMode,
            EmedixSendClaimStatusRequest request
        )
        {
            return WaitTask(_emedixTransactionPortalService.SendClaimStatusRequestANSIAsync(connectionMode, request));
        }

        public EmedixGetCsiReportResponse GetCsiReportANSI
        (
            EmedixTransactionPortalConnectionMode connectionMode,
            EmedixGetCsiReportRequest request
        )
        {
            return WaitTask(_emedixTransactionPortalService.GetCsiReportANSIAsync(connectionMode, request));
        }

        /// <summary>
        /// Stores nothing on this endpoint; the override value goes straight to the portal service,
        /// and that service's own handling decides its effect on later calls.
        /// </summary>
        public void SetOverrideSetings(EmedixTransactionPortalSettings overrideValue)
        {
            _emedixTransactionPortalService.SetOverrideSetings(overrideValue);
        }

        public ArchiveFileResponse ArchiveFile(EmedixTransactionPortalConnectionMode connectionMode, ArchiveFileRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.ArchiveFileAsync(connectionMode, request));
        }

        public RequestFileResponse RequestFile(EmedixTransactionPortalConnectionMode connectionMode, RequestFileRequest request)
        {
            return WaitTask(_emedixTransactionPortalService.RequestFileAsync(connectionMode, request));
        }

        public EmedixTransactionPortalSettings GetSettings(EmedixTransactionPortalConnectionMode connectionMode)
        {
            // Passes null for the service's second argument, so the connection mode is the only
            // value this endpoint supplies.
            return _emedixTransactionPortalService.GetSettings(connectionMode, null);
        }

        public SubmissionModeEnum GetSubmissionMode(EmedixTransactionPortalConnectionMode connectionMode)
        {
            return _emedixTransactionPortalService.GetSubmissionMode(connectionMode);
        }

        public ProcessClaimStatusResponse ProcessClaimStatus(ProcessClaimStatusRequest request)
        {
            return _emedixClaimStatusService.ProcessClaimStatus(request);
        }

        public ProcessClaimStatusResponse ProcessFormattedClaimStatus(ProcessClaimStatusRequest request)
        {
            return _emedixClaimStatusService.ProcessFormattedClaimStatus(request);
        }

        public ProcessClaimStatusResponse ProcessClaimStatusSendResponseContent(ProcessClaimStatusResponse response, string sendResponseContent)
        {
            return _emedixClaimStatusService.ProcessClaimStatusSendResponseContent(response, sendResponseContent);
        }

        /// <summary>
        /// Sends the visit to code validation and gathers its two outputs into one return object:
        /// the service's return value becomes XmlText and its out parameter becomes HtmlText.
        /// </summary>
        public CallCodeValidationReturn CallCodeValidation(Guid visitUid)
        {
            string htmlText;
            CallCodeValidationReturn retval = new CallCodeValidationReturn();
            // The service receives a two-item array: the literal Visit first, then the visit Guid.
            object[] inputs = new object[] { "Visit", visitUid };
            retval.XmlText = _emedixCodeValidationService.StartSecureOne(out htmlText, inputs); 
            retval.HtmlText = htmlText;
            return (retval);
        }

        public bool IsClaimStatusPayerDefinedOnAnyActiveInsurancePayer()
        {
            return _emedixClaimStatusService.IsClaimStatusPayerDefinedOnAnyActiveInsurancePayer();
        }

        public IEnumerable<ClaimStatusCheckDetails> GetClaimStatusCheckDetailsForSuperbillList(IEnumerable<Guid> superbillUidList)
        {
            // The superbill Guids are passed on as given, and the service's sequence is returned
            // as is.
            return _emedixClaimStatusService.GetClaimStatusCheckDetailsForSuperbillList(superbillUidList);
        }
    }
}
