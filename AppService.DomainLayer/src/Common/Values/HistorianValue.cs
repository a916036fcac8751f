/*
 * Read-only historian entry holding id, name, notes and external id. Get-only properties mean the
 * values are fixed at construction.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class HistorianValue
    {
        public HistorianValue(Guid id, string name, string notes, string externalId)
        {
            Id = id;
            Name = name;
            Notes = notes;
            ExternalId = externalId;
        }

        public Guid Id { get; }
        public string Name { get; }
        public string Notes { get; }
        public string ExternalId { get; }
    }
}
