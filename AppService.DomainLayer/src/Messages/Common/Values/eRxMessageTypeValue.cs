/*
 * Holds an eRx message type's Id and name, set once at construction.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class eRxMessageTypeValue
    {
        public eRxMessageTypeValue(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }
}
