/*
 * One coverage result of an eligibility request. It links back to the request by ID and names the
 * subscriber and the patient with the same Subscriber type. It also carries payer, plan and
 * pharmacy-benefit identifiers, nullable pharmacy-channel flags and its own list of errors.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class Eligibility
    {
        public long EligibilityID { get; set; }
        public long EligibilityRequestID { get; set; }
        /// <summary>
        /// Subscriber and Patient share one type, so the same person fields describe both the plan
        /// holder and the covered patient.
        /// </summary>
        public Subscriber Subscriber { get; set; }
        public Subscriber Patient { get; set; }
        public string AlternativeID { get; set; }
        public string BinNumber { get; set; }
        public string CardholderID { get; set; }
        public string CardholderName { get; set; }
        public string CopayID { get; set; }
        public string CoverageID { get; set; }
        public string FormularyID { get; set; }
        public string GroupID { get; set; }
        /// <summary>
        /// These four flags are nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? HasLongTermCare { get; set; }
        public bool? HasMailOrder { get; set; }
        public bool? HasSpecialtyPharmacy { get; set; }
        public bool? HasRetail { get; set; }
        public string HealthPlanID { get; set; }
        public string HealthPlanName { get; set; }
        public string PayerMemberID { get; set; }
        public string PayerName { get; set; }
        public string PayerParticipantID { get; set; }
        public string MutuallyDefined { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string PolicyID { get; set; }
        /// <summary>
        /// Unlike the flags above, this is non-nullable and is false whenever no value is set.
        /// </summary>
        public bool IsPatientMatched { get; set; }
        /// <summary>
        /// Indicates if the coverage is from a plan that the patient enrolled in as a dependent
        /// who would not be the subscriber for the plan.
        /// </summary>
        public bool? IsDependent { get; set; }
        /// <summary>
        /// ControlNumber also appears on EligibilityError and EligibilityResponse.
        /// </summary>
        public string ControlNumber { get; set; }
        public string Sequence { get; set; }
        public string ProcessorControlNumber { get; set; }
        public string RelationshipCode { get; set; }
        public string PersonCode { get; set; }
        public string GroupName { get; set; }

        /// <summary>
        /// Errors for this coverage only. Each EligibilityError carries EligibilityID and
        /// EligibilityRequestID that tie it back here and to the request.
        /// </summary>
        public List<EligibilityError> Errors { get; set; }
    }
    
}
