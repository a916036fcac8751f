using System;

namespace AppService.Frameworks.DomainModels.Events
{
    /// <summary>
    /// An event raised by a domain entity service, handed to every IEntityEventHandler of its type.
    /// </summary>
    public abstract class EntityEventBase
    {
        public Guid TransactionId { get; set; }
    }
}
