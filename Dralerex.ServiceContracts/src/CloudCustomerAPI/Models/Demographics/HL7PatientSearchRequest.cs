/*
 * Patient search criteria made of demographic fields, with the phone split into area code, number
 * and extension, and the ZIP code split from its plus-four part.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class HL7PatientSearchRequest : SearchRequest
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Not nullable, so a request that leaves it unset carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        public string Gender { get; set; }

        public string EmailAddress { get; set; }

        public string ZipCode { get; set; }

        public string ZipCodePlusFour { get; set; }

        /// <summary>
        /// Phone number without the area code
        /// </summary>
        public string PhoneNumber { get; set; }

        public string PhoneNumberAreaCode { get; set; }

        public string PhoneNumberExtension { get; set; }

        public string SocialSecurityNumber { get; set; }
    }
}
