/*
 * Immutable sender or recipient of a portal message: an id, a display name, and an IsPerson flag,
 * all set in the constructor.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Entities
{
    public class PortalMessageUserValue
    {
        public PortalMessageUserValue(bool isPerson, Guid id, string name)
        {
            IsPerson = isPerson;
            Id = id;
            Name = name;
        }

        public bool IsPerson { get; private set; }

        public Guid Id { get; private set; }

        public string Name { get; private set; }
    }
}
