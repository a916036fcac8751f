/*
 * Domain value for one vaccination recorded in a questionnaire response. It is tied to its
 * SurveyResponseValue through SurveyResponseId. The administration date is stored as a free string
 * in AdminTimeFrameFuzzyDate.
 */
using System;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class SurveyResponseImmunizationHistoryValue
    {
        public SurveyResponseImmunizationHistoryValue() { }
        public Guid SurveyResponseImmunizationHistoryId { get; set; }
        public Guid SurveyResponseId { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid VaccineAdminId { get; set; }
        public string VaccineAdminName { get; set; }
        public Guid VaccineAdminItemId { get; set; }
        /// <summary>
        /// Copied from the command's IsAdultCard and IsPediatricCard flags.
        /// </summary>
        public bool IsAdult { get; set; }
        public bool IsPediatric { get; set; }
        public Guid VaccineId { get; set; }
        public string VaccineName { get; set; }
        public Guid TypeofVaccineId { get; set; }
        public string TypeofVaccineName { get; set; }
        public Guid AdminDateTimeFrameId { get; set; }
        public string AdminDateTimeFrameAnswer { get; set; }
        public string AdminDateTimeFrameValue { get; set; }
        public string AdminTimeFrameFuzzyDate { get; set; }
        public string Notes { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
