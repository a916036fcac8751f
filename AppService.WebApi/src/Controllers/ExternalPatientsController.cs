/*
 * Lists, adds, discharges, reads and edits hospital-round patients through one repository. Write
 * and single-patient endpoints carry PrmAuthorize checks on the hospital round permission. Add,
 * discharge and edit calls run inside HandleWithValidation. The list response is passed through
 * WithMaxAgeMinutes(10).
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers
{
    public class ExternalPatientsController : PrmControllerBase
    {
        private readonly IExternalPatientRepository _externalPatientRepository;

        public ExternalPatientsController(IExternalPatientRepository externalPatientRepository)
        {
            _externalPatientRepository = externalPatientRepository;
        }

        [Route("api/v1/externalpatients/{externalPatientListId}")]
        [HttpGet]
        public IHttpActionResult GetExternalPatients(Guid externalPatientListId, DateTime? date = null)
        {
            // date may be null; the repository gets it unchanged.
            var dto = _externalPatientRepository.GetExternalPatientList(externalPatientListId, date);
            return Ok(dto).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/externalpatients")]
        [HttpPost]
        [PrmAuthorize(NewPermissions = new[] { Permission.HospitalRoundModulePermissionsCard })]
        public ExternalPatientDto PostPatient(AddExternalPatientDto patient)
        {
            // The add runs inside HandleWithValidation, which receives the repository call as a
            // delegate.
            return HandleWithValidation(() =>
            {
                return _externalPatientRepository.AddExternalPatient(patient);
            });
        }


        [Route("api/v1/externalpatients/{hospitalRoundId}")]
        [HttpPost]
        [PrmAuthorize(NewPermissions = new[] { Permission.HospitalRoundModulePermissionsCard })]
        public ExternalPatientDto PostDischargedPatient(Guid hospitalRoundId, DischargePatientDto command)
        {
            // Only the body command reaches the repository; the hospitalRoundId route value is not
            // passed on.
            return HandleWithValidation(() =>
            {
                return _externalPatientRepository.DischargePatient(command);
            });
        }


		[Route("api/v1/externalpatients/patients/{hospitalRoundId}")]
		[HttpGet]
		[PrmAuthorize(ModifyPermissions = new[] { Permission.HospitalRoundModulePermissionsCard })]
		public ExternalPatientDto GetExternalPatient(Guid hospitalRoundId)
		{
			return _externalPatientRepository.GetExternalPatient(hospitalRoundId);
		}


		[Route("api/v1/externalpatients/patients/{hospitalRoundId}")]
        [HttpPut]
        [PrmAuthorize(ModifyPermissions = new[] { Permission.HospitalRoundModulePermissionsCard })]
        public ExternalPatientDto PutExternalPatient(Guid hospitalRoundId, EditExternalPatientDto command)
        {
            // The route id overwrites any HospitalRoundId in the body, so the URL decides which
            // record is edited.
            command.HospitalRoundId = hospitalRoundId;

            return HandleWithValidation(() =>
            {
                return _externalPatientRepository.EditExternalPatient(command);
            });
        }
    }
}
