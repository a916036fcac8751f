/*
 * Extends the framework chart-access contract with patient-scoped checks of whether medications,
 * procedures, diagnoses and visits are restricted or private, along with visit counts and loading
 * methods.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IChartAccessUtilities : cyviRix.FrameworkBO.Interfaces.IChartAccessUtility
    {
        System.Collections.Generic.List<System.Guid> GetCopyOfRestrictedRelVisitMedicationUids(Guid patientUid);
        bool IsRestrictedRelVisitMedicationUid(Guid patientUid, Guid visitMedicationUid);
        bool IsRestrictedProcedureUid(Guid patientUid, Guid listProcedureUid);
        /// <summary>
        /// A diagnosis is identified by two code strings rather than by a Guid.
        /// </summary>
        bool IsRestrictedDiagnosis(Guid patientUid, string code9, string code10);
        bool IsPrivateRelVisitMedicationUid(Guid patientUid, Guid visitMedicationUid);
        bool IsPrivateVisitUid(Guid patientUid, Guid visitUid);
        /// <summary>
        /// Unlike NumberOfPrivateVisits, this count takes no patient argument.
        /// </summary>
        int NumberOfRestrictedVisits { get; }
        int NumberOfPrivateVisits(Guid patientUid);
        void LoadOnlyRestrictedPatientAndVisitUids(System.Collections.Generic.List<Guid> patientUids);
        void LoadOnlyRestrictedObservationOrderUids(Guid patientUid);
    }
}
