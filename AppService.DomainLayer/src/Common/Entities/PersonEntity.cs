/*
 * Abstract base holding a person's demographic and contact fields as plain settable properties.
 * The parameterless constructor leaves the id to DomainEntity's own constructor. The other passes
 * the person id to the base as the entity's id. Gender, race, address and phone use types from the
 * Values namespace, while identifiers such as SSN and the driver's license stay raw strings with
 * no checks here.
 */
using System;
using System.Collections.Generic;

using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Common.Entities
{
    /// <summary>
    /// Demographics of a person, shared by the person aggregates such as PatientEntity.
    /// </summary>
    public abstract class PersonEntity : DomainEntity
    {
        protected PersonEntity()
        { }

        /// <summary>
        /// The person id becomes the DomainEntity id, so the entity and the person share one key.
        /// </summary>
        protected PersonEntity(Guid personId) : base(personId)
        { }

        public string Prefix { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? DeathDate { get; set; }
        public GenderValue Gender { get; set; }
        public RaceValue Race { get; set; }
        /// <summary>
        /// Several ethnicities may apply, so this is a sequence; nothing here initializes it, so it
        /// may be null.
        /// </summary>
        public IEnumerable<EthnicityValue> Ethnicity { get; set; }
        public LanguageValue Language { get; set; }
        public MaritalStatusValue MaritalStatus { get; set; }
        public string SSN { get; set; }
        public string DriversLicenseNumber { get; set; }
        public string DriversLicenseState { get; set; }
        /// <summary>
        /// The two address slots and four phone slots are fixed numbered properties, not
        /// collections.
        /// </summary>
        public AddressValue Address1 { get; set; }
        public AddressValue Address2 { get; set; }
        public PhoneNumberValue Phone1 { get; set; }
        public PhoneNumberValue Phone2 { get; set; }
        public PhoneNumberValue Phone3 { get; set; }
        public PhoneNumberValue Phone4 { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Notes { get; set; }
    }
}
