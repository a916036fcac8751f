/*
 * Describes one insurance policy for a patient. Insurance mixes policy numbers and dates,
 * policy-holder details, carrier name and ID, and the patient's own name, address and phone in one
 * flat contract. CustomerList reuses the Customer type from the cluster service models. Lookup is
 * a separate generic pair of ID and description.
 */
using Dralerex.ServiceContracts.ClusterService.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Insurance
    {
        [DataMember]
        public string InsurancePolicyID { get; set; }

        [DataMember]
        public int UserPatientID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public string GroupNumber { get; set; }

        /// <summary>
        /// Nullable, so a policy with no known start or termination date carries null instead of a
        /// default date. PolicyHolderDOB below works the same way.
        /// </summary>
        [DataMember]
        public DateTime? EffectiveStartDate { get; set; }

        [DataMember]
        public DateTime? DateTerminated { get; set; }

        [DataMember]
        public string PolicyHolderFirstName { get; set; }

        [DataMember]
        public string PolicyHolderLastName { get; set; }

        [DataMember]
        public string Gender { get; set; }

        [DataMember]
        public DateTime? PolicyHolderDOB { get; set; }

        /// <summary>
        /// The relationship and the carrier each come as both a display string and an int ID.
        /// Nothing here keeps each pair in step.
        /// </summary>
        [DataMember]
        public string Relationship { get; set; }

        [DataMember]
        public int RelationshipID { get; set; }

        [DataMember]
        public string InsuranceCarrier { get; set; }

        [DataMember]
        public int InsuranceCarrierID { get; set; }

        /// <summary>
        /// IsPrimaryInsurance is a flag, while PrimaryInsurance further down is a separate string.
        /// Neither is derived from the other.
        /// </summary>
        [DataMember]
        public bool IsPrimaryInsurance { get; set; }

        [DataMember]
        public string InsuranceCarrierPhone { get; set; }

        [DataMember]
        public string InsuranceCarrierAddress { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        //Load patient details
        [DataMember]
        public string PatientFirstName { get; set; }

        [DataMember]
        public string PatientLastName { get; set; }

        /// <summary>
        /// Kept as a string rather than a date, so no parsing or format check happens here, unlike
        /// the nullable PolicyHolderDOB.
        /// </summary>
        [DataMember]
        public string PatientDateOfBirth { get; set; }

        [DataMember]
        public string PatientGender { get; set; }

        [DataMember]
        public string AddressLine1 { get; set; }

        [DataMember]
        public string AddressLine2 { get; set; }

        [DataMember]
        public string AddressCity { get; set; }

        [DataMember]
        public string StateAbbreviation { get; set; }

        [DataMember]
        public string AddressZipCode { get; set; }

        [DataMember]
        public string PhoneAreaCode { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string PrimaryInsurance { get; set; }

        [DataMember]
        public List<Customer> CustomerList { get; set; }

        [DataMember]
        public string PatientName { get; set; }
    }

    [Serializable]
    [DataContract]
    public class Lookup
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
