/*
 * Immutable financial center summary whose four properties are get-only and assigned once in the
 * constructor.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonFinancialCenterValue
    {
        public CommonFinancialCenterValue(Guid id,
                                          string name,
                                          string externalId,
                                          bool inactive)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
            Inactive = inactive;
        }

        public Guid Id { get; }

        public string Name { get; }

        public string ExternalId { get; }

        /// <summary>
        /// Copied as given from the source record. Nothing in this class filters out inactive
        /// centers.
        /// </summary>
        public bool Inactive { get; }
    }
}
