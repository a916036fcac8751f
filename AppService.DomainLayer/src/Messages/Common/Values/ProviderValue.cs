/*
 * Holds a provider's Id, name, external Id, optional license and optional default service site,
 * financial center and care type.
 */
using System;
using AppService.Core.Models.Providers;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class ProviderValue
    {
        /// <summary>
        /// The nullable parameters allow any of these defaults or the license to be absent.
        /// </summary>
        public ProviderValue(Guid id, string name, string externalId, ProviderLicenses? license,
            Guid? defaultServiceSiteId, Guid? financialCenterId, Guid? defaultCareTypeId)
        {
            DefaultCareTypeId = defaultCareTypeId;
            FinancialCenterId = financialCenterId;
            DefaultServiceSiteId = defaultServiceSiteId;
            License = license;
            ExternalId = externalId;
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }
        /// <summary>
        /// When this value is mapped to ProviderDto, Name becomes both Description and FullName.
        /// </summary>
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
        public Guid? DefaultServiceSiteId { get; private set; }
        public Guid? FinancialCenterId { get; private set; }
        public Guid? DefaultCareTypeId { get; private set; }
        public ProviderLicenses? License { get; private set; }
    }
}
