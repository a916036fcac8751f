/*
 * Carries an insurance policy's edited values beside a second set of fields prefixed Existing; the
 * class itself does no comparison or copying between the two sets.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class InsuranceEdit
    {
        [DataMember]
        public string InsurancePolicyID { get; set; }

        [DataMember]
        public string PatientName { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string GroupNumber { get; set; }

        /// <summary>
        /// Nullable, unlike ExistingEffectiveStartDate, which is a plain DateTime and reads
        /// DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime? EffectiveStartDate { get; set; }

        [DataMember]
        public string PolicyHolderFirstName { get; set; }

        [DataMember]
        public string PolicyHolderLastName { get; set; }

        [DataMember]
        public string Gender { get; set; }

        /// <summary>
        /// Set on its own; nothing here builds it from PolicyHolderFirstName and
        /// PolicyHolderLastName.
        /// </summary>
        [DataMember]
        public string PolicyHolderName { get; set; }

        /// <summary>
        /// Nullable, unlike ExistingPolicyHolderDOB, which reads DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime? PolicyHolderDOB { get; set; }

        [DataMember]
        public string InsuranceCarrier { get; set; }

        [DataMember]
        public string InsuranceCarrierPhone { get; set; }

        [DataMember]
        public string InsuranceCarrierAddress { get; set; }

        [DataMember]
        public string Relationship { get; set; }

        /// <summary>
        /// A bool, while the matching ExistingPrimaryInsurance on the other side is a string.
        /// </summary>
        [DataMember]
        public bool IsPrimaryInsurance { get; set; }

        [DataMember]
        public string MessageToInstitutions { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string ExistingInsuranceCarrier { get; set; }

        [DataMember]
        public string ExistingPolicyNumber { get; set; }

        [DataMember]
        public string ExistingGroupNumber { get; set; }

        [DataMember]
        public DateTime ExistingEffectiveStartDate { get; set; }

        [DataMember]
        public string ExistingPolicyHolderFirstName { get; set; }

        [DataMember]
        public string ExistingPolicyHolderLastName { get; set; }

        [DataMember]
        public string ExistingGender { get; set; }

        [DataMember]
        public DateTime ExistingPolicyHolderDOB { get; set; }

        [DataMember]
        public string ExistingInsuranceCarrierPhone { get; set; }

        [DataMember]
        public string ExistingRelationship { get; set; }

        [DataMember]
        public string ExistingInsuranceCarrierAddress { get; set; }

        /// <summary>
        /// The Existing side splits address and phone into parts: address lines, city, state
        /// abbreviation, zip code, area code and number. The edited side holds only the carrier's
        /// address and phone as single strings, so these parts have no edited counterpart.
        /// </summary>
        [DataMember]
        public string ExistingAddressLine1 { get; set; }

        [DataMember]
        public string ExistingAddressLine2 { get; set; }

        [DataMember]
        public string ExistingAddressCity { get; set; }

        [DataMember]
        public string ExistingStateAbbreviation { get; set; }

        [DataMember]
        public string ExistingAddressZipCode { get; set; }

        [DataMember]
        public string ExistingPhoneAreaCode { get; set; }

        [DataMember]
        public string ExistingPhoneNumber { get; set; }

        [DataMember]
        public string ExistingPrimaryInsurance { get; set; }
    }
}
