using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using AppService.Core.Models.FNC;
using AppService.Core.Repositories.FNC;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// Api functions for FNC
    /// </summary>
    [RoutePrefix("api/v1")]
    public class FncController : PrmControllerBase
    {
        private readonly IFncRepository _fncRepository;
        private readonly IVisitInfoService _visitInfoService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fncRepository"></param>
        /// <param name="visitInfoService"></param>
        public FncController(IFncRepository fncRepository, IVisitInfoService visitInfoService)
        {
            _fncRepository = fncRepository;
            _visitInfoService = visitInfoService;
        }

        /// <summary>
        /// Get the available Clinical Note types
        /// </summary>
        /// <param name="providerId"></param>
        /// <returns></returns>
        [Route("fnc/clinicalnotetypes/{providerId:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr })]
        public IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes(Guid providerId)
        {
            return _fncRepository.GetClinicalNoteTypes(providerId);
        }

        /// <summary>
        /// Returns the Fnc context for the given patient + visit (FNC + FNCDetail + OfficeExamnote + OfficeExamNoteDetail)
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <returns></returns>
        [Route("patients/{patientId:Guid}/fnc/{visitId:Guid}/context")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr })]
        public FncContextDto GetFncContext(Guid patientId, Guid visitId)
        {
            return _fncRepository.GetFncContext(patientId, visitId);
        }

        /// <summary>
        /// Returns the Fnc visit information for the given FNC
        /// </summary>
        /// <param name="visitId"></param>
        /// <returns></returns>
        [Route("fnc/{visitId:Guid}/visit-info")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr })]
        public IHttpActionResult GetFncVisitInfo(Guid visitId)
        {
            var fncVisit = _visitInfoService.GetVisit(visitId);

            return Ok(fncVisit);
        }

        /// <summary>
        /// Creates or updates Fnc visit information
        /// </summary>
        /// <param name="visitInfo"></param>
        /// <returns></returns>
        [Route("fnc/visit-info")]
        [HttpPut]
        [HttpPost]
        [PrmAuthorize(Permissions =new[] { AppService.Core.Security.Permission.LogInEmr, AppService.Core.Security.Permission.AddVisitManual })]
        public IHttpActionResult SaveFncVisitInfo(VisitInfoDto visitInfo)
        {
            return HandleWithValidationActionResult(() => _visitInfoService.SaveVisit(visitInfo));
        }

        /// <summary>
        /// From an appointment creates a Fnc
        /// </summary>
        /// <param name="fncDto"></param>
        /// <returns></returns>
        [Route("fnc")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr, AppService.Core.Security.Permission.AddVisitManual })]
        public IHttpActionResult PostAppointmentVisit(FncSimpleDto fncDto)
        {
            return HandleWithValidationActionResult(() => _fncRepository.CreateFromAppointment(fncDto));
        }

        /// <summary>
        /// Gets the authorization code
        /// </summary>
        /// <param name="patientCaseId"></param>
        /// <param name="visitDate"></param>
        /// <returns></returns>
        [Route("fnc/patientcases/{patientCaseId}/authorizationcode")]
        [HttpGet]
        public IHttpActionResult GetAuthorizationCode(Guid patientCaseId, [Required] DateTime visitDate)
        {
            var result = _fncRepository.GetAuthorizationCode(patientCaseId, visitDate);
            return Ok(result);
        }
    }
}
