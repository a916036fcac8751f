/*
 * Describes one patient's insurance policy: its plan and company, the policy holder and the
 * patient's relationship to them, policy and group numbers, effective and termination dates,
 * copays and coinsurance, and eligibility results. The plan appears both as InsurancePlanID and as
 * a nested InsurancePlan, and the plan type both as InsurancePlanTypeID and as a nested
 * InsurancePlanType. Nothing in this class keeps each pair consistent, so whoever sets one of a
 * pair must set the other to match.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePolicy
    {
        public string InsurancePolicyID { get; set; }

        /// <summary>
        /// The patient covered by this policy. The policy holder may be a different Entity, linked
        /// to the patient through PatientRelationshipToPolicyHolder.
        /// </summary>
        public string InsuredPatientID { get; set; }

        public int InsurancePlanID { get; set; }

        public InsurancePlan InsurancePlan { get; set; }

        public string InsurancePlanTypeID { get; set; }

        public InsuranceCompany InsuranceCompany { get; set; }

        public Entity PolicyHolder { get; set; }

        public Relationship? PatientRelationshipToPolicyHolder { get; set; }

        public PolicyClassification? PolicyClassification { get; set; }

        public string PolicyNumber { get; set; }

        public string GroupNumber { get; set; }
        /// <summary>
        /// This is duplicated to the <see cref="InsurancePlan"/> level
        /// </summary>
        public InsurancePlanType PlanType { get; set; }

        public DateTime? DateEffective { get; set; }

        public DateTime? DateTerminated { get; set; }

        public short SequenceNumber { get; set; }

        /// <summary>
        /// The copay, coinsurance and maximum amounts are nullable decimals, so null means no
        /// amount was given, which is not the same as a zero amount.
        /// </summary>
        public decimal? OfficeCopay { get; set; }

        public decimal? EmergencyCareCopay { get; set; }

        public decimal? SpecialistCopay { get; set; }

        public decimal? UrgentCareCopay { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public decimal? InNetworkCopay { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public decimal? OutOfNetworkCopay { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public decimal? InNetworkCoinsurancePercentage { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public decimal? OutOfNetworkCoinsurancePercentage { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public decimal? PolicyMax { get; set; }
        /// <summary>
        /// from eligibility call
        /// </summary>
        public bool IsReferralRequired { get; set; }
        /// <summary>
        /// Two eligibility statuses are kept side by side. The manual one goes with
        /// ManualEligibilityLoginID and ManualEligibilityDate, and InsuranceEligibilityStatus goes
        /// with InsuranceEligibilityRequestID and EligibilityDateReceived.
        /// </summary>
        public InsuranceEligibilityStatus? ManualInsuranceEligibilityStatus { get; set; }
        public InsuranceEligibilityStatus? InsuranceEligibilityStatus { get; set; }
        public string InsuranceEligibilityRequestID { get; set; }
        /// <summary>
        /// The enum reason can be supplemented by TerminationReasonFreeText.
        /// </summary>
        public TerminationReason? TerminationReason { get; set; }
        public BenefitAssignmentCertification? BenefitAssignmentCertification { get; set; }
        public string ManualEligibilityLoginID { get; set; }
        public string TerminationReasonFreeText { get; set; }
        /// <summary>
        /// These eligibility timestamps are DateTimeOffset and keep their UTC offset, unlike the
        /// plain DateTime effective and termination dates.
        /// </summary>
        public DateTimeOffset? ManualEligibilityDate { get; set; }
        public DateTimeOffset? EligibilityDateReceived { get; set; }
        public string ClaimCaseID { get; set; }
    }
}
