/*
 * Identifies the client a metric is reported for, by name and by an external ID with its type.
 */
using System;

namespace cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO
{
    public class MetricClientDto
    {
        public string ExternalId { get; set; }
        public string ExternalIdType { get; set; }
        public bool IsVar { get; set; }
        public string Name { get; set; }
    }
}
