/*
 * Describes a patient recall: its creation, due, notified and satisfied dates, and the patient,
 * provider, recall type, rule and diagnosis it refers to. Every date is nullable, so a step not
 * yet reached can stay null.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Dx;

namespace AppService.Core.Models.PatientRecalls
{
    public partial class HmRuleDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientRecallDto
    {
        public DateTime? CreateDateTime { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateNotified { get; set; }
        public DateTime? DateSatisfied { get; set; }
        /// <summary>
        /// Inside PatientRecallDto, DiagnosisDto and HmRuleDto resolve to its nested types before
        /// any namespace-level or imported type of the same name, such as the HmRuleDto declared
        /// above.
        /// </summary>
        public DiagnosisDto Diagnosis { get; set; }
        public HmRuleDto HmRule { get; set; }
        public Guid Id { get; set; }
        public string Notes { get; set; }
        public PatientRecallPatientDto Patient { get; set; }
        public ProviderDto Provider { get; set; }
        public RecallTypeDto RecallType { get; set; }
    }

    public partial class PatientRecallPatientDto
    {
        public string Age { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
