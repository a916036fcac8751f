using System;

namespace FrameworkBO.Util.CreditCard
{
    public class AnnualConsentAggregateByAccountResponsibleParty
    {
        public string AccountResponsiblePartyExternalId { get; set; }
        public Guid AccountResponsiblePartyUid { get; set; }
        public Guid AnnualConsentAggregatesByMerchantId { get; set; }
        public string TotalAmount { get; set; }
        public string TotalNumberOfConsents { get; set; }
    }
}
