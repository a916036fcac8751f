/*
 * One medication entry with name, dosage, instructions, provider, last update date and flags for
 * past use, routing, the send queue and portal requests, added to HealthSummaryBase.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class Medication : HealthSummaryBase
    {
        [DataMember]
        public string MedicationID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Dosage { get; set; }

        [DataMember]
        public string Instructions { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public DateTime? LastUpdateDate { get; set; }

        [DataMember]
        public bool IsPastMedication { get; set; }

        /// <summary>
        /// A single string here, unlike the PatientEducation lists on Immunization and Problem.
        /// </summary>
        [DataMember]
        public string PatientEducation { get; set; }

        /// <summary>
        /// One of three separate identifier strings, with SigExternalIdentifier and
        /// FDBMedicationExternalIdentifierTypeID; the class ties none of them to another.
        /// </summary>
        [DataMember]
        public string ExternalIdentifier { get; set; }

        [DataMember]
        public bool IsRoutedDrug { get; set; }

        [DataMember]
        public string SigExternalIdentifier { get; set; }

        [DataMember]
        public string FDBMedicationExternalIdentifierTypeID { get; set; }

        [DataMember]
        public bool IsInSendRxQueue { get; set; }

        [DataMember]
        public bool IsPortalRequest { get; set; }

        [DataMember]
        public string RefillRequestReason { get; set; }
    }
}
