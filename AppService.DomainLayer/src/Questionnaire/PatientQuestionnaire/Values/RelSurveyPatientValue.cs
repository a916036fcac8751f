/*
 * Link record between one survey and one patient, with its effective period, completion state and
 * stored response XML. The entity holds it as RelSurveyPatient. ExpirationDate and CompletionDate
 * are nullable, so an open-ended or unfinished link carries no date.
 */
using System;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class RelSurveyPatientValue
    {
        public RelSurveyPatientValue() { }
        public Guid RelSurveyPatientId { get; set; }
        public Guid SurveyId { get; set; }
        public Guid PatientId { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? CompletionDate { get; set; }
        public bool OneTime { get; set; }
        public bool Completed { get; set; }
        public bool Imported { get; set; }
        public string ResponseXml { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
