/*
 * Carries one assessment from a chart note, with diagnosis names, ICD code, onset date, discussion
 * text and a list of comorbid conditions. ComorbidConditions pairs an assessment ID with a display
 * description, and Assessment keeps a list of them in Conditions. CoMorbidConditionsString
 * flattens that list into one comma-separated string on every read, so it always reflects the
 * current list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class ComorbidConditions
    {
        [DataMember]
        public string AssessmentID { get; set; }

        [DataMember]
        public string SynonymDescription { get; set; }
    }

    [Serializable]
    public class Assessment
    {
        [DataMember]
        public string AssessmentID { get; set; }

        [DataMember]
        public string ChartNoteID { get; set; }

        [DataMember]
        public string DiagnosisName { get; set; }

        [DataMember]
        public string SeverityName { get; set; }

        [DataMember]
        public string StatusName { get; set; }

        [DataMember]
        public string CourseName { get; set; }

        [DataMember]
        public string ChronicityName { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an assessment with no onset set still carries
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime OnsetDate { get; set; }

        [DataMember]
        public string DiagnosesRuledOut { get; set; }

        [DataMember]
        public string DiagnosisICDCode { get; set; }

        [DataMember]
        public float CodeMultiplier { get; set; }

        [DataMember]
        public string DifferentialDiagnosesExcluded { get; set; }

        [DataMember]
        public string DiscussionFreeText { get; set; }

        [DataMember]
        public int AssessmentProbCount { get; set; }

        [DataMember]
        public string DiagnosisExternalDescription { get; set; }

        [DataMember]
        public string ComplexityName { get; set; }

        [DataMember]
        public List<ComorbidConditions> Conditions { get; set; }

        /// <summary>
        /// Joins each condition's SynonymDescription with ", ". A null or empty Conditions list
        /// gives an empty string. For example, "Asthma" and "Obesity" give "Asthma, Obesity".
        /// </summary>
        [DataMember]
        public string CoMorbidConditionsString
        {
            get
            {
                var conditionsName = new StringBuilder();
                if (Conditions != null)
                {
                    foreach (ComorbidConditions condi in Conditions)
                    {
                        // The separator depends on the builder's length, not on position, so a
                        // leading null or empty description adds no comma. Null followed by
                        // "Asthma" gives "Asthma", while "A", "", "B" gives "A, , B".
                        if (conditionsName.Length == 0)
                            conditionsName.Append(condi.SynonymDescription);
                        else
                            conditionsName.Append(", ").Append(condi.SynonymDescription);
                    }
                }

                return conditionsName.ToString();
            }
        }
    }
}
