/*
 * Describes a person for secure messaging as a data contract, with address, contact details,
 * names, date of birth, gender and patient ID. ToString and both required-field methods read the
 * same properties. First name, last name and date of birth are the required fields. Call
 * GetMissingRequiredFields only after IsMissingRequiredFields returns true, because it expects at
 * least one gap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageUser
    {
        [DataMember]
        public string AddressLine1 { get; set; }

        [DataMember]
        public string AddressLine2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string PatientRepresentative { get; set; }

        [DataMember]
        public string SecureMessageEmail { get; set; }

        [DataMember]
        public DateTime? DateOfBirth { get; set; }

        [DataMember]
        public Char? Gender { get; set; }

        [DataMember]
        public string PatientID { get; set; }

        public override string ToString()
        {
            // Null names become empty strings, so a user whose FirstName is "A" and whose LastName
            // is null yields "A ".
            return FirstName + " " + LastName;
        }

        public bool IsMissingRequiredFields()
        {
            // A DateOfBirth equal to DateTime.MinValue counts as missing, the same as null.
            return string.IsNullOrWhiteSpace(FirstName) || string.IsNullOrWhiteSpace(LastName) ||
                   (DateOfBirth == null || DateOfBirth.Value == DateTime.MinValue);
        }

        public string GetMissingRequiredFields()
        {
            List<string> missingFields = new List<string>();

            if (string.IsNullOrWhiteSpace(FirstName))
                missingFields.Add("FirstName");
            if (string.IsNullOrWhiteSpace(LastName))
                missingFields.Add("LastName");
            if (DateOfBirth == null || DateOfBirth.Value == DateTime.MinValue)
                missingFields.Add("DateOfBirth");

            // One gap gives "LastName is required". Two give "The following required fields are
            // missing: FirstName, DateOfBirth". With none, missingFields[0] throws
            // ArgumentOutOfRangeException.
            return missingFields.Count > 1 ? "The following required fields are missing: " + string.Join(", ", missingFields) : missingFields[0] + " is required";
        }
    }
}
