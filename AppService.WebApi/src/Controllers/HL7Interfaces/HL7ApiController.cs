/*
 * Exposes two POST endpoints that take a raw HL7 message string from the request body and pass it
 * to the injected HL7 service inside the base controller's HandleWithValidationActionResult
 * wrapper. The second route also passes a partner identifier taken from the URL.
 */
using AppService.Core.Repositories.HL7Api;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HL7Interfaces{
    
    public class HL7ApiController : PrmControllerBase
    {
        private IHL7ApiService _hl7ApiService;

        public HL7ApiController(IHL7ApiService hl7ApiService){
          _hl7ApiService = hl7ApiService;
        }

        [HttpPost]
        [Route("api/v1/hl7")]
        public IHttpActionResult ReceivedHL7Message([FromBody]string hl7Messages)
        {
            // With no partner segment in the route, an empty string is passed as the partner
            // identifier.
            return HandleWithValidationActionResult(() => _hl7ApiService.ReceivedHL7Messages(hl7Messages, ""));
        }


        [HttpPost]
        [Route("api/v1/hl7/hl7Partner/{hl7PartnerUid}")]
        public IHttpActionResult ReceivedHL7MessageWithHl7PartnerUid([FromBody]string hl7Messages,[FromUri] string hl7PartnerUid)
        {
            return HandleWithValidationActionResult(() => _hl7ApiService.ReceivedHL7Messages(hl7Messages, hl7PartnerUid));
        }

    }
}
