/*
 * Serves patient attachment data from the injected IPatientAttachmentRepository: one action
 * returns an attachment group's detail, and the other returns a patient's advanced directive.
 */
using System;
using System.Web.Http;

using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers.FND
{
    /// <summary>
    /// CacheControl is set with CachingEnabled false for the whole controller, while the
    /// attachment-group action calls WithMaxAgeMinutes(10) on its own response.
    /// </summary>
    [CacheControl(CachingEnabled = false)]
    [RoutePrefix("api/v1/fnd")]
    public class AdvancedCarePlanningController : PrmControllerBase
    {
        private readonly IPatientAttachmentRepository _patientAttachmentRepository;
        
        public AdvancedCarePlanningController(IPatientAttachmentRepository patientAttachmentRepository)
        {
            _patientAttachmentRepository = patientAttachmentRepository;
        }

        /// <summary>
        /// This route segment has no Guid constraint, so any value matches the route and conversion
        /// to Guid happens only at parameter binding.
        /// </summary>
        [Route("attachmentgroupdetail/{AttachmentGroupId}")]
        [PrmAuthorize(Permissions = new[] { Permission.CreatePatient | Permission.MasterDataReadonly })]
        [HttpGet]
        public IHttpActionResult GetAttachmentGroupDetail(Guid AttachmentGroupId)
        {
            var patientAttachmentGroupDto =
                _patientAttachmentRepository.GetAttachmentGroupDetail(AttachmentGroupId);

            return Ok(patientAttachmentGroupDto).WithMaxAgeMinutes(10);
        }

        [Route("patients/{patientId:Guid}/advanced-directive")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.CreatePatient | Permission.MasterDataReadonly })]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult GetPatientAdvancedDirective(Guid patientId)
        {
            return HandleWithValidationActionResult(
                () => _patientAttachmentRepository.GetPatientAdvancedDirective(patientId));
        }
    }
}
