/*
 * Exposes the patient responsibility estimator: gathering details, creating a session, rendering
 * an estimate as HTML or PDF by session token, and attaching the PDF to a patient. Each action
 * hands its request to the injected service inside the base class's validation wrapper. The
 * details call returns a plain action result, while the other four return the wrapper's task
 * directly. The HTML and PDF routes take only the session token from the URL and build their
 * request from it.
 */
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.PatientResponsibilityEstimate.Service;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
using FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator;

namespace AppService.WebApi.Controllers.Identity
{
    [RoutePrefix("api/v1/patientresponsibilityestimator")]
    public class PatientResponsibilityEstimatorController : PrmControllerBase
    {
        private readonly IPatientResponsibilityEstimatorService _patientResponsibilityEstimatorService;

        public PatientResponsibilityEstimatorController(IPatientResponsibilityEstimatorService patientResponsibilityEstimatorService)
        {
            _patientResponsibilityEstimatorService = patientResponsibilityEstimatorService;
        }

        [Route("gatherdetails")]
        [HttpPost]
        public IHttpActionResult GetGatherDetails(GetGatherDetailsRequest request)
        {
            return HandleWithValidationActionResult(() => _patientResponsibilityEstimatorService.GetGatherDetails(request));
        }

        [Route("sessions")]
        [HttpPost]
        public Task<IHttpActionResult> CreateSession(CreateSessionRequest request)
        {
            // The async lambda selects the wrapper's Task-returning overload. The action returns
            // that task without awaiting it.
            return HandleWithValidationActionResult(async () => await _patientResponsibilityEstimatorService.CreateSession(request));
        }

        [Route("sessions/{sessionToken}/estimate/html")]
        [HttpGet]
        public Task<IHttpActionResult> GetEstimateHtml(string sessionToken)
        {
            return HandleWithValidationActionResult(() => 
            {
                // The request is built inside the lambda, so its construction also runs under the
                // wrapper.
                var request = new GetEstimateRequest {SessionToken = sessionToken};

                return _patientResponsibilityEstimatorService.GetEstimateHtml(request);
            });
        }

        [Route("sessions/{sessionToken}/estimate/pdf")]
        [HttpGet]
        public Task<IHttpActionResult> GetEstimatePdf(string sessionToken)
        {
            return HandleWithValidationActionResult(() => 
            {
                // This mirrors the HTML action, differing only in the service method called.
                var request = new GetEstimateRequest {SessionToken = sessionToken};

                return _patientResponsibilityEstimatorService.GetEstimatePdf(request);
            });
        }

        [Route("estimate/attachpdf")]
        [HttpPost]
        public Task<IHttpActionResult> AttachEstimatePdfToPatient(AttachEstimatePdfToPatientRequest request)
        {
            // The body-bound request is passed unchanged to the service.
            return HandleWithValidationActionResult(() => _patientResponsibilityEstimatorService.GetAndAttachEstimatePdfToPatient(request));
        }
    }
}
