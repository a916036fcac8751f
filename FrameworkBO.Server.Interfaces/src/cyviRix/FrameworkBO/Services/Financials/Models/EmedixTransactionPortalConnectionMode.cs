/*
 * Identifies a portal connection by type and Guid; its claim and statement flags are independent,
 * so both can be set.
 */
using System;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class EmedixTransactionPortalConnectionMode
    {
        public bool IsClaim { get; set; }
        public bool IsStatement { get; set; }
        public EmedixTransactionPortalConnectionModeTypeEnum Type { get; set; }
        public Guid Uid { get; set; }
    }
}
