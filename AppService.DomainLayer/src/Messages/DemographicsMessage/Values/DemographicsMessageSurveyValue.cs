/*
 * Holds a requested demographics change in the flat form the survey XML writer needs, with lookups
 * reduced to ids and missing lookups stored as Guid.Empty. One constructor starts an empty value
 * with empty id lists. The other converts a demographics request command, using
 * DemographicsMessageSurveyValueMapper for the phones and insurance. Nested classes carry the
 * address, phone and insurance parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Patients.Commands;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Values
{
    /// <summary>
    /// The demographics a patient asked to have changed, in the shape of the survey message XML:
    /// list entries are held by id.
    /// </summary>
    public class DemographicsMessageSurveyValue
    {
        /// <summary>
        /// The parameterless form creates empty id lists, so callers can add to them without null
        /// checks; every other member keeps its default.
        /// </summary>
        public DemographicsMessageSurveyValue()
        {
            Ethnicity = new List<Guid>();
            Pharmacies = new List<Guid>();
        }

        public DemographicsMessageSurveyValue(DemographicsRequestCommand command)
        {
            // The mapper converts the four phones and the insurance; a new one is made for each
            // construction.
            var mapper = new DemographicsMessageSurveyValueMapper();

            FirstName = command.FirstName;
            LastName = command.LastName;
            // A missing lookup becomes Guid.Empty, which the XML writer then writes as an empty
            // element. The same holds for the marital status, race, language and dominant hand
            // below.
            GenderUid = command.Gender?.Id ?? Guid.Empty;
            // The birthdate is copied as given; DateTime.MinValue is the value the XML writer
            // treats as no date.
            Birthdate = command.Birthdate;
            MaritalStatusUid = command.MaritalStatus?.Id ?? Guid.Empty;
            RaceUid = command.Race?.Id ?? Guid.Empty;
            LanguageUid = command.Language?.Id ?? Guid.Empty;
            DominantHandUid = command.DominantHand?.Id ?? Guid.Empty;
            SocialSecurityNumber = command.SocialSecurityNumber;
            // A null command address stays null instead of becoming an empty address; the XML
            // writer still emits an empty Address1 element for it.
            Address1 = command.Address1 == null
                ? null
                : new AddressXmlValue
                {
                    Address1 = command.Address1.Address1,
                    Address2 = command.Address1.Address2,
                    City = command.Address1.City,
                    State = command.Address1.State,
                    Zip = command.Address1.Zip,
                    Country = command.Address1.Country
                };
            Phone1 = mapper.Map(command.Phone1);
            Phone2 = mapper.Map(command.Phone2);
            Phone3 = mapper.Map(command.Phone3);
            Phone4 = mapper.Map(command.Phone4);
            Email1 = command.Email1;
            Email2 = command.Email2;
            DriverLicenseNumber = command.DriversLicenseNumber;
            DriverLicenseState = command.DriversLicenseState;
            Insurance = mapper.Map(command.Insurance);
            // Null lists become empty, and null entries are dropped before their ids are taken.
            // For example, three ethnicities with one null give two ids.
            Ethnicity = (command.Ethnicity ?? Enumerable.Empty<DomainLayer.Common.Values.EthnicityValue>()).Where(e => e != null).Select(e => e.Id).ToList();
            Pharmacies = (command.Pharmacies ?? Enumerable.Empty<DomainLayer.Common.Values.PharmacyValue>()).Where(p => p != null).Select(p => p.Id).ToList();
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid GenderUid { get; set; }
        public DateTime Birthdate { get; set; }
        public Guid MaritalStatusUid { get; set; }
        public Guid RaceUid { get; set; }
        public Guid LanguageUid { get; set; }
        public Guid DominantHandUid { get; set; }
        public string SocialSecurityNumber { get; set; }
        public AddressXmlValue Address1 { get; set; }
        public PhoneXmlValue Phone1 { get; set; }
        public PhoneXmlValue Phone2 { get; set; }
        public PhoneXmlValue Phone3 { get; set; }
        public PhoneXmlValue Phone4 { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string DriverLicenseNumber { get; set; }
        public string DriverLicenseState { get; set; }
        public InsuranceXmlValue Insurance { get; set; }
        public IList<Guid> Ethnicity { get; set; }
        public IList<Guid> Pharmacies { get; set; }

        public class AddressXmlValue
        {
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string Zip { get; set; }
            public string Country { get; set; }
        }

        public class PhoneXmlValue
        {
            public string PhoneNumber { get; set; }
            /// <summary>
            /// The phone type id is nullable here, unlike the other ids; the XML writer treats null
            /// the same as Guid.Empty.
            /// </summary>
            public Guid? PhoneTypeUid { get; set; }
        }

        public class InsuranceXmlValue
        {
            public Guid InsuranceCarrierUid { get; set; }
            public Guid InsurancePlanUid { get; set; }
            public string PlanGroupId { get; set; }
            public string PlanMemberId { get; set; }
            public string PrimaryAccountHolderFirstName { get; set; }
            public string PrimaryAccountHolderLastName { get; set; }
            public Guid AccountHolderRelationshipUid { get; set; }
            public Guid AccountUid { get; set; }
            public string AccountName { get; set; }
        }

        public class InsuranceImageValue
        {
            public string PatientPhotoAttachmentContentType { get; set; }
            public string PatientPhotoBase64 { get; set; }
            public string PatientPhotoContentSize { get; set; }
            public string PatientPhotoContentType { get; set; }
            public DateTime PatientPhotoFileDate { get; set; }
            public string PatientPhotoFileExtension { get; set; }
            public string PatientPhotoFileName { get; set; }
        }
    }
}
