/*
 * Carries patient portal data as plain types: responsible parties, chart documents, attachments,
 * educational material, immunization cards, questionnaires, login requests and results, and the
 * message shape the portal stores. The only code is IcPatientPortalMessageDtoHelper.ToXml, which
 * serializes an IcPatientPortalMessageDto and its nested From, To, header, body, type, subtype,
 * urgency and detail objects into one XML string. Questionnaire data comes in two shapes:
 * QuestionnaireDetailsDto is a single flat row with survey, section, question and answer columns,
 * and the other questionnaire types nest those levels as objects and lists.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Versions;

namespace AppService.Core.Models.PatientPortal
{
    public partial class AccountResponsiblePartyDto
    {
        public string FirstName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Nullable, so a party can be listed before it has an id.
        /// </summary>
        public Guid? Id { get; set; }
        /// <summary>
        /// Two separate activity flags, so a person can be active in one sense and inactive in the
        /// other.
        /// </summary>
        public bool IsActivePerson { get; set; }
        public bool IsActivePersonWeb { get; set; }
        public bool IsPatient { get; set; }
        public string LastName { get; set; }
        public RelationshipDto Relationship { get; set; }
    }

    public partial class AuditPatientRequestDto
    {
        /// <summary>
        /// A string rather than a DateTime, so its format is whatever the caller sends.
        /// </summary>
        public string Birthday { get; set; }
        public string FullAddress { get; set; }
        public string FullName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public Guid PatientId { get; set; }
    }

    public partial class BackgroundUpdateRequestDto
    {
        /// <summary>
        /// The image travels as Base64 text, about 4/3 of its byte size: a 3,000-byte image becomes
        /// a 4,000-character string.
        /// </summary>
        public string Base64Image { get; set; }
        public string ClientId { get; set; }
    }

    public partial class ContentAttributesDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public partial class DateFilterDto
    {
        /// <summary>
        /// Both bounds are nullable, so either one or both may be absent.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public partial class DirectMailConfigDto
    {
        public string Address { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Non-nullable, so each config carries a transmission configuration id.
        /// </summary>
        public Guid TransmissionConfigurationId { get; set; }
    }

    public partial class DirectMailUserDto
    {
        public string DirectMailAddress { get; set; }
        public string FullName { get; set; }
        public Guid ProviderId { get; set; }
        /// <summary>
        /// Provider and service site ids are both required, so each address row names one of each.
        /// </summary>
        public Guid ServiceSiteId { get; set; }
    }

    public partial class EduFormDto
    {
        /// <summary>
        /// Shares AttachmentId, EduFormId, Language and Name with EducationalMaterialDto, and adds
        /// the visit and visit type ids.
        /// </summary>
        public Guid AttachmentId { get; set; }
        public Guid EduFormId { get; set; }
        public LanguageDto Language { get; set; }
        public string Name { get; set; }
        public Guid VisitId { get; set; }
        public Guid VisitTypeId { get; set; }
    }

    public partial class EducationalMaterialDto
    {
        /// <summary>
        /// Adds the attachment content type that EduFormDto lacks, and has no visit fields.
        /// </summary>
        public string AttachmentContentType { get; set; }
        public Guid AttachmentId { get; set; }
        public Guid EduFormId { get; set; }
        public LanguageDto Language { get; set; }
        public string Name { get; set; }
    }

    public partial class IcPatientPortalMessageDetail
    {
        /// <summary>
        /// In is 0, so a new detail reads In until Direction is set.
        /// </summary>
        public enum MessageDirectionType
        {
            In,
            Out
        }

        public MessageDirectionType Direction { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class IcPatientPortalMessageDto
    {
        public IcPatientPortalMessageFrom From { get; set; }
        /// <summary>
        /// The only member created by default, so a new message already has a body object whose
        /// Text is null; every other nested part is null until set.
        /// </summary>
        public IcPatientPortalMessageBody MessageBody { get; set; } = new IcPatientPortalMessageBody();
        public IcPatientPortalMessageDetail MessageDetail { get; set; }
        public IcPatientPortalMessageHeader MessageHeader { get; set; }
        public IcPatientPortalMessageSubType MessageSubType { get; set; }
        public IcPatientPortalMessageType MessageType { get; set; }
        public IcPatientPortalMessageUrgency MessageUrgency { get; set; }
        /// <summary>
        /// Date and time are separate strings, so their format is whatever the sender writes.
        /// </summary>
        public string SentDate { get; set; }
        public string SentTime { get; set; }
        /// <summary>
        /// A single recipient in To, next to the ToList recipient list, so a message can carry both
        /// forms.
        /// </summary>
        public IcPatientPortalMessageTo To { get; set; }
        public List<IcPatientPortalMessageTo> ToList { get; set; }
    }

    public partial class IcPatientPortalMessageBody
    {
        public string Text { get; set; }
    }

    /// <summary>The portal message as the XML the patient portal stores (XmlSerializer).</summary>
    public static class IcPatientPortalMessageDtoHelper
    {
        /// <summary>
        /// Writes into a StringWriter, which reports UTF-16, so the XML declaration says utf-16
        /// even if the string is later stored in another encoding. Public read-write properties
        /// become elements; a null reference property is left out, so a new message holds at least
        /// its empty body element. The serializer is built from the type on each call.
        /// </summary>
        public static string ToXml(IcPatientPortalMessageDto dto)
        {
            using (var writer = new System.IO.StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(typeof(IcPatientPortalMessageDto)).Serialize(writer, dto);
                return writer.ToString();
            }
        }
    }

    public partial class IcPatientPortalMessageFrom
    {
        /// <summary>
        /// FromIsPerson records whether FromUid names a person; the To type has the same
        /// three-field layout.
        /// </summary>
        public bool FromIsPerson { get; set; }
        public string FromName { get; set; }
        public Guid FromUid { get; set; }
    }

    public partial class IcPatientPortalMessageHeader
    {
        public string Text { get; set; }
    }

    public partial class IcPatientPortalMessageSubType
    {
        public string MessageSubTypeText { get; set; }
        public Guid MessageSubTypeUid { get; set; }
    }

    public partial class IcPatientPortalMessageTo
    {
        public bool ToIsPerson { get; set; }
        public string ToName { get; set; }
        public Guid ToUid { get; set; }
    }

    public partial class IcPatientPortalMessageType
    {
        public string MessageTypeText { get; set; }
        public Guid MessageTypeUid { get; set; }
    }

    public partial class IcPatientPortalMessageUrgency
    {
        public string MessageUrgencyText { get; set; }
        public Guid MessageUrgencyUid { get; set; }
    }

    public partial class InsuranceImageDto
    {
        /// <summary>
        /// Every field carries the PatientPhoto prefix; the content size is text, and the file date
        /// is a non-nullable DateTime.
        /// </summary>
        public string PatientPhotoAttachmentContentType { get; set; }
        public string PatientPhotoBase64 { get; set; }
        public string PatientPhotoContentSize { get; set; }
        public string PatientPhotoContentType { get; set; }
        public DateTime PatientPhotoFileDate { get; set; }
        public string PatientPhotoFileExtension { get; set; }
        public string PatientPhotoFileName { get; set; }
    }

    public partial class LoginAssistanceResultDto
    {
        /// <summary>
        /// All address and contact fields are plain strings with no format applied here.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string CustomPortalFooter { get; set; }
        public string PhoneNumber { get; set; }
        public string PracticeName { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class PatientCompleteChartDto
    {
        /// <summary>
        /// The chart is raw bytes paired with the patient it belongs to.
        /// </summary>
        public byte[] PatientChart { get; set; }
        public Guid PatientId { get; set; }
    }

    public partial class PatientImmunizationCardItemDto
    {
        public int DisplayOrder { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Wraps a PatientImmunizationDto; both the item and the wrapped object have their own
        /// Inactive and VaccineId, which are set independently.
        /// </summary>
        public PatientImmunizationDto PatientImmunization { get; set; }
        public Guid TypeofVaccineId { get; set; }
        public Guid VaccineAdminItemId { get; set; }
        public Guid VaccineId { get; set; }
    }

    public partial class PatientImmunizationCardMetaData
    {
        /// <summary>
        /// Two independent flags, so a card can be marked adult, pediatric, both or neither.
        /// </summary>
        public bool IsAdultCard { get; set; }
        public bool IsPediatricCard { get; set; }
    }

    public partial class PatientImmunizationDto
    {
        public bool Inactive { get; set; }
        public string Name { get; set; }
        public Guid VaccineId { get; set; }
    }

    public partial class PatientLoginInfoDto
    {
        public PatientLoginInfoDto()
        {
        }

        public PatientLoginInfoDto(PatientLoginResultDto result)
        {
        }
    }

    public partial class PatientLoginResultDto
    {
        public string DeviceId { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Nullable, so a failed or partial login can return no id.
        /// </summary>
        public Guid? Id { get; set; }
        public string IdentityHint { get; set; }
        public bool IsAccountResponsiblePartyForPatient { get; set; }
        /// <summary>
        /// Each flag is a separate bool that is set independently; nothing here derives
        /// IsLoginSuccess from the others.
        /// </summary>
        public bool IsActiveUser { get; set; }
        public bool IsAllowed { get; set; }
        public bool IsAssociatedToPatient { get; set; }
        public bool IsAuthenticated { get; set; }
        public bool IsKnownClientId { get; set; }
        public bool IsLoginSuccess { get; set; }
        public bool IsNewPasswordRequired { get; set; }
        public bool IsPasswordExpired { get; set; }
        public bool IsPatient { get; set; }
        public bool IsPracticeConcentAccepted { get; set; }
        public bool IsServerVersionSupported { get; set; }
        public string JsonWebToken { get; set; }
        public string LastName { get; set; }
        public string MinClientVersion { get; set; }
        public ProductVersionsDto ProductVersions { get; set; }
        public bool RegisterNewMFA { get; set; }
        /// <summary>
        /// A sequence of AccountResponsiblePartyDto, each of which has its own IsPatient flag.
        /// </summary>
        public IEnumerable<AccountResponsiblePartyDto> ResponsibleParties { get; set; }
        public IEnumerable<string> SupportedApiVersions { get; set; }
        public IEnumerable<string> SupportedFeatures { get; set; }
        public string Username { get; set; }
    }

    public partial class PatientMedicationAllergyDto
    {
        public string Allergen { get; set; }
        public string Notes { get; set; }
        public Guid PatientHistoryDetailId { get; set; }
        public Guid PatientHistoryId { get; set; }
        public string Reaction { get; set; }
        /// <summary>
        /// Record time, visit id and visit type id are nullable, so an allergy need not be tied to
        /// a visit; VisitIsCompleted is a plain bool with no null state.
        /// </summary>
        public DateTime? RecordDateTime { get; set; }
        public Guid? VisitId { get; set; }
        public bool VisitIsCompleted { get; set; }
        public Guid? VisitTypeId { get; set; }
    }

    public partial class PatientPortalAttachmentDto
    {
        /// <summary>
        /// The file content is raw bytes, with the extension and the file name in separate fields.
        /// </summary>
        public byte[] Data { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
    }

    public partial class PatientPortalChartDocumentAttachmentTypeDto
    {
        public string AttachmentTypeName { get; set; }
        public Guid AttachmentTypeUid { get; set; }
    }

    public partial class PatientPortalChartDocumentDto
    {
        /// <summary>
        /// Holds the same AttachmentTypeUid and AttachmentTypeName pair that each entry of
        /// PatientPortalChartDocumentListDto.AttachmentTypes holds.
        /// </summary>
        public string AttachmentTypeName { get; set; }
        public Guid AttachmentTypeUid { get; set; }
        public Guid AttachmentUid { get; set; }
        public DateTime FileDate { get; set; }
        public string FileExtension { get; set; }
        public string FileName { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public Guid PatientUid { get; set; }
    }

    public partial class PatientPortalChartDocumentListDto
    {
        /// <summary>
        /// Attachment types and documents are separate lists, linked only by the AttachmentTypeUid
        /// fields they share.
        /// </summary>
        public List<PatientPortalChartDocumentAttachmentTypeDto> AttachmentTypes { get; set; }
        public List<PatientPortalChartDocumentDto> Documents { get; set; }
    }

    public partial class PatientPortalDashboardDto
    {
        /// <summary>
        /// Position and collapsed state are stored per dashboard item as an int and a bool.
        /// </summary>
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsCollapsed { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientPortalMessageSettingsDto
    {
        public List<MessageSubTypeDto> MessageSubTypes { get; set; }
    }

    public partial class PatientPortalMessageUsersAndGroupsDto
    {
        public Guid ProviderOrServiceSiteId { get; set; }
        public string ProviderOrServiceSiteName { get; set; }
        /// <summary>
        /// DirectRoute is 0, so an unset route type reads DirectRoute.
        /// </summary>
        public PatientPortalMessageRoutingTypeEnum RouteType { get; set; }
        public List<UsersAndGroupsDto> UsersAndGroups { get; set; }
    }

    public partial class PatientUserSettingsDto
    {
        public IEnumerable<PatientFeatureDto> PatientFeatures { get; set; }
    }

    public partial class PortalUpdateUsageMetricDto
    {
        /// <summary>
        /// An int, so the amount added to the metric can be any whole number, not just 1.
        /// </summary>
        public int IncrementFactor { get; set; }
        public string MetricSubTypeName { get; set; }
        public string MetricTypeName { get; set; }
    }

    public partial class QuestionnaireAnswerDto
    {
        public Guid AnswerId { get; set; }
        public Guid QuestionId { get; set; }
        public bool QuestionOptional { get; set; }
        /// <summary>
        /// Ids of the questions this answer triggers;
        /// QuestionnaireQuestionDto.AnswersThatTriggerThisQuestion holds the same link seen from
        /// the other side.
        /// </summary>
        public IEnumerable<Guid> QuestionsToTrigger { get; set; }
        public bool SelectedAnswer { get; set; }
        public Guid SurveyAnswerId { get; set; }
        public string SurveyAnswerLabel { get; set; }
        public Guid SurveyControlTypeId { get; set; }
        public string SurveyExplanation { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public bool SurveyRequiresExplanation { get; set; }
        /// <summary>
        /// Free-text response, alongside the explanation and the SelectedAnswer flag.
        /// </summary>
        public string SurveyResponseAnswerText { get; set; }
        public Guid SurveySectionId { get; set; }
    }

    public partial class QuestionnaireAssignedDto
    {
        /// <summary>
        /// Completion, expiration and last-patient-edit dates are nullable; EffectDate is always
        /// present.
        /// </summary>
        public DateTime? CompletionDate { get; set; }
        public DateTime EffectDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public bool Imported { get; set; }
        public bool IsComplete { get; set; }
        public DateTime? LastModifiedByPatient { get; set; }
        public bool OneTime { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// An int field, so the percentage is a whole number.
        /// </summary>
        public int PercentComplete { get; set; }
        public Guid QuestionnaireId { get; set; }
        public string QuestionnaireName { get; set; }
        public Guid RelSurveyPatientId { get; set; }
    }

    public partial class QuestionnaireDetailsDto
    {
        /// <summary>
        /// One flat row that mixes survey, section, question, answer and history columns; the
        /// nested questionnaire types hold the same levels as objects and lists.
        /// </summary>
        public Guid AnswerId { get; set; }
        public Guid DiseaseId { get; set; }
        public string DrugName { get; set; }
        public Guid HistoryGroupId { get; set; }
        public bool IsDependentSection { get; set; }
        public bool IsSectionInActive { get; set; }
        public bool IsSurveyAnswerGroupInactive { get; set; }
        public bool IsSurveyInActive { get; set; }
        public Guid MedicationId { get; set; }
        public Guid NextSurveyQuestionId { get; set; }
        public string PatientFirstName { get; set; }
        public Guid PatientId { get; set; }
        public string PatientLastName { get; set; }
        public Guid PredeterminedDiseaseId { get; set; }
        public Guid PredeterminedQuestionId { get; set; }
        public Guid PredeterminedRelRosSystemSymptomId { get; set; }
        public string PredeterminedTargetType { get; set; }
        public Guid ProblemStatusId { get; set; }
        public int QuestionDisplayOrder { get; set; }
        public Guid QuestionId { get; set; }
        public Guid QuestionIdToTrigger { get; set; }
        public bool QuestionOptional { get; set; }
        public bool QuestionRequireAnswer { get; set; }
        public Guid RelRosSystemSymptomId { get; set; }
        public Guid RelSurveyAnswerGroupSurveyAnswerId { get; set; }
        public Guid RelSurveyAnswerGroupSurveyQuestionId { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid RelSurveySectionSurveyQuestionId { get; set; }
        public Guid RelSurveySurveySectionUid { get; set; }
        public bool RequireExplanation { get; set; }
        public Guid RequireSurveySectionId { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false, and no value.
        /// </summary>
        public bool? RosDenyFlag { get; set; }
        public string RosName { get; set; }
        public Guid SectionAdultVaccineAdminSubFindTableUid { get; set; }
        public bool SectionContainsPatientHxQuestion { get; set; }
        public int SectionDisplayOrder { get; set; }
        public Guid SectionFamilyHxProblemSubFindTableUid { get; set; }
        public Guid SectionFamilyHxRelationshipSubFindTableUid { get; set; }
        public Guid SectionHistoryGroupUid { get; set; }
        public bool SectionOptional { get; set; }
        public Guid SectionPediatricVaccineAdminSubFindTableUid { get; set; }
        public Guid SectionProblemHxSubFindTableUid { get; set; }
        public bool SelectedAnswer { get; set; }
        public Guid SurveyAnswerGroupId { get; set; }
        public string SurveyAnswerGroupName { get; set; }
        public int SurveyAnswerGroupSurveyAnswerDisplayOrder { get; set; }
        public string SurveyAnswerGroupTargetType { get; set; }
        public Guid SurveyAnswerId { get; set; }
        public string SurveyAnswerLabel { get; set; }
        public string SurveyAnswerName { get; set; }
        public string SurveyAnswerTargetType { get; set; }
        public Guid SurveyControlTypeId { get; set; }
        public string SurveyControlTypeName { get; set; }
        public Guid SurveyId { get; set; }
        public string SurveyName { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public string SurveyQuestionLabel { get; set; }
        public string SurveyQuestionName { get; set; }
        public string SurveyResponseAnswerText { get; set; }
        public Guid SurveyResponseDiseaseHistoryId { get; set; }
        public string SurveyResponseExplanation { get; set; }
        public Guid SurveyResponseFamilyHistoryId { get; set; }
        public Guid SurveyResponseId { get; set; }
        public Guid SurveyResponseImmunizationHistoryId { get; set; }
        public DateTime SurveyResponseRecordDateTime { get; set; }
        public Guid SurveySectionId { get; set; }
        public string SurveySectionName { get; set; }
        public string TargetType { get; set; }
    }

    public partial class QuestionnaireFamilyHistoryAnswerDto
    {
        /// <summary>
        /// Birth and death time frames reuse QuestionnaireTimeFrameAnswerDto, the same shape used
        /// for onset.
        /// </summary>
        public QuestionnaireTimeFrameAnswerDto BirthDateTimeFrame { get; set; }
        public bool CameFromPatientChart { get; set; }
        public QuestionnaireTimeFrameAnswerDto DeathDateTimeFrame { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Three independent relationship flags, so more than one can be true together.
        /// </summary>
        public bool IsRelationshipMaternal { get; set; }
        public bool IsRelationshipPaternal { get; set; }
        public bool IsRelationshipUnknown { get; set; }
        public string LastName { get; set; }
        public bool NoKnownDiseases { get; set; }
        public string Notes { get; set; }
        public Guid PatientFamilyHistoryId { get; set; }
        /// <summary>
        /// The relative's own problem history, using the same answer type a section uses.
        /// </summary>
        public List<QuestionnaireProblemHistoryAnswerDto> ProblemHistoryAnswers { get; set; }
        public Guid RelationshipId { get; set; }
        public string RelationshipName { get; set; }
    }

    public partial class QuestionnaireImmunizationCardDto
    {
        /// <summary>
        /// The items of one card, each with its own Selected and Inactive flags.
        /// </summary>
        public List<QuestionnaireImmunizationItemDto> ImmunizationAnswers { get; set; }
        public bool Inactive { get; set; }
        public bool IsAdultCard { get; set; }
        public bool IsPediatricCard { get; set; }
        public Guid VaccineAdminId { get; set; }
        public string VaccineAdminName { get; set; }
    }

    public partial class QuestionnaireImmunizationItemDto
    {
        public int DisplayOrder { get; set; }
        public bool Inactive { get; set; }
        public string Notes { get; set; }
        public QuestionnaireTimeFrameAnswerDto OnsetTimeFrame { get; set; }
        /// <summary>
        /// Selected marks the patient's pick; Inactive and VaccineInactive are separate flags on
        /// the item and on the vaccine.
        /// </summary>
        public bool Selected { get; set; }
        public Guid TypeofVaccineId { get; set; }
        public string TypeofVaccineName { get; set; }
        public Guid VaccineAdminItemId { get; set; }
        public Guid VaccineId { get; set; }
        public bool VaccineInactive { get; set; }
        public string VaccineName { get; set; }
    }

    public partial class QuestionnairePatientSurveyDto
    {
        public bool Completed { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Wraps the QuestionnaireSurveyDto from the Notifications namespace together with the
        /// patient and assignment ids.
        /// </summary>
        public QuestionnaireSurveyDto Questionnaire { get; set; }
        public Guid RelSurveyPatientId { get; set; }
    }

    public partial class QuestionnaireProblemHistoryAnswerDto
    {
        public bool CameFromPatientChart { get; set; }
        public bool CauseOfDeath { get; set; }
        /// <summary>
        /// Denies and Selected are separate bools, so both can be set on one answer.
        /// </summary>
        public bool Denies { get; set; }
        public Guid DiseaseId { get; set; }
        public string DiseaseName { get; set; }
        public Guid HistoryGroupId { get; set; }
        public string Notes { get; set; }
        public QuestionnaireTimeFrameAnswerDto OnsetTimeFrame { get; set; }
        public Guid ProblemHistoryAnswerId { get; set; }
        public bool Selected { get; set; }
    }

    public partial class QuestionnaireQuestionDto
    {
        public IList<QuestionnaireAnswerDto> Answers { get; set; }
        /// <summary>
        /// Kept next to the HasAnswersThatTriggerThisQuestion flag; nothing here computes that flag
        /// from this list, so the two must be set in step.
        /// </summary>
        public IList<QuestionnaireQuestionAnswerDto> AnswersThatTriggerThisQuestion { get; set; }
        public bool HasAnswersThatTriggerThisQuestion { get; set; }
        public bool QuestionEnabled { get; set; }
        public int QuestionNumber { get; set; }
        public bool QuestionOptional { get; set; }
        public bool QuestionRequireAnswer { get; set; }
        public bool SectionOptional { get; set; }
        /// <summary>
        /// Nullable, so a question can have no selected answer.
        /// </summary>
        public Guid? SelectedAnswerId { get; set; }
        public string SelectedAnswerText { get; set; }
        public Guid SurveyControlTypeId { get; set; }
        public string SurveyControlTypeName { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public string SurveyQuestionLabel { get; set; }
        public Guid SurveySectionId { get; set; }
    }

    public partial class QuestionnaireTimeFrameAnswerDto
    {
        /// <summary>
        /// Answer, date and value are free text; only the id is typed, and it is nullable.
        /// </summary>
        public string OnsetTimeFrameAnswer { get; set; }
        public string OnsetTimeFrameDate { get; set; }
        public Guid? OnsetTimeFrameId { get; set; }
        public string OnsetTimeFrameValue { get; set; }
    }

    public partial class RecordDisclosureAuditDto
    {
        public string DisclosedByName { get; set; }
        /// <summary>
        /// Disclosure time and last modified time are separate, non-nullable DateTimes.
        /// </summary>
        public DateTime DisclosureDatetime { get; set; }
        public string DisclosurePurpose { get; set; }
        public Guid Id { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public Guid PatientId { get; set; }
        public string PortalLoginName { get; set; }
    }

    public partial class ReportRequestDto
    {
        public Guid PatientId { get; set; }
    }

    public partial class StatementLoginDto
    {
        /// <summary>
        /// Carries the same ClientFeatures, ClientId and DeviceId fields as LoginDto, plus an
        /// access code, birth date, phone number and zip code as strings.
        /// </summary>
        public string AccessCode { get; set; }
        public string BirthDate { get; set; }
        public IEnumerable<string> ClientFeatures { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string PhoneNumber { get; set; }
        public string ZipCode { get; set; }
    }

    public partial class TelehealthAppointmentLoginDto
    {
        /// <summary>
        /// The appointment id is a string, not a Guid, and the birth date is a string, not a
        /// DateTime.
        /// </summary>
        public string AppointmentId { get; set; }
        public string BirthDate { get; set; }
        public IEnumerable<string> ClientFeatures { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string ZipCode { get; set; }
    }

    public partial class TransferReportDto
    {
        public string DirectMailAddressFrom { get; set; }
        public string DirectMailAddressTo { get; set; }
        public string DocumentType { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Start and end dates are non-nullable, so each transfer request carries a full date
        /// range.
        /// </summary>
        public DateTime EndDate { get; set; }
        public string Message { get; set; }
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public DateTime StartDate { get; set; }
        public string Subject { get; set; }
        public string ToName { get; set; }
    }

    public partial class UsersAndGroupsDto
    {
        /// <summary>
        /// IsUser marks whether the entry is a single user; UserId holds the id either way.
        /// </summary>
        public bool IsUser { get; set; }
        public string Name { get; set; }
        public Guid UserId { get; set; }
    }

    public partial class VaccineTypeDto
    {
        /// <summary>
        /// Nullable, so a refused or unrecorded vaccine can have no administered date.
        /// </summary>
        public DateTime? AdministeredDate { get; set; }
        public string Details { get; set; }
        public Guid Id { get; set; }
        public Guid ImmunizationAdminId { get; set; }
        public string Name { get; set; }
        public bool VaccineRefused { get; set; }
        public Guid VisitId { get; set; }
        public bool VisitIsCompleted { get; set; }
        public Guid VisitTypeId { get; set; }
    }
}
