/*
 * A patient's assigned location: the facility given as an AssigningAuthority, plus free-text
 * location type and description.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class AssignedPatientLocation
    {
        public AssigningAuthority Facility { get; set; }

        public string PersonLocationType { get; set; }

        public string LocationDescription { get; set; }
    }
}
