namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    /// <summary>
    /// Location search by code on top of the entity search.
    /// </summary>
    public class LocationSearchRequest : EntitySearchRequest
    {
        public string Code { get; set; }
    }
}
