/*
 * Domain value for one disease in a questionnaire response, either the patient's own or a family
 * member's. SurveyResponseFamilyHistoryId tells the two apart: the mapper sets it to Guid.Empty
 * for the patient's own disease and to the family-history value's id otherwise.
 */
using System;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class SurveyResponseDiseaseHistoryValue
    {
        public SurveyResponseDiseaseHistoryValue() { }
        public Guid SurveyResponseDiseaseHistoryId { get; set; }
        public Guid SurveyResponseId { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid SurveyResponseFamilyHistoryId { get; set; }
        public Guid PatientId { get; set; }
        public Guid DiseaseId { get; set; }
        public string DiseaseName { get; set; }
        public Guid OnSetTimeFrameId { get; set; }
        public string OnSetTimeFrameAnswer { get; set; }
        public string OnSetTimeFrameValue { get; set; }
        /// <summary>
        /// The onset date is kept as a free string, copied from the command's
        /// AdminDateTimeFrameDate.
        /// </summary>
        public string OnSetTimeFrameFuzzyDate { get; set; }
        public bool IsCauseOfDeath { get; set; }
        public bool Denies { get; set; }
        public string Notes { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
