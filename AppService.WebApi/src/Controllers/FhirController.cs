/*
 * Serves FHIR-style resource bundles by sending each route to one repository method. POST actions
 * accept a generic BundleRequest body; for typed resources they first convert it into the
 * resource-specific request type. GET actions build a search-parameter object from the full
 * request URI, so query-string parsing happens in those parameter types rather than here. Patient,
 * person, practitioner, appointment and clinical resources come from the FHIR repository, while
 * DocumentReference and Binary come from the Surescripts repository. A null bundle from the
 * repository becomes an empty 200 response rather than an error.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.WebApi.Models;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories;
using AppService.Core.Models.Settings;
using System.Net.Http;
using AppService.Core.Repositories.Users;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.Fhir.UriHandling;
using AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters;
using AppService.Core.Repositories.IntegrationPartner;
using Neo;
using AppService.Core.Models.Fhir.Request;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.Security;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The allowed tokens are a flag set that combines four token types.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]
    [TokenType(AllowedTokens = (TokenType.User | TokenType.IntegrationPartner | TokenType.Bearer | TokenType.BearerIssuedByDirect))]
    public class FhirController : PrmControllerBase
    {
        private readonly IFhirRepository _fhirRepository;
        private readonly ISureScriptsRLERepository _sureScriptsRLERepository;

        /// <summary>
        /// This is the upper bound on matches a patient lookup may return. The URI and by-id
        /// patient lookups return data only when the total is 0 or 1; a total of 2 or more gives an
        /// empty 200. The $match POST does not apply this limit.
        /// </summary>
        private const int PATIENT_MAX = 1;
        public FhirController(IFhirRepository fhirRepository
                             , ISureScriptsRLERepository sureScriptsNRLERepository)
        {
            this._fhirRepository = fhirRepository;
            this._sureScriptsRLERepository = sureScriptsNRLERepository;
        }

        [HttpPost]
        [Route("api/v1/fhir/search")]
        public IHttpActionResult GetBundle(BundleRequest request)
        {
            return Ok(_fhirRepository.GetBundle(request));
        }

        [HttpPost]
        [Route("api/v1/fhir/allergyintolerance")]
        public IHttpActionResult GetAllergyIntolerance(BundleRequest request)
        {
            // Map converts the generic request into the allergy-specific request type, which
            // selects the typed repository overload instead of the generic GetBundle.
            var req = request.Map<AllergyIntoleranceRequest>();
            return Ok(_fhirRepository.GetAllergyIntoleranceBundle(req));
        }

        [HttpPost]
        [Route("api/v1/fhir/medicationstatement")]
        public IHttpActionResult GetMedication(BundleRequest request)
        {
            var req = request.Map<MedicationStatementRequest>();
            return Ok(_fhirRepository.GetMedicationStatementBundle(req));
        }

        [HttpPost]
        [Route("api/v1/fhir/condition")]
        public IHttpActionResult GetCondition(BundleRequest request)
        {
            var req = request.Map<ConditionRequest>();
            return Ok(_fhirRepository.GetConditionBundle(req));
        }

        [HttpPost]
        [Route("api/v1/fhir/observation")]
        public IHttpActionResult GetObservation(BundleRequest request)
        {
            var req = request.Map<ObservationRequest>();
            return Ok(_fhirRepository.GetObservationBundle(req));
        }

        [HttpGet]
        [Route("api/v1/fhir/allergyintolerance")]
        public IHttpActionResult GetAllergyIntolerance()
        {
            var resultBundle = _fhirRepository.GetAllergyIntoleranceBundle(new AllergyIntoleranceSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        /// <summary>
        /// The FHIR path and the ccds alias reach the same query, and the search parameter is built
        /// from whichever URI was requested. ResponseType documents the bundle type for API
        /// description, since the action itself returns IHttpActionResult.
        /// </summary>
        [HttpGet]
        [Route("api/v1/fhir/medicationstatement")]
        [Route("api/v1/ccds/medications")]
        [ResponseType(typeof(Bundle<MedicationStatement>))]
        public IHttpActionResult GetMedicationStatement()
        {
            var resultBundle = _fhirRepository.GetMedicationStatementBundle(new MedicationStatementSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [HttpGet]
        [Route("api/v1/fhir/condition")]
        public IHttpActionResult GetCondition()
        {
            var resultBundle = _fhirRepository.GetConditionBundle(new ConditionSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [HttpGet]
        [Route("api/v1/fhir/observation")]
        public IHttpActionResult GetObservation()
        {
            var resultBundle = _fhirRepository.GetObservationBundle(new ObservationSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [HttpGet]
        [Route("api/v1/fhir/person")]
        public IHttpActionResult GetPerson()
        {
            var resultBundle = _fhirRepository.GetPersonBundle(new PersonSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        /// <summary>
        /// No HTTP method attribute is given, so Web API's naming convention treats this action as
        /// a GET because its name starts with Get. The four ccds routes share this action, so each
        /// returns the full patient bundle under the same single-match limit.
        /// </summary>
        [Route("api/v1/fhir/patient")]
        [Route("api/v1/ccds/name")]
        [Route("api/v1/ccds/sex")]
        [Route("api/v1/ccds/dateofbirth")]
        [Route("api/v1/ccds/preferredlanguage")]
        // GET api/v1/fhir/patient?patient._id=1021
        public IHttpActionResult GetPatient()
        {
            var resultBundle = _fhirRepository.GetPatientBundle(new PatientSearchParameter(Request.RequestUri));
            if (resultBundle == null)
            {
                return Ok();
            }
            // Example: a search matching two patients yields total 2, which exceeds PATIENT_MAX,
            // so the response carries no body.
            if (resultBundle.total > PATIENT_MAX)
            {
                return Ok();
            }
            return Ok(resultBundle);
        }

        [Route("api/v1/fhir/patient/{id}")]
        [HttpGet]
        public IHttpActionResult GetPatientById(int id)
        {
            // The integer id from the route goes to a separate repository overload, and its result
            // is screened the same way as the URI search.
            var resultBundle = _fhirRepository.GetPatientBundle(id);
            if (resultBundle == null)
            {
                return Ok();
            }
            if (resultBundle.total > PATIENT_MAX)
            {
                return Ok();
            }
            return Ok(resultBundle);
        }

        [Route("api/v1/fhir/practitioner")]
        [HttpGet]
        // GET api/v1/fhir/practitioner?practitioner._id=1021
        public IHttpActionResult GetPractitioner()
        {
            var resultBundle = _fhirRepository.GetProviderBundle(new PractitionerSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [Route("api/v1/fhir/appointment")]
        [HttpGet]
        public IHttpActionResult GetAppointment()
        {
            var resultBundle = _fhirRepository.GetAppointmentBundle(new AppointmentSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [Route("api/v1/fhir/procedure")] 
        [Route("api/v1/ccds/procedures")]
        [HttpGet]
        public IHttpActionResult GetProcedure()
        {
            var resultBundle = _fhirRepository.GetProcedureBundle(new ProcedureSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [Route("api/v1/fhir/medication")]
        [HttpGet]
        public IHttpActionResult GetMedication()
        {
            var resultBundle = _fhirRepository.GetMedicationBundle(new MedicationSearchParameter(Request.RequestUri));
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [Route("api/v1/fhir/patient/$match")]
        [HttpPost]
        public IHttpActionResult GetPatient(PatientRequest request)
        {
            // The $match body search returns whatever the repository finds, with no PATIENT_MAX
            // check.
            var resultBundle = _fhirRepository.GetPatientBundle(request);
            return resultBundle is null ? Ok() : Ok(resultBundle);
        }

        [Route("api/v1/fhir/DocumentReference")]
        [HttpGet]
        // GET api/v1/fhir/DocumentReference?patient=#
        public IHttpActionResult GetDocumentList()
        {
            var parms = (new DocumentReferenceSearchParameter(Request.RequestUri)).Parameters;
            // Each parameter name is lowercased before the comparison, so both Patient= and
            // patient= are found.
            string pid = parms.Find(x=>x.name.ToLower() == "patient").value;
            if (pid is null)
            {
                return Ok();
            }
            // The patient value is converted to a Guid before the document list lookup.
            Bundle<Resource> docReferences = _sureScriptsRLERepository.GetDocumentList(pid.ToGuidOrDefault().Value, /*_auditPartnerUser:*/true);
            // An empty list (total 0) is reported as an empty 200 rather than as a bundle with no
            // entries.
            if (docReferences.total < 1)
            {
                return Ok();
            }
            return Ok(docReferences);
        }

        /// <summary>
        /// This action returns the Binary resource itself rather than an action result, so the
        /// content is serialized directly. All three query values are required; if any one is
        /// absent, no repository call is made.
        /// </summary>
        [Route("api/v1/fhir/Binary")]
        [HttpGet]
        // GET api/v1/fhir/Binary?documentId=#&requesterName=#&requesterOrg=#
        public Binary GetDocument()
        {
            var parms = (new DocumentSearchParameter(Request.RequestUri));
            string docId = parms.Params["documentId"];
            string reqName = parms.Params["requesterName"];
            string reqOrg = parms.Params["requesterOrg"];
            if (docId is null || reqName is null || reqOrg is null)
            {
                return null;
            }
            return _sureScriptsRLERepository.GetDocument(docId, reqName, reqOrg, /*_auditPartnerUser:*/true);
        }
    }
}
