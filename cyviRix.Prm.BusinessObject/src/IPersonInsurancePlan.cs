using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Coinsurance values are nullable and split between in-network and out-of-network; null means
    /// no value set.
    /// </summary>
    public interface IPersonInsurancePlan
    {
        Guid InsurancePlanUid { get; }

        Nullable<decimal> InNetworkCoinsuranceNull { get; }
        Nullable<decimal> OutNetworkCoinsuranceNull { get; }

        Nullable<decimal> CopayOtherNull { get; }

        /// <summary>
        /// Gets the insurance copay for a given care type
        /// </summary>
        Nullable<decimal> GetInsuranceCopay(IListProviderCareType providerCareType);
    }
}
