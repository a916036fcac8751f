/*
 * Provider identified by a person Guid, with a network status lookup per insurance plan Guid and a
 * default care type.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IProvider
    {
        Guid PersonUid { get; }

        InsurancePlanProviderNetworkStatus GetNetworkStatus(Guid insurancePlanUid);

        ListProviderCareType DefaultProviderCareType { get; }
    }
}
