/*
 * Request criteria for practitioner resources by name and optional location.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    public class PractitionerResourceRequest
    {
        public string Name { get; set; }
        public long? LocationID { get; set; }
    }
}
