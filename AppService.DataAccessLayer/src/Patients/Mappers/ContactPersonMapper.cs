/*
 * Converts a patient contact-person domain value into its data-transfer object. Name, order,
 * emergency, relationship and authority fields are copied directly, and each of the four phone
 * numbers goes through the generic Map extension to PhoneNumberDto. A null input yields a null
 * result rather than an empty object.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.DataAccessLayer;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public static class ContactPersonMapper
    {
        public static ContactPersonDto Map(ContactPersonValue contactPerson)
        {
            // Callers must handle a null return, because no default DTO is built for a missing
            // contact person.
            if (contactPerson == null)
            {
                return null;
            }

            return new ContactPersonDto
            {
                FirstName = contactPerson.FirstName,
                LastName = contactPerson.LastName,
                DisplayOrder = contactPerson.DisplayOrder,
                EmergencyContact = contactPerson.EmergencyContact,
                Id = contactPerson.Id,
                PhoneNumber1 = contactPerson.PhoneNumber1.Map<PhoneNumberDto>(),
                PhoneNumber2 = contactPerson.PhoneNumber2.Map<PhoneNumberDto>(),
                PhoneNumber3 = contactPerson.PhoneNumber3.Map<PhoneNumberDto>(),
                PhoneNumber4 = contactPerson.PhoneNumber4.Map<PhoneNumberDto>(),
                Relationship = contactPerson.Relationship,
                PowerOfAttorney = contactPerson.PowerOfAttorney,
                AuthorizedToMakzenmeRiaDecisions = contactPerson.AuthorizedToMakzenmeRiaDecisions
            };
        }
    }
}
