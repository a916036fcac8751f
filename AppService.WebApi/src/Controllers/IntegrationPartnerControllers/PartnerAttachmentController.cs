/*
 * Serves partner requests for a patient's attachment list and for a single attachment. Each action
 * reads the caller's token from the "token" request header, passes it to the partner document
 * repository along with the route and query values, and returns the repository's result with 200.
 */
using System.Linq;
using System.Web.Http;
using AppService.Core.Repositories;
using cyviRix.Framework.Util.RsaSignatureDescriptions;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers
{
    public class PartnerAttachmentController : DralanoPartnerControllerBase
    {
        private readonly IPartnerDocumentRepository _partnerDocumentRepository;

        public PartnerAttachmentController(IPartnerDocumentRepository partnerDocumentRepository)
        {
            _partnerDocumentRepository = partnerDocumentRepository;

            // Runs on every construction of this controller, so it always happens before any of
            // its actions execute.
            SignatureDescriptionUtil.AddSignatureDescriptions();
        }

        /// <summary>
        /// Invokes a list of attachments related to a patient Id.
        /// </summary>
        /// <returns>The list of attachments.</returns>
        [Route("api/v1/partner/attachments/patient/{patientId}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentList(string patientId)
        {
            // GetValues throws if the token header is absent. When the header holds several
            // values, only the first one is used.
            var requestToken = Request.Headers.GetValues("token").FirstOrDefault();

            var documentListDto = _partnerDocumentRepository.GetAttachmentList(patientId, requestToken);

            return Ok(documentListDto);
        }

        /// <summary>
        /// Invokes a specified document.
        /// </summary>
        /// <returns>The document.</returns>
        [Route("api/v1/partner/attachments/{attachmentId}")]
        [HttpGet]
        public IHttpActionResult GetAttachment(string attachmentId, [FromUri] string requesterName = "", [FromUri] string requesterOrg = "")
        {
            // requesterName and requesterOrg come from the query string and are empty strings when
            // the caller omits them.
            var requestToken = Request.Headers.GetValues("token").FirstOrDefault();

            var attachmentDto = _partnerDocumentRepository.GetAttachment(attachmentId, requesterName, requesterOrg, requestToken);

            return Ok(attachmentDto);
        }
    }
}
