/*
 * Carries a patient's demographic update request: identity, addresses, phones, emails, list-backed
 * values such as gender, race and language, insurance, contacts and pharmacies, on top of the
 * first and last name inherited from PatientCommand.
 * PatientEntityService.CreateUpdateDemographicsRequest passes it unchanged to the demographics
 * message service and then uses PatientId to reload the patient.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.DomainLayer.Patients.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Patients.Commands
{
    public class DemographicsRequestCommand : PatientCommand
    {
        public Guid PatientId { get; set; }
        public string ExternalId { get; set; }
        public bool PendingUpdateRequest { get; set; }
        public AddressValue Address1 { get; set; }
        public AddressValue Address2 { get; set; }
        public PhoneNumberValue Phone1 { get; set; }
        public PhoneNumberValue Phone2 { get; set; }
        public PhoneNumberValue Phone3 { get; set; }
        public PhoneNumberValue Phone4 { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        /// <summary>
        /// Birthdate is a non-nullable DateTime, so when it is not set it holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Birthdate { get; set; }
        public GenderValue Gender { get; set; }
        public MaritalStatusValue MaritalStatus { get; set; }
        public RaceValue Race { get; set; }
        public IEnumerable<EthnicityValue> Ethnicity { get; set; }
        public LanguageValue Language { get; set; }
        public DominantHandValue DominantHand { get; set; }
        public string DriversLicenseState { get; set; }
        public string DriversLicenseNumber { get; set; }
        /// <summary>
        /// Age is kept as text and is not computed from Birthdate anywhere in this class.
        /// </summary>
        public string Age { get; set; }
        public PatientInsuranceValue Insurance { get; set;  }
        /// <summary>
        /// The insurance image type is the one nested inside DemographicsMessageSurveyValue.
        /// </summary>
        public DemographicsMessageSurveyValue.InsuranceImageValue InsuranceImage { get; set; }
        public IEnumerable<ContactPersonValue> Contacts { get; set; }
        public IEnumerable<PharmacyValue> Pharmacies { get; set; }
    }
}
