/*
 * Immutable provider summary holding the id, names, external id, optional license, default service
 * site and financial center ids, and the mapped default service site. Every property is get-only
 * and set once by the constructor, which copies arguments without checks.
 */
using AppService.Core.Models.Providers;
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonProviderValue
    {
        public CommonProviderValue(Guid id,
                                   string fullName,
                                   string firstName,
                                   string lastName,
                                   string externalId,
                                   ProviderLicenses? license,
                                   Guid? defaultServiceSiteId,
                                   Guid? financialCenterId,
                                   CommonServiceSiteValue commonServiceSite)
        {
            Id = id;
            FullName = fullName;
            FirstName = firstName;
            LastName = lastName;
            ExternalId = externalId;
            License = license;
            DefaultServiceSiteId = defaultServiceSiteId;
            FinancialCenterId = financialCenterId;
            CommonServiceSite = commonServiceSite;
        }

        public Guid Id { get; }
        public string FullName { get; }

        public string FirstName { get; }

        public string LastName { get; }

        public string ExternalId { get; }

        /// <summary>
        /// Nullable so that a missing license can be represented. CommonProviderMappers fills it by
        /// casting ProviderLicenseNull.
        /// </summary>
        public ProviderLicenses? License { get; }

        public Guid? DefaultServiceSiteId { get; }

        public Guid? FinancialCenterId { get; }

        /// <summary>
        /// Can be null even when DefaultServiceSiteId has a value, because the two are passed in
        /// separately.
        /// </summary>
        public CommonServiceSiteValue CommonServiceSite { get; }
    }
}
