/*
 * Extends the entity search request with a location code filter.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class LocationSearchRequest : CloudCustomerAPI.Models.Demographics.EntitySearchRequest
    {
        public string Code { get; set; }
    }
}
