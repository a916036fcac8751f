/*
 * Pairs an immunization ID with the kind of change made to it; the parameterless constructor
 * leaves both at their defaults.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class ImmunizationChange
    {
        public ImmunizationChange()
        {

        }

        public ImmunizationChange(string immunizationID, ChangeType changeType)
        {
            ImmunizationID = immunizationID;
            ChangeType = changeType;
        }

        public string ImmunizationID { get; set; }
        public ChangeType ChangeType { get; set; }
    }
}
