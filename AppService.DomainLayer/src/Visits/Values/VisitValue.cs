/*
 * Read-only visit value with an id, a privacy flag and a provider id, plus a mapper from either a
 * Visit or a VisitEntity. Both overloads return null for null input and hard-code isPrivate as
 * false.
 */
using System;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Visits.Entities;

namespace AppService.DomainLayer.Visits.Values;

public class VisitValue(Guid id, bool isPrivate, Guid providerId)
{
    public Guid Id { get; private set; } = id;

    public bool IsPrivate { get; private set; } = isPrivate;

    public Guid ProviderId { get; private set; } = providerId;
}

public class VisitValueMapper : ITypeMapper<Visit, VisitValue>, ITypeMapper<VisitEntity, VisitValue>
{
    public VisitValue Map(Visit source)
    {
        if (source == null)
        {
            return null;
        }

        return new VisitValue(source.VisitUid, false, source.ProviderUid);
    }

    public VisitValue Map(VisitEntity source)
    {
        if (source == null)
        {
            return null;
        }

        // The provider id is read from BillingProvider, so the entity must have one set or this
        // line throws.
        return new VisitValue(source.Id, false, source.BillingProvider.Id);
    }
}
