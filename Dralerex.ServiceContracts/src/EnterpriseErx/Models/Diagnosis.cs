/*
 * Diagnosis or problem record for a session, with optional ICD-9, ICD-10 and SNOMED codes whose
 * MaxLength limits bound each code string. ExternalID is required here. Status must be present,
 * while severity, chronicity and course are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class Diagnosis
    {
        public long ID { get; set; }

        public long SessionID { get; set; }

        [Required]
        [MaxLength(50)]
        public string ExternalID { get; set; }

        public bool IsCurrent { get; set; }

        [MaxLength(6)]
        public string ICD9 { get; set; }

        [MaxLength(8)]
        public string ICD10 { get; set; }

        [MaxLength(18)]
        public string Snomed { get; set; }

        [MaxLength(10)]
        public string SynonymID { get; set; }

        [MaxLength(300)]
        public string Name { get; set; }

        [Dralerex.ServiceContracts.EnterpriseErx.Attributes.DateOnly]
        public DateTime? OnsetDate { get; set; }

        [JsonConverter(typeof(EnumValueJsonConverter))]
        [ValidEnum]
        public DatePrecision? OnsetDatePrecision { get; set; }

        [ValidEnum]
        public ProblemSeverity? Severity { get; set; }

        [ValidEnum]
        public ProblemChronicity? Chronicity { get; set; }

        [ValidEnum]
        public ProblemCourse? Course { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value leaves the enum's zero value in place, and
        /// RequiredEnum marks it rather than ValidEnum.
        /// </summary>
        [RequiredEnum]
        public ProblemStatus Status { get; set; }

        public string Comments { get; set; }
    }
}
