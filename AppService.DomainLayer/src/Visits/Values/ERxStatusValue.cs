/*
 * Read-only id and name pair, set once through the constructor.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class ERxStatusValue(Guid id, string name)
{
    public Guid Id { get; private set; } = id;

    public string Name { get; private set; } = name;
}
