/*
 * Holds a message subtype's Id and name, plus the Id of the message type it belongs to.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class MessageSubTypeValue
    {
        public MessageSubTypeValue(Guid id, string name, Guid messageTypeId)
        {
            Id = id;
            Name = name;
            MessageTypeId = messageTypeId;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// The message validator requires this to equal the message's own type Id.
        /// </summary>
        public Guid MessageTypeId { get; private set; }
    }
}
