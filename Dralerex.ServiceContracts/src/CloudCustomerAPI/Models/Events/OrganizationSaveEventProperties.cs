/*
 * Event payload naming a saved organization entity by ID and type, plus a flag telling where the
 * change came from.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class OrganizationSaveEventProperties
    {
        public OrganizationSaveEventProperties()
        {
        }
        public OrganizationSaveEventProperties(Entity entity)
        {
            // A null entity is allowed here: EntityID becomes null and EntityType falls back to
            // EntityType.None.
            EntityID = entity?.EntityID;
            EntityType = entity == null ? EntityType.None : entity.EntityType;
            // Defaults to false; set it afterwards for changes that come from Dralerex.
            IsFromDralerex = false;
        }

        public string EntityID { get; set; }

        public EntityType EntityType { get; set; }

        public bool IsFromDralerex { get; set; }
    }
}
