/*
 * Carries one claim case: its number, name and guarantor, links to provider, specialty, billing
 * facility, referral and patient, accident and disability details, case type and disposition, and
 * hold and active flags. Number, Name and GuarantorID are marked Required, while ClaimCaseID and
 * DateCreated carry ComponentModel's ReadOnly attribute. Every date except DateCreated is a
 * nullable DateTime, so an unset date is null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CaseManager
{
    public class ClaimCase
    {
        [System.ComponentModel.ReadOnly(true)]
        public string ClaimCaseID { get; set; }

        [Required]
        public string Number { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public string GuarantorID { get; set; }

        public string ProviderID { get; set; }

        public string SpecialtyID { get; set; }

        public string BillingMedicalFacilityID { get; set; }

        public string ReferralID { get; set; }

        public string PatientID { get; set; }

        public string AdditionalConditionAccidentTypeID { get; set; }

        public string ConditionAccidentTypeID { get; set; }

        /// <summary>
        /// AdditionalAccidentState and AccidentState are nullable enum values, so a case with no
        /// accident state holds null instead of the enum's default member.
        /// </summary>
        public Nullable<CodeMapName.StateAbbrToTableKey> AdditionalAccidentState { get; set; }

        public Nullable<CodeMapName.StateAbbrToTableKey> AccidentState { get; set; }

        public Nullable<CodeMapName.CaseType> CaseType { get; set; }

        public Nullable<CodeMapName.CaseDisposition> DispositionType { get; set; }

        /// <summary>
        /// DateCreated is a non-nullable DateTimeOffset, unlike the DateTime dates below, so when
        /// unset it holds DateTimeOffset's default value rather than null.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        public DateTimeOffset DateCreated { get; set; }

        public Nullable<DateTime> TotalDisabilityEndDate { get; set; }

        public Nullable<DateTime> PartialDisabilityEndDate { get; set; }

        public Nullable<DateTime> UnableToWorkEndDate { get; set; }

        public Nullable<DateTime> TotalDisabilityStartDate { get; set; }

        public Nullable<DateTime> IntialTreatmentDate { get; set; }

        public Nullable<DateTime> SimilarIllnessDate { get; set; }

        public Nullable<DateTime> AdditionalAccidentDate { get; set; }

        public Nullable<DateTime> UnableToWorkStartDate { get; set; }

        public Nullable<DateTime> PartialDisabilityStartDate { get; set; }

        public Nullable<DateTime> AccidentDate { get; set; }

        public Nullable<DateTime> ReturnDate { get; set; }

        public Nullable<DateTime> OnsetDate { get; set; }

        /// <summary>
        /// Hold and IsActive are plain bools, so a case that never sets them reads as false.
        /// </summary>
        public bool Hold { get; set; }

        public bool IsActive { get; set; }
    }
}
