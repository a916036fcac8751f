/*
 * Read-only service site holding an id, a description, an external id, an address and four phone
 * slots, all fixed at construction. When it is mapped to ServiceSiteDto, Description becomes Name
 * and Phone1 becomes PhoneNumber.
 */
using System;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Visits.Values;

public class ServiceSiteValue(Guid id, string description, string externalId, AddressValue address, PhoneNumberValue phone1, PhoneNumberValue phone2, PhoneNumberValue phone3, PhoneNumberValue phone4)
{
    public Guid Id { get; private set; } = id;

    public string Description { get; private set; } = description;

    public string ExternalId { get; private set; } = externalId;

    public AddressValue Address { get; private set; } = address;

    public PhoneNumberValue Phone1 { get; private set; } = phone1;

    public PhoneNumberValue Phone2 { get; private set; } = phone2;

    public PhoneNumberValue Phone3 { get; private set; } = phone3;

    public PhoneNumberValue Phone4 { get; private set; } = phone4;
}
