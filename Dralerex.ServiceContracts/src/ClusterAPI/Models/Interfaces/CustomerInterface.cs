using Dralerex.ServiceContracts.ClusterService.Models;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// Describes a CustomerInterface object
    /// </summary>
    [XmlRoot("CustomerInterfaceResponse")]
    public class CustomerInterface
    {
        /// <summary>
        /// CustomerInterface ctor.
        /// </summary>
        public CustomerInterface()
        {
            // New interfaces default to inbound, and the four designators start non-null so
            // callers can set their fields directly.
            MessageDirection = MessageDirection.In;
            SendingApplication = new HierarchicDesignator();
            SendingFacility = new HierarchicDesignator();
            ReceivingApplication = new HierarchicDesignator();
            ReceivingFacility = new HierarchicDesignator();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// CustomerID
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// FacilityID
        /// </summary>
        public string FacilityID { get; set; }

        /// <summary>
        /// ExternalVendorID
        /// </summary>
        public int ExternalVendorID { get; set; }

        /// <summary>
        /// RoutingID
        /// </summary>
        public string RoutingID { get; set; }

        /// <summary>
        /// VendorApiKey
        /// </summary>
        public string VendorApiKey { get; set; }

        /// <summary>
        /// CustomerApiKey
        /// </summary>
        public string CustomerApiKey { get; set; }

        /// <summary>
        /// MessageType
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// MessageDirection
        /// </summary>
        public MessageDirection MessageDirection { get; set; }

        /// <summary>
        /// SendingApplication
        /// </summary>
        public HierarchicDesignator SendingApplication { get; set; }

        /// <summary>
        /// SendingFacility
        /// </summary>
        public HierarchicDesignator SendingFacility { get; set; }

        /// <summary>
        /// ReceivingApplication
        /// </summary>
        public HierarchicDesignator ReceivingApplication { get; set; }

        /// <summary>
        /// ReceivingFacility
        /// </summary>
        public HierarchicDesignator ReceivingFacility { get; set; }

        /// <summary>
        /// LogDebugMessages
        /// </summary>
        public bool LogDebugMessages { get; set; }

        /// <summary>
        /// IsEnabled
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// CustomOptions
        /// </summary>
        public CustomOptions CustomOptions { get; set; }

        /// <summary>
        /// Is Valid Customer
        /// </summary>
        public bool IsValidCustomer { get { return CustomerID > 0; } set { } }

        /// <summary>
        /// Convert to Cluster Object
        /// </summary>
        /// <returns></returns>
        public CustomerInterfaceRoute ToRoute()
        {
            // Builds a route for the interface's message type and endpoints.
            CustomerInterfaceRoute customerInterfaceRoute = new CustomerInterfaceRoute();
            // Assumes MessageType is set and its name joined with an underscore exists in
            // CompositeMessageType; otherwise Enum.Parse throws.
            customerInterfaceRoute.MessageType = (CompositeMessageType)System.Enum.Parse(typeof(CompositeMessageType), MessageType.MessageCode + "_" + MessageType.TriggerEventType);
            // The designators are shared with the route, so later changes on either object show in
            // both.
            customerInterfaceRoute.ReceivingApplication = ReceivingApplication;
            customerInterfaceRoute.ReceivingFacility = ReceivingFacility;
            customerInterfaceRoute.SendingApplication = SendingApplication;
            customerInterfaceRoute.SendingFacility = SendingFacility;
            customerInterfaceRoute.MessageDirection = MessageDirection;

            return customerInterfaceRoute;
        }

    }
}
