/*
 * Patient-matching request holding flat demographics, contact points and identifiers used to find
 * a patient. The TranslatedPatient constructor fills it from an inbound patient by taking only the
 * first email, address and phone. Vendor, domain and external-ID fields are left for the caller to
 * set.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class MatchPatientRequest
    {
        public MatchPatientRequest()
        {
        }

        /// <summary>
        /// patient and its EmailAddresses, Addresses and PhoneNumbers lists must be non-null, since
        /// each Count is read. Example: two addresses and no phones give ZipCode from Addresses[0]
        /// and leave all phone fields null.
        /// </summary>
        public MatchPatientRequest(TranslatedPatient patient)
        {
            FirstName = patient.FirstName;
            LastName = patient.LastName;
            DateOfBirth = patient.DateOfBirth;
            Gender = patient.Gender.ToString();
            if (patient.EmailAddresses.Count > 0)
            {
                EmailAddress = patient.EmailAddresses[0].Email;
            }
            if (patient.Addresses.Count > 0)
            {
                ZipCode = patient.Addresses[0].ZipCode;
                ZipCodePlusFour = patient.Addresses[0].ZipPlusFourCode;
            }
            if (patient.PhoneNumbers.Count > 0)
            {
                PhoneNumberAreaCode = patient.PhoneNumbers[0].AreaCode;
                PhoneNumber = patient.PhoneNumbers[0].Number;
                PhoneNumberExtension = patient.PhoneNumbers[0].Extension;
            }
            // Copies the list reference, so later edits through either object show in both.
            IdentifierList = patient.IdentifierList;
            MedicalRecordNumber = patient.MedicalRecordNumber;
            DisplayName = patient.DisplayName;
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string Gender { get; set; }

        public string EmailAddress { get; set; }

        public string ZipCode { get; set; }

        public string ZipCodePlusFour { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneNumberAreaCode { get; set; }

        public string PhoneNumberExtension { get; set; }

        public int ExternalVendorID { get; set; }

        public string ExternalEntityID { get; set; }

        public string MedicalRecordNumber { get; set; }

        public string DisplayName { get; set; }

        public string ExternalID { get; set; }

        public string DomainID { get; set; }

        /// <summary>
        /// Neither constructor sets this, so it defaults to false.
        /// </summary>
        public bool UseDemographics { get; set; }

        public List<TranslatedIdentifier> IdentifierList { get; set; }
    }
}
