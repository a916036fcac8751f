/*
 * Exposes the SureScripts record-locator steps for a patient: look up the HIE patient and its id,
 * list, check, process and preview documents, and set a document's status. The class has no
 * RoutePrefix, so each action spells out its full route. Every action calls the repository
 * synchronously and returns its result inside Ok.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Repositories.IntegrationPartner;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers.HIEPartners.SureScripts
{
    public class SureScriptsRLEController : PrmControllerBase
    {
        private readonly ISureScriptsRLERepository _repository;

        public SureScriptsRLEController(ISureScriptsRLERepository repository)
        {
            _repository = repository;
        }

        [HttpGet]
        [Route("api/v1/surescripts/getHIEPatient/{patientUid}")]
        public IHttpActionResult GetHIEPatient(Guid patientUid)
        {
            return Ok(_repository.GetHIEPatient(patientUid));
        }

        [HttpGet]
        [Route("api/v1/surescripts/getPatientId/{patientUid}")]
        public IHttpActionResult GetPatientId(Guid patientUid)
        {
            return Ok(_repository.GetPatientId(patientUid));
        }

        [HttpGet]
        [Route("api/v1/surescripts/patientDocuments/{patientUid}/{patientId}")]
        public IHttpActionResult GetPatientDocuments(Guid patientUid, string patientId)
        {
            return Ok(_repository.GetPatientDocumentList(patientUid, patientId));
        }

        [HttpPost]
        [Route("api/v1/surescripts/setDocumentStatus")]
        public IHttpActionResult SetPatientDocumentStatus(HIEPatientDto options)
        {
            return Ok(_repository.SetPatientDocumentStatus(options));
        }

        [HttpGet]
        [Route("api/v1/surescripts/checkDocuments/{patientUid}")]
        public IHttpActionResult CheckPatientDocuments(Guid patientUid)
        {
            return Ok(_repository.CheckPatientDocuments(patientUid));
        }

        [HttpPost]
        [Route("api/v1/surescripts/processDocuments")]
        public IHttpActionResult ProcessDocuments(HIEPatientDto dto)
        {
            return Ok(_repository.ProcessPatientDocuments(dto));
        }
        [Route("api/v1/surescripts/previewDocument")]
        [HttpPost]
        public IHttpActionResult PreviewDocument(HIEPatientDto dto)
        {
                return Ok(_repository.PreviewDocument(dto));
        }
    }
}
