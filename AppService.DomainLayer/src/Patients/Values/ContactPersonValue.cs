/*
 * Holds a read-only snapshot of one patient contact built from a PersonContact business object;
 * DemographicsRequestCommand carries a list of them. ContactPersonValueMapper has no members.
 */
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Patients.Values
{
    public class ContactPersonValue
    {
        /// <summary>
        /// personContact itself is dereferenced directly, but a missing ContactPerson or
        /// ContactRelationship gives null names and a null relationship; each phone is passed to
        /// PhoneNumberValueMapper.Map, null included.
        /// </summary>
        public ContactPersonValue(PersonContact personContact)
        {
            Id = personContact.ContactPersonUid;
            DisplayOrder = personContact.DisplayOrder;
            EmergencyContact = personContact.EmergencyContact;
            FirstName = personContact.ContactPerson?.FirstName;
            LastName = personContact.ContactPerson?.LastName;
            PhoneNumber1 = PhoneNumberValueMapper.Map(personContact.ContactPerson?.Phone1);
            PhoneNumber2 = PhoneNumberValueMapper.Map(personContact.ContactPerson?.Phone2);
            PhoneNumber3 = PhoneNumberValueMapper.Map(personContact.ContactPerson?.Phone3);
            PhoneNumber4 = PhoneNumberValueMapper.Map(personContact.ContactPerson?.Phone4);
            Relationship = personContact.ContactRelationship?.Name;
            PowerOfAttorney = personContact.PowerOfAttorney;
            AuthorizedToMakzenmeRiaDecisions = personContact.AuthorizedToMakzenmeRiaDecisions;
        }

        public Guid Id { get; private set; }
        public int DisplayOrder { get; private set; }
        public bool EmergencyContact { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public PhoneNumberValue PhoneNumber1 { get; private set; }
        public PhoneNumberValue PhoneNumber2 { get; private set; }
        public PhoneNumberValue PhoneNumber3 { get; private set; }
        public PhoneNumberValue PhoneNumber4 { get; private set; }
        /// <summary>
        /// Unlike the properties above, Relationship, PowerOfAttorney and
        /// AuthorizedToMakzenmeRiaDecisions have public setters and can be changed after
        /// construction.
        /// </summary>
        public string Relationship { get; set; }
        public bool PowerOfAttorney { get; set; }
        public bool AuthorizedToMakzenmeRiaDecisions { get; set; }
    }

    public class ContactPersonValueMapper
    {

    }
}
