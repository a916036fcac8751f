/*
 * Language list entry with id, name and external id. The constructor sets all three, and they have
 * private setters.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class LanguageValue
    {
        public LanguageValue(Guid id, string name, string externalId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
    }
}
