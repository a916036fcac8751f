/*
 * Loads the questionnaires assigned to a patient, builds one of them into a section, question and
 * answer model for display, and turns an edited model back into a save command. Reads go through
 * named object contexts with fetch specifications, and two lookups (completion percentage and
 * numeric free text) go through Dapper queries on the same connection string.
 * GetPatientQuestionnaire flattens a details view into sections and questions, then overlays
 * earlier portal responses and data already in the patient chart for problem, family and
 * immunization history sections. SavePatientQuestionnaireAnswers reloads the same details view,
 * walks the submitted sections, chooses a builder for each question by control type or for each
 * history section by its answer lists, and passes the assembled command to the entity service. The
 * control-type and history-group Guid fields are the keys that both directions use to choose a
 * branch.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using Neo;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.Data.SqlClient;
using System;
using Dapper;
using AppService.Frameworks.Core.Extensions;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Questionnaires
{
   /// <summary>
   /// Holds no per-request state apart from the injected services; each method opens its own
   /// contexts or SQL connections in using blocks and disposes them before returning, so calls do
   /// not depend on each other's order.
   /// </summary>
   public class QuestionnaireRepository : IQuestionnaireRepository
   {
      /// <summary>
      /// Supplies both the named object contexts used for entity fetches and the raw connection
      /// string used by the Dapper queries.
      /// </summary>
      private readonly IAppServerDbContext _dbContextProvider;
      /// <summary>
      /// Receives the finished PatientQuestionnaireCommand; the save path in this class only builds
      /// the command and leaves the write to this service.
      /// </summary>
      private readonly IPatientQuestionnaireEntityService _patientQuestionnaireEntityService;
      private IPortalMessageRepository _portalMessageRepository;
      private readonly IPatientRepository _patientRepository;
      /// <summary>
      /// Provides the sub-find table items that become the base pick lists for problem, family and
      /// vaccine history answers before any saved response is laid over them.
      /// </summary>
      private readonly IListRepository _listRepository;

      /// <summary>
      /// Control-type ids compared against SurveyControlTypeId, both when reading a question's
      /// selection and text and when choosing the save builder; a question whose type matches none
      /// of them is loaded and shown but adds nothing to the save command.
      /// </summary>
      private readonly Guid _radioButtonControlTypeId = Guid.Parse("EC316E58-2265-4C2A-8E93-EA1D15143B0D");
      private readonly Guid _checkBoxControlTypeId = Guid.Parse("018947BD-C906-4333-BB78-7B5F4F900764");
      private readonly Guid _textControlTypeId = Guid.Parse("E1A0FE92-BAD5-4924-9329-403F09E3C992");
      private readonly Guid _dateControlTypeId = Guid.Parse("DF82387C-5C69-4CB1-AF3D-0ED276708479");
      private readonly Guid _numericControlTypeId = Guid.Parse("9DB13019-0704-4363-AD9D-34EB27A266A3");
      private readonly Guid _timeframeControlTypeId = Guid.Parse("6FE8BB3C-B4F7-479A-8404-E7A07B832815");

      /// <summary>
      /// History-group ids compared with a section's SectionHistoryGroupUid; for a history section
      /// only the builder whose id matches fills its answers, and the other two builders return
      /// empty results.
      /// </summary>
      private readonly Guid _problemDiagnosisHistoryId = Guid.Parse("0238a133-904e-4e49-bdba-4eb3cb3b39a7");
      private readonly Guid _familyHistoryId = Guid.Parse("a3faf896-b328-4364-9621-012f8c6643bb");
      private readonly Guid _immunizationHistoryId = Guid.Parse("00000000-0000-0000-0000-000000000111");
      /// <summary>
      /// Format used for onset and administration dates in history answers; every place that uses
      /// it first turns DateTime.MinValue into an empty string instead of formatting it.
      /// </summary>
      public const string OnSetTimeFrameDateFormat = "MMM dd, yyyy";

      private const string SELECT_QUESTIONNAIRE_PERCENT_COMPLETE = @"SELECT 
              SurveyId = rsp.SurveyUid,
              PatientId = rsp.PatientUid,
              SurveySectionId  = rsss.SurveySectionUid, 
              SurveyQuestionId = rsssq.SurveyQuestionUid,
              SurveyResponseId = sr.SurveyResponseUid,

              QuestionHasSelectedAnswer = CASE WHEN sr.SurveyResponseUid IS NOT NULL THEN 1 ELSE 0 END,
                              
              QuestionRequiresAnAnswer  = CASE WHEN rsss.SectionOptional = 0                          
                                                    --OR depsec1.RelSurveySurveySectionUid IS NULL 
                                                    OR depsec1.SurveyResponseUid IS NOT NULL THEN       
                                                      CASE WHEN rsssq.QuestionOptional = 0 THEN 1           
                                                           --WHEN depsec2.SurveyQuestionUid IS NULL THEN 1 
                                                           WHEN depsec2.SurveyResponseUid IS NOT NULL THEN 1 
                                                           ELSE 0
                                                      END
                                               ELSE 0
                                          END
   
            FROM RelSurveyPatient rsp
            INNER JOIN ListSurvey ls ON ls.SurveyUid = rsp.SurveyUid
            INNER JOIN RelSurveySurveySection rsss ON rsss.SurveyUid = ls.SurveyUid
            INNER JOIN ListSurveySection lss ON lss.SurveySectionUid = rsss.SurveySectionUid
            INNER JOIN RelSurveySectionSurveyQuestion rsssq ON rsssq.SurveySectionUid = rsss.SurveySectionUid
            INNER JOIN ListSurveyQuestion lsq ON lsq.SurveyQuestionUid = rsssq.SurveyQuestionUid

            OUTER APPLY (
               SELECT top 1 sr.SurveyResponseUid
               FROM SurveyResponse sr
               WHERE sr.RelSurveyPatientUid = rsp.RelSurveyPatientUid
                 AND sr.SurveySectionUid = rsss.SurveySectionUid
                 AND sr.SurveyQuestionUid = rsssq.SurveyQuestionUid
                 AND sr.Inactive = 0
            ) sr

            OUTER APPLY (
               SELECT TOP 1 trsss.RelSurveySurveySectionUid, sr.SurveyResponseUid
               FROM RelSurveySurveySection trsss
               INNER JOIN ListSurveySection tlss ON tlss.SurveySectionUid = trsss.SurveySectionUid
               INNER JOIN RelSurveySectionSurveyQuestion trsssq ON trsssq.SurveySectionUid = trsss.SurveySectionUid
               INNER JOIN ListSurveyQuestion tlsq ON tlsq.SurveyQuestionUid = trsssq.SurveyQuestionUid
               INNER JOIN ListSurveyAnswerGroup tlsag ON tlsag.SurveyAnswerGroupUid = tlsq.SurveyAnswerGroupUid
               INNER JOIN RelSurveyAnswerGroupSurveyAnswer trsagsa ON trsagsa.SurveyAnswerGroupUid = tlsag.SurveyAnswerGroupUid
               LEFT  JOIN SurveyResponse sr ON sr.RelSurveyPatientUid = rsp.RelSurveyPatientUid
                                            AND sr.SurveySectionUid = trsssq.SurveySectionUid
                                            AND sr.SurveyQuestionUid = tlsq.SurveyQuestionUid
                                            AND sr.SurveyAnswerUid = trsagsa.SurveyAnswerUid
                                            AND sr.Inactive = 0
               WHERE trsss.SurveyUid = ls.SurveyUid
                 AND trsagsa.RequireSurveySectionUid = lss.SurveySectionUid
	             AND tlss.Inactive = 0 
	             AND tlsq.Inactive = 0
            ) depsec1

            OUTER APPLY (
               SELECT TOP 1 rsssq.SurveyQuestionUid, sr.SurveyResponseUid
               FROM RelSurveySurveySection trsss
               INNER JOIN ListSurveySection tlss ON tlss.SurveySectionUid = trsss.SurveySectionUid
               INNER JOIN RelSurveySectionSurveyQuestion trsssq ON trsssq.SurveySectionUid = trsss.SurveySectionUid
               INNER JOIN ListSurveyQuestion tlsq ON tlsq.SurveyQuestionUid = trsssq.SurveyQuestionUid
               INNER JOIN ListSurveyAnswerGroup tlsag ON tlsag.SurveyAnswerGroupUid = tlsq.SurveyAnswerGroupUid
               INNER JOIN RelSurveyAnswerGroupSurveyAnswer trsagsa ON trsagsa.SurveyAnswerGroupUid = tlsag.SurveyAnswerGroupUid
               INNER JOIN RelSurveyAnswerGroupSurveyQuestion rsagsq ON rsagsq.RelSurveyAnswerGroupSurveyAnswerUid = trsagsa.RelSurveyAnswerGroupSurveyAnswerUid
               LEFT  JOIN SurveyResponse sr ON sr.RelSurveyPatientUid = rsp.RelSurveyPatientUid
                                            AND sr.SurveySectionUid = trsssq.SurveySectionUid
                                            AND sr.SurveyQuestionUid = tlsq.SurveyQuestionUid
                                            AND sr.SurveyAnswerUid = trsagsa.SurveyAnswerUid
                                            AND sr.Inactive = 0
               WHERE trsss.SurveyUid = ls.SurveyUid
                 AND rsagsq.SurveyQuestionUid = rsssq.SurveyQuestionUid
	             AND tlss.Inactive = 0 
	             AND tlsq.Inactive = 0
            ) depsec2

            WHERE 
              rsp.RelSurveyPatientUid = @relSurveyPatientId
              AND ls.Inactive = 0
              AND lss.Inactive = 0
              AND lsq.Inactive = 0";

      public QuestionnaireRepository(IAppServerDbContext dbContextProvider,
         IPatientQuestionnaireEntityService patientQuestionnaireEntityService,
         IPatientRepository patientRepository, IListRepository listRepository,
         IPortalMessageRepository portalMessageRepository)
      {
         _dbContextProvider = dbContextProvider;
         _patientQuestionnaireEntityService = patientQuestionnaireEntityService;
         _patientRepository = patientRepository;
         _listRepository = listRepository;
         _portalMessageRepository = portalMessageRepository;
      }
      /// <summary>
      /// Counts the assigned questionnaires whose IsComplete is false. The whole list is built
      /// first, so each incomplete item also runs its percent-complete query before the count is
      /// taken; the Select before Count does not change the number.
      /// </summary>
      public PatientPortalNotificationDto GetQuestionnaireNotification(Guid patientId)
      {
         var list = GetQuestionnaireList(patientId);
         return new PatientPortalNotificationDto
         {
            Count = list
                     .Where(x => x.IsComplete == false)
                     .Select(x => x.RelSurveyPatientId)
                     .Count(),

            NotificationType = PatientPortalNotificationType.Questionnaire,
         };
      }
      /// <summary>
      /// Wraps the list in a success result; there is no try/catch here, so a failing query
      /// surfaces as an exception rather than a failure result.
      /// </summary>
      public CommandResult<IEnumerable<QuestionnaireAssignedDto>> GetAssignedQuestionnaires(Guid patientId)
      {
         var questionnaires = GetQuestionnaireList(patientId);
         return CommandResult.Success(questionnaires.AsEnumerable());
      }
      /// <summary>
      /// Fetches RelSurveyPatient rows for the patient whose survey is active, that are not
      /// imported, already effective and not yet expired, maps them to QuestionnaireAssignedDto,
      /// then fills PercentComplete for each.
      /// </summary>
      private IList<QuestionnaireAssignedDto> GetQuestionnaireList(Guid patientId)
      {
         IList<QuestionnaireAssignedDto> result = new List<QuestionnaireAssignedDto>();
         using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionniareRepository"))
         {
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientId);
            qualifier.AppendCondition("Survey.Inactive", DynamicQualifier.ComparisonType.Equal, false);
            // The window is widened by one day on each side of DateTime.Now: an assignment
            // effective tomorrow is already listed, one that expired yesterday still shows, and a
            // null ExpirationDate never expires.
            qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Now.AddDays(1));
            // The Or group makes the two ExpirationDate conditions alternatives, while the
            // patient, survey, effective-date and Imported conditions outside the group must all
            // hold.
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.Equal, null);
            qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, DateTime.Now.AddDays(-1));
            qualifier.EndGroupCondition();
            qualifier.AppendCondition("Imported", DynamicQualifier.ComparisonType.Equal, false);
            var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelSurveyPatient)));
            // Spans load the survey, patient and person together with each assignment, so the
            // mapping to QuestionnaireAssignedDto can read them while the context is still open.
            specifications.Spans = new string[] { "Survey", "Patient", "Patient.Person" };
            specifications.Qualifier = qualifier.Qualifer;
            specifications.NoLock = true;
            // ToList runs inside the using block so the rows are fully read before the context is
            // disposed and the percentage loop below runs.
            result = ctx.GetObjects(specifications).Cast<RelSurveyPatient>().ToList().MapType<QuestionnaireAssignedDto>().ToList();
         }
         foreach (var item in result)
         {
            // Completed items are fixed at 100 without a query; each incomplete item costs one SQL
            // round trip through GetQuestionnairePercentComplete.
            item.PercentComplete = item.IsComplete ? 100 : GetQuestionnairePercentComplete(item.RelSurveyPatientId);
         }
         return result;
      }
      /// <summary>
      /// Runs the percent-complete SQL for one assignment and divides the rows that are both
      /// answered and required by the rows that are required, so optional questions that were never
      /// unlocked affect neither count.
      /// </summary>
      private int GetQuestionnairePercentComplete(Guid relSurveyPatientId)
      {
         using (var sqlConnection = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
         {
            var perCompList = sqlConnection.Query<QuestionnairePercentCompleteDto>(SELECT_QUESTIONNAIRE_PERCENT_COMPLETE,
               new { relSurveyPatientId = relSurveyPatientId }).ToList();

            // Count all questions that require answers.
            var total = Convert.ToDouble(perCompList.Where(x => x.QuestionRequiresAnAnswer).Select(x => x.QuestionRequiresAnAnswer).Count());

            // Count all questions that have an answer and that require an answer.
            var questionsAnswered =
               Convert.ToDouble(perCompList.Where(x => x.QuestionHasSelectedAnswer && x.QuestionRequiresAnAnswer).Select(x => x.QuestionHasSelectedAnswer).Count());

            // When nothing is required, including when the query returns no rows, the method
            // returns 0 instead of dividing by zero. Convert.ToInt32 rounds half to even: 2 of 3
            // answered gives 66.67 and becomes 67, while 1 of 8 gives exactly 12.5 and becomes 12.
            if (total > 0)
               return Convert.ToInt32(questionsAnswered / total * 100);

            return 0;
         }
      }
      /// <summary>
      /// Finds the list answer by SurveyAnswerUid and returns its RosDenyFlagNull value; the result
      /// is null when no answer row exists. It opens a separate context on each call, so every ROS
      /// answer being saved costs one more lookup.
      /// </summary>
      private bool? GetRosDenyFlagForSurveyListId(Guid surveyAnswerId)
      {
         bool? RosDenyFlag = null;

         using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionnaireRepo"))
         {
            ListSurveyAnswerFactory surveyAnswerFactory = new ListSurveyAnswerFactory(objectContext);
            ListSurveyAnswer SurveyAnswer = surveyAnswerFactory.FindFirst("SurveyAnswerUid={0}", surveyAnswerId);
            if (SurveyAnswer != null)
               RosDenyFlag = SurveyAnswer.RosDenyFlagNull;
         }

         return RosDenyFlag;
      }
      /// <summary>
      /// Fallback read of free-typed text for a numeric question. The response row must have
      /// neither SurveyAnswerUid nor AnswerUid, and must be active and not imported. Dapper binds
      /// the anonymous object's properties to the @ names, which is why the property names match
      /// the parameter names. Only the first matching row is used, and no match yields
      /// string.Empty.
      /// </summary>
      private string GetAnswerTextForSurveyResponseId(Guid relSurveyPatientId, Guid surveySectionId, Guid surveyQuestionId)
      {
         using (var sqlConnection = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
         {
            var answerResult = sqlConnection.Query<SurveyResponseAnswerTextDto>(
               "SELECT sr.AnswerText FROM SurveyResponse sr WHERE sr.RelSurveyPatientUid = @relSurveyPatientId " +
               " AND sr.SurveySectionUid = @surveySectionId AND sr.SurveyQuestionUid = @surveyQuestionId " +
               "AND sr.SurveyAnswerUid IS NULL AND sr.AnswerUid IS NULL AND sr.Inactive = 0 AND sr.Imported = 0",
               new { relSurveyPatientId, surveySectionId, surveyQuestionId }).FirstOrDefault();
            if (answerResult != null)
               return answerResult.AnswerText;
         }
         return string.Empty;
      }
      /// <summary>
      /// Loads every ViewQuestionnaireDetail row for the assignment and returns them as
      /// QuestionnaireDetailsDto in display order. Both GetPatientQuestionnaire and the save path
      /// work from this same list.
      /// </summary>
      private IList<QuestionnaireDetailsDto> GetViewQuestionnaireDetails(Guid relSurveyPatientId)
      {
         using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionnaireRepo"))
         {
            var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewQuestionnaireDetail)));
            specifications.Qualifier = Qualifier.Format("RelSurveyPatientUid = {0}", relSurveyPatientId);
            specifications.NoLock = true;
            specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("SectionDisplayOrder", SortDirection.Ascending) };
            // The database sorts by section only. The in-memory sort adds question order and
            // answer order, treating a null display order as 0. Row order matters because the
            // later GroupBy calls keep first-appearance order, and that order becomes the section
            // and question numbering.
            return ctx.GetObjects(specifications).Cast<ViewQuestionnaireDetail>().ToList().OrderBy(x => x.SectionDisplayOrder).ThenBy(x => x.QuestionDisplayOrderNull == null ? 0 : x.QuestionDisplayOrder)
               .ThenBy(x => x.SurveyAnswerGroupSurveyAnswerDisplayOrderNull == null ? 0 : x.SurveyAnswerGroupSurveyAnswerDisplayOrder).ToList().MapType<QuestionnaireDetailsDto>().ToList();
         }
      }
      /// <summary>
      /// Builds the display model for one assignment. Survey id and name come from the first detail
      /// row, so an assignment with no detail rows throws ArgumentOutOfRangeException at
      /// questionnaireDetails[0].
      /// </summary>
      public QuestionnairePatientSurveyDto GetPatientQuestionnaire(Guid patientId, Guid relSurveyPatientId)
      {
         // This context is handed to CreateQuestionList for patient-history pre-selection; the
         // three history builders open their own contexts instead.
         using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
         {
            // Captured by the section lambda and incremented only when ToList enumerates the
            // groups, so sections are numbered 1, 2, 3 in sorted order. Rows with an empty
            // SurveySectionId are dropped before grouping and take no number.
            var sectionCount = 0;
            var questionnaireDetails = GetViewQuestionnaireDetails(relSurveyPatientId);
            var patientQuestionnaire = new QuestionnairePatientSurveyDto
            {
               PatientId = patientId,
               RelSurveyPatientId = relSurveyPatientId,
               Questionnaire = new QuestionnaireSurveyDto
               {
                  SurveyId = questionnaireDetails[0].SurveyId,
                  SurveyName = questionnaireDetails[0].SurveyName,
                  Sections = questionnaireDetails.Where(x => x.SurveySectionId != Guid.Empty).GroupBy(x => x.SurveySectionId).Select(x =>
                  {
                     // Populate Survey Section Related Data.
                     var questionnaireSection = x.First();
                     // Section fields come from the group's first row. The question list receives
                     // both the group's rows and the full detail list, because selections and
                     // trigger answers are looked up across the whole list. Each history builder
                     // checks the section itself and returns an empty result when the section does
                     // not match its group.
                     var section = new QuestionnaireSectionDto
                     {
                        SurveySectionId = questionnaireSection.SurveySectionId,
                        SectionNumber = ++sectionCount,
                        SurveySectionName = questionnaireSection.SurveySectionName,
                        ContainsPatientHxQuestion = questionnaireSection.SectionContainsPatientHxQuestion,
                        HistoryGroupId = questionnaireSection.SectionHistoryGroupUid,
                        ProblemHxSubFindTableId = questionnaireSection.SectionProblemHxSubFindTableUid,
                        FamilyHxProblemSubFindTableId = questionnaireSection.SectionFamilyHxProblemSubFindTableUid,
                        FamilyHxRelationshipSubFindTableId = questionnaireSection.SectionFamilyHxRelationshipSubFindTableUid,
                        AdultVaccineAdminSubFindTableId = questionnaireSection.SectionAdultVaccineAdminSubFindTableUid,
                        PediatricVaccineAdminSubFindTableId = questionnaireSection.SectionPediatricVaccineAdminSubFindTableUid,
                        DisplayOrder = questionnaireSection.SectionDisplayOrder,
                        Questions = CreateQuestionList(objectContext, x.ToList(), questionnaireDetails),
                        ProblemHistoryAnswers = CreateProblemHistoryAnswerList(questionnaireSection, patientId),
                        FamilyHistoryAnswers = CreateFamilyHistoryAnswerList(questionnaireSection, patientId),
                        ImmunizationHistoryAnswers = CreateImmunizationHistoryAnswerList(questionnaireSection, patientId)
                     };
                     return section;
                  }).ToList()
               }
            };

            return patientQuestionnaire;
         }
      }
      /// <summary>
      /// Builds problem-history answers only for a history section whose group is the
      /// problem-diagnosis group; any other section gets an empty list. Three sources are merged in
      /// order: the sub-find table pick list, the saved portal responses, then the patient chart. A
      /// later source overwrites an earlier one for the same DiseaseId.
      /// </summary>
      private IList<QuestionnaireProblemHistoryAnswerDto> CreateProblemHistoryAnswerList(QuestionnaireDetailsDto questionnaireSection, Guid patientId)
      {
         IList<QuestionnaireProblemHistoryAnswerDto> problemHistoryModel = new List<QuestionnaireProblemHistoryAnswerDto>();

         if (questionnaireSection.SectionContainsPatientHxQuestion && questionnaireSection.SectionHistoryGroupUid == _problemDiagnosisHistoryId)
         {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionniareRepository"))
            {
               var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(SurveyResponseDiseaseHistory)));
               // Saved disease answers are keyed by the section row's SurveyResponseId and read in
               // DiseaseName order.
               specifications.Qualifier = Qualifier.Format("SurveyResponseUid = {0}", questionnaireSection.SurveyResponseId);
               specifications.NoLock = true;
               specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("DiseaseName", SortDirection.Ascending) };
               IList<SurveyResponseDiseaseHistory> surveyResponseHistory = ctx.GetObjects(specifications).Cast<SurveyResponseDiseaseHistory>().ToList();
               // The pick list from the sub-find table is the base list; the section row is passed
               // to the mapper through Param().
               problemHistoryModel = _listRepository.GetSubFindTableItems(questionnaireSection.SectionProblemHxSubFindTableUid).MapType<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param()).ToList();

               foreach (var surveyHistoryItem in surveyResponseHistory)
               {
                  // Only the first pick-list entry with the same DiseaseId receives the saved
                  // values; any later duplicates stay as mapped.
                  var problemHistoryItem = problemHistoryModel.Where(x => x.DiseaseId == surveyHistoryItem.DiseaseUid).ToList();
                  if (problemHistoryItem.Any())
                  {
                     problemHistoryItem[0].CauseOfDeath = surveyHistoryItem.IsCauseOfDeath;
                     problemHistoryItem[0].Denies = surveyHistoryItem.Denies;
                     problemHistoryItem[0].Selected = true;
                     problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameId = surveyHistoryItem.OnsetTimeFrameUid;
                     problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameValue = surveyHistoryItem.OnSetTimeFrameValue;
                     // A fuzzy date of DateTime.MinValue is shown as an empty string; any other
                     // date is formatted with OnSetTimeFrameDateFormat.
                     problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameDate = surveyHistoryItem.OnSetTimeFrameFuzzyDate == DateTime.MinValue ? "" : surveyHistoryItem.OnSetTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat);
                     problemHistoryItem[0].Notes = surveyHistoryItem.Notes;
                  }
                  else
                  {
                     // A saved disease that is absent from the pick list is mapped and appended,
                     // so the earlier portal response still appears.
                     var problemHistoryModelItem = surveyHistoryItem.Map<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param());
                     problemHistoryModel.Add(problemHistoryModelItem);
                  }
               }
               // The chart merge runs after the portal responses, so chart values win for a
               // disease present in both, and it reuses this context.
               UpdateProblemHistoryModelFromPatientChart(questionnaireSection, patientId, problemHistoryModel, ctx);
            }
         }

         return problemHistoryModel;
      }
      /// <summary>
      /// Merges the patient's chart problems into the model. Only rows are kept that are not
      /// deleted, have no InactiveDate, have a DiseaseUid, are flagged as patient problems, have an
      /// ActiveDate on or before today, have an active status and are the current history row.
      /// </summary>
      private void UpdateProblemHistoryModelFromPatientChart(QuestionnaireDetailsDto questionnaireSection, Guid patientId, IList<QuestionnaireProblemHistoryAnswerDto> problemHistoryModel, ObjectContext objectContext)
      {
         // Bring down all active problems from patrient chart.
         var qualifier = new FluentDynamicQualifier()
            .AppendCondition("PatientUid", patientId)
            .AppendCondition("IsDelete", false)
            .AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null)
            .AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.IsNotNull)
            .AppendCondition("IsPatientProblem", DynamicQualifier.ComparisonType.Equal, true)
            .AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Now.ToString("yyyy-MM-dd"))
            .AppendCondition("ProblemStatus.ActiveStatus", DynamicQualifier.ComparisonType.Equal, true)
            .AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, 1);

         // ActiveDate is compared with today's date formatted as yyyy-MM-dd, so time of day does
         // not affect the filter. ProblemStatus is spanned because the qualifier filters on
         // ProblemStatus.ActiveStatus.
         var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.PatientProblemDiagnosisHistory)));
         specifications.Spans = new string[] { "ProblemStatus" };
         specifications.Qualifier = qualifier.Qualifier;
         specifications.NoLock = true;
         specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", SortDirection.Ascending) };
         var patientProblemHistoryItems = objectContext.GetObjects(specifications).Cast<PatientProblemDiagnosisHistory>().ToList();

         foreach (var patientProblemDiagnosisItem in patientProblemHistoryItems)
         {
            // Each chart row is mapped first, so the mapper decides the CameFromPatientChart,
            // Selected, onset and notes values that are copied below.
            var patientProblemHistoryModel = patientProblemDiagnosisItem.Map<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param());

            var problemHistoryItem = problemHistoryModel.Where(x => x.DiseaseId == patientProblemDiagnosisItem.DiseaseUid).ToList();
            if (problemHistoryItem.Any())
            {
               // Every field, including Notes and the onset time frame, is replaced by the chart
               // value, which overwrites a portal response for the same disease.
               problemHistoryItem[0].CameFromPatientChart = patientProblemHistoryModel.CameFromPatientChart;
               // Required for the Save method to run as expected.
               problemHistoryItem[0].Selected = patientProblemHistoryModel.Selected;
               problemHistoryItem[0].CauseOfDeath = patientProblemHistoryModel.CauseOfDeath;
               problemHistoryItem[0].Denies = patientProblemHistoryModel.Denies;
               problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameId = patientProblemHistoryModel.OnsetTimeFrame.OnsetTimeFrameId;
               problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameDate = patientProblemHistoryModel.OnsetTimeFrame.OnsetTimeFrameDate;
               problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameAnswer = patientProblemHistoryModel.OnsetTimeFrame.OnsetTimeFrameAnswer;
               problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameValue = patientProblemHistoryModel.OnsetTimeFrame.OnsetTimeFrameValue;
               problemHistoryItem[0].Notes = patientProblemHistoryModel.Notes;
            }
            else
            {
               // Add new line item
               problemHistoryModel.Add(patientProblemHistoryModel);
            }
         }
      }
      /// <summary>
      /// Builds one family-history answer per relative for the family-history group, merging portal
      /// responses with the chart's family history. Each relative carries its own disease list,
      /// based on the family problem sub-find table.
      /// </summary>
      private IList<QuestionnaireFamilyHistoryAnswerDto> CreateFamilyHistoryAnswerList(QuestionnaireDetailsDto questionnaireSection, Guid patientId)
      {
         var familyHistoryAnswers = new List<QuestionnaireFamilyHistoryAnswerDto>();

         if (questionnaireSection.SectionContainsPatientHxQuestion && questionnaireSection.SectionHistoryGroupUid == _familyHistoryId)
         {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionniareRepository"))
            {
               // Portal family rows are read in RelationshipName order, with each row's disease
               // responses spanned in.
               var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(SurveyResponseFamilyHistory)));
               specifications.Spans = new string[] { "SurveyResponseDiseaseHistorySurveyResponseFamilyHistory" };
               specifications.Qualifier = Qualifier.Format("SurveyResponseUid = {0}", questionnaireSection.SurveyResponseId);
               specifications.NoLock = true;
               specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("RelationshipName", SortDirection.Ascending) };
               IList<SurveyResponseFamilyHistory> surveyResponseFamilyHistory = ctx.GetObjects(specifications).Cast<SurveyResponseFamilyHistory>().ToList();

               // Chart relatives are kept only when they are not deleted and have no InactiveDate.
               // They are ordered by DisplayOrder, and their relationship and diseases are spanned
               // in for mapping.
               var patientFamilyHistoryQualifier = new FluentDynamicQualifier()
                  .AppendCondition("PatientUid", patientId)
                  .AppendCondition("IsDelete", false)
                  .AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);

               specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientFamilyHistory)));
               specifications.Qualifier = patientFamilyHistoryQualifier.Qualifier;
               specifications.NoLock = true;
               specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) };
               specifications.Spans = new string[] { "HxRelationship", "PatientFamilyHistoryDiseasePatientFamilyHistory" };
               var patientFamilyHistoryItems = ctx.GetObjects(specifications).Cast<PatientFamilyHistory>().ToList();

               // The raw pick list is fetched once and mapped again for each relative, rather than
               // one mapped list being shared between relatives.
               var problemHistoryAnswerModelItems = _listRepository.GetSubFindTableItems(questionnaireSection.SectionFamilyHxProblemSubFindTableUid);

               foreach (var surveyHistoryItem in surveyResponseFamilyHistory)
               {
                  // Each portal relative row becomes one answer, filled from the section's pick
                  // list with the relative's saved diseases laid over it.
                  var familyHistoryAnswerModel = surveyHistoryItem.Map<QuestionnaireFamilyHistoryAnswerDto>();
                  var surveyResponses = surveyHistoryItem.SurveyResponseDiseaseHistorySurveyResponseFamilyHistory.GetSortedList("DiseaseName", SortDirection.Ascending);
                  var questionAnswersModelList = problemHistoryAnswerModelItems.MapType<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param()).ToList();
                  foreach (SurveyResponseDiseaseHistory surveyResponseItem in surveyResponses)
                  {
                     // Same overlay as for problem history: the first pick-list entry with the
                     // same DiseaseId takes the saved values, and diseases missing from the pick
                     // list are appended.
                     var problemHistoryItem = questionAnswersModelList.Where(x => x.DiseaseId == surveyResponseItem.DiseaseUid).ToList();
                     if (problemHistoryItem.Any())
                     {
                        problemHistoryItem[0].CauseOfDeath = surveyResponseItem.IsCauseOfDeath;
                        problemHistoryItem[0].Denies = surveyResponseItem.Denies;
                        problemHistoryItem[0].Selected = true;
                        problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameId = surveyResponseItem.OnsetTimeFrameUid;
                        problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameValue = surveyResponseItem.OnSetTimeFrameValue;
                        problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameDate = surveyResponseItem.OnSetTimeFrameFuzzyDate == DateTime.MinValue ? "" : surveyResponseItem.OnSetTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat);
                        problemHistoryItem[0].Notes = surveyResponseItem.Notes;
                     }
                     else
                     {
                        var problemHistoryModel = surveyResponseItem.Map<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param());

                        questionAnswersModelList.Add(problemHistoryModel);
                     }
                  }
                  // The relative's finished disease list is stored on its answer before the answer
                  // joins the result.
                  familyHistoryAnswerModel.ProblemHistoryAnswers = questionAnswersModelList.ToList();
                  familyHistoryAnswers.Add(familyHistoryAnswerModel);
               }
               
               // Chart relatives are matched to portal answers by PatientFamilyHistoryId. A
               // relative found only in the chart is added as a new answer; one already answered
               // in the portal only gains missing diseases.
               foreach (var patientFamilyHistoryItem in patientFamilyHistoryItems)
               {
                  var familyHistoryAnswerModel = familyHistoryAnswers.Where(x => x.PatientFamilyHistoryId == patientFamilyHistoryItem.PatientFamilyHistoryUid).ToList();
                  if (!familyHistoryAnswerModel.Any())
                  {
                     // For a chart-only relative, chart diseases overwrite the matching pick-list
                     // entries, and diseases not in the pick list are appended.
                     var patientFamilyHistoryModel = patientFamilyHistoryItem.Map<QuestionnaireFamilyHistoryAnswerDto>();
                     var questionAnswersModelList = problemHistoryAnswerModelItems.MapType<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param()).ToList();
                     foreach (PatientFamilyHistoryDisease familyHistoryDiseaseItem in patientFamilyHistoryItem.PatientFamilyHistoryDiseasePatientFamilyHistory)
                     {
                        // Diseases that are deleted or have an InactiveDate are skipped in both
                        // branches.
                        if (!familyHistoryDiseaseItem.IsDelete)
                        {
                           if (!familyHistoryDiseaseItem.InactiveDate.HasValue)
                           {
                              var problemHistoryModel = familyHistoryDiseaseItem.Map<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param());
                              var problemHistoryItem = questionAnswersModelList.Where(x => x.DiseaseId == familyHistoryDiseaseItem.DiseaseUid).ToList();
                              if (problemHistoryItem.Any())
                              {
                                 problemHistoryItem[0].CameFromPatientChart = problemHistoryModel.CameFromPatientChart;
                                 problemHistoryItem[0].Selected = problemHistoryModel.Selected;
                                 problemHistoryItem[0].CauseOfDeath = problemHistoryModel.CauseOfDeath;
                                 problemHistoryItem[0].Denies = problemHistoryModel.Denies;
                                 problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameId = problemHistoryModel.OnsetTimeFrame.OnsetTimeFrameId;
                                 problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameDate = problemHistoryModel.OnsetTimeFrame.OnsetTimeFrameDate;
                                 problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameAnswer = problemHistoryModel.OnsetTimeFrame.OnsetTimeFrameAnswer;
                                 problemHistoryItem[0].OnsetTimeFrame.OnsetTimeFrameValue = problemHistoryModel.OnsetTimeFrame.OnsetTimeFrameValue;
                                 problemHistoryItem[0].Notes = problemHistoryModel.Notes;
                              }
                              else
                              {
                                 questionAnswersModelList.Add(problemHistoryModel);
                              }
                           }
                        }
                     }
                     patientFamilyHistoryModel.ProblemHistoryAnswers = questionAnswersModelList.ToList();

                     familyHistoryAnswers.Add(patientFamilyHistoryModel);
                  }
                  else
                  {
                     // For a relative already answered in the portal, portal values are left
                     // untouched. Only chart diseases whose DiseaseId is not yet in that
                     // relative's list are added.
                     var questionAnswersModelList = familyHistoryAnswerModel[0].ProblemHistoryAnswers.ToList();
                     foreach (PatientFamilyHistoryDisease familyHistoryDiseaseItem in patientFamilyHistoryItem.PatientFamilyHistoryDiseasePatientFamilyHistory)
                     {
                        if (!familyHistoryDiseaseItem.IsDelete)
                        {
                           if (!familyHistoryDiseaseItem.InactiveDate.HasValue)
                           {
                              if (!familyHistoryAnswerModel[0].ProblemHistoryAnswers.Where(x => x.DiseaseId == familyHistoryDiseaseItem.DiseaseUid).Any())
                              {
                                 var problemHistoryModel = familyHistoryDiseaseItem.Map<QuestionnaireProblemHistoryAnswerDto>(questionnaireSection.Param());
                                 questionAnswersModelList.Add(problemHistoryModel);
                              }
                           }
                        }
                     }
                     // The extended list replaces the relative's ProblemHistoryAnswers.
                     familyHistoryAnswerModel[0].ProblemHistoryAnswers = questionAnswersModelList.ToList();
                  }
               }
            }
         }

         return familyHistoryAnswers;
      }
      /// <summary>
      /// Builds the adult and pediatric vaccine cards for the immunization group. Any other section
      /// gets a model with two empty lists. Values are applied in order: pick lists first, then the
      /// chart's immunization history, then portal responses, so portal answers win.
      /// </summary>
      private QuestionnaireImmunizationHistoryAnswerDto CreateImmunizationHistoryAnswerList(QuestionnaireDetailsDto questionnaireSection, Guid patientId)
      {
         var immunizationsHxAnswersModel = new QuestionnaireImmunizationHistoryAnswerDto
         {
            ImmunizationAdultAnswers = new List<QuestionnaireImmunizationCardDto>(),
            ImmunizationPediatricAnswers = new List<QuestionnaireImmunizationCardDto>()
         };

         if (questionnaireSection.SectionContainsPatientHxQuestion && questionnaireSection.SectionHistoryGroupUid == _immunizationHistoryId)
         {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientPortalQuestionniareRepository"))
            {
               // Bring down patient portal immunization history and map it to the question section.
               var surveyResponses = GetSurveyResponseImmunizationHistory(ctx, questionnaireSection.SurveyResponseId);

               // The metadata flags tell the mapper which card type is being built. The adult list
               // is materialized by ToList before the flags are flipped for the pediatric mapping,
               // so this order must be kept.
               var patientImmunizationMetaData = new PatientImmunizationCardMetaData
               {
                  IsAdultCard = true,
                  IsPediatricCard = false
               };

               var patientImmunizationAdultItems = _listRepository.GetSubFindTableItemsVaccineHistory(questionnaireSection.SectionAdultVaccineAdminSubFindTableUid);
               // Adult cards come from the section's adult vaccine sub-find table.
               immunizationsHxAnswersModel.ImmunizationAdultAnswers = patientImmunizationAdultItems.MapType<QuestionnaireImmunizationCardDto>(questionnaireSection.Param(), patientImmunizationMetaData.Param()).ToList();

               patientImmunizationMetaData.IsAdultCard = false;
               patientImmunizationMetaData.IsPediatricCard = true;
               var patientImmunizationPediatricItems = _listRepository.GetSubFindTableItemsVaccineHistory(questionnaireSection.SectionPediatricVaccineAdminSubFindTableUid);
               // Pediatric cards come from the pediatric sub-find table, mapped with the flags now
               // set for pediatric.
               immunizationsHxAnswersModel.ImmunizationPediatricAnswers = patientImmunizationPediatricItems.MapType<QuestionnaireImmunizationCardDto>(questionnaireSection.Param(), patientImmunizationMetaData.Param()).ToList();

               //Determine if patient has taken pre-existing vaccinations.
               var qualifier = new FluentDynamicQualifier()
                  .AppendCondition("PatientUid", patientId)
                  .AppendCondition("IsDelete", false)
                  .AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null)
                  .AppendCondition("VaccineUid", DynamicQualifier.ComparisonType.IsNotNull)
                  .AppendCondition("AdministeredDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Now.ToString("yyyy-MM-dd"));

               // Chart immunizations are kept when they are not deleted, have no InactiveDate,
               // have a VaccineUid and were administered on or before today's date string. Vaccine
               // is spanned in with each row.
               var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ImmunizationHistory)));
               specifications.Spans = new string[] { "Vaccine" };
               specifications.Qualifier = qualifier.Qualifier;
               specifications.NoLock = true;
               var existingVaccineItems = ctx.GetObjects(specifications).Cast<ImmunizationHistory>().ToList();

               // Each chart vaccine marks the matching answers on every adult and pediatric card,
               // so a vaccine listed on several cards is selected on each of them.
               foreach (var existingVax in existingVaccineItems)
               {
                  // Pre-populate Adult Vaccination.
                  foreach (var immunizationCard in immunizationsHxAnswersModel.ImmunizationAdultAnswers)
                  {
                     foreach (var immunizationAnswers in immunizationCard.ImmunizationAnswers.Where(x => x.VaccineId == existingVax.VaccineUid))
                     {
                        // The administered date is mapped to a time frame, but the time frame is
                        // copied only when HistoryAdministeredDate is not IsEmpty. Notes and
                        // Selected are set either way.
                        var onSetTimeFrame = existingVax.HistoryAdministeredDate.Map<QuestionnaireTimeFrameAnswerDto>();
                        if (!existingVax.HistoryAdministeredDate.IsEmpty)
                        {
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameId = onSetTimeFrame.OnsetTimeFrameId;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameDate = onSetTimeFrame.OnsetTimeFrameDate;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameAnswer = onSetTimeFrame.OnsetTimeFrameAnswer;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameValue = onSetTimeFrame.OnsetTimeFrameValue;
                        }
                        immunizationAnswers.Notes = existingVax.Notes;
                        immunizationAnswers.Selected = true;
                     }
                  }

                  // Pre-populate Pediatric Vaccination.
                  foreach (var immunizationCard in immunizationsHxAnswersModel.ImmunizationPediatricAnswers)
                  {
                     foreach (var immunizationAnswers in immunizationCard.ImmunizationAnswers.Where(x => x.VaccineId == existingVax.VaccineUid))
                     {
                        // Same rules as the adult pass above.
                        var onSetTimeFrame = existingVax.HistoryAdministeredDate.Map<QuestionnaireTimeFrameAnswerDto>();
                        if (!existingVax.HistoryAdministeredDate.IsEmpty)
                        {
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameId = onSetTimeFrame.OnsetTimeFrameId;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameDate = onSetTimeFrame.OnsetTimeFrameDate;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameAnswer = onSetTimeFrame.OnsetTimeFrameAnswer;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameValue = onSetTimeFrame.OnsetTimeFrameValue;
                        }
                        immunizationAnswers.Notes = existingVax.Notes;
                        immunizationAnswers.Selected = true;
                     }
                  }
               }

               // Update with responses from question patient portal responses.
               if (questionnaireSection.SurveyResponseId != Guid.Empty)
               {
                  // Portal responses are applied only when the section has a SurveyResponseId.
                  // Unlike the chart pass, a response affects only the card whose VaccineAdminId
                  // matches and the answers with its VaccineUid.
                  foreach (var surveyResponseItem in surveyResponses)
                  {
                     // Update Adult answers
                     foreach (var immunizationCard in immunizationsHxAnswersModel.ImmunizationAdultAnswers.Where(x => x.VaccineAdminId == surveyResponseItem.VaccineAdminUid))
                     {
                        foreach (var immunizationAnswers in immunizationCard.ImmunizationAnswers.Where(x => x.VaccineId == surveyResponseItem.VaccineUid))
                        {
                           immunizationAnswers.Selected = true;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameId = surveyResponseItem.AdminDateTimeFrameUid;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameValue = surveyResponseItem.AdminDateTimeFrameValue;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameAnswer = surveyResponseItem.AdminDateTimeFrameAnswer;
                           // An administration fuzzy date of DateTime.MinValue becomes an empty
                           // string; any other date uses OnSetTimeFrameDateFormat.
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameDate = surveyResponseItem.AdminTimeFrameFuzzyDate == DateTime.MinValue ? "" : surveyResponseItem.AdminTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat);
                           immunizationAnswers.Notes = surveyResponseItem.Notes;
                        }
                     }
                     // Update Pediatric answers
                     foreach (var immunizationCard in immunizationsHxAnswersModel.ImmunizationPediatricAnswers.Where(x => x.VaccineAdminId == surveyResponseItem.VaccineAdminUid))
                     {
                        foreach (var immunizationAnswers in immunizationCard.ImmunizationAnswers.Where(x => x.VaccineId == surveyResponseItem.VaccineUid))
                        {
                           immunizationAnswers.Selected = true;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameId = surveyResponseItem.AdminDateTimeFrameUid;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameValue = surveyResponseItem.AdminDateTimeFrameValue;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameAnswer = surveyResponseItem.AdminDateTimeFrameAnswer;
                           immunizationAnswers.OnsetTimeFrame.OnsetTimeFrameDate = surveyResponseItem.AdminTimeFrameFuzzyDate == DateTime.MinValue ? "" : surveyResponseItem.AdminTimeFrameFuzzyDate.ToString(OnSetTimeFrameDateFormat);
                           immunizationAnswers.Notes = surveyResponseItem.Notes;
                        }
                     }
                  }
               }
            }
         }

         return immunizationsHxAnswersModel;
      }
      /// <summary>
      /// Returns the portal immunization rows for one survey response in VaccineAdminUid order.
      /// When two rows match the same card and vaccine, the later one in this order overwrites the
      /// earlier one.
      /// </summary>
      private IList<SurveyResponseImmunizationHistory> GetSurveyResponseImmunizationHistory(ObjectContext objectContext, Guid surveyResponseUid)
      {
         var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(SurveyResponseImmunizationHistory)));
         specifications.Qualifier = Qualifier.Format("SurveyResponseUid = {0}", surveyResponseUid);
         specifications.NoLock = true;
         specifications.SortOrderings = new PropertyComparer[] { new PropertyComparer("VaccineAdminUid", SortDirection.Ascending) };
         return objectContext.GetObjects(specifications).Cast<SurveyResponseImmunizationHistory>().ToList();
      }
      /// <summary>
      /// Builds the questions of one section. questionCount is local to this call, so numbering
      /// restarts at 1 in each section and follows the sorted first appearance of each
      /// SurveyQuestionId.
      /// </summary>
      private IList<QuestionnaireQuestionDto> CreateQuestionList(ObjectContext objectContext, IList<QuestionnaireDetailsDto> questionnaireSection,
         IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         var questionCount = 0;
         // Rows with an empty SurveyQuestionId are skipped. The rest are grouped per question, and
         // the group's first row supplies the question fields.
         var questionList = questionnaireSection.Where(x => x.SurveyQuestionId != Guid.Empty).GroupBy(x => x.SurveyQuestionId).Select(x =>
         {
            var questionnaireQuestion = x.First();
            // The selection is searched in the full detail list by section and question, not just
            // in this group.
            var currentSelection = GetSelectedAnswerId(questionnaireQuestion, questionnaireDetails);
            var currentText = string.Empty;
            // Stored text is read only for time-frame, date, numeric and text questions; other
            // types keep an empty string.
            if (questionnaireQuestion.SurveyControlTypeId == _timeframeControlTypeId || questionnaireQuestion.SurveyControlTypeId == _dateControlTypeId ||
                questionnaireQuestion.SurveyControlTypeId == _numericControlTypeId || questionnaireQuestion.SurveyControlTypeId == _textControlTypeId)
            {
               currentText = GetSelectedAnswerText(questionnaireQuestion, questionnaireDetails);
            }
            // SelectedAnswerId is exposed only for radio, time-frame and text questions; the other
            // types show their choices through each answer's SelectedAnswer flag or through the
            // text. A question starts enabled when it is mandatory or already has a selection.
            var question = new QuestionnaireQuestionDto
            {
               QuestionNumber = ++questionCount,
               SurveySectionId = questionnaireQuestion.SurveySectionId,
               SurveyQuestionId = questionnaireQuestion.SurveyQuestionId,
               SurveyQuestionLabel = questionnaireQuestion.SurveyQuestionLabel,
               SectionOptional = questionnaireQuestion.SectionOptional,
               QuestionOptional = questionnaireQuestion.QuestionOptional,
               QuestionRequireAnswer = questionnaireQuestion.QuestionRequireAnswer,
               SurveyControlTypeId = questionnaireQuestion.SurveyControlTypeId,
               SurveyControlTypeName = questionnaireQuestion.SurveyControlTypeName,
               SelectedAnswerId = questionnaireQuestion.SurveyControlTypeId == _radioButtonControlTypeId || questionnaireQuestion.SurveyControlTypeId == _timeframeControlTypeId || questionnaireQuestion.SurveyControlTypeId == _textControlTypeId
               ? currentSelection : null,
               SelectedAnswerText = currentText,
               QuestionEnabled = !questionnaireQuestion.QuestionOptional || currentSelection.HasValue,
               Answers = CreateAnswerList(x.ToList()),
               AnswersThatTriggerThisQuestion = GetAnswersThatTriggerThisQuestion(questionnaireQuestion, questionnaireDetails),
               HasAnswersThatTriggerThisQuestion = false,
            };
            // History pre-selection runs only for an unanswered question whose TargetType is
            // exactly KDB, in this case-sensitive check, and that has a HistoryGroupId. That
            // method sets QuestionEnabled itself, because the value set above was already fixed.
            if (!currentSelection.HasValue && questionnaireQuestion.TargetType == "KDB" && questionnaireQuestion.HistoryGroupId != Guid.Empty)
            {
               PreSelectPatientHistoryAnswers(objectContext, questionnaireQuestion, question, ref currentSelection, ref currentText);
            }
            // Computed from the trigger list, which is a materialized list, so Any() here only
            // checks the list already built.
            question.HasAnswersThatTriggerThisQuestion = question.AnswersThatTriggerThisQuestion.Any();
            // An optional question that is still disabled and has no trigger answers is enabled
            // and marked not optional, since nothing could ever unlock it. With triggers it stays
            // disabled and optional until EnableOptionalQuestions checks its triggers.
            if (questionnaireQuestion.QuestionOptional && !question.QuestionEnabled)
            {
               question.QuestionEnabled = !question.AnswersThatTriggerThisQuestion.Any();
               question.QuestionOptional = question.AnswersThatTriggerThisQuestion.Any();
            }
            return question;
         }).ToList();
         // Must run after the whole section's list is built, because it reads the answers of other
         // questions in the same list.
         EnableOptionalQuestions(questionList);
         return questionList;
      }
      /// <summary>
      /// Enables each disabled question that has triggers when one of its trigger answers is
      /// selected. The check reads the trigger question's SelectedAnswer flags, not whether that
      /// question is enabled, so the order of questions in the list does not change the outcome.
      /// </summary>
      private void EnableOptionalQuestions(List<QuestionnaireQuestionDto> questionList)
      {
         foreach (var question in questionList)
         {
            if (question.HasAnswersThatTriggerThisQuestion && question.QuestionEnabled == false)
            {
               foreach (var curTriggerAnswer in question.AnswersThatTriggerThisQuestion)
               {
                  // Trigger answers come only from the same section, so the triggering question is
                  // looked up in this section's list by section and question id.
                  var triggerToQuestions = questionList.Where(x => x.SurveySectionId == curTriggerAnswer.SurveySectionId && x.SurveyQuestionId == curTriggerAnswer.SurveyQuestionId).ToList();
                  if (triggerToQuestions.Any())
                  {
                     foreach (var singleTriggeredQuestion in triggerToQuestions)
                     {
                        // A trigger counts only if the answer with the same SurveyAnswerId is
                        // selected; one such answer is enough to enable the question.
                        if (singleTriggeredQuestion.Answers.Where(x => x.SelectedAnswer && x.SurveyAnswerId == curTriggerAnswer.SurveyAnswerId).Any())
                        {
                           question.QuestionEnabled = true;
                           break;
                        }
                     }
                     // Stops scanning the remaining trigger answers once the question is enabled.
                     if (question.QuestionEnabled)
                        break;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Fills an unanswered question from the patient's chart history. The ref selection and text
      /// carry the first matching history answer back to the model.
      /// </summary>
      private void PreSelectPatientHistoryAnswers(ObjectContext objectContext, QuestionnaireDetailsDto currentQuestion, QuestionnaireQuestionDto modelQuestion,
         ref Guid? selectedAnswerId, ref string selectedAnswerText)
      {
         // Repeats the caller's guard, but compares TargetType case-insensitively here.
         if (currentQuestion.TargetType.ToUpper() != "KDB" || currentQuestion.HistoryGroupId == Guid.Empty)
         {
            return;
         }
         // A null result (no history row) and an empty result both leave the question unchanged.
         var patientHistoryDetail = GetPatientHistoryDetail(objectContext, currentQuestion);
         // Determine if any patient history responses exist for the question.
         if (patientHistoryDetail != null && patientHistoryDetail.Count > 0)
         {
            // Pre-populate the question with the patient history response.
            foreach (var patientHistoryDetailItem in patientHistoryDetail)
            {
               // A history detail is matched to an answer by the list AnswerId, not by
               // SurveyAnswerId.
               var answerItem = modelQuestion.Answers.Where(x => x.AnswerId == patientHistoryDetailItem.AnswerUid).ToList();
               if (answerItem.Any())
               {
                  // Update the correct answer in the Patient Portal Ui
                  if (!selectedAnswerId.HasValue)
                  {
                     // Answer should be updated when set we set selected answer Id.
                     selectedAnswerId = answerItem[0].SurveyAnswerId;

                     // Only the first matched history detail sets the selected id and text. For
                     // time-frame questions the text is the time-frame answer; otherwise it is the
                     // history answer name.
                     selectedAnswerText = currentQuestion.SurveyControlTypeId == _timeframeControlTypeId ?
                        patientHistoryDetailItem.AnswerTimeFrame.Answer : patientHistoryDetailItem.AnswerName;
                  }

                  // Every matched answer is flagged as selected, so several history details can
                  // tick several answers of one question.
                  answerItem[0].SelectedAnswer = true;
               }
            }

            // Update the model if a current history answer exists for the given question.
            // Leave un-checked if no history answers exist for the question.
            if (selectedAnswerId.HasValue)
            {
               // A history answer makes the question visible even if it is optional and no trigger
               // answer is selected.
               modelQuestion.QuestionEnabled = true;
               // Update answer for the following answer types (RadioButton, TimeFrame)
               if (currentQuestion.SurveyControlTypeId == _radioButtonControlTypeId || currentQuestion.SurveyControlTypeId == _timeframeControlTypeId)
               {
                  // The selected id is copied only for radio and time-frame questions; text
                  // questions receive only the text below.
                  modelQuestion.SelectedAnswerId = selectedAnswerId;
               }

               // Update history text for the following answer types (TimeFrame, Date, Numeric, Text)
               if (currentQuestion.SurveyControlTypeId == _timeframeControlTypeId || currentQuestion.SurveyControlTypeId == _dateControlTypeId ||
                  currentQuestion.SurveyControlTypeId == _numericControlTypeId || currentQuestion.SurveyControlTypeId == _textControlTypeId)
               {
                  // Text is copied for time-frame, date, numeric and text questions.
                  modelQuestion.SelectedAnswerText = selectedAnswerText;
               }
            }
         }
      }

      /// <summary>
      /// Looks up history in two steps. First it checks that the patient has an active
      /// PatientHistory row for this history group with a detail for the question. If that returns
      /// nothing, the result is null.
      /// </summary>
      private IEntityObjectList<PatientHistoryDetail> GetPatientHistoryDetail(ObjectContext objectContext,
         QuestionnaireDetailsDto question)
      {
         // Pre-Select general patient history details that may exist.
         var gpQualifier = new FluentDynamicQualifier().AppendCondition("PatientUid", question.PatientId)
            .AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null)
            .AppendCondition("HistoryGroupUid", DynamicQualifier.ComparisonType.Equal, question.HistoryGroupId)
            .AppendCondition("PatientHistoryDetailPatientHistory.QuestionUid", DynamicQualifier.ComparisonType.Equal, question.QuestionId);

         var specifications = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientHistory)));
         specifications.Spans = new string[] { "PatientHistoryDetailPatientHistory" };
         specifications.Qualifier = gpQualifier.Qualifier;
         specifications.NoLock = true;
         var patientHistoryItems = objectContext.GetObjects(specifications).Cast<PatientHistory>().ToList();
         if (patientHistoryItems.Count > 0)
         {
            // The detail fetch itself filters only by QuestionUid and patient, so it can return
            // details from any history group once the check above passes.
            return new PatientHistoryDetailFactory(objectContext).Find("QuestionUid={0} and PatientHistory.PatientUid={1}", question.QuestionId, question.PatientId);
         }

         return null;
      }
      /// <summary>
      /// Takes the first detail row for the section and question that has SelectedAnswer set. An
      /// empty SurveyAnswerId is turned into null, so a selected row with no list answer counts as
      /// no selection.
      /// </summary>
      private Guid? GetSelectedAnswerId(QuestionnaireDetailsDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         Guid? selectedAnswerId = null;
         var answer = questionnaireDetails.FirstOrDefault(x => x.SurveySectionId == question.SurveySectionId && x.SurveyQuestionId == question.SurveyQuestionId && x.SelectedAnswer);
         if (answer != null)
         {
            // Set the selected answer id if it is for the correct question.
            selectedAnswerId = answer.SurveyAnswerId;
            if (selectedAnswerId == Guid.Empty)
            {
               selectedAnswerId = null;
            }
         }

         return selectedAnswerId;
      }
      /// <summary>
      /// Returns the response text of the selected row. With no selected row, only numeric
      /// questions fall back to the free-text query; other types return an empty string.
      /// </summary>
      private string GetSelectedAnswerText(QuestionnaireDetailsDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         var selectedAnswerText = string.Empty;
         var answer = questionnaireDetails.FirstOrDefault(x => x.SurveySectionId == question.SurveySectionId && x.SurveyQuestionId == question.SurveyQuestionId && x.SelectedAnswer);
         if (answer != null)
         {
            selectedAnswerText = answer.SurveyResponseAnswerText;
         }
         else if (question.SurveyControlTypeId == _numericControlTypeId)
         {
            return GetAnswerTextForSurveyResponseId(question.RelSurveyPatientId, question.SurveySectionId, question.SurveyQuestionId);
         }

         return selectedAnswerText;
      }
      /// <summary>
      /// Builds the answer choices from one question's rows, skipping rows with an empty
      /// SurveyAnswerId. For time-frame questions the answer named YES in any letter case is left
      /// out; ToUpper is evaluated only for time-frame rows. Rows sharing a SurveyAnswerId collapse
      /// into one answer whose QuestionsToTrigger collects each row's QuestionIdToTrigger. For
      /// example, two rows for answer A, triggering Q5 and Q7, give one answer with both ids.
      /// </summary>
      private IList<QuestionnaireAnswerDto> CreateAnswerList(IList<QuestionnaireDetailsDto> questionnaireQuestion)
      {
         var answerList = questionnaireQuestion.Where(x => x.SurveyAnswerId != Guid.Empty && (x.SurveyControlTypeId != _timeframeControlTypeId || x.SurveyAnswerName.ToUpper() != "YES")).GroupBy(x => x.SurveyAnswerId).Select(x =>
         {
            var questionnaireAnswer = x.First();
            var answer = new QuestionnaireAnswerDto
            {
               SurveySectionId = questionnaireAnswer.SurveySectionId,
               SurveyQuestionId = questionnaireAnswer.SurveyQuestionId,
               QuestionId = questionnaireAnswer.QuestionId,
               AnswerId = questionnaireAnswer.AnswerId,
               QuestionOptional = questionnaireAnswer.QuestionOptional,
               SurveyAnswerId = questionnaireAnswer.SurveyAnswerId,
               SurveyControlTypeId = questionnaireAnswer.SurveyControlTypeId,
               SurveyAnswerLabel = questionnaireAnswer.SurveyAnswerLabel,
               SelectedAnswer = questionnaireAnswer.SelectedAnswer,
               SurveyResponseAnswerText = questionnaireAnswer.SurveyResponseAnswerText,
               SurveyExplanation = questionnaireAnswer.SurveyResponseExplanation,
               SurveyRequiresExplanation = questionnaireAnswer.RequireExplanation,
               QuestionsToTrigger = x.Select(y => y.QuestionIdToTrigger)
            };
            return answer;
         }).ToList();
         return answerList;
      }
      /// <summary>
      /// Returns the section, question and answer of every detail row in the same section whose
      /// QuestionIdToTrigger equals this question's SurveyQuestionId. An empty list means nothing
      /// triggers this question.
      /// </summary>
      private IList<QuestionnaireQuestionAnswerDto> GetAnswersThatTriggerThisQuestion(QuestionnaireDetailsDto questionnaireQuestion, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         return questionnaireDetails
            .Where(x => x.SurveySectionId == questionnaireQuestion.SurveySectionId && x.QuestionIdToTrigger == questionnaireQuestion.SurveyQuestionId).Select(x =>
            {
               return new QuestionnaireQuestionAnswerDto
               {
                  SurveySectionId = x.SurveySectionId,
                  SurveyQuestionId = x.SurveyQuestionId,
                  SurveyAnswerId = x.SurveyAnswerId
               };
            }).ToList();
      }
      /// <summary>
      /// Save entry point. The detail rows are reloaded from the database, so the builders look up
      /// ids in server data, and the submitted model supplies only the selections and text.
      /// </summary>
      public CommandResult SavePatientQuestionnaireAnswers(Guid patientId, Guid relSurveyPatientId, QuestionnairePatientSurveyDto patientQuestionnaire)
      {
         var questionnaireDetails = GetViewQuestionnaireDetails(relSurveyPatientId);
         var command = BuildCreateCommand(patientQuestionnaire, questionnaireDetails);
         return _patientQuestionnaireEntityService.SavePatientQuestionnaire(command);
      }
      private PatientQuestionnaireCommand BuildCreateCommand(QuestionnairePatientSurveyDto patientQuestionnaire, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         // The top-level command is mapped from the submitted model; the builders below append
         // answer commands to its QuestionnaireAnswers.
         PatientQuestionnaireCommand patientQuestionnaireCommand = patientQuestionnaire.Map<PatientQuestionnaireCommand>();
         foreach (var section in patientQuestionnaire.Questionnaire.Sections)
         {
            var sectionID = section.SurveySectionId;
            // A section with questions is saved only through its questions. The history lists are
            // read only for sections without questions.
            if (section.Questions != null && section.Questions.Any())
            {
               foreach (var question in section.Questions)
               {
                  var questionID = question.SurveyQuestionId;
                  // Radio Button
                  if (question.SurveyControlTypeId == _radioButtonControlTypeId)
                  {
                     // Each builder is reached by one control type; continue skips the remaining
                     // type checks. A question of any other type adds nothing.
                     BuildCreateCommandRadioButtonControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                     continue;
                  }

                  // Check Box
                  if (question.SurveyControlTypeId == _checkBoxControlTypeId)
                  {
                     BuildCreateCommandCheckBoxControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                     continue;
                  }

                  // Text 
                  if (question.SurveyControlTypeId == _textControlTypeId)
                  {
                     BuildCreateCommandTextControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                     continue;
                  }

                  // Time Frame
                  if (question.SurveyControlTypeId == _timeframeControlTypeId)
                  {
                     BuildCreateCommandTimeFrameControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                     continue;
                  }

                  // Numeric
                  if (question.SurveyControlTypeId == _numericControlTypeId)
                  {
                     BuildCreateCommandNumericControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                     continue;
                  }

                  // Date 
                  if (question.SurveyControlTypeId == _dateControlTypeId)
                  {
                     // Date is the last type checked, so it needs no continue.
                     BuildCreateCommandDateControl(sectionID, questionID, patientQuestionnaireCommand, question, questionnaireDetails);
                  }

               }
            }
            else
            {
               // Only the first non-empty history list is saved, checked in the order problem,
               // family, immunization.
               if (section.ContainsPatientHxQuestion)
               {
                  if (section.ProblemHistoryAnswers != null && section.ProblemHistoryAnswers.Any())
                  {
                     BuildProblemHistoryCommand(patientQuestionnaire, sectionID, patientQuestionnaireCommand, section.ProblemHistoryAnswers);
                  }
                  else if (section.FamilyHistoryAnswers != null && section.FamilyHistoryAnswers.Any())
                  {
                     BuildFamilyHistoryCommand(patientQuestionnaire, sectionID, patientQuestionnaireCommand, section.FamilyHistoryAnswers);
                  }
                  else if (section.ImmunizationHistoryAnswers.ImmunizationAdultAnswers != null && section.ImmunizationHistoryAnswers.ImmunizationPediatricAnswers != null)
                  {
                     // Adult and pediatric cards are combined with Union, which also drops cards
                     // that compare equal; the immunization builder runs only when at least one
                     // card exists.
                     if (section.ImmunizationHistoryAnswers.ImmunizationAdultAnswers.Any() || section.ImmunizationHistoryAnswers.ImmunizationPediatricAnswers.Any())
                     {
                        var aggregateImmunizationAnswers = Enumerable.Union(section.ImmunizationHistoryAnswers.ImmunizationAdultAnswers, 
                           section.ImmunizationHistoryAnswers.ImmunizationPediatricAnswers);
                        BuildImmunizationHistoryCommand(patientQuestionnaire, sectionID, patientQuestionnaireCommand, aggregateImmunizationAnswers);
                     }
                  }
               }
            }
         }
         // The reloaded detail rows travel with the command for the entity service.
         patientQuestionnaireCommand.QuestionnaireWithAnswers = questionnaireDetails;

         return patientQuestionnaireCommand;
      }
      /// <summary>
      /// Creates one history header command for the section and adds one family answer per
      /// relative. Each relative carries only its selected diseases, and a relative with none
      /// selected is still included. The header is added only when there is at least one relative.
      /// </summary>
      private void BuildFamilyHistoryCommand(QuestionnairePatientSurveyDto patientQuestionnaire, Guid surveySectionId,
         PatientQuestionnaireCommand command, IEnumerable<QuestionnaireFamilyHistoryAnswerDto> questionnaireFamilyHistoryAnswers)
      {
         var patientHistoryCommand = BuildPatientHistoryAnswerCommand(patientQuestionnaire.RelSurveyPatientId, patientQuestionnaire.Questionnaire.SurveyId,
            patientQuestionnaire.PatientId, surveySectionId);

         foreach (var item in questionnaireFamilyHistoryAnswers)
         {
            PatientQuestionnaireFamilyHistoryAnswerCommand patientQuestionnaireCommand = item.Map<PatientQuestionnaireFamilyHistoryAnswerCommand>(command.Param());
            patientQuestionnaireCommand.DiseaseAnswers = item.ProblemHistoryAnswers.Where(problemItem => problemItem.Selected).ToList().MapType<PatientQuestionnaireDiseaseAnswerCommand>(command.Param()).ToList();
            patientHistoryCommand.FamilyHistoryAnswers.Add(patientQuestionnaireCommand);
         }

         if (patientHistoryCommand.FamilyHistoryAnswers != null && patientHistoryCommand.FamilyHistoryAnswers.Any())
         {
            command.QuestionnaireAnswers.Add(patientHistoryCommand);
         }
      }
      /// <summary>
      /// Keeps only selected problem answers; when none are selected, no command is added for the
      /// section.
      /// </summary>
      private void BuildProblemHistoryCommand(QuestionnairePatientSurveyDto patientQuestionnaire, Guid surveySectionId,
         PatientQuestionnaireCommand command, IEnumerable<QuestionnaireProblemHistoryAnswerDto> questionnaireProblemAnswers)
      {
         var patientHistoryCommand = BuildPatientHistoryAnswerCommand(patientQuestionnaire.RelSurveyPatientId, patientQuestionnaire.Questionnaire.SurveyId,
            patientQuestionnaire.PatientId, surveySectionId);
         patientHistoryCommand.DiseaseAnswers = questionnaireProblemAnswers.Where(problemItem => problemItem.Selected).ToList().MapType<PatientQuestionnaireDiseaseAnswerCommand>(command.Param()).ToList();
         if (patientHistoryCommand.DiseaseAnswers != null && patientHistoryCommand.DiseaseAnswers.Any())
         {
            command.QuestionnaireAnswers.Add(patientHistoryCommand);
         }
      }
      /// <summary>
      /// Gathers the selected answers from every card, mapping each with its card and the header
      /// command as extra inputs. The header is added only when at least one vaccine is selected.
      /// </summary>
      private void BuildImmunizationHistoryCommand(QuestionnairePatientSurveyDto patientQuestionnaire, Guid surveySectionId, PatientQuestionnaireCommand command,
         IEnumerable<QuestionnaireImmunizationCardDto> immunizationAnswers)
      {
         var patientHistoryCommand = BuildPatientHistoryAnswerCommand(patientQuestionnaire.RelSurveyPatientId, patientQuestionnaire.Questionnaire.SurveyId,
            patientQuestionnaire.PatientId, surveySectionId);
         foreach (var immunizationCard in immunizationAnswers)
         {
            foreach (var item in immunizationCard.ImmunizationAnswers.Where(immunizationItem => immunizationItem.Selected).ToList()
               .MapType<PatientQuestionnaireImmunizationAnswerCommand>(immunizationCard.Param(), patientHistoryCommand.Param()))
            {
               patientHistoryCommand.ImmunizationAnswers.Add(item);
            }
         }

         if (patientHistoryCommand.ImmunizationAnswers != null && patientHistoryCommand.ImmunizationAnswers.Any())
         {
            command.QuestionnaireAnswers.Add(patientHistoryCommand);
         }
      }
      /// <summary>
      /// Header shared by the three history builders. Only the assignment, patient, survey and
      /// section ids are set; the question and answer fields are blank. RecordDateTime is UTC now,
      /// and the three child lists start empty so builders can add to them.
      /// </summary>
      private PatientQuestionnaireAnswerCommand BuildPatientHistoryAnswerCommand(Guid relSurveyPatientId, Guid surveyId, Guid patientId, Guid surveySectionId)
      {
         var answerCommand = new PatientQuestionnaireAnswerCommand
         {
            // Required params
            ExternalId = "",
            Inactive = false,
            Imported = false,
            RelSurveyPatientId = relSurveyPatientId,
            PatientId = patientId,
            SurveyId = surveyId,
            SurveySectionId = surveySectionId,

            // Empty Params
            SurveyQuestionId = Guid.Empty,
            SurveyAnswerId = Guid.Empty,
            SurveyControlTypeId = Guid.Empty,
            SurveyControlTypeName = string.Empty,
            QuestionId = Guid.Empty,
            AnswerId = Guid.Empty,
            QuestionName = string.Empty,
            AnswerName = string.Empty,
            QuestionText = string.Empty,
            AnswerText = string.Empty,
            TargetType = string.Empty,
            RelRosSystemSymptomId = Guid.Empty,
            RosDenyFlag = false,
            DiseaseId = Guid.Empty,
            ProblemStatusId = Guid.Empty,
            PredeterminedTargetType = string.Empty,
            PredeterminedQuestionId = Guid.Empty,
            PredeterminedDiseaseId = Guid.Empty,
            PredeterminedRelRosSystemSymptomId = Guid.Empty,
            Explanation = string.Empty,
            RecordDateTime = DateTime.UtcNow,
            ImmunizationAnswers = new List<PatientQuestionnaireImmunizationAnswerCommand>(),
            DiseaseAnswers = new List<PatientQuestionnaireDiseaseAnswerCommand>(),
            FamilyHistoryAnswers = new List<PatientQuestionnaireFamilyHistoryAnswerCommand>(),
         };
         return answerCommand;
      }
      /// <summary>
      /// Adds nothing without a non-empty selection. The selected id must exist in the question's
      /// Answers and in a detail row with the same section, question and answer; otherwise First
      /// throws InvalidOperationException.
      /// </summary>
      private void BuildCreateCommandRadioButtonControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command,
         QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         if (question.SelectedAnswerId != null && question.SelectedAnswerId != Guid.Empty)
         {
            var selectedAnswer = question.Answers.Where(answer => answer.SurveyAnswerId == question.SelectedAnswerId).Select(x => x).First();
            var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId
                               && x.SurveyQuestionId == surveyQuestionId
                               && x.SurveyAnswerId == selectedAnswer.SurveyAnswerId).Select(x => x).First();
            // The command is mapped from the server detail row, with the selected answer and the
            // question passed to the mapper as extra inputs.
            var patientQuestionnaireCommand = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(selectedAnswer.Param(), question.Param());
            // For commands that require an answer Text value 
            patientQuestionnaireCommand.AnswerText = selectedAnswer.SurveyAnswerLabel;

            // Before we save out the ros deny flag we must determine if this flag is disabled for this answer.
            if (!string.IsNullOrEmpty(patientQuestionnaireCommand.TargetType) && patientQuestionnaireCommand.TargetType.ToUpper() == "ROS")
            {
               // For ROS targets, matched in any letter case, the deny flag is read from the list
               // answer. It can be null when that answer is not found.
               patientQuestionnaireCommand.RosDenyFlag = GetRosDenyFlagForSurveyListId(questionnaireQuestionResponse.SurveyAnswerId);
            }
            command.QuestionnaireAnswers.Add(patientQuestionnaireCommand);
         }
      }
      private void BuildCreateCommandCheckBoxControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command,
         QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         // Each selected answer produces its own command; with no selected answer the question
         // adds nothing.
         var selectedAnswerList = question.Answers.Where(x => x.SelectedAnswer).Select(x => x).ToList();
         foreach (var selectedAnswer in selectedAnswerList)
         {
            var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId && x.SurveyQuestionId == surveyQuestionId
                                   && x.SurveyAnswerId == selectedAnswer.SurveyAnswerId).Select(x => x).First();
            var patientQuestionnaire = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(selectedAnswer.Param(), question.Param());
            patientQuestionnaire.AnswerText = selectedAnswer.SurveyAnswerLabel;
            // Before we save out the ros deny flag we must determine if this flag is disabled for this answer.
            if (!string.IsNullOrEmpty(patientQuestionnaire.TargetType) && patientQuestionnaire.TargetType.ToUpper() == "ROS")
            {
               // Same ROS rule as for radio buttons, applied to each selected box.
               patientQuestionnaire.RosDenyFlag = GetRosDenyFlagForSurveyListId(questionnaireQuestionResponse.SurveyAnswerId);
            }
            command.QuestionnaireAnswers.Add(patientQuestionnaire);
         }
      }
      /// <summary>
      /// Needs a non-empty selection like a radio button, but the detail row used is the first one
      /// for the section and question, whatever answer it holds. AnswerText is the typed text, not
      /// the answer label.
      /// </summary>
      private void BuildCreateCommandTextControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command, QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         if (question.SelectedAnswerId != null && question.SelectedAnswerId != Guid.Empty)
         {
            var selectedAnswer = question.Answers.Where(answer => answer.SurveyAnswerId == question.SelectedAnswerId).Select(x => x).First();
            var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId
                                                                                && x.SurveyQuestionId == surveyQuestionId).Select(x => x).First();
            var patientQuestionnaireCommand = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(selectedAnswer.Param(), question.Param());
            patientQuestionnaireCommand.AnswerText = question.SelectedAnswerText;
            command.QuestionnaireAnswers.Add(patientQuestionnaireCommand);
         }
      }
      private void BuildCreateCommandTimeFrameControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command, QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         // The text is read before the check, but it is saved only when a non-empty answer is
         // selected.
         var answerText = question.SelectedAnswerText;
         if (question.SelectedAnswerId != null && question.SelectedAnswerId != Guid.Empty)
         {
            var selectedAnswer = question.Answers.Where(answer => answer.SurveyAnswerId == question.SelectedAnswerId).Select(x => x).First();
            var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId
                               && x.SurveyQuestionId == surveyQuestionId
                               && x.SurveyAnswerId == selectedAnswer.SurveyAnswerId).Select(x => x).First();
            var patientQuestionnaireCommand = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(selectedAnswer.Param(), question.Param());
            patientQuestionnaireCommand.AnswerText = answerText;
            command.QuestionnaireAnswers.Add(patientQuestionnaireCommand);
         }
      }
      /// <summary>
      /// Always adds one command, even when unanswered. With no selection, the first answer is used
      /// to find the detail row, so a numeric question with no answers throws here.
      /// </summary>
      private void BuildCreateCommandNumericControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command, QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         var questionnaireAnswer = question.SelectedAnswerId == null || question.SelectedAnswerId.Value == Guid.Empty ?
               question.Answers.Select(x => x).First() :
                  question.Answers.Where(answer => answer.SurveyAnswerId == question.SelectedAnswerId).Select(x => x).First();
         var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId
                                             && x.SurveyQuestionId == surveyQuestionId
                                             && x.SurveyAnswerId == questionnaireAnswer.SurveyAnswerId).Select(x => x).First();
         var patientQuestionnaireCommand = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(questionnaireAnswer.Param(), question.Param());
         patientQuestionnaireCommand.AnswerText = question.SelectedAnswerText;
         // SurveyAnswerId is replaced with the selection, or with an empty Guid when there is
         // none.
         patientQuestionnaireCommand.SurveyAnswerId = question.SelectedAnswerId.HasValue ? question.SelectedAnswerId.Value : Guid.Empty;
         // A null selection compared with Guid.Empty is false, so AnswerId and AnswerName are
         // cleared only when the selection is explicitly the empty Guid. A null selection keeps
         // the values mapped from the first answer.
         if (question.SelectedAnswerId == Guid.Empty)
         {
            patientQuestionnaireCommand.AnswerId = Guid.Empty;
            patientQuestionnaireCommand.AnswerName = string.Empty;
         }
         command.QuestionnaireAnswers.Add(patientQuestionnaireCommand);
      }
      private void BuildCreateCommandDateControl(Guid surveySectionId, Guid surveyQuestionId, PatientQuestionnaireCommand command,
         QuestionnaireQuestionDto question, IList<QuestionnaireDetailsDto> questionnaireDetails)
      {
         // A null selection passes this test but fails the inner one, and the empty Guid fails
         // this one. So a command is built only for a non-empty selection.
         if (question.SelectedAnswerId == null || question.SelectedAnswerId != Guid.Empty)
         {
            if (question.SelectedAnswerId != null)
            {
               var selectedAnswer = question.Answers.Where(answer => answer.SurveyAnswerId == question.SelectedAnswerId).Select(x => x).First();
               // As for text questions, the detail row is the first one for the section and
               // question, whatever answer it holds.
               var questionnaireQuestionResponse = questionnaireDetails.Where(x => x.SurveySectionId == surveySectionId
                                         && x.SurveyQuestionId == surveyQuestionId).Select(x => x).First();
               var patientQuestionnaire = questionnaireQuestionResponse.Map<PatientQuestionnaireAnswerCommand>(selectedAnswer.Param(), question.Param());
               DateTime fuzzyDate;
               // The typed text is parsed with the current culture. If it parses, it is saved as
               // that culture's short date; if it does not, the raw text is saved unchanged.
               if (DateTime.TryParse(question.SelectedAnswerText, out fuzzyDate))
               {
                  patientQuestionnaire.AnswerText = fuzzyDate.ToShortDateString();
               }
               else
               {
                  patientQuestionnaire.AnswerText = question.SelectedAnswerText;
               }
               command.QuestionnaireAnswers.Add(patientQuestionnaire);
            }
         }
      }
   }
}
