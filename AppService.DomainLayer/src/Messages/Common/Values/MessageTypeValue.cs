/*
 * Holds a message type's Id and name as values set at construction.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class MessageTypeValue
    {
        public MessageTypeValue(Guid id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }
}
