/*
 * Holds a service site's id and optional name; the two-argument constructor sets the id through
 * the one-argument constructor, then sets the name.
 */
using System;

namespace AppService.DomainLayer.Superbills.Values
{
    public class ServiceSiteValue
    {
        public ServiceSiteValue()
        {
        }

        public ServiceSiteValue(Guid id)
        {
            Id = id;
        }

        public ServiceSiteValue(string name, Guid id)
            : this(id)
        {
            Name = name;
        }

        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
