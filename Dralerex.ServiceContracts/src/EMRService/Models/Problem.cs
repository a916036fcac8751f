/*
 * One problem-list entry with onset and resolution dates, each beside a display string, plus
 * status, course, severity, chronicity, comments and extra info. It does not derive from
 * HealthSummaryBase, so Description and AdditionalInfo are its own members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class Problem
    {
        [DataMember]
        public string ProblemID { get; set; }

        [DataMember]
        public DateTime? OnsetDate { get; set; }

        [DataMember]
        public string OnsetDateDisplay { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Course { get; set; }

        [DataMember]
        public string Severity { get; set; }

        [DataMember]
        public string Cronicity { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        /// <summary>
        /// Typed as IList, while TestResult uses List for the same item type; stays null until set.
        /// </summary>
        [DataMember]
        public IList<PatientEducation> PatientEducationDetails { get; set; }

        [DataMember]
        public DateTime? ResolutionDate { get; set; }

        [DataMember]
        public string ResolutionDateDisplay { get; set; }
    }
}
