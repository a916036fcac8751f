/*
 * Handles patient data by Guid. A PUT updates a patient from a body DTO, and two GETs read visit
 * notes for a patient and a summary for a visit. Every action defers its repository call to
 * HandleWithValidationActionResult. The update declares EligibilityTaskCreate and needs a body,
 * while the two reads declare AllowAll and take only the route Guid.
 */
using AppService.Core.Models;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories;
using AppService.Core.Repositories.GalraNor;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers.FENBENIA
{
    public class FENBENIAPatientController : PrmControllerBase
    {
        private readonly IEKOSPatientRepository _fenbeNiaPatientRepository;

        public FENBENIAPatientController(IEKOSPatientRepository fenbeNiaPatientRepository)
        {
            _fenbeNiaPatientRepository = fenbeNiaPatientRepository;
        }

        [Route("api/v1/fenbenia/Patient/{RemotePatientID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult updatePatient(Guid RemotePatientID, [FromBody] FENBENIAPatientDTO fenbeNiaPatientDTO)
        {
            if (fenbeNiaPatientDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult(() =>
            {
                // The URL id replaces whatever RemotePatientID the body held, converted with
                // Guid.ToString() to the hyphenated form, so the route is the only source of the
                // patient id.
                fenbeNiaPatientDTO.RemotePatientID = RemotePatientID.ToString();
                return _fenbeNiaPatientRepository.UpdatePatient(fenbeNiaPatientDTO);
            });
        }

        [Route("api/v1/fenbenia/PatientVisitNotes/{RemotePatientID}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetPatientVisitNotes(Guid RemotePatientID)
        {
            // No null check is needed here, since the only input is a non-nullable Guid from the
            // route.
            return HandleWithValidationActionResult(() => _fenbeNiaPatientRepository.GetPatientVisitNotes(RemotePatientID));
        }

        [Route("api/v1/fenbenia/PatientVisitSummary/{VisitUid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetPatientVisitSummary(Guid VisitUid)
        {
            return HandleWithValidationActionResult(() => _fenbeNiaPatientRepository.GetPatientVisitSummary(VisitUid));
        }
    }
}
