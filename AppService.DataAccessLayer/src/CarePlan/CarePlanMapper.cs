/*
 * Turns care plan business objects into the DTOs returned by the service layer. Overloads for a
 * care plan, goal, health concern, intervention or goal review pass their arguments unchanged to
 * CarePlanService.Map. The search-result, person-contact and patient-history overloads build their
 * DTOs inline, reading related objects through navigation properties. The class has no fields, so
 * each call depends only on its arguments. The two private lookup helpers create a factory over
 * the ObjectContext passed in and query it on each call.
 */
using AppService.Core.Models.CarePlan;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CarePlan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan.Reviews;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using FrameworkBO.Server.CarePlan;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.CarePlan
{
    /// <summary>
    /// Most overloads delegate to CarePlanService; only search results, contacts and history
    /// entries are mapped here.
    /// </summary>
    public class CarePlanMapper : ITypeMapper<PatientCP_CarePlan, DateTime, CarePlanListItemDto>,
        ITypeMapper<PatientCP_GoalHistory, GoalHistoryUtility, DateTime, bool, GoalDto>,
        ITypeMapper<PatientCP_HealthConcernHistory, HealthConcernsHistoryUtility, DateTime, bool, HealthConcernDto>,
        ITypeMapper<PatientCP_InterventionHistory, InterventionHistoryUtility, DateTime, bool, InterventionDto>,
        ITypeMapper<ListCP_Goal, SearchResultGoalDto>,
        ITypeMapper<ListCP_CarePlan, SearchResultCarePlanDto>,
        ITypeMapper<PatientHistoryDetail, PatientHistoryItemDto>,
        ITypeMapper<PatientCP_GoalReviewHistory, GoalReviewHistoryUtility, DateTime, bool, GoalReviewDto>,
        ITypeMapper<Person, CarePlanPatientRelationship, SearchResultPersonDto>
    {
        /// <summary>
        /// The visit date goes to CarePlanService unchanged, so any date-based filtering or
        /// labelling comes from there.
        /// </summary>
        public CarePlanListItemDto Map(PatientCP_CarePlan source, DateTime visitDate)
        {
            return CarePlanService.Map(source, visitDate);
        }

        /// <summary>
        /// The history utility and the isHistory flag go through as given, so how they shape the
        /// goal DTO is decided entirely by CarePlanService.
        /// </summary>
        public GoalDto Map(PatientCP_GoalHistory source, GoalHistoryUtility ghu, DateTime visitDate,
            bool isHistory)
        {
            return CarePlanService.Map(source, ghu, visitDate, isHistory);
        }

        public HealthConcernDto Map(PatientCP_HealthConcernHistory source, HealthConcernsHistoryUtility hchu,
            DateTime visitDate, bool isHistory)
        {
            return CarePlanService.Map(source, hchu, visitDate, isHistory);
        }

        public InterventionDto Map(PatientCP_InterventionHistory source, InterventionHistoryUtility ihu, DateTime visitDate, bool isHistory)
        {
            return CarePlanService.Map(source, ihu, visitDate, isHistory);
        }

        public SearchResultGoalDto Map(ListCP_Goal source)
        {
            // A null source maps to an empty DTO so callers can bind it without null checks.
            if (source == null)
                return new SearchResultGoalDto
                {
                };
            // Each related name is read only when its uid is not Guid.Empty. For example, a goal
            // with QuestionUid == Guid.Empty gets a null QuestionName and never touches
            // source.Question. Value1, Value2 and Operator are unwrapped from their nullable
            // wrappers, and Operator is cast to int?.
            return new SearchResultGoalDto
            {
                GoalUid = source.CP_GoalUid,
                Name = source.Name,
                ObservationItemUid = source.ObservationItemUid,
                ObservationName = source.ObservationItemUid != Guid.Empty ? source.ObservationItem.Name : null,
                QuestionUid = source.QuestionUid,
                QuestionName = source.QuestionUid != Guid.Empty ? source.Question.Name : null,
                AnswerUid = source.AnswerUid,
                AnswerName = source.AnswerUid != Guid.Empty ? source.Answer.Name : null,
                GoalValue = source.GoalValue,
                Value1 = source.Value1Null.HasValue ? source.Value1Null.Value : (decimal?)null,
                Value2 = source.Value2Null.HasValue ? source.Value2Null.Value : (decimal?)null,
                Operator = source.OperatorNull.HasValue ? (int?)source.OperatorNull.Value : null
            };
        }

        public SearchResultCarePlanDto Map(ListCP_CarePlan source)
        {
            // Null maps to an empty DTO, matching the goal search result.
            if (source == null)
                return new SearchResultCarePlanDto
                {
                };
            // Only the name and uid are copied, which is all a care plan search result carries.
            return new SearchResultCarePlanDto
            {
                Name = source.Name,
                CarePlanUid = source.CP_CarePlanUid
            };
        }

        public SearchResultPersonDto Map(Person source, CarePlanPatientRelationship cpPatientRel)
        {
            // Only a null person is handled; a null relationship still throws on the first
            // relationship field read.
            if(source == null) return new SearchResultPersonDto();
            // Person details come from source, and provider, contact, user, specialty and
            // relationship come from cpPatientRel. FullName joins as last name, comma, first name,
            // so "A" and "B" give "A, B". In C# a null part concatenates as empty, giving ", B".
            // Address is the single-line address, a space, then the first phone number.
            return new SearchResultPersonDto
            {
                LastName = source.LastName,
                FirstName = source.FirstName,
                FullName = source.LastName + ", " + source.FirstName,
                Address = source.Address1.FullAddressSingleLine + " " + source.Phone1.PhoneNumber,
                PersonUid = source.PersonUid,
                ProviderUid = cpPatientRel.ProviderUid,
                PersonContactUid = cpPatientRel.PersonContactUid,
                UserUid = cpPatientRel.UserUid,
                IsProvider = cpPatientRel.IsProvider,
                Specialty = cpPatientRel.ProviderSpecialty,
                Relationship = cpPatientRel.Relationship,
                Notes = source.Notes
            };
        }

        public PatientHistoryItemDto Map(PatientHistoryDetail source)
        {
            // Unlike the other mappers, a null history detail maps to null, so callers must check
            // the result.
            if (source == null)
                return null;
            
            // The ActiveDate conditional returns the same nullable value in both branches, so it
            // simply copies PatientHistory.ActiveDate. PatientHistory is dereferenced for both the
            // date and the group name. The question and answer are copied as their names, not
            // their uids.
            return new PatientHistoryItemDto
            {
                AnswerValue = source.AnswerName,
                ActiveDate = source.PatientHistory.ActiveDate.HasValue ? source.PatientHistory.ActiveDate : (DateTime?)null, 
                HistoryGroupName = source.PatientHistory.HistoryGroupName, 
                PatientHistoryId = source.PatientHistoryUid, 
                PatientHistoryDetailId = source.PatientHistoryDetailUid,
                QuestionValue = source.QuestionName,
            };
        }

        public GoalReviewDto Map(PatientCP_GoalReviewHistory source, GoalReviewHistoryUtility grhu, DateTime visitDate, bool isHistory)
        {
            // Goal reviews follow the same delegation as the other history types, with grhu,
            // visitDate and isHistory passed through unchanged.
            return CarePlanService.Map(source, grhu, visitDate, isHistory);
        }

        /// <summary>
        /// Returns the provider specialty name, or null for an empty uid, an unknown provider or a
        /// provider without a specialty.
        /// </summary>
        string GetSpecialty(ObjectContext context, Guid providerUid)
        {
            if (providerUid != Guid.Empty)
            {
                // A new factory bound to the caller's context is created on each call, so the
                // lookup runs within whatever unit of work that context represents.
                ProviderFactory factory = new ProviderFactory(context);
                Provider p = factory.FindObject(providerUid);

                if (p != null && p.Specialty != null)
                    return p.Specialty.Name;
            }

            return null;
        }

        string GetRelationship(ObjectContext context, Guid relationshipUid)
        {
            // Fallback text when the uid is empty or matches no relationship.
            string relationship = "Contact Type Undefined";
            if (relationshipUid != Guid.Empty)
            {
                // When the relationship is found, its Name replaces the fallback even if that Name
                // is null, so a null return is possible here.
                ListRelationshipFactory factory = new ListRelationshipFactory(context);
                ListRelationship rship = factory.FindObject(relationshipUid);

                if(rship != null)
                    relationship = rship.Name;
            }

            return relationship;
        }

    }
}
