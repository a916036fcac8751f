/*
 * Holds one diagnosis recorded for a patient as a mutable domain entity. The optional problem,
 * provider and visit ids link it to other records by id only, and the nullable dates stay null
 * when unknown.
 */
using System;

using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Patients.Entities
{
    public class PatientDiagnosisEntity : DomainEntity
    {
        /// <summary>
        /// The only constructor takes the id and hands it to the base, so every instance is created
        /// with a known identity.
        /// </summary>
        public PatientDiagnosisEntity(Guid diagnosisId) : base(diagnosisId)
        { }

        public DiagnosisValue Diagnosis { get; set; }
        public Guid? ProblemId { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? VisitId { get; set; }
        public string Code { get; set; }
        public string Code10 { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public long SnomedCtConceptId { get; set; }
        public bool IsDelete { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public DateTime? RecordDate { get; set; }
        public DateTime? LastDiangosisDate { get; set; }
        public string DsmAxis { get; set; }
        public int VisitDiagnosisType { get; set; }
    }
}
