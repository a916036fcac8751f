/*
 * Holds an urgency level's Id, name and color string, each set once at construction.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class UrgencyValue
    {
        public UrgencyValue(Guid id, string name, string color)
        {
            Id = id;
            Name = name;
            Color = color;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string Color { get; private set; }
    }
}
