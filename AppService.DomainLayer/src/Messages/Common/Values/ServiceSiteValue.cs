/*
 * Holds a service site's Id, description and external identifier.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class ServiceSiteValue
    {
        public ServiceSiteValue(Guid id, string description, string externalId)
        {
            ExternalId = externalId;
            Id = id;
            Description = description;
        }

        public Guid Id { get; private set; }
        /// <summary>
        /// When mapped to ServiceSiteDto, this becomes the Name.
        /// </summary>
        public string Description { get; private set; }
        public string ExternalId { get; private set; }
    }
}
