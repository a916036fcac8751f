/*
 * Read-only id, name and external id set once through the primary constructor.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class ProviderCareTypeValue(Guid id, string name, string externalId)
{
    public Guid Id { get; private set; } = id;
    public string Name { get; private set; } = name;
    public string ExternalId { get; private set; } = externalId;
}
