/*
 * Lets a patient-portal caller list assigned questionnaires, read one questionnaire and save
 * answers to it, all keyed by a user id in the route. Every action first asks the
 * responsible-party validation service whether the current user may act for that userId, and
 * returns 403 Forbidden before touching any data if not. Reads go to the questionnaire repository,
 * while saves go through the questionnaire service, whose result decides the response. Only the
 * list is wrapped in HandleWithValidationActionResult and marked with CachingEnabled false.
 */
using System;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;
using AppService.Core.Services.Questionnaires;
using AppService.Core.Services.Security;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientQuestionnaireController : PatientPortalControllerBase
    {
        private readonly IQuestionnaireRepository _questionnaireRepository;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        private readonly IQuestionnaireService _questionnaireService;

        public PatientQuestionnaireController(IQuestionnaireRepository questionnaireRepository, 
            IResponsiblePartyValidationService responsiblePartyValidationService,
            IQuestionnaireService questionnaireService)
        {
            _questionnaireRepository = questionnaireRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _questionnaireService = questionnaireService;
        }

        [Route("api/patient/v1/patients/{userId:guid}/questionnaires-assigned/"), HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetAssignedQuestionnairesByPatient(Guid userId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(System.Net.HttpStatusCode.Forbidden);
            }
            return this.HandleWithValidationActionResult(() => _questionnaireRepository.GetAssignedQuestionnaires(userId));
        }

        [Route("api/patient/v1/patients/{userId:guid}/questionnaire/{relSurveyPatientId:guid}/"), HttpGet]
        public IHttpActionResult GetPatientQuestionnaire(Guid userId, Guid relSurveyPatientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(System.Net.HttpStatusCode.Forbidden);
            }

            // This read has no HandleWithValidationActionResult wrapper, so whatever the
            // repository returns goes straight to Ok.
            var assignedQuestionnaire =
                _questionnaireRepository.GetPatientQuestionnaire(userId, relSurveyPatientId);
            
            return Ok(assignedQuestionnaire);
        }

        [Route("api/patient/v1/patients/{userId:guid}/questionnaire/{relSurveyPatientId:guid}/"), HttpPut]
        public IHttpActionResult PutPatientQuestionnaire(Guid userId, Guid relSurveyPatientId, AppService.Core.Models.PatientPortal.QuestionnairePatientSurveyDto patientQuestionnaire)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(System.Net.HttpStatusCode.Forbidden);
            }

            var saveResult =
                _questionnaireService.SavePatientQuestionnaireAnswers(userId, relSurveyPatientId, patientQuestionnaire);

            // A failed save answers 401 Unauthorized with the service's ErrorCode as the body.
            // That is a different status from the 403 of a refused user check, and a successful
            // save returns an empty 200.
            if (!saveResult.IsSuccess)
            {
                return Content(System.Net.HttpStatusCode.Unauthorized, saveResult.ErrorCode);
            }
            return Ok();
        }
    }
}
