/*
 * Carries a referral. It links a patient, provider, organization, facility, insurance plan and
 * specialty by ID, and holds approved and remaining visit counts, referral dates, a duration,
 * cancellation details, and flags for inbound, active and order tracking. Every property carries
 * [DataMember]. The class has no [DataContract], so DataContractSerializer handles it as a plain
 * type and includes all public read-write properties.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
    public class Referral
    {
        #region Properties       
        [DataMember]
		public string CancelReasonSynonymID { get; set; }

        [DataMember]
        public string DurationSynonymID { get; set; }

        /// <summary>
        /// InsurancePlanID is an int, unlike the other string IDs, so it reads as 0 when unset.
        /// </summary>
        [DataMember]
        public int InsurancePlanID { get; set; }

        [DataMember]
        public string InternalMedicalFacilityID { get; set; }

        [DataMember]
        public string OrganizationID { get; set; }

        [DataMember]
        public string PatientID { get; set; }

        [DataMember]
        public string ProviderID { get; set; }

        [DataMember]
        public int ApprovedVisits { get; set; }

        [DataMember]
        public string CancelReasonComment { get; set; }

        [DataMember]
        public string CancelReasonFreeText { get; set; }

        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// Date is a DateTimeOffset, while DateCompleted and DueDate are non-nullable DateTime
        /// values with no offset; when unset, those two read as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTimeOffset Date { get; set; }

        [DataMember]
        public System.DateTime DateCompleted { get; set; }

        [DataMember]
        public int DatePrecision { get; set; }

        [DataMember]
        public System.DateTime DueDate { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public string ReferralID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsInbound { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public System.DateTime? ReferralEndDate { get; set; }

        [DataMember]
        public System.DateTime? ReferralStartDate { get; set; }

        /// <summary>
        /// RemainingVisits is stored on its own; nothing here derives it from ApprovedVisits or
        /// keeps it at or below that count.
        /// </summary>
        [DataMember]
        public int RemainingVisits { get; set; }

        [DataMember]
        public bool TrackAsOrder { get; set; }

        [DataMember]
        public string SpecialtyID { get; set; }

        [DataMember]
        public System.DateTimeOffset? DateCreated { get; set; }

        #endregion

    }
}
