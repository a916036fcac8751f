/*
 * Immutable service site summary holding the id, name, external id, the InternalSite flag, a
 * mapped address and phone number, and an optional financial center id. All properties are
 * get-only and assigned once in the constructor, with no checks.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonServiceSiteValue
    {
        public CommonServiceSiteValue(Guid id,
                                      string name,
                                      string externalId,
                                      bool internalSite,
                                      AddressValue address,
                                      PhoneNumberValue phoneNumber,
                                      Guid? financialCenterId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
            InternalSite = internalSite;
            Address = address;
            PhoneNumber = phoneNumber;
            FinancialCenterId = financialCenterId;
        }

        public Guid Id { get; }

        public string Name { get; }

        public string ExternalId { get; }

        public bool InternalSite { get; }

        public AddressValue Address { get; }

        /// <summary>
        /// CommonServiceSiteValueMappers fills this from the site's primary phone, as chosen by
        /// GetPrimaryPhone.
        /// </summary>
        public PhoneNumberValue PhoneNumber { get; }

        public Guid? FinancialCenterId { get; }
    }
}
