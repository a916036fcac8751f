/*
 * Holds one claim line's payer-allowed, expected-allowed, variance and undercharge amounts with
 * the file name it belongs to. Each amount, the claim line ID and the processed date are nullable,
 * so an absent value reads as null, not zero.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Bill
{
    public class EobResolve
    {
        public string EobResolveID { get; set; }

        public string EobResolveFileID { get; set; }

        public long? ClaimLineID { get; set; }

        public string ClaimLineControlNumber { get; set; }

        public decimal? PayerAllowedAmount { get; set; }

        public decimal? ExpectedAllowedAmount { get; set; }

        public decimal? VarianceAmount { get; set; }

        public string AuditType { get; set; }

        public decimal? UnderchargeAmount { get; set; }

        public DateTimeOffset? DateProcessed { get; set; }

        public string FileName { get; set; }
    }
}
