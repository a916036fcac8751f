/*
 * Exposes patient-portal endpoints that read, accept and reset practice and chart consent, along
 * with anonymous endpoints that serve the agreement and privacy policy and the API documentation.
 * Each consent action first asks IResponsiblePartyValidationService whether the current user may
 * act for the id in the route. If not, it returns an empty 403 Forbidden; otherwise it wraps the
 * IConsentService result in 200 OK. The document endpoints build a DocumentRequestSettings, pass
 * it to IConsentDocumentManager, and turn a failed result into a 500 carrying its ErrorCode. The
 * three injected services are held read-only and shared by every action.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Net;
using AppService.Core.Services.Consent;
using AppService.Core.Services.Security;
using AppService.WebApi.Services.Documents;
using AppService.WebApi.Utilities;
using AppService.WebApi.Models.Documents;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Practice Consent & Chart Consent Patient Controller
    /// </summary>
    public class ConsentController : PatientPortalControllerBase
    {
        /// <summary>
        /// Consent reads and state changes; every action calls it only after the caller has passed
        /// the responsible-party check.
        /// </summary>
        private readonly IConsentService _consentService;
        /// <summary>
        /// Decides whether the current user may act for the id in the route; all five consent
        /// actions consult it before any consent call.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        /// <summary>
        /// Supplies the privacy policy and the API documentation to the anonymous document
        /// endpoints.
        /// </summary>
        private readonly IConsentDocumentManager _consentDocumentManager;

        /// <summary>
        /// Practice Consent & Chart Consent Patient Constructor
        /// </summary>
        /// <param name="consentService"></param>
        /// <param name="responsiblePartyValidationService"></param>
        /// <param name="consentDocumentManager"></param>
        public ConsentController(IConsentService consentService, 
            IResponsiblePartyValidationService responsiblePartyValidationService, 
            IConsentDocumentManager consentDocumentManager)
        {
            _consentService = consentService;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _consentDocumentManager = consentDocumentManager;
        }

        /// <summary>
        /// HttpGet returns Practice Consent
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [Route("api/patient/v1/consents/{id}/practiceconsent")]
        [HttpGet]
        public IHttpActionResult GetPracticeConsent(Guid id)
       {
            // The check runs before the service call, so a refused caller never reaches
            // GetPracticeConsent and gets an empty 403 instead of consent data.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return Ok(_consentService.GetPracticeConsent(id));
        }

        /// <summary>
        /// HttpGet returns Chart Consent
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        [Route("api/patient/v1/consents/{userId:guid}/chartconsent")]
        [HttpGet]
        public IHttpActionResult GetChartConsent(Guid userId)
        {
            // Same gate, keyed on the user id. The guid route constraint means a segment that is
            // not a GUID does not match this action at all.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return Ok(_consentService.GetChartConsent(userId));
        }

        /// <summary>
        /// HttpPost accepts Practice Consent
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [Route("api/patient/v1/consents/{id}/practiceconsent")]
        [HttpPost]
        public IHttpActionResult AcceptPracticeConsent(Guid id)
        {
            // Acceptance changes state, so the responsible-party check must stay ahead of it. The
            // service's return value is passed back unchanged as the 200 body.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return Ok(_consentService.AcceptPracticeConsent(id));
        }

        /// <summary>
        /// HttpPost accepts Chart Consent
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        [Route("api/patient/v1/consents/{userId:guid}/chartconsent")]
        [HttpPost]
        public IHttpActionResult AcceptChartConsent(Guid userId)
        {
            // Gated the same way as practice consent acceptance; AcceptChartConsent's result
            // becomes the OK body.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return Ok(_consentService.AcceptChartConsent(userId));
        }

        /// <summary>
        /// HttpPost resets practice consent
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [Route("api/patient/v1/consents/{id}/resetpracticeconsent")]
        [HttpPost]
        public IHttpActionResult ResetPracticeConsent(Guid id)
        {
            // Reset is gated like acceptance, and whatever ResetPracticeConsent returns is sent
            // back in the 200 response.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            return Ok(_consentService.ResetPracticeConsent(id));
        }

        /// <summary>
        /// HttpGet returns the path of the agreement and privacy policy resource
        /// </summary>
        /// <param name="id"></param>
        /// <returns>AgreementPrivacyPolicyDto</returns>
        [Route("api/patient/v1/consents/{id}/agreementprivacypolicypath")]
        [HttpGet]
        [AllowAnonymous]
        public AppService.Core.Models.Consents.AgreementPrivacyPolicyDto GetAgreementAndPrivacyPolicyPath(Guid id)
        {
            // Path holds the last segment of the agreementprivacypolicypdf route below, so a
            // client can append it to the consents base path to fetch the PDF.
            var result = new AppService.Core.Models.Consents.AgreementPrivacyPolicyDto 
            {
                Path = "agreementprivacypolicypdf",
            };
            return result;
        }

        /// <summary>
        /// HttpGet returns the agreement and privacy policy PDF
        /// </summary>
        /// <returns>HttpResponseMessage</returns>
        [Route("api/patient/v1/consents/agreementprivacypolicypdf")]
        [HttpGet]
        [AllowAnonymous]
        public HttpResponseMessage GetAgreementAndPrivacyPolicyPDF()
        {
            // The PDF comes from PDFUtility and is turned into an HttpResponseMessage built from
            // the current Request. The action returns that message directly rather than an
            // IHttpActionResult.
            var productPrivacyPolicyPDF = PDFUtility.GetPatientPortalProductPrivacyPolicy();
            return PDFUtility.GetHttpResponseFromPDF(Request, productPrivacyPolicyPDF);
        }
        
        /// <summary>
        /// HttpGet returns an image of the application agreement and privacy policy
        /// </summary>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="page"></param>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/consents/agreementprivacypolicyimage")]      
        [HttpGet]       
        [AllowAnonymous]
        public IHttpActionResult GetAgreementAndPrivacyPolicyImage(int height, int width, int page)
        {
            // Height, width and page come from the query string and are combined with
            // RetainOriginalFormat false. This differs from the parameterless overload below,
            // which uses the same CacheKey.
            var requestsettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = Guid.Empty,
                CacheKey = "privacypolicycachekey",
                RetainOriginalFormat = false
            };
          
            var result = _consentDocumentManager.GetPrivacyPolicy(requestsettings);
            // On failure the response is 500 with the manager's ErrorCode as the body; on success
            // only result.Result is returned.
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }
            return Ok(result.Result);
        }

        /// <summary>
        /// HttpGet returns the application agreement and privacy policy in its original format
        /// </summary>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/consents/agreementprivacypolicy")]      
        [HttpGet]       
        [AllowAnonymous]
        public IHttpActionResult GetAgreementAndPrivacyPolicyImage()
        {
            // Overload with no query parameters: only CacheKey and RetainOriginalFormat true are
            // set, so height, width and page keep their defaults.
            var requestsettings = new DocumentRequestSettings
            {    
                CacheKey = "privacypolicycachekey",
                RetainOriginalFormat = true
            };
          
            var result = _consentDocumentManager.GetPrivacyPolicy(requestsettings);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }
            return Ok(result.Result);
            
        }

        /// <summary>
        /// HttpGet returns API documentation PDF document.
        /// </summary>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/consents/apidocumentation")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetApiDocumentation()
        {
            // Uses its own CacheKey, separate from the privacy policy's, with the same failure
            // mapping: 500 with ErrorCode, otherwise 200 with the document.
            var requestsettings = new DocumentRequestSettings
            {
                CacheKey = "apidocumentationcachekey",
                RetainOriginalFormat = true
            };

            var result = _consentDocumentManager.GetApiDocumentation(requestsettings);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }
            return Ok(result.Result);

        }
    }
}
