/*
 * Maps CommonWell health-information-exchange calls for a patient onto the CommonWell repository.
 * These cover lookup lists, the OID check, consent read and update, patient setup and person
 * creation. They also cover network-link upgrade and downgrade, link and unlink, and document
 * list, save and retrieval. Every action calls the repository synchronously and wraps its return
 * value in Ok, so results go out as 200 responses without the validation handler, and exceptions
 * fall to Web API's error handling. Most routes carry the patient id in the URL and any richer
 * input in the request body.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.IntegrationPartners;
using AppService.DataAccessLayer.IntegrationPartners.CommonWell;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers.HIEPartners
{
    [RoutePrefix("api/v1/partner/hie/commonwell")]
    public class CommonWellController : PrmControllerBase
    {
        private readonly ICommonWellRepository _commonWellRepository;

        public CommonWellController(ICommonWellRepository commonWellRepository)
        {
            _commonWellRepository = commonWellRepository;
        }

        [HttpGet]
        [Route("documentStatusList")]
        public IHttpActionResult LoadStatusList()
        {
            return Ok(_commonWellRepository.GetDocumentStatusList());
        }

        [HttpGet]
        [Route("strongIdTypesList")]
        public IHttpActionResult LoadStrongIdTypes()
        {
            return Ok(_commonWellRepository.GetStrongIdTypesList());
        }

        [HttpGet]
        [Route("validOid")]
        public IHttpActionResult GetErrorIfNoOid()
        {
            // The value from GetErrorIfNoOid is returned inside Ok, so a caller reads its content
            // from the body rather than from the status code.
            return Ok(_commonWellRepository.GetErrorIfNoOid());
        }

        [HttpGet]
        [Route("patient/{patientId}/consent/get")]
        public IHttpActionResult GetConsent(Guid patientId)
        {
            return Ok(_commonWellRepository.GetConsent(patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}")]
        public IHttpActionResult InitializePatient(Guid patientId)
        {
            return Ok(_commonWellRepository.InitializePatient(patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/createperson")]
        public IHttpActionResult NewPerson([FromBody] PatientResponse currentPatient, Guid patientId)
        {
            return Ok(_commonWellRepository.NewPerson(currentPatient, patientId));
        }
        /// <summary>
        /// The DTO type is nested in the concrete CommonWellRepository class. This controller
        /// therefore depends on that class for the type, even though its calls go through the
        /// interface.
        /// </summary>
        [HttpPost]
        [Route("patient/{patientId}/networklink/upgrade")]
        public IHttpActionResult UpgradeNetworkLink([FromBody] CommonWellRepository.CommonWellNetworkLinkDto networkDto, Guid patientId)
        {
            return Ok(_commonWellRepository.UpgradeNetworkLink(networkDto, patientId));
        }
        [HttpPost]
        [Route("patient/{patientId}/networklink/downgrade")]
        public IHttpActionResult DowngradeNetworkLink([FromBody] CommonWellRepository.CommonWellNetworkLinkDto networkDto, Guid patientId)
        {
            return Ok(_commonWellRepository.DowngradeNetworkLink(networkDto, patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/link")]
        public IHttpActionResult LinkPatient([FromBody] CommonWellRepository.CommonWellCompletePatientInfoDto inputDto, Guid patientId)
        {
            return Ok(_commonWellRepository.LinkPerson(inputDto, patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/unlink")]
        public IHttpActionResult UnlinkPatient([FromBody] CommonWellRepository.CommonWellCompletePatientInfoDto inputDto, Guid patientId)
        {
            return Ok(_commonWellRepository.UnlinkPerson(inputDto, patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/documentlist")]
        public IHttpActionResult GetCurrentDocumentList([FromBody] PatientResponse currentPatient, Guid patientId, [FromUri] bool pullFromDatabase = false)
        {
            return Ok(_commonWellRepository.GetDocumentList(currentPatient, patientId, pullFromDatabase));
        }

        [HttpPost]
        [Route("patient/{patientId}/documentlist/save")]
        public IHttpActionResult SaveDocumentActions([FromBody] List<DocumentInfo> updatedDocumentActions, Guid patientId)
        {
            return Ok(_commonWellRepository.SaveDocumentActions(updatedDocumentActions, patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/document/retrieve")]
        public IHttpActionResult GetCurrentDocumentList([FromBody] DocumentInfo document, Guid patientId)
        {
            return Ok(_commonWellRepository.GetDocument(document, patientId));
        }

        [HttpPost]
        [Route("patient/{patientId}/consent/update")]
        public IHttpActionResult UpdatePatientConsent(Guid patientId, [FromUri] bool consent)
        {
            return Ok(_commonWellRepository.UpdatePatientConsent(patientId, consent));
        }
    }
}
