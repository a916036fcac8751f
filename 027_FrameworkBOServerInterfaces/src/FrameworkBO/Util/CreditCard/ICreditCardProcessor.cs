using System;
using cyviRix.Framework.Reporting;

namespace FrameworkBO.Util.CreditCard
{
    public interface ICreditCardProcessor
    {
        AnnualConsentResponse GetAnnualConsentsCustom(int? merchantId, int? consentId, Guid? accountResponsibleParyId, Guid userUid, WorkflowLog workflowLog1);
    }
}
