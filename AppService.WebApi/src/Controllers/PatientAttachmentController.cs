/*
 * Reads and adds patient attachments through one repository, each action requiring the
 * PlanOfCare_Edit permission. The controller carries CacheControl with caching disabled, yet both
 * read actions pass their results through WithMaxAgeMinutes(10). Reads return either all
 * attachment groups for a patient or one group picked by id. Adding maps the posted model to a
 * command with PatientMapper after setting its patient from the route.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers
{
    [CacheControl(CachingEnabled = false)]
    public class PatientAttachmentController : PrmControllerBase
    {
        private readonly IPatientAttachmentRepository _patientAttachmentRepository;

        public PatientAttachmentController(
            IPatientAttachmentRepository patientAttachmentRepository)
        {
            _patientAttachmentRepository = patientAttachmentRepository;
        }

        [Route("api/v1/patients/{patientId}/attachments")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.PlanOfCare_Edit })]
        public IHttpActionResult GetAttachments(Guid patientId)
        {
            var dto = _patientAttachmentRepository.GetPatientAttachmentGroups(patientId);
            return Ok(dto).WithMaxAgeMinutes(10);
        }

        /// <summary>
        /// An overload of GetAttachments; the extra route segment picks one attachment group for
        /// the patient.
        /// </summary>
        [Route("api/v1/patients/{patientId}/attachments/{relAttachmentGroupId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.PlanOfCare_Edit })]
        public IHttpActionResult GetAttachments(Guid patientId, Guid relAttachmentGroupId)
        {
            var dto = _patientAttachmentRepository.GetPatientAttachmentGroup(patientId, relAttachmentGroupId);
            return Ok(dto).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientId}/attachments")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.PlanOfCare_Edit })]
        public IHttpActionResult PostAttachment(Guid patientId, [FromBody] AddPatientAttachmentDto model)
        {
            // The patient id assignment and the mapping both run inside
            // HandleWithValidationActionResult rather than before it.
            return HandleWithValidationActionResult(() =>
            {
                // The route patient id overwrites any PatientId in the body before mapping, so the
                // command always targets the patient in the URL.
                model.PatientId = patientId;
                return _patientAttachmentRepository.AddPatientAttachment(PatientMapper.MapToCommand(model));
            });

        }
    }
}
