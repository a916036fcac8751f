/*
 * Read-only id, name and external id fixed at construction; FinancialCenterValueAutoMapper maps it
 * to FinancialCenterDto.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class FinancialCenterValue(Guid id, string name, string externalId)
{
    public Guid Id { get; private set; } = id;

    public string Name { get; private set; } = name;

    public string ExternalId { get; private set; } = externalId;
}
