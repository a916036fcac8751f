/*
 * Fetches annual consents for optional merchant, consent and party ids, and exposes the last error
 * through Error.
 */
using System;
using cyviRix.Framework.Reporting;

namespace FrameworkBO.Util.CreditCard
{
    public interface ICreditCardProcessor
    {
        Exception Error { get; }

        AnnualConsentResponse GetAnnualConsentsCustom(int? merchantId, int? consentId, Guid? accountResponsibleParyId, Guid userUid, WorkflowLog workflowLog1);
    }
}
