/*
 * Immutable reference to the message being replied to, holding its id, sender and recipient, all
 * set once in the constructor; the mapper reads only Id.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Entities
{
    public class ParentMessageValue
    {
        public ParentMessageValue(Guid id, PortalMessageUserValue fromPerson, PortalMessageUserValue toPerson)
        {
            Id = id;
            FromPerson = fromPerson;
            ToPerson = toPerson;
        }

        public Guid Id { get; private set; }
        public PortalMessageUserValue FromPerson { get; private set; }
        public PortalMessageUserValue ToPerson { get; private set; }
    }
}
