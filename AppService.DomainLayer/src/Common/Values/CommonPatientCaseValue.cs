/*
 * Immutable snapshot of a patient case: its identity, owning account, visit counters,
 * authorization data, case type and phase, key dates, and the patient and supervising provider
 * ids. The constructor copies every argument into a get-only property and validates nothing.
 * Nulls, empty strings and inconsistent counters or dates are kept as passed in.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonPatientCaseValue
    {
        public CommonPatientCaseValue(Guid id,
                                      string name,
                                      AccountValue account,
                                      short remainingVisitNum,
                                      short initialVisitNum,
                                      string authorizationCode,
                                      DateTime? authorizationExpirationDate,
                                      CaseTypeValue caseType,
                                      CaseTypePhaseValue caseTypePhase,
                                      DateTime? referringDate,
                                      DateTime? startDate,
                                      DateTime? endDate,
                                      Guid patientId,
                                      Guid? supervisingProviderId)
        {
            Id = id;
            Name = name;
            Account = account;
            RemainingVisitNum = remainingVisitNum;
            InitialVisitNum = initialVisitNum;
            AuthorizationCode = authorizationCode;
            AuthorizationExpirationDate = authorizationExpirationDate;
            CaseType = caseType;
            CaseTypePhase = caseTypePhase;
            ReferringDate = referringDate;
            StartDate = startDate;
            EndDate = endDate;
            PatientId = patientId;
            SupervisingProviderId = supervisingProviderId;
        }

        public Guid Id { get; }
        public string Name { get; }
        public AccountValue Account { get; }
        /// <summary>
        /// The visit counters are short, so they range from -32768 to 32767. The constructor does
        /// not compare RemainingVisitNum with InitialVisitNum.
        /// </summary>
        public short RemainingVisitNum { get; }
        public short InitialVisitNum { get; }
        public string AuthorizationCode { get; }
        /// <summary>
        /// This and the other DateTime? values stay null when null is passed. Nothing here orders
        /// StartDate, EndDate or ReferringDate against one another.
        /// </summary>
        public DateTime? AuthorizationExpirationDate { get; }
        public CaseTypeValue CaseType { get; }
        public CaseTypePhaseValue CaseTypePhase { get; }
        public DateTime? ReferringDate { get; }
        public DateTime? StartDate { get; }
        public DateTime? EndDate { get; }
        public Guid PatientId { get; }
        /// <summary>
        /// Unlike PatientId, the supervising provider id is nullable, so a case can be built
        /// without one.
        /// </summary>
        public Guid? SupervisingProviderId { get; }
    }
}
