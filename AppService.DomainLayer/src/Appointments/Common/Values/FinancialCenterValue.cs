/*
 * Holds a financial center's id, with its name and external id when known.
 */
using System;

namespace AppService.DomainLayer.Appointments.Common.Values
{
    public class FinancialCenterValue
    {
        public FinancialCenterValue(Guid id, string name, string externalId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
        }

        /// <summary>
        /// Name and ExternalId stay null when only the id is given.
        /// </summary>
        public FinancialCenterValue(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
    }
}
