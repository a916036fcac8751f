/*
 * Returns success, whether it ran as a job, and a dictionary mapping one Guid to another.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class AR_SuperbillBalanceWriteoffResult
    {
        public Dictionary<Guid, Guid> Dictionary { get; set; }
        public bool RunAsJob { get; set; }
        public bool Success { get; set; }
    }
}
