/*
 * Converts questionnaire-related business objects into patient-portal DTOs: survey assignments,
 * flattened questionnaire detail rows, immunization cards and their items, lookup items, time
 * frames, and family and problem history taken either from the patient chart or from stored survey
 * responses. Every conversion is an explicit implementation of an ITypeMapper interface, so it can
 * only be called through that interface type, and each returns null for a null source while
 * leaving its other arguments and nested objects unchecked. History mappers take the questionnaire
 * section as a second argument to stamp HistoryGroupId on each answer. Chart time frames go
 * through the private GetOnsetTimeFrameDate helper to pick an id and display date, while
 * survey-response mappers format their stored fuzzy dates directly with the shared date format
 * constant.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Questionnaires
{
    /// <summary>
    /// Holds no instance state, so one instance can serve every conversion. Among the history
    /// mappers, those reading chart objects set CameFromPatientChart to true, and those reading
    /// stored survey responses or lookup items set it to false.
    /// </summary>
    public class QuestionnaireMapper :
        ITypeMapper<RelSurveyPatient, QuestionnaireAssignedDto>,
        ITypeMapper<ViewQuestionnaireDetail, QuestionnaireDetailsDto>,
        ITypeMapper<SubFindTableItemDto, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>,
        ITypeMapper<PatientImmunizationCardDto, QuestionnaireDetailsDto, PatientImmunizationCardMetaData, QuestionnaireImmunizationCardDto>,
        ITypeMapper<PatientImmunizationCardItemDto, QuestionnaireImmunizationItemDto>,
        ITypeMapper<TimeFrame, QuestionnaireTimeFrameAnswerDto>,
        ITypeMapper<PatientFamilyHistory, QuestionnaireFamilyHistoryAnswerDto>,
        ITypeMapper<SurveyResponseFamilyHistory, QuestionnaireFamilyHistoryAnswerDto>,
        ITypeMapper<SurveyResponseDiseaseHistory, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>,
        ITypeMapper<PatientFamilyHistoryDisease, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>,
        ITypeMapper<PatientProblemDiagnosisHistory, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>
    {
        /// <summary>
        /// Used both to render dates for display and, in GetOnsetTimeFrameDate, to compare dates at
        /// day precision: two values that differ only in time of day give equal strings. No culture
        /// is passed to ToString, so month abbreviations follow the current culture.
        /// </summary>
        private const string OnSetTimeFrameDateFormat = "MMM dd, yyyy";

        QuestionnaireAssignedDto ITypeMapper<RelSurveyPatient, QuestionnaireAssignedDto>.Map(RelSurveyPatient source)
        {
            if (source == null)
                return null;

            // Survey must be loaded, because only source itself is null-checked and Survey.Name is
            // read directly. PercentComplete is always 0 in this mapping; completion is carried
            // only by IsComplete, which comes from Completed.
            return new QuestionnaireAssignedDto
            {
                PatientId = source.PatientUid,
                RelSurveyPatientId = source.RelSurveyPatientUid,
                QuestionnaireId = source.SurveyUid,
                QuestionnaireName = source.Survey.Name,
                EffectDate = source.EffectiveDate,
                ExpirationDate = source.ExpirationDate,
                CompletionDate = source.CompletionDate,
                OneTime = source.OneTime,
                Imported = source.Imported,
                LastModifiedByPatient = source.LastModifiedByPatientDateNull,

                PercentComplete = 0,
                IsComplete = source.Completed
            };
        }

        /// <summary>
        /// Every text column that is null or empty becomes string.Empty, so the DTO carries no null
        /// strings; only SurveyResponseAnswerText and SurveyAnswerLabel are also trimmed.
        /// RosDenyFlag is the one value kept tri-state: a stored flag is passed through, otherwise
        /// the null marker itself is assigned, so an unset flag stays null instead of turning into
        /// false.
        /// </summary>
        QuestionnaireDetailsDto ITypeMapper<ViewQuestionnaireDetail, QuestionnaireDetailsDto>.Map(ViewQuestionnaireDetail source)
        {
            if (source == null)
                return null;

            // Each ...Null member tells a missing column from a stored one, and the default
            // differs per field. A missing QuestionOptional or QuestionRequireAnswer counts as
            // true, because the expression is true unless a value exists and is false. A missing
            // IsSurveyAnswerGroupInactive or RequireExplanation counts as false, missing display
            // orders become 0, and a missing response time becomes DateTime.MinValue.
            // SelectedAnswer is true for any nonzero value, not only 1.
            var mappedSource = new QuestionnaireDetailsDto
            {
                PatientId = source.PatientUid,
                PatientLastName = source.PatientLastName,
                PatientFirstName = source.PatientFirstName,
                RelSurveyPatientId = source.RelSurveyPatientUid,

                SurveyId = source.SurveyUid,
                SurveyName = source.SurveyName,
                IsSurveyInActive = source.IsSurveyInActive,

                RelSurveySurveySectionUid = source.RelSurveySurveySectionUid,
                SectionDisplayOrder = source.SectionDisplayOrder,
                SectionOptional = source.SectionOptional,
                IsDependentSection = source.IsDependentSection,

                SurveySectionId = source.SurveySectionUid,
                SurveySectionName = source.SectionName,
                IsSectionInActive = source.IsSectionInActive,
                SectionContainsPatientHxQuestion = source.SectionContainsPatientHxQuestion,
                SectionHistoryGroupUid = source.SectionHistoryGroupUid,
                SectionProblemHxSubFindTableUid = source.SectionProblemHxSubFindTableUid,
                SectionFamilyHxProblemSubFindTableUid = source.SectionFamilyHxProblemSubFindTableUid,
                SectionFamilyHxRelationshipSubFindTableUid = source.SectionFamilyHxRelationshipSubFindTableUid,
                SectionAdultVaccineAdminSubFindTableUid = source.SectionAdultVaccineAdminSubFindTableUid,
                SectionPediatricVaccineAdminSubFindTableUid = source.SectionPediatricVaccineAdminSubFindTableUid,

                QuestionDisplayOrder = source.QuestionDisplayOrderNull == null ? 0 : source.QuestionDisplayOrder,
                QuestionOptional = !(source.QuestionOptionalNull != null && !source.QuestionOptional),
                QuestionRequireAnswer = !(source.QuestionRequireAnswerNull != null && !source.QuestionRequireAnswer),
                RelSurveySectionSurveyQuestionId = source.RelSurveySectionSurveyQuestionUid,
                SurveyQuestionId = source.SurveyQuestionUid,
                SurveyQuestionName = !string.IsNullOrEmpty(source.SurveyQuestionName) ? source.SurveyQuestionName : string.Empty,
                SurveyQuestionLabel = !string.IsNullOrEmpty(source.SurveyQuestionLabel) ? source.SurveyQuestionLabel : string.Empty,
                TargetType = !string.IsNullOrEmpty(source.TargetType) ? source.TargetType : string.Empty,
                QuestionId = source.QuestionUid,
                HistoryGroupId = source.HistoryGroupUid,
                DiseaseId = source.DiseaseUid,
                RosName = !string.IsNullOrEmpty(source.RosName) ? source.RosName : string.Empty,
                RelRosSystemSymptomId = source.RelRosSystemSymptomUid,

                SurveyAnswerGroupId = source.SurveyAnswerGroupUid,
                SurveyControlTypeId = source.SurveyControlTypeUid,
                SurveyControlTypeName = !string.IsNullOrEmpty(source.SurveyControlTypeName) ? source.SurveyControlTypeName : string.Empty,

                IsSurveyAnswerGroupInactive = (source.IsSurveyAnswerGroupInactiveNull != null && source.IsSurveyAnswerGroupInactive),
                SurveyAnswerGroupName = !string.IsNullOrEmpty(source.SurveyAnswerGroupName) ? source.SurveyAnswerGroupName : string.Empty,
                SurveyAnswerGroupTargetType = !string.IsNullOrEmpty(source.SurveyAnswerGroupTargetType) ? source.SurveyAnswerGroupTargetType : string.Empty,
                RelSurveyAnswerGroupSurveyAnswerId = source.RelSurveyAnswerGroupSurveyAnswerUid,
                SurveyAnswerId = source.SurveyAnswerUid,
                SelectedAnswer = source.SelectedAnswer != 0,
                SurveyResponseId = source.SurveyResponseUid,
                SurveyResponseAnswerText = !string.IsNullOrEmpty(source.SurveyResponseAnswerText) ? source.SurveyResponseAnswerText.Trim() : string.Empty,
                SurveyResponseRecordDateTime = source.SurveyResponseRecordDateTimeNull == null ? DateTime.MinValue : source.SurveyResponseRecordDateTime,
                SurveyResponseExplanation = !string.IsNullOrEmpty(source.SurveyResponseExplanation) ? source.SurveyResponseExplanation : string.Empty,
                RequireSurveySectionId = source.RequireSurveySectionUid,
                NextSurveyQuestionId = source.NextSurveyQuestionUid,
                SurveyAnswerGroupSurveyAnswerDisplayOrder = source.SurveyAnswerGroupSurveyAnswerDisplayOrderNull == null ? 0 : source.SurveyAnswerGroupSurveyAnswerDisplayOrder,
                RequireExplanation = (source.RequireExplanationNull != null && source.RequireExplanation),

                RelSurveyAnswerGroupSurveyQuestionId = source.RelSurveyAnswerGroupSurveyQuestionUid,
                QuestionIdToTrigger = source.SurveyQuestionUidToTrigger,
                SurveyAnswerName = !string.IsNullOrEmpty(source.SurveyAnswerName) ? source.SurveyAnswerName : string.Empty,

                AnswerId = source.AnswerUid,
                ProblemStatusId = source.ProblemStatusUid,
                MedicationId = source.MedicationUid,
                DrugName = !string.IsNullOrEmpty(source.DrugName) ? source.DrugName : string.Empty,
                SurveyAnswerLabel = !string.IsNullOrEmpty(source.SurveyAnswerLabel) ? source.SurveyAnswerLabel.Trim() : string.Empty,
                SurveyAnswerTargetType = !string.IsNullOrEmpty(source.SurveyAnswerTargetType) ? source.SurveyAnswerTargetType : string.Empty,
                PredeterminedTargetType = !string.IsNullOrEmpty(source.PredeterminedTargetType) ? source.PredeterminedTargetType : string.Empty,
                PredeterminedQuestionId = source.PredeterminedQuestionUid,
                PredeterminedDiseaseId = source.PredeterminedDiseaseUid,
                PredeterminedRelRosSystemSymptomId = source.PredeterminedRelRosSystemSymptomUid,
                RosDenyFlag = source.RosDenyFlagNull != null ? source.RosDenyFlag : source.RosDenyFlagNull,

                SurveyResponseImmunizationHistoryId = source.SurveyResponseImmunizationHistoryUid,
                SurveyResponseDiseaseHistoryId = source.SurveyResponseDiseaseHistoryUid,
                SurveyResponseFamilyHistoryId = source.SurveyResponseFamilyHistoryUid
            };

            return mappedSource;
        }

        /// <summary>
        /// Builds one vaccine administration card: the adult and pediatric flags come from
        /// metaData, which must be non-null, while the id, name and inactive flag come from source.
        /// </summary>
        QuestionnaireImmunizationCardDto ITypeMapper<PatientImmunizationCardDto, QuestionnaireDetailsDto, PatientImmunizationCardMetaData, QuestionnaireImmunizationCardDto>.Map(
            PatientImmunizationCardDto source,
            QuestionnaireDetailsDto questionnaireSection,
            PatientImmunizationCardMetaData metaData)
        {
            if (source == null)
                return null;

            // ToList materializes the converted card items, so the card holds a concrete list
            // rather than a deferred sequence.
            return new QuestionnaireImmunizationCardDto
            {
                IsAdultCard = metaData.IsAdultCard,
                IsPediatricCard = metaData.IsPediatricCard,
                VaccineAdminId = source.VaccineAdminId,
                VaccineAdminName = source.Name,

                Inactive = source.Inactive,

                ImmunizationAnswers = source.PatientImmunizationCardItems.MapType<QuestionnaireImmunizationItemDto>().ToList()
            };
        }

        QuestionnaireImmunizationItemDto ITypeMapper<PatientImmunizationCardItemDto, QuestionnaireImmunizationItemDto>.Map(PatientImmunizationCardItemDto source)
        {
            if (source == null)
                return null;

            // Produces an unanswered vaccine entry. PatientImmunization must be loaded for the
            // vaccine name and inactive flag. Selected starts false, and the onset is an empty,
            // non-null time frame with Guid.Empty and blank strings.
            return new QuestionnaireImmunizationItemDto
            {
                VaccineAdminItemId = source.VaccineAdminItemId,
                VaccineId = source.VaccineId,
                VaccineName = source.PatientImmunization.Name,
                VaccineInactive = source.PatientImmunization.Inactive,
                TypeofVaccineId = source.TypeofVaccineId,
                DisplayOrder = source.DisplayOrder,
                Inactive = source.Inactive,

                Selected = false,

                OnsetTimeFrame = new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = Guid.Empty,
                    OnsetTimeFrameValue = string.Empty,
                    OnsetTimeFrameAnswer = string.Empty,
                    OnsetTimeFrameDate = string.Empty
                },
                Notes = string.Empty
            };
        }

        QuestionnaireProblemHistoryAnswerDto ITypeMapper<SubFindTableItemDto, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>.Map(SubFindTableItemDto source, QuestionnaireDetailsDto questionnaireSection)
        {
            if (source == null)
                return null;

            // Turns a lookup item into a blank, unselected problem answer. SubFindTableItemId
            // becomes the answer id, ItemId the disease id, and HistoryGroupId comes from the
            // section, which must be non-null. Selected, CauseOfDeath and Denies start false, and
            // the onset is an empty, non-null time frame, unlike the chart mappers below, whose
            // onset can be null.
            var mappedSource = new QuestionnaireProblemHistoryAnswerDto
            {
                ProblemHistoryAnswerId = source.SubFindTableItemId,
                CameFromPatientChart = false,
                HistoryGroupId = questionnaireSection.SectionHistoryGroupUid,
                DiseaseId = source.ItemId,
                DiseaseName = source.Name,

                Selected = false,
                CauseOfDeath = false,
                Denies = false,

                OnsetTimeFrame = new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = Guid.Empty,
                    OnsetTimeFrameValue = string.Empty,
                    OnsetTimeFrameAnswer = string.Empty,
                    OnsetTimeFrameDate = string.Empty
                },

                Notes = string.Empty
            };

            return mappedSource;
        }

        /// <summary>
        /// Maps a family member recorded on the chart; HxRelationship must be loaded for the
        /// relationship name.
        /// </summary>
        QuestionnaireFamilyHistoryAnswerDto ITypeMapper<PatientFamilyHistory, QuestionnaireFamilyHistoryAnswerDto>.Map(PatientFamilyHistory source)
        {
            if (source == null)
                return null;

            // A null or empty Name leaves both parts empty.
            var firstName = string.Empty;
            var lastName = string.Empty;

            if (!string.IsNullOrEmpty(source.Name))
            {
                // The split is at the last space, so a multi-word first part stays together.
                var index = source.Name.LastIndexOf(" ", StringComparison.Ordinal);

                // index is -1 when there is no space and 0 when the only space is the leading
                // character; both cases fall to the else branch and keep the whole name as the
                // first name.
                if (index > 0)
                {
                    // Example "ab cd ef": the last space is at index 5, so firstName is "ab cd"
                    // and lastName is " ef", keeping the leading space because Substring(index)
                    // starts at the space itself.
                    firstName = source.Name.Substring(0, index); // get value before last space 
                    lastName = source.Name.Substring(index);  // gets value from last space to end of value
                }
                else
                {
                    firstName = source.Name;
                    lastName = "";
                }
            }

            // These outer null checks are needed because GetOnsetTimeFrameDate dereferences its
            // argument; a missing chart time frame yields a null DTO time frame. The DTO takes Id
            // and Date from the derived result but Answer and Value directly from the chart time
            // frame.
            var birthOnSetTimeFrame = source.BirthTimeFrame != null ? GetOnsetTimeFrameDate(source.BirthTimeFrame) : null;
            var deathOnSetTimeFrame = source.DeathTimeFrame != null ? GetOnsetTimeFrameDate(source.DeathTimeFrame) : null;

            var questionnaireFamilyHistory = new QuestionnaireFamilyHistoryAnswerDto
            {
                CameFromPatientChart = true,
                PatientFamilyHistoryId = source.PatientFamilyHistoryUid,
                RelationshipId = source.HxRelationshipUid,
                RelationshipName = source.HxRelationship.Name,
                IsRelationshipMaternal = source.IsMaternal,
                IsRelationshipPaternal = source.IsPaternal,
                IsRelationshipUnknown = source.Unknown,
                FirstName = firstName,
                LastName = lastName,
                BirthDateTimeFrame = birthOnSetTimeFrame == null ? null : new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = birthOnSetTimeFrame.Id,
                    OnsetTimeFrameDate = birthOnSetTimeFrame.Date,
                    OnsetTimeFrameAnswer = source.BirthTimeFrame.Answer,
                    OnsetTimeFrameValue = source.BirthTimeFrame.Value
                },
                DeathDateTimeFrame = deathOnSetTimeFrame == null ? null : new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = deathOnSetTimeFrame.Id,
                    OnsetTimeFrameDate = deathOnSetTimeFrame.Date,
                    OnsetTimeFrameAnswer = source.DeathTimeFrame.Answer,
                    OnsetTimeFrameValue = source.DeathTimeFrame.Value
                },
                NoKnownDiseases = source.NoKnownDisease,
                Notes = source.Notes
            };

            return questionnaireFamilyHistory;
        }

        /// <summary>
        /// Unlike the chart version, the names arrive already split, and both time frames are
        /// always created, even when their stored uid and text are empty.
        /// </summary>
        QuestionnaireFamilyHistoryAnswerDto ITypeMapper<SurveyResponseFamilyHistory, QuestionnaireFamilyHistoryAnswerDto>.Map(SurveyResponseFamilyHistory source)
        {
            if (source == null)
                return null;

            // A fuzzy date equal to DateTime.MinValue marks "no date" and becomes an empty string.
            // Any other date is formatted with OnSetTimeFrameDateFormat directly, without the
            // day-match check that the chart path applies in GetOnsetTimeFrameDate.
            var questionnaireFamilyHistory = new QuestionnaireFamilyHistoryAnswerDto
            {
                CameFromPatientChart = false,
                PatientFamilyHistoryId = source.PatientFamilyHistoryUid,

                RelationshipId = source.HxRelationshipUid,
                RelationshipName = source.RelationshipName,
                IsRelationshipMaternal = source.IsMaternal,
                IsRelationshipPaternal = source.IsPaternal,
                IsRelationshipUnknown = source.Unknown,
                FirstName = source.FirstName,
                LastName = source.LastName,
                BirthDateTimeFrame = new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = source.BirthTimeFrameUid,
                    OnsetTimeFrameValue = source.BirthTimeFrameValue,
                    OnsetTimeFrameAnswer = source.BirthTimeFrameAnswer,
                    OnsetTimeFrameDate = source.BirthTimeFrameFuzzyDate == DateTime.MinValue ? string.Empty : source.BirthTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat)
                },
                DeathDateTimeFrame = new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = source.DeathTimeFrameUid,
                    OnsetTimeFrameValue = source.DeathTimeFrameValue,
                    OnsetTimeFrameAnswer = source.DeathTimeFrameAnswer,
                    OnsetTimeFrameDate = source.DeathTimeFrameFuzzyDate == DateTime.MinValue ? string.Empty : source.DeathTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat)
                },
                NoKnownDiseases = source.NoKnownDisease,
                Notes = source.Notes
            };

            return questionnaireFamilyHistory;
        }

        /// <summary>
        /// Maps a disease recorded against a chart family member; Disease must be loaded for its
        /// name, and questionnaireSection must be non-null.
        /// </summary>
        QuestionnaireProblemHistoryAnswerDto ITypeMapper<PatientFamilyHistoryDisease, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>.Map(PatientFamilyHistoryDisease source, QuestionnaireDetailsDto questionnaireSection)
        {
            if (source == null)
                return null;

            // The onset is null when AgeAtOnsetTimeFrame is null; otherwise it is derived through
            // GetOnsetTimeFrameDate.
            var onSetTimeFrame = source.AgeAtOnsetTimeFrame != null ? GetOnsetTimeFrameDate(source.AgeAtOnsetTimeFrame) : null;

            // Every record mapped here is marked Selected, and ProblemHistoryAnswerId is
            // Guid.Empty because no lookup item is involved.
            var questionnaireProblemHistoryAnswer = new QuestionnaireProblemHistoryAnswerDto
            {
                CameFromPatientChart = true,
                ProblemHistoryAnswerId = Guid.Empty,
                HistoryGroupId = questionnaireSection.SectionHistoryGroupUid,
                DiseaseId = source.DiseaseUid,
                DiseaseName = source.Disease.Name,

                Selected = true,

                CauseOfDeath = source.IsCauseOfDeath,
                Denies = source.Denies,

                OnsetTimeFrame = onSetTimeFrame == null ? null : new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = onSetTimeFrame.Id,
                    OnsetTimeFrameDate = onSetTimeFrame.Date,
                    OnsetTimeFrameAnswer = source.AgeAtOnsetTimeFrame.Answer,
                    OnsetTimeFrameValue = source.AgeAtOnsetTimeFrame.Value
                },

                Notes = source.Notes
            };

            return questionnaireProblemHistoryAnswer;
        }

        QuestionnaireProblemHistoryAnswerDto ITypeMapper<SurveyResponseDiseaseHistory, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>.Map(SurveyResponseDiseaseHistory source, QuestionnaireDetailsDto questionnaireSection)
        {
            if (source == null)
                return null;

            // Maps a disease answer stored from an earlier survey response. Like the chart version
            // it is marked selected, but the onset object is always created, and its date follows
            // the MinValue-means-empty rule instead of going through GetOnsetTimeFrameDate.
            var questionnaireProblemHistoryAnswer = new QuestionnaireProblemHistoryAnswerDto
            {
                CameFromPatientChart = false,
                ProblemHistoryAnswerId = Guid.Empty,
                HistoryGroupId = questionnaireSection.SectionHistoryGroupUid,
                DiseaseId = source.DiseaseUid,
                DiseaseName = source.DiseaseName,

                Selected = true,

                CauseOfDeath = source.IsCauseOfDeath,
                Denies = source.Denies,

                OnsetTimeFrame = new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = source.OnsetTimeFrameUid,
                    OnsetTimeFrameValue = source.OnSetTimeFrameValue,
                    OnsetTimeFrameAnswer = source.OnsetTimeFrameAnswer,
                    OnsetTimeFrameDate = source.OnSetTimeFrameFuzzyDate == DateTime.MinValue ? string.Empty : source.OnSetTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat)
                },

                Notes = source.Notes
            };

            return questionnaireProblemHistoryAnswer;
        }

        QuestionnaireProblemHistoryAnswerDto ITypeMapper<PatientProblemDiagnosisHistory, QuestionnaireDetailsDto, QuestionnaireProblemHistoryAnswerDto>.Map(PatientProblemDiagnosisHistory source, QuestionnaireDetailsDto questionnaireSection)
        {
            if (source == null)
                return null;

            var onSetTimeFrame = source.OnsetTimeFrame != null ? GetOnsetTimeFrameDate(source.OnsetTimeFrame) : null;

            // Has the same shape as the family disease mapper, except that the name comes from
            // source.Name and CauseOfDeath and Denies are always false.
            var questionnaireProblemHistoryAnswer = new QuestionnaireProblemHistoryAnswerDto
            {
                CameFromPatientChart = true,
                ProblemHistoryAnswerId = Guid.Empty,
                HistoryGroupId = questionnaireSection.SectionHistoryGroupUid,
                DiseaseId = source.DiseaseUid,
                DiseaseName = source.Name,

                Selected = true,

                CauseOfDeath = false,
                Denies = false,

                OnsetTimeFrame = onSetTimeFrame == null ? null : new QuestionnaireTimeFrameAnswerDto
                {
                    OnsetTimeFrameId = onSetTimeFrame.Id,
                    OnsetTimeFrameDate = onSetTimeFrame.Date,
                    OnsetTimeFrameAnswer = source.OnsetTimeFrame.Answer,
                    OnsetTimeFrameValue = source.OnsetTimeFrame.Value
                },

                Notes = source.Notes
            };

            return questionnaireProblemHistoryAnswer;
        }

        QuestionnaireTimeFrameAnswerDto ITypeMapper<TimeFrame, QuestionnaireTimeFrameAnswerDto>.Map(TimeFrame source)
        {
            // Returning here matters because GetOnsetTimeFrameDate reads members of its argument
            // without a null check.
            if (source == null)
                return null;

            var onSetTimeFrame = GetOnsetTimeFrameDate(source);

            var questionnaireTimeFrameAnswer = new QuestionnaireTimeFrameAnswerDto
            {
                OnsetTimeFrameId = onSetTimeFrame.Id,
                OnsetTimeFrameDate = onSetTimeFrame.Date,
                OnsetTimeFrameAnswer = source.Answer,
                OnsetTimeFrameValue = source.Value
            };

            return questionnaireTimeFrameAnswer;
        }

        /// <summary>
        /// Chooses the Id and display Date for a chart time frame. By default, Id is the frame's
        /// own TimeFrameUid and Date is empty; both change only when the checks below match the
        /// frame to a single calendar day.
        /// </summary>
        private DerivedOnsetTimeFrame GetOnsetTimeFrameDate(TimeFrame onsetTimeFrame)
        {
            var onSetTimeFrame = new DerivedOnsetTimeFrame
            {
                Date = string.Empty,
                Id = onsetTimeFrame.TimeFrameUid
            };

            #region GetFuzzyDate
            DateTime? fuzzyDate = null;

            // TimeFrame.ToString must yield XML with a TimeFrame element holding FuzzyDate;
            // XDocument.Parse throws XmlException for any other non-empty text.
            if (!string.IsNullOrEmpty(onsetTimeFrame.ToString()))
            {
                var document = XDocument.Parse(onsetTimeFrame.ToString());

                // The XPath finds a TimeFrame element at any depth and takes its first FuzzyDate
                // child; a missing element leaves fuzzyDate null.
                var fuzzyDateValue = document.XPathSelectElement("//TimeFrame/FuzzyDate");

                if (!string.IsNullOrEmpty(fuzzyDateValue?.Value))
                {
                    // Only the first 10 characters are converted, dropping anything after them
                    // such as a time part. A value shorter than 10 characters makes Substring
                    // throw ArgumentOutOfRangeException, and Convert.ToDateTime parses with the
                    // current culture.
                    fuzzyDate = Convert.ToDateTime(fuzzyDateValue.Value.Substring(0, 10));
                }
            }
            #endregion GetFuzzyDate

            // Calendar mode needs every one of these: non-empty Answer and Value, a FuzzyDate
            // property with a value, a fuzzy date read from the XML, and Answer and Value that
            // both parse as dates falling on the same day.
            if (!string.IsNullOrEmpty(onsetTimeFrame.Answer) && !string.IsNullOrEmpty(onsetTimeFrame.Value))
            {
                if (onsetTimeFrame.FuzzyDate.HasValue
                    && fuzzyDate.HasValue
                    && DateTime.TryParse(onsetTimeFrame.Answer, out var onSetTimeFrameAnswer)
                    && DateTime.TryParse(onsetTimeFrame.Value, out var onSetTimeFrameValue)
                    && onSetTimeFrameAnswer.ToString(OnSetTimeFrameDateFormat) == onSetTimeFrameValue.ToString(OnSetTimeFrameDateFormat))
                {
                    // That day must also equal the XML fuzzy date's day. For example, if Answer
                    // and Value both parse to day D and the XML fuzzy date is D at any time, Date
                    // becomes D formatted and the Id is swapped. If the XML date is the next day,
                    // nothing changes and the caller gets an empty Date with the original uid.
                    if (onSetTimeFrameAnswer.ToString(OnSetTimeFrameDateFormat) == Convert.ToDateTime(fuzzyDate).ToString(OnSetTimeFrameDateFormat))
                    {
                        onSetTimeFrame.Date = onSetTimeFrameAnswer.ToString(OnSetTimeFrameDateFormat);
                        // After this, the returned Id no longer equals the stored TimeFrameUid, so
                        // callers placing it in a DTO report the calendar time frame.
                        onSetTimeFrame.Id = SystemGuid.TimeFrame_Calendar;
                    }
                }
            }

            return onSetTimeFrame;
        }

        /// <summary>
        /// Carries the two derived values back to the mappers, which pair them with the time
        /// frame's own Answer and Value.
        /// </summary>
        private class DerivedOnsetTimeFrame
        {
            public string Date { get; set; }
            public Guid Id { get; set; }
        }
    }
}
