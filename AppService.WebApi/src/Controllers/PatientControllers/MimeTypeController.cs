/*
 * Exposes one patient-portal GET that parses a JSON query-string value into a MimeTypesDto and
 * asks the MIME type service to resolve it, returning the result with 200.
 */
using System.Net.Http;
using System.Web.Http;
using AppService.PrmUtilities.MimeType;
using MediaTypeNames = System.Net.Mime.MediaTypeNames;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class MimeTypeController : PatientPortalControllerBase
    {
        private readonly IMimeTypeService _mimeTypeService;

        public MimeTypeController(IMimeTypeService mimeTypeService)
        {
            _mimeTypeService = mimeTypeService;
        }
        [Route("api/patient/v1/patients/mimetype/from-file-extension")]
        [HttpGet]
        public IHttpActionResult GetMimeTypeFromFileExtension([FromUri]string fileExtensions)
        {
            // The query value is JSON text rather than a bare extension. Null is replaced by an
            // empty string before parsing, and malformed JSON throws out of the action.
            var response = _mimeTypeService.GetMimeTypeFromFileExtension(Newtonsoft.Json.JsonConvert.DeserializeObject<MimeTypesDto>(fileExtensions ?? ""));

            return this.Ok(response);
        }
    }
}
