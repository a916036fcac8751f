/*
 * Ethnicity value holding an id, a name and an external id, set once in the constructor. Private
 * setters keep them fixed afterwards, and no argument is checked.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class EthnicityValue
    {
        public EthnicityValue(Guid id, string name, string externalId)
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
