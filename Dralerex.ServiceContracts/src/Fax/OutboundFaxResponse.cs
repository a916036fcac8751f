/*
 * Reports the result of sending a fax, adding the provider's fax id and message to the shared
 * success and error fields.
 */
namespace Dralerex.ServiceContracts.Fax
{
    public class OutboundFaxResponse : ApiResponseBase
    {
        public string ProviderFaxId { get; set; }
        public string ProviderMessage { get; set; }
    }
}
