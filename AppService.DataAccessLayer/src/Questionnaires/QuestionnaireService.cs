/*
 * Saves a patient's questionnaire answers through the questionnaire repository and, when the saved
 * questionnaire is marked completed, posts a routine portal message listing every completed
 * questionnaire assigned to the patient. The save always runs first, and the lookup and message
 * run only after it succeeds. A failure in either later step is returned as a failure even though
 * the answers are already saved.
 */
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Questionnaires;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.Questionnaires
{
    public class QuestionnaireService: IQuestionnaireService
    {
        private readonly IQuestionnaireRepository _questionnaireRepository;
        private IPortalMessageRepository _portalMessageRepository;
        /// <summary>
        /// Both repositories are injected and kept for the service's lifetime; neither is checked
        /// for null here.
        /// </summary>
        public QuestionnaireService(IQuestionnaireRepository questionnaireRepository, IPortalMessageRepository portalMessageRepository)
        {
            _questionnaireRepository = questionnaireRepository;
            _portalMessageRepository = portalMessageRepository;
        }
        public CommandResult SavePatientQuestionnaireAnswers(Guid patientId, Guid relSurveyPatientId, QuestionnairePatientSurveyDto patientQuestionnaire)
        {
            var result = _questionnaireRepository.SavePatientQuestionnaireAnswers(patientId, relSurveyPatientId, patientQuestionnaire);
            // A failed save or an incomplete questionnaire skips the messaging and returns the
            // save result unchanged.
            if (result.IsSuccess && patientQuestionnaire.Completed)
            {
                const string messageTitle = "Patient Questionnaire Ready For Import";
                var messageContent = "The following completed Questionnaires are ready to import.";
                // The lookup uses the DTO's PatientId rather than the patientId argument.
                var questionnaireList = _questionnaireRepository.GetAssignedQuestionnaires(patientQuestionnaire.PatientId);
                if (!questionnaireList.IsSuccess)
                {
                    return CommandResult.Failure(questionnaireList.ValidationResult, "The questionnaire has been saved, but the ready to import message could not be sent.");
                }
                // Every completed assignment is listed, not only the one just saved. For example,
                // completed names A and B give "...ready to import.</br>A</br>B". With none, only
                // the intro sentence is sent.
                foreach (var completedQuestionnaires in questionnaireList.Result.ToList().Where(x => x.IsComplete == true))
                {
                    messageContent = messageContent + "</br>" + completedQuestionnaires.QuestionnaireName;
                }
                var sendMessageRequestDto = new CreatePatientPortalMessageCommandDto()
                {
                    PatientId = patientQuestionnaire.PatientId,
                    UrgencyId = SystemGuid.MessageUrgency_Routine,
                    SubTypeId = SystemGuid.PatientSurveySubMessageType,
                    Header = messageTitle,
                    Message = messageContent
                };
                var sendMessageResult = _portalMessageRepository.CreateUpdatePortalMessage(sendMessageRequestDto);
                if (!sendMessageResult.IsSuccess)
                {
                    return CommandResult.Failure(sendMessageResult.ValidationResult, "The questionnaire has been saved, but the ready to import message could not be sent.");
                }
            }
            // The save result is returned as is, including its own failure when the save did not
            // succeed.
            return result;
        }
    }
}
