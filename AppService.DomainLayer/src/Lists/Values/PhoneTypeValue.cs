/*
 * Holds a phone type's id and name, set only by the constructor and read-only to callers.
 */
using System;

namespace AppService.DomainLayer.Lists.Values
{
    public class PhoneTypeValue
    {
        public PhoneTypeValue(Guid id, string name)
        {
            Id = id;
            Name = name;
        }
        
        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }
}
