/*
 * Declares claim status work on superbills. It reads status check details for a list of superbill
 * Guids and tests whether any active insurance payer has a claim status payer defined. It also
 * produces a ProcessClaimStatusResponse from a request, from a formatted request, or from an
 * earlier response plus sent response content.
 */
using System;
using System.Collections.Generic;
using AppService.Core;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IEmedixClaimStatusService
    {
        IEnumerable<ClaimStatusCheckDetails> GetClaimStatusCheckDetailsForSuperbillList(IEnumerable<Guid> superbillUidList);
        bool IsClaimStatusPayerDefinedOnAnyActiveInsurancePayer();
        ProcessClaimStatusResponse ProcessClaimStatus(ProcessClaimStatusRequest request);
        ProcessClaimStatusResponse ProcessClaimStatusSendResponseContent(ProcessClaimStatusResponse response, string sendResponseContent);
        ProcessClaimStatusResponse ProcessFormattedClaimStatus(ProcessClaimStatusRequest request);
    }
}
