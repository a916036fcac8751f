/*
 * Holds notification counts and the structure of a questionnaire a patient answers.
 * NotificationDto and PatientPortalNotificationDto each pair a count with a type string, and two
 * static classes hold string constants, each equal to its own name. A QuestionnaireSurveyDto holds
 * sections. Each section holds its questions and its family, problem and immunization history
 * answers. The immunization answers split into adult and pediatric card lists.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.PatientPortal;

namespace AppService.Core.Models.Notifications
{
    public partial class NotificationDto
    {
        public int Count { get; set; }
        public bool HighPriorityItem { get; set; }
        /// <summary>
        /// Inside this class the simple name NotificationType means this property, so the constants
        /// class has to be qualified with its namespace when used here.
        /// </summary>
        public string NotificationType { get; set; }
    }

    /// <summary>
    /// Each value equals its member name. Because they are const, the strings are copied into
    /// calling assemblies at compile time, so a changed value reaches those assemblies only after
    /// they are rebuilt.
    /// </summary>
    public static class NotificationType
    {
        public const string Appointment = "Appointment";
        public const string Message = "Message";
        public const string Note = "Note";
        public const string RxRefillApprovals = "RxRefillApprovals";
    }

    public partial class PatientPortalNotificationDto
    {
        public int Count { get; set; }
        public string NotificationType { get; set; }
    }

    /// <summary>
    /// RxRefillApprovals has the same string here as in NotificationType; the remaining values
    /// appear only in this class.
    /// </summary>
    public static class PatientPortalNotificationType
    {
        public const string Appointments = "Appointments";
        public const string ChloroquineApproval = "ChloroquineApproval";
        public const string EFormReminder = "EFormReminder";
        public const string Labs = "Labs";
        public const string Messages = "Messages";
        public const string NonRefillabllanleRiationApproval = "NonRefillabllanleRiationApproval";
        public const string Questionnaire = "Questionnaire";
        public const string RxRefillApprovals = "RxRefillApprovals";
    }

    public partial class QuestionnaireImmunizationHistoryAnswerDto
    {
        public List<QuestionnaireImmunizationCardDto> ImmunizationAdultAnswers { get; set; }
        public List<QuestionnaireImmunizationCardDto> ImmunizationPediatricAnswers { get; set; }
    }

    public partial class QuestionnairePercentCompleteDto
    {
        public bool QuestionHasSelectedAnswer { get; set; }
        /// <summary>
        /// Two independent flags, so a question can require an answer and still have none selected.
        /// </summary>
        public bool QuestionRequiresAnAnswer { get; set; }
    }

    public partial class QuestionnaireQuestionAnswerDto
    {
        /// <summary>
        /// The only nullable id in this type, so a pair can name a question and section with no
        /// answer.
        /// </summary>
        public Guid? SurveyAnswerId { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public Guid SurveySectionId { get; set; }
    }

    public partial class QuestionnaireSectionDto
    {
        public Guid AdultVaccineAdminSubFindTableId { get; set; }
        public bool ContainsPatientHxQuestion { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// Typed as IList, so any list implementation fits; nothing here creates these lists, so
        /// they are null until set.
        /// </summary>
        public IList<QuestionnaireFamilyHistoryAnswerDto> FamilyHistoryAnswers { get; set; }
        public Guid FamilyHxProblemSubFindTableId { get; set; }
        public Guid FamilyHxRelationshipSubFindTableId { get; set; }
        public Guid HistoryGroupId { get; set; }
        /// <summary>
        /// One object that holds both the adult and the pediatric immunization card lists.
        /// </summary>
        public QuestionnaireImmunizationHistoryAnswerDto ImmunizationHistoryAnswers { get; set; }
        public Guid PediatricVaccineAdminSubFindTableId { get; set; }
        public IList<QuestionnaireProblemHistoryAnswerDto> ProblemHistoryAnswers { get; set; }
        public Guid ProblemHxSubFindTableId { get; set; }
        public IList<QuestionnaireQuestionDto> Questions { get; set; }
        public int SectionNumber { get; set; }
        public Guid SurveySectionId { get; set; }
        public string SurveySectionName { get; set; }
    }

    public partial class QuestionnaireSurveyDto
    {
        /// <summary>
        /// Sections in list order; each section also carries its own DisplayOrder and
        /// SectionNumber.
        /// </summary>
        public List<QuestionnaireSectionDto> Sections { get; set; }
        public Guid SurveyId { get; set; }
        public string SurveyName { get; set; }
    }

    public partial class SurveyResponseAnswerTextDto
    {
        public string AnswerText { get; set; }
    }
}
