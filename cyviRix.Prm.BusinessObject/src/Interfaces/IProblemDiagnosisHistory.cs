/*
 * Declares the contract for a problem or diagnosis history record that also acts as an entity and
 * general object. Most members are read-write, but several are read-only, so implementers must
 * derive or load them: IsActive, IsPatientProblem, ProblemStatus, Provider, ItemUid, Uid,
 * Diagnosis and FullDescription. Some values come in pairs: a plain property and a nullable twin,
 * or a Guid key and the object it refers to.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IProblemDiagnosisHistory : IEntityObject, IGeneralObject
    {
        TimeFrame OnsetTimeFrame { get; set; }
        TimeFrame ResolvedTimeFrame { get; set; }
        bool IsActive { get; }
        bool IsAddendum { get; set; }
        bool IsDelete { get; set; }
        bool IsPatientProblem { get; }
        bool IsPatientInput { get; set; }
        /// <summary>
        /// The status is set through this key, while ProblemStatus below only exposes the matching
        /// object; the same key-and-object split applies to ProviderUid and Provider.
        /// </summary>
        Guid ProblemStatusUid { get; set; }
        string AddendumNotes { get; set; }
        ListProblemStatus ProblemStatus { get; }

        Guid ProviderUid { get; set; }
        Guid DiseaseUid { get; set; }
        Provider Provider { get; }
        string Notes { get; set; }
        NeoDate ActiveDate { get; set; }
        NeoDate InactiveDate { get; set; }
        NeoDate OnsetDate { get; set; }
        NeoDate ResolvedDate { get; set; }

        DateTime RecordDateTime { get; set; }
        /// <summary>
        /// Nullable twin of RecordDateTime, so callers can leave the value unset instead of storing
        /// a default DateTime.
        /// </summary>
        DateTime? RecordDateTimeNull { get; set; }

        DateTime SortDate { get; set; }
        String Name { get; set; }
        String Code9 { get; set; }
        String Code10 { get; set; }
        Guid ItemUid { get; }
        Guid VisitUid { get; set; }
        DateTime LastModifiedDate { get; set; }
        NeoDate LastDiagnosisDate { get; set; }
        Int32 DisplayOrder { get; set; }
        Guid Uid { get; }
        IDiagnosis Diagnosis { get; }
        String DSMAxis { get; set; }
        VisitDiagnosisBase.VisitDiagnosisTypes VisitDiagnosisType { get; set; }
        /// <summary>
        /// Nullable twin of VisitDiagnosisType, for when no type has been chosen.
        /// </summary>
        VisitDiagnosisBase.VisitDiagnosisTypes? VisitDiagnosisTypeNull { get; set; }
        String FullDescription { get; }
        Boolean IsProcessed { get; set; }
    }
}
