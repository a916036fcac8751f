/*
 * Defines a read-only view of a charge note: patient, account, appointment, case, providers,
 * dates, related cause and target superbill status, plus its diagnoses, procedures and prior
 * authorization codes. Each list is a SortedDictionary keyed by int, so enumeration follows
 * ascending key order. A procedure carries its own diagnosis and modifier lists, using the same
 * diagnosis interface as the note.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;
    using NonEntityObjects;

    public interface IFinancialNote
    {
        Guid FinancialNoteUid { get; }
        NeoDate ChargeDate { get; }
        Guid PatientUid { get; }
        Guid AccountUid { get; }
        Guid AppointmentUid { get; }
        Guid PatientCaseUid { get; }
        Guid FinancialCenterUid { get; }
        Guid ServiceSiteUid { get; }
        Guid ClaimingProviderUid { get; }
        Guid RenderingProviderUid { get; }
        Guid ReferredByProviderUid { get; }
        Guid ReferralSourceUid { get; }
        /// <summary>
        /// Emergency and ABN are nullable, giving a third state besides true and false.
        /// </summary>
        bool? Emergency { get; }
        bool? ABN { get; }
        SortedDictionary<int, IFinancialNoteDiagnosis> DiagnosisList { get; }
        SortedDictionary<int, IFinancialNoteProcedure> ProcedureList { get; }
        string Notes { get; }
        Guid SupervisingProviderUid { get; }
        NeoDate ReferringDate { get; }
        SortedDictionary<int, string> PriorAuthorizationCodeList { get; }
        NeoDate HospitalizationStartDate { get; }
        NeoDate HospitalizationEndDate { get; }
        NeoDate OnsetDate { get; }
        NeoDate RelatedCauseDate { get; }
        Guid RelatedCauseUid { get; }
        string RelatedCauseState { get; }
        Guid TargetSuperbillStatusUid { get; }
    }

    /// <summary>
    /// Adds a note-level uid on top of the IDiagnosis members.
    /// </summary>
    public interface IFinancialNoteDiagnosis : IDiagnosis
    {
        Guid FinancialNoteDiagnosisUid { get; }
    }

    public interface IFinancialNoteProcedure
    {
        Guid FinancialNoteProcedureUid { get; }
        NeoDate ChargeDate { get; }
        /// <summary>
        /// Units is a plain int with no nullable twin.
        /// </summary>
        int Units { get; }
        Guid ProcedureUid { get; }
        string FullDescription { get; }
        SortedDictionary<int, IFinancialNoteDiagnosis> DiagnosisList { get; }
        SortedDictionary<int, IFinancialNoteProcedureModifier> ProcedureModifierList { get; }
    }

    public interface IFinancialNoteProcedureModifier
    {
        Guid FinancialNoteProcedureModifierUid { get; }
        Guid ProcedureModifierUid { get; }
    }
}
