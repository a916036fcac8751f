/*
 * Service site that extends IPersonWebSecured. It exposes IDs, names, an address and four phones,
 * plus its financial center.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IServiceSite : IPersonWebSecured
    {
        IFinancialCenter FinancialCenter { get; }

        /// <summary>
        /// The financial center Guid can be set, but the FinancialCenter object itself is
        /// read-only.
        /// </summary>
        Guid FinancialCenterUid { get; set; }

        string ExternalID { get; }
        string FormalName { get; }
        string Name { get; }
        Address Address { get; }
        Phone Phone1 { get; }
        Phone Phone2 { get; }
        Phone Phone3 { get; }
        Phone Phone4 { get; }
    }
}
