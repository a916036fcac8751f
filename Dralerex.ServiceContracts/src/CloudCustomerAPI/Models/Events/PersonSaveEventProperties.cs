/*
 * Event payload naming a saved person entity by ID and type, with origin and new-patient flags.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class PersonSaveEventProperties
    {
        public PersonSaveEventProperties()
        {
        }
        public PersonSaveEventProperties(Entity entity)
        {
            // The entity must not be null here; both flags start false for the caller to set.
            EntityID = entity.EntityID;
            EntityType = entity.EntityType;
            IsFromDralerex = false;
            IsNewPatient = false;
        }

        public string EntityID { get; set; }

        public EntityType EntityType { get; set; }

        public bool IsFromDralerex { get; set; }

        public bool IsNewPatient { get; set; }
    }
}
