/*
 * Records one entry in a patient's problem list: a required disease id, optional visit and status
 * ids, display order, notes, addendum text, and active, inactive, record and last-modified data.
 */
using System;

using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Patients.Entities
{
    public class PatientProblemEntity : DomainEntity
    {
        public string Name { get; set; }

        public Guid? VisitId { get; set; }
        /// <summary>
        /// Unlike the other ids here, DiseaseId is not nullable and is Guid.Empty when unset.
        /// </summary>
        public Guid DiseaseId { get; set; }
        public Guid? StatusId { get; set; }
        public bool IsDelete { get; set; }
        public bool IsAddendum { get; set; }
        public string AddendumNotes { get; set; }
        public string Notes { get; set; }
        public int DisplayOrder { get; set; }
        public DateTime? RecordDateTime { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public bool IsPatientInput { get; set; }
        public DateTime? LastModifiedDate { get; set; }

        public Guid? LastModifiedBy { get; set; }
    }
}
