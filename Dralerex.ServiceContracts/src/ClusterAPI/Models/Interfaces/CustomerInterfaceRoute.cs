/*
 * Holds the routing view that CustomerInterface.ToRoute builds: four endpoint designators, a
 * composite message type and a direction. ToRoute replaces all four designators with the
 * interface's own instances.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// Routing view of an interface: endpoints plus the composite message type.
    /// </summary>
    public class CustomerInterfaceRoute
    {
        public CustomerInterfaceRoute()
        {
            // Starting each designator non-null lets callers set their fields directly on a route
            // built without ToRoute.
            SendingApplication = new HierarchicDesignator();
            SendingFacility = new HierarchicDesignator();
            ReceivingApplication = new HierarchicDesignator();
            ReceivingFacility = new HierarchicDesignator();
        }

        public HierarchicDesignator SendingApplication { get; set; }

        public HierarchicDesignator SendingFacility { get; set; }

        public HierarchicDesignator ReceivingApplication { get; set; }

        public HierarchicDesignator ReceivingFacility { get; set; }

        /// <summary>
        /// ToRoute sets this by parsing the message code and trigger event joined by an underscore.
        /// </summary>
        public CompositeMessageType MessageType { get; set; }

        public MessageDirection MessageDirection { get; set; }
    }
}
