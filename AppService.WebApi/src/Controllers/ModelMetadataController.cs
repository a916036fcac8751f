using System;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Security;
using AppService.Core.Models.Visits;
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Models.PatientPortal;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Superbills.Commands;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;

namespace AppService.WebApi.Controllers
{
    public class ModelMetadataController : PrmControllerBase
    {

        private readonly IModelMetadataRepository _modelMetadataRepository;

        public ModelMetadataController(IModelMetadataRepository modelMetadataRepository)
        {
            _modelMetadataRepository = modelMetadataRepository;
        }

        private IHttpActionResult GetMetadataResult(IModelMetadata metadata)
        {
            if (metadata != null)
            {
                return Ok(metadata);
            }

            return NotFound();
        }

        /// <summary>
        /// This method was here with the name 'appointmentdetail' that was not consistent with the object it was returning and has been replaced by patientvisitappointment.
        /// </summary>
        /// <returns>model metadata details per patientvisitappointment</returns>
        [Obsolete("Should use /patientvisitappointment because of naming")]
        [Route("api/metadata/appointmentdetail")]
        [Route("api/v1/metadata/appointmentdetail")]
        [HttpGet]
        public IHttpActionResult GetAppointmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PatientVisitAppointmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Load the model metadata for a patient visit appointment along with "JSON form" that backs the UI generation 
        /// </summary>
        /// <returns>Model metadata details including JSON Form for creating a PatientVisitAppointment instance</returns>
        [Route("api/v1/metadata/patientvisitappointment")]
        [HttpGet]
        public IHttpActionResult GetPatientVisitAppointmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PatientVisitAppointmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Generate model of meta data for the group visit appointment 
        /// </summary>
        /// <returns>meta data details for group visit appointment</returns>
        [Route("api/v1/metadata/groupvisitappointment")]
        [HttpGet]
        public IHttpActionResult GetGroupVisitAppointmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<GroupVisitAppointmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for an event appointment 
        /// </summary>
        /// <returns>Event appointment metadata details </returns>
        [Route("api/v1/metadata/eventappointment")]
        [HttpGet]
        public IHttpActionResult GetEventAppointmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<EventAppointmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Generate the metadata for the blocking event appointment type 
        /// </summary>
        /// <returns>metadata for blocking event appointment </returns>
        [Route("api/v1/metadata/blockingeventappointment")]
        [HttpGet]
        public IHttpActionResult GetBlockingEventAppointmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<BlockingEventAppointmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for patient creation
        /// </summary>
        /// <returns>Available metdataprofile details</returns>
        [Route("api/metadata/patientcreation")]
        [Route("api/v1/metadata/patientcreation")]
        [HttpGet]
        public IHttpActionResult GetPatientCreationModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PatientCreationDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for patient details
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/patientdetails")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetPatientDetailsModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PatientDetailsDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for patient appointment request
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/patientappointmentrequest")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetPatientAppointmentRequestModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PatientAppointmentRequestDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for createchargecapture
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/metadata/createchargecapture")]
        [Route("api/v1/metadata/createchargecapture")]
        [HttpGet]        
        public IHttpActionResult GetCreateChargeCaptureModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<CreateChargeCaptureCommand>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for updatechargecapture
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/metadata/updatechargecapture")]
        [Route("api/v1/metadata/updatechargecapture")]
        [HttpGet]        
        public IHttpActionResult GetUpdateChargeCaptureModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<UpdateChargeCaptureCommand>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for adding external patients
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/addexternalpatient")]
        [HttpGet]
        
        public IHttpActionResult GetAddExternalPatientModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<AddExternalPatientDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for editing external patients
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/editexternalpatient")]
        [HttpGet]
        public IHttpActionResult GetEditExternalPatientModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<EditExternalPatientDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for creating a task message
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/createtaskmessage")]
        [HttpGet]
        public IHttpActionResult GetCreateTaskMessageModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<CreateTaskMessageCommandDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for creating a portal message
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/createportalmessage")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetCreatePortalMessageModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<CreatePortalMessageCommandDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for creating a phone message
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/createphonemessage")]
        [HttpGet]
        
        public IHttpActionResult GetCreatePhoneMessageModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<CreatePhoneMessageCommandDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for adding patient attachment
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/addpatientattachment")]
        [HttpGet]
        public IHttpActionResult GetAddPatientAttachmentModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<AddPatientAttachmentDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for a visit
        /// </summary>
        /// <returns>Model metadata details including JSON Form for a visit detail</returns>
        [Route("api/v1/metadata/visit")]
        [HttpGet]
        public IHttpActionResult GetVisitModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<VisitDetailDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Endpoint to show metadata behind the Sig entity
        /// </summary>
        /// <returns>Model metadata details including JSON Form for creating a SigEntity instance</returns>
        [Route("api/v1/metadata/sig")]
        [HttpGet]
        public IHttpActionResult GetSigModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<SigEntity>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for creating a rx refill message
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/rxrefillmessage")]
        [HttpGet]
        public IHttpActionResult GetRxRefillMessageModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<RxRefillMessageDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads the model metadata for creating a pharmacy refill message
        /// </summary>
        /// <returns>Available metadata profile details</returns>
        [Route("api/v1/metadata/pharmacyrefillmessage")]
        [HttpGet]
        public IHttpActionResult GetPharmacyRefillMessageModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<PharmacyRefillMessageDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Returns model metadata for transfer report
        /// </summary>
        /// <returns>Model metadata for transfer report</returns>
        [Route("api/v1/metadata/transfer-ccd")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetTransferReportModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<TransferReportDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Returns model metadata for SecurityAccountCredentials
        /// </summary>
        [Route("api/v1/metadata/account-details/credentials")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetSecurityAccountCredentialsModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<SecurityAccountCredentialsDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Returns model metadata for Security Account Questions Answers
        /// </summary>
        [Route("api/v1/metadata/account-details/security-questions-answers")]
        [HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Patient)]
        public IHttpActionResult GetSecurityAccountQuestionsAnswersModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<SecurityAccountQuestionsAnswersDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads model metadata for ActivatePatientPortalRequestDtoMetaData
        /// </summary>
        [Route("api/v1/metadata/account-details/activate-patient-portal-request")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetActivatePatientPortalRequestDtoMetaData()
        {
            var result = _modelMetadataRepository.GetModelMetadata<ActivatePatientPortalRequestDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Loads model metadata for ActivatePatientPortalDto
        /// </summary>
        [Route("api/v1/metadata/account-details/activate-patient-portal")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetActivatePatientPortalDtoMetaData()
        {
            var result = _modelMetadataRepository.GetModelMetadata<ActivatePatientPortalDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Returns model metadata for the FNC's "Visit Info" dialog
        /// </summary>
        [Route("api/v1/metadata/visit-info")]
        [HttpGet]
        public IHttpActionResult GetVisitInfoModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<VisitInfoDto>();
            return GetMetadataResult(result);
        }

        /// <summary>
        /// Returns model metadata for the Create Modify Sig
        /// </summary>
        [Route("api/v1/metadata/fnc/rx/new-default-sig")]
        [HttpGet]
        public IHttpActionResult GetNewDefaultSigModelMetadata()
        {
            var result = _modelMetadataRepository.GetModelMetadata<CreateModifyDefaultSigDto>();
            return GetMetadataResult(result);
        }
    }
}
