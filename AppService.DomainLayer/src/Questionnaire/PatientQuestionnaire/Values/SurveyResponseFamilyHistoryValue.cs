/*
 * Domain value for one family member recorded in a questionnaire response. It links to its
 * SurveyResponseValue through SurveyResponseId and collects that member's diseases in
 * DiseaseValues. Birth and death dates are free strings, so partial dates can be stored.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class SurveyResponseFamilyHistoryValue
    {
        /// <summary>
        /// The mapper creates this list empty. Each disease mapped with this value's
        /// SurveyResponseFamilyHistoryId is meant to be added here.
        /// </summary>
        public IList<SurveyResponseDiseaseHistoryValue> DiseaseValues;
        public SurveyResponseFamilyHistoryValue() { }
        public Guid SurveyResponseFamilyHistoryId { get; set; }
        public Guid SurveyResponseId { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid PatientFamilyHistoryId { get; set; }
        public Guid HxRelationshipId { get; set; }
        public string RelationshipName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid BirthTimeFrameId { get; set; }
        public string BirthTimeFrameAnswer { get; set; }
        public string BirthTimeFrameValue { get; set; }
        public string BirthTimeFrameFuzzyDate { get; set; }
        public Guid DeathTimeFrameId { get; set; }
        public string DeathTimeFrameAnswer { get; set; }
        public string DeathTimeFrameValue { get; set; }
        public string DeathTimeFrameFuzzyDate { get; set; }
        public bool IsMaternal { get; set; }
        public bool IsPaternal { get; set; }
        public bool NoKnownDisease { get; set; }
        public bool IsUnknown { get; set; }
        public string Notes { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
