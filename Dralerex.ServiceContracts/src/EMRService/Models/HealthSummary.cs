/*
 * Gathers a patient's health summary sections into one data contract: family and past history,
 * vitals, hospitalizations, surgeries, procedures, social history, immunizations, problems,
 * medications, allergies, test results, documents, care plan and chart comments. Every list other
 * than Documents stays null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class HealthSummary
    {
        [DataMember]
        public IList<FamilyMedicalHistory> FamilyMedicalHistory { get; set; }

        [DataMember]
        public IList<Vital> Vitals { get; set; }

        [DataMember]
        public IList<Hospitalization> Hospitalizations { get; set; }

        [DataMember]
        public IList<Surgery> Surgeries { get; set; }

        [DataMember]
        public IList<Procedure> Procedures { get; set; }

        [DataMember]
        public SocialHistory SocialHistory { get; set; }

        [DataMember]
        public IList<Immunization> Immunizations { get; set; }

        [DataMember]
        public ProblemWrapper ProblemWrapper { get; set; }

        [DataMember]
        public IList<Medication> Medications { get; set; }

        [DataMember]
        public IList<AllergyAdverseReaction> AllergyAdverseReactions { get; set; }

        [DataMember]
        public IList<PastMedicalHistory> PastMedicalHistory { get; set; }

        [DataMember]
        public IList<TestResult> TestResult { get; set; }

        /// <summary>
        /// Backs Documents; as a public field without [DataMember], the data contract serializer
        /// does not write it directly, only through the Documents property.
        /// </summary>
        public IList<Document> _documents;

        [DataMember]
        public IList<Document> Documents
        {
            // Creates an empty List on first read, so Documents never returns null, even after
            // null is assigned.
            get { return _documents ?? (_documents = new List<Document>()); }
            set { _documents = value; }
        }

        [DataMember]
        public CarePlan CarePlan { get; set; }

        [DataMember]
        public VitalSection VitalSection { get; set; }

        [DataMember]
        public IList<ChartComment> ChartComments { get; set; }
    }
}
