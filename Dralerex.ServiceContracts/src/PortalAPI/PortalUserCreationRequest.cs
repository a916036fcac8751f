/*
 * Flattens a MasterPatient into a portal user creation request and rebuilds a MasterPatient from
 * it. Personal fields are copied one by one. Address, email, phone and preference lists are
 * converted element by element, each through its own converting constructor, and back through the
 * matching To-method. Request-only settings such as token options, FacilityId and
 * MasterPatientBypass have no counterpart on MasterPatient and are lost in ToMasterPatient.
 * MasterPatientId is never filled from a MasterPatient, so it must be assigned before
 * ToMasterPatient if PatientID matters.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using Dralerex.ServiceContracts.MasterPatientService.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalUserCreationRequest
    {
        /// <summary>
        /// The lists start empty rather than null, so ToMasterPatient can call Select on them
        /// without throwing. Setting one to null afterwards makes that call throw
        /// ArgumentNullException.
        /// </summary>
        public PortalUserCreationRequest()
        {
            ShouldRegisterForPortal = true;
            TokenAction = TokenAction.CreateAndEmail;
            PortalStatus = PortalStatus.Active;

            Addresses = new List<Address>();
            Emails = new List<Email>();
            Phones = new List<Phone>();
            PreferenceSets = new List<PortalPreferenceSet>();
        }

        /// <summary>
        /// A null masterPatient throws NullReferenceException before the explicit check. Unlike the
        /// parameterless constructor, PortalStatus comes from masterPatient instead of defaulting
        /// to Active.
        /// </summary>
        public PortalUserCreationRequest(int customerId, string facilityId, MasterPatient masterPatient)
        {
            if (masterPatient.PersonalInformation == null)
                throw new ArgumentException("masterPatient.PersonalInformation must not be null.");

            CustomerId = customerId;
            FacilityId = facilityId;

            PortalStatus = masterPatient.PortalStatus;
            PatientId = masterPatient.ExternalPatientID;
            PrimaryEmail = masterPatient.PrimaryEmail;

            FirstName = masterPatient.PersonalInformation.FirstName;
            MiddleName = masterPatient.PersonalInformation.MiddleName;
            LastName = masterPatient.PersonalInformation.LastName;
            MaidenName = masterPatient.PersonalInformation.MaidenName;
            Gender = masterPatient.PersonalInformation.Gender;
            // Null IDs collapse to 0 here, so a missing prefix and a prefix of 0 look the same
            // afterwards.
            PrefixId = masterPatient.PersonalInformation.PrefixID.GetValueOrDefault();
            SuffixId = masterPatient.PersonalInformation.SuffixID.GetValueOrDefault();
            DateOfBirth = masterPatient.PersonalInformation.DateOfBirth;
            SocialSecurityNumber = masterPatient.PersonalInformation.SocialSecurityNumber;
            // MaritalStatusId is nullable, but GetValueOrDefault stores 0 instead of null. A null
            // status therefore comes back from ToMasterPatient as 0.
            MaritalStatusId = masterPatient.PersonalInformation.MaritalStatusID.GetValueOrDefault();
            DriversLicenseNumber = masterPatient.PersonalInformation.DriversLicense;
            DriversLicenseStateId = masterPatient.PersonalInformation.DriversLicenseStateID.GetValueOrDefault();
            // A null expiration date becomes DateTime.MinValue, which the nullable property then
            // holds as a real value.
            DriversLicenseExpirationDate = masterPatient.PersonalInformation.DriversLicenseExpirationDate.GetValueOrDefault();
            Language = masterPatient.PersonalInformation.Language;
            Religion = masterPatient.PersonalInformation.Religion;
            Race = masterPatient.PersonalInformation.Race;
            Ethnicity = masterPatient.PersonalInformation.Ethnicity;
            PreferredContactMethodId = masterPatient.PersonalInformation.ContactMethodID;

            // These match the parameterless constructor's defaults, which this constructor does
            // not run.
            ShouldRegisterForPortal = true;
            TokenAction = TokenAction.CreateAndEmail;

            // All four source collections must be non-null; Enumerable.Select throws
            // ArgumentNullException on a null source.
            Addresses = masterPatient.Addresses.Select(x => new Address(x)).ToList();
            Emails = masterPatient.Emails.Select(x => new Email(x)).ToList();
            Phones = masterPatient.Phones.Select(x => new Phone(x)).ToList();
            PreferenceSets = masterPatient.PortalPreferences.Select(x => new PortalPreferenceSet(x)).ToList();
        }

        /// <summary>
        /// Maps to MasterPatient.PatientID in ToMasterPatient and is set by neither constructor.
        /// </summary>
        public int MasterPatientId { get; set; }
        public int CustomerId { get; set; }
        public string FacilityId { get; set; }

        public PortalStatus PortalStatus { get; set; }
        public string PatientId { get; set; }
        /// <summary>
        /// A snapshot of MasterPatient.PrimaryEmail taken at construction. ToMasterPatient does not
        /// send it back, because the rebuilt patient derives it again from Emails.
        /// </summary>
        public string PrimaryEmail { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string MaidenName { get; set; }
        public string Gender { get; set; }
        public int PrefixId { get; set; }
        public int SuffixId { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string SocialSecurityNumber { get; set; }
        public int? MaritalStatusId { get; set; }
        public string DriversLicenseNumber { get; set; }
        public int DriversLicenseStateId { get; set; }
        public DateTime? DriversLicenseExpirationDate { get; set; }
        public string Language { get; set; }
        public string Religion { get; set; }
        public string Race { get; set; }
        public string Ethnicity { get; set; }
        public int PreferredContactMethodId { get; set; }
        public bool ShouldRegisterForPortal { get; set; }
        public TokenAction TokenAction { get; set; }

        /// <summary>
        /// If not set, the default value from FacilityID FieldCustomization will be used.
        /// </summary>
        public short? TokenLength { get; set; }

        /// <summary>
        /// If true, tells MasterPatientService to use an MPI-friendly persist pipeline.
        /// Since this request is only from Portal Admin, this flag will usually be used for
        /// testing/developer purposes only.
        /// </summary>
        public bool MasterPatientBypass { get; set; }

        public List<Address> Addresses { get; set; }
        public List<Email> Emails { get; set; }
        public List<Phone> Phones { get; set; }
        public List<PortalPreferenceSet> PreferenceSets { get; set; }

        /// <summary>
        /// Builds a fresh MasterPatient on every call. Each preference set receives this request's
        /// CustomerId, whatever customer it originally belonged to. The PrimaryEmail, token and
        /// portal registration settings are not carried over.
        /// </summary>
        public MasterPatient ToMasterPatient()
        {
            var masterPatient = new MasterPatient
            {
                ExternalPatientID = PatientId,
                PatientID = MasterPatientId,
                PortalStatus = PortalStatus,

                PersonalInformation = new PersonalInformation
                {
                    FirstName = FirstName,
                    MiddleName = MiddleName,
                    LastName = LastName,
                    MaidenName = MaidenName,
                    Gender = Gender,
                    PrefixID = PrefixId,
                    SuffixID = SuffixId,
                    DateOfBirth = DateOfBirth,
                    SocialSecurityNumber = SocialSecurityNumber,
                    MaritalStatusID = MaritalStatusId,
                    DriversLicense = DriversLicenseNumber,
                    DriversLicenseStateID = DriversLicenseStateId,
                    DriversLicenseExpirationDate = DriversLicenseExpirationDate,
                    Language = Language,
                    Religion = Religion,
                    Race = Race,
                    Ethnicity = Ethnicity,
                    ContactMethodID = PreferredContactMethodId
                },

                Addresses = Addresses.Select(x => x.ToMasterAddress()).ToList(),
                Emails = Emails.Select(x => x.ToMasterEmail()).ToList(),
                Phones = Phones.Select(x => x.ToMasterPhone()).ToList(),
                PortalPreferences = PreferenceSets.Select(x => x.ToMasterPortalPreferenceSet(CustomerId)).ToList()
            };

            return masterPatient;
        }
    }
}
