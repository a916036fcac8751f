/*
 * Read-only value pairing an id with a name and an external id, all fixed at construction.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class ClinicalNoteTypeValue(Guid id, string name, string externalId)
{
    public Guid Id { get; private set; } = id;

    public string Name { get; private set; } = name;

    public string ExternalId { get; private set; } = externalId;
}
