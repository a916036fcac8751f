/*
 * Event payload listing immunization changes in two sequences, historical and administered, each
 * null unless assigned.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class ImmunizationsChangeEventProperties
    {
        public IEnumerable<ImmunizationChange> HistoricalImmunizationChanges { get; set; }

        public IEnumerable<ImmunizationChange> AdministeredImmunizationChanges { get; set; }
    }
}
