/*
 * One superbill procedure line. It carries void, inactive, don't-claim and manual-fee flags,
 * service dates and a procedure Guid, plus charge, allowed, copay and coinsurance amounts. It
 * links back to its superbill and claiming provider.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface ISuperbillProcedure
    {
        Guid SuperbillProcedureUid { get; }
        bool IsVoid { get; }
        
        bool Inactive { get; }

        Neo.Core.NeoDate ProcedureServiceDateStart { get; }

        Neo.Core.NeoDate ProcedureServiceDateEnd { get; }

        Guid ProcedureUid { get; }

        decimal CoinsuranceAmount { get; }

        decimal TotalChargeNullToZero { get; }

        decimal TotalAllowedNullToZero { get; }

        decimal FixedCopayAmountNullToZero { get; }

        bool DontClaim { get; }

        decimal TotalCoinsurance { get; }

        bool ManuallySetFeeAllowed { get; }

        ISuperbill ISuperbill { get; }

        /// <summary>
        /// The claiming provider is available both as a Guid and as an IProvider.
        /// </summary>
        Guid ClaimingProviderUid { get; }

        IProvider IClaimingProvider { get; }
    }
}
