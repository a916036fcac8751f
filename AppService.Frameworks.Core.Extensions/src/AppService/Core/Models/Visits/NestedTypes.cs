/*
 * Nested parts of VisitDetailDto: a patient case with its authorization, visit counts and dates,
 * and the diagnoses, sig instructions and problems a prescription lists. AppointmentDto,
 * PatientDto and PrescriptionDto have empty parts here, yet as nested types they still shadow
 * imported types of the same names inside VisitDetailDto.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Common;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.Core.Security;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Visits
{
    public partial class VisitDetailDto
    {
        public partial class AppointmentDto
        {
        }

        public partial class PatientCaseDto
        {
            public global::AppService.Core.Models.Common.AccountDto Account { get; set; }
            public string AuthorizationCode { get; set; }
            /// <summary>
            /// Nullable, like the start, end and referring dates; among the ids, only Id and
            /// PatientId are non-nullable.
            /// </summary>
            public DateTime? AuthorizationExpirationDate { get; set; }
            public CaseTypeDto CaseType { get; set; }
            public CaseTypePhaseDto CaseTypePhase { get; set; }
            public DateTime? EndDate { get; set; }
            public Guid Id { get; set; }
            /// <summary>
            /// Both visit counts are shorts (range -32768 to 32767), held as independent fields.
            /// </summary>
            public short InitialVisitCount { get; set; }
            public string Name { get; set; }
            public Guid PatientId { get; set; }
            public DateTime? ReferringDate { get; set; }
            public Guid? ReferringProviderId { get; set; }
            public short RemainingVisitCount { get; set; }
            public DateTime? StartDate { get; set; }
            public Guid? SupervisingProviderId { get; set; }
        }

        public partial class PatientDto
        {
        }

        public partial class PrescriptionDiagnosisDto
        {
            /// <summary>
            /// One diagnosis on a prescription, with both Icd10Code and Icd9Code strings, an
            /// optional DiagnosisId, and a DisplayOrder that defaults to 0.
            /// </summary>
            public string Description { get; set; }
            public Guid? DiagnosisId { get; set; }
            public int DisplayOrder { get; set; }
            public string Icd10Code { get; set; }
            public string Icd9Code { get; set; }
            public Guid Id { get; set; }
        }

        public partial class PrescriptionDto
        {
        }

        public partial class PrescriptionInstructionsDto
        {
            /// <summary>
            /// Each coded part of the sig (BririrenReason, dosage unit, frequency, route) appears
            /// as both a nullable id and a display string, and separate Post...Text strings exist
            /// for the dosage quantity, dosage unit, frequency and route.
            /// </summary>
            public string BririrenReason { get; set; }
            public Guid? BririrenReasonId { get; set; }
            /// <summary>
            /// Days, Refills and TotalQuantity are nullable shorts, while DosageQuantity is a
            /// string.
            /// </summary>
            public short? Days { get; set; }
            public string Directions { get; set; }
            /// <summary>
            /// A nullable int here, unlike the plain int DisplayOrder on the diagnosis and problem
            /// entries.
            /// </summary>
            public int? DisplayOrder { get; set; }
            public string DosageQuantity { get; set; }
            public string DosageUom { get; set; }
            public Guid? DosageUomId { get; set; }
            public string DosageUomName { get; set; }
            public Guid? DosingId { get; set; }
            public string EndText { get; set; }
            public string Frequency { get; set; }
            public Guid? FrequencyId { get; set; }
            public string FrequencyName { get; set; }
            public Guid Id { get; set; }
            public string InternalNote { get; set; }
            public string PharmacyInstruction { get; set; }
            public string PostBririrenText { get; set; }
            public string PostDosageQuantityText { get; set; }
            public string PostDosageUomText { get; set; }
            public string PostFrequencyText { get; set; }
            public string PostRouteText { get; set; }
            public bool PrescribeAsNeeded { get; set; }
            public short? Refills { get; set; }
            public string Route { get; set; }
            public Guid? RouteId { get; set; }
            public string SigComment { get; set; }
            public string SigText { get; set; }
            /// <summary>
            /// Nullable dates, kept apart from the StartText and EndText strings.
            /// </summary>
            public DateTime? StartDate { get; set; }
            public string StartText { get; set; }
            public DateTime? StopDate { get; set; }
            public short? TotalQuantity { get; set; }
        }

        public partial class PrescriptionProblemDto
        {
            /// <summary>
            /// Links a prescription to a problem by ProblemId, with its own Id and DisplayOrder;
            /// all three are non-nullable and default to Guid.Empty or 0.
            /// </summary>
            public int DisplayOrder { get; set; }
            public Guid Id { get; set; }
            public Guid ProblemId { get; set; }
        }
    }
}
