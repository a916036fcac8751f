/*
 * Holds the contents of a pharmacy's refill request as plain settable properties: the raw request
 * XML, the medication the pharmacy prescribed or dispensed, the patient medication it was matched
 * to, and patient and physician details kept as strings.
 */
using System.Runtime.Remoting.Messaging;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities
{
    public class PharmacyRefillRequest
    {
        public string RequestXml { get; set; }
        /// <summary>
        /// Read by CanAccept on the message entity: when this is true but the matched medication is
        /// not a controlled substance, the request cannot be accepted.
        /// </summary>
        public bool IsControlledSubstanceRequest { get; set; }

        public PatientMedicationValue MatchedMedication { get; set; }

        /// <summary>
        /// When a refill is accepted as complete, the service copies sig, quantity, duration and
        /// DAW from this medication, using DispensedMedication only when this one is null.
        /// </summary>
        public ERxRequestMedication PrescribedMedication { get; set; }

        public ERxRequestMedication DispensedMedication { get; set; }

        public string MessageReferenceNumber { get; set; }

        public string PatientAddress { get; set; }
        public string PatientCityStateZip { get; set; }
        public string PatientDob { get; set; }
        public string PatientExternalId { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientFullName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientPhone { get; set; }
        public string PatientZip { get; set; }
        public string PhysicianAddress { get; set; }
        public string PhysicianCityStateZip { get; set; }
        public string PhysicianFullName { get; set; }
        public string PhysicianPhone { get; set; }
        public string PhysicianReferenceNumber { get; set; } // can be NPI
        public string PhysicianReferenceType { get; set; } // can be "NPI" or STATE_LIC_NO
        public string PrescriberOrderNumber { get; set; } // this is a unique ID to find the original prescription
    }
}
