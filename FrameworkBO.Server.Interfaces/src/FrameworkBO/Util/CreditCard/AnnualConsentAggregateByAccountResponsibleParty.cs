/*
 * Annual card consent totals for one account responsible party, with per-merchant aggregates keyed
 * by int; the totals here are strings, unlike the merchant aggregate's decimal and int.
 */
using System;
using System.Collections.Generic;

namespace FrameworkBO.Util.CreditCard
{
    public class AnnualConsentAggregateByAccountResponsibleParty
    {
        public string AccountResponsiblePartyExternalId { get; set; }
        public Guid AccountResponsiblePartyUid { get; set; }
        public Dictionary<int, AnnualConsentAggregateByMerchantId> AnnualConsentAggregatesByMerchantId { get; set; }
        public string TotalAmount { get; set; }
        public string TotalNumberOfConsents { get; set; }
        public List<int> ConsentList { get; set; }
    }
}
