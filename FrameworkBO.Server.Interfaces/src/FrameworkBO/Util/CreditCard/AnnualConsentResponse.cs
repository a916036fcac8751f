/*
 * Result of an annual consent query: account responsible party aggregates keyed by Guid.
 */
using System;
using System.Collections.Generic;

namespace FrameworkBO.Util.CreditCard
{
    public class AnnualConsentResponse
    {
        public Dictionary<Guid, AnnualConsentAggregateByAccountResponsibleParty> AnnualConsentAggregatesByArp { get; set; }
    }
}
