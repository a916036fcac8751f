/*
 * Holds a person's Id and display name, used for note authors.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class PersonValue
    {
        public PersonValue(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }
}
